/*
 * Builds the field definitions from the data database and checks them in two ways: column metadata
 * for a few known fields, and a one-to-one match between each table's fields and the simple
 * properties of its entity. Campos reads the first record of a table's first level, where the
 * definitions hold one InforCampo per column keyed by field name.
 */
using System.Collections.Generic;
using System.Linq;
using FensaFen.DAO;
using FensaFen.Negocio;
using Xunit;

namespace FensaFen.Tests.DAO
{
    /// <summary>
    /// The field definitions of a declaration (DefCarpeta) come from the data database's own schema.
    /// </summary>
    [Collection(BasesDeDatosPrueba.Coleccion)]
    public class HapfDAOTablasTests
    {
        private static Dictionary<string, object> Campos(Carpeta pDefiniciones, string pTabla)
        {
            return pDefiniciones.GetTabla(pTabla)[0][0];
        }

        [Fact]
        public void GenerarDefinicionBDDatos_DaTipoTamanoYFormatoDeCadaColumnaEnSuOrden()
        {
            BasesDeDatosPrueba.Preparar();

            Carpeta definiciones = HapfDAOTablas.GenerarDefinicionBDDatos("A");

            // Only the names that the folder lists and ExisteTabla accepts are checked, and each
            // of them must yield at least one field.
            foreach (string tabla in new Carpeta().Tablas().Where(t => new Carpeta().ExisteTabla(t)))
                Assert.NotEmpty(Campos(definiciones, tabla));

            Dictionary<string, object> cp = Campos(definiciones, "THAPF0CP");
            // Values.First() relies on the dictionary keeping insertion order, so NUMCAR has to be
            // the first column added for THAPF0CP.
            InforCampo numcar = (InforCampo)cp.Values.First();
            Assert.Equal(new[] { "NUMCAR", "130", "17", "", "1" }, new[] { numcar.Nombre, numcar.Tipo, numcar.Size, numcar.ValidationText, numcar.Orden.ToString() });
            Assert.Equal("DATE", ((InforCampo)cp["FECENV"]).ValidationText);
            Assert.Equal("LETRANIF", ((InforCampo)cp["LETFAM"]).ValidationText);

            InforCampo inbase = (InforCampo)Campos(definiciones, "THAPF0AD")["INBASE"];
            Assert.Equal(new[] { "5", "13,0" }, new[] { inbase.Tipo, inbase.ValidationText });
            Assert.Equal("2", ((InforCampo)Campos(definiciones, "THAPF0AD")["NUMPER"]).Tipo);
        }

        [Fact]
        public void GenerarDefinicionBDDatos_CadaCampoEsUnaPropiedadDeLaEntidadDeSuTablaYAlReves()
        {
            BasesDeDatosPrueba.Preparar();

            Carpeta definiciones = HapfDAOTablas.GenerarDefinicionBDDatos("A");

            foreach (string tabla in new Carpeta().Tablas().Where(t => new Carpeta().ExisteTabla(t) && t != "THAPF0P0"))
            {
                // Only properties whose type is in the System namespace count, which leaves out
                // collections and references to other entities; names are upper-cased to match the
                // field keys.
                IEnumerable<string> propiedades = ComunRepository.ObtenerTipo(tabla).GetProperties()
                    .Where(p => p.PropertyType.Namespace == "System").Select(p => p.Name.ToUpperInvariant());
                Assert.Equal(propiedades.OrderBy(p => p), Campos(definiciones, tabla).Keys.OrderBy(c => c));
            }
        }
    }
}
