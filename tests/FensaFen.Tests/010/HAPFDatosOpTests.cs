/*
 * Round-trips one folder header through HAPFDatosOp. The test builds a folder whose only filled
 * table is THAPF0CP, saves it twice under the same NUMCAR, reads it back with HQL and deletes it.
 * Both helpers work from the field definitions produced from the data database's schema.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using Xunit;

namespace FensaFen.Tests.DAO
{
    /// <summary>
    /// Saving a declaration writes every table of its folder (InsertarRegistro); the screens read and
    /// delete rows with HQL through the same operation class.
    /// </summary>
    [Collection(BasesDeDatosPrueba.Coleccion)]
    public class HAPFDatosOpTests
    {
        /// <summary>
        /// Every table that ExisteTabla accepts gets a single empty level, so the save finds all of
        /// them present; only THAPF0CP is then replaced by a level holding one record.
        /// </summary>
        private static Carpeta CarpetaConCabecera(Carpeta pDefiniciones, string pNumCar, string pDniFam)
        {
            Carpeta carpeta = new Carpeta(true);
            foreach (string tabla in carpeta.Tablas().Where(t => carpeta.ExisteTabla(t)))
                carpeta.SetTabla(tabla, new Collection<Dictionary<string, object>[]> { new Dictionary<string, object>[0] });

            Dictionary<string, object> registro = new Dictionary<string, object>();
            // The record is filled from the THAPF0CP definitions first, and the five values below
            // are then set over it.
            HAPFUtilFunciones.CrearCamposRegistro(registro, pDefiniciones.GetTabla("THAPF0CP")[0]);
            registro["NUMCAR"] = pNumCar;
            registro["LETFAM"] = "X";
            registro["DNIFAM"] = pDniFam;
            registro["ORIGEN"] = 999;
            registro["FECENV"] = "2018-05-02";
            carpeta.SetTabla("THAPF0CP", new Collection<Dictionary<string, object>[]> { new[] { registro } });
            return carpeta;
        }

        private static DataTable LeerCabecera(string pNumCar)
        {
            Dictionary<string, string> parametros = new Dictionary<string, string> { { "NUMCAR", pNumCar } };
            // NUMCAR is bound as a named HQL parameter rather than spliced into the string; the
            // rows come back in the first table of the DataSet.
            return HAPFopLocator.GetInstance().DatosDAO.Consultar("Thapf0CP", "FROM Thapf0CP tabla", "*", " WHERE tabla.Numcar= :NUMCAR", parametros, null, "A").Tables[0];
        }

        [Fact]
        public void InsertarRegistro_GuardaLaCarpetaYLaVuelveAGuardarSinDuplicar_ConsultarLaLeeYEjecutarLaBorra()
        {
            BasesDeDatosPrueba.Preparar();
            Carpeta definiciones = HapfDAOTablas.GenerarDefinicionBDDatos("A");
            HAPFDatosOp datos = HAPFopLocator.GetInstance().DatosDAO;

            datos.InsertarRegistro(CarpetaConCabecera(definiciones, "20170001170502001", "12345678"), definiciones, "A", "BdDatosRentaPatri");
            // This second save uses the same NUMCAR but a different DNIFAM. Single below fails if
            // the save added a row instead of replacing the first one, and the DNIFAM check shows
            // which record was kept.
            datos.InsertarRegistro(CarpetaConCabecera(definiciones, "20170001170502001", "87654321"), definiciones, "A", "BdDatosRentaPatri");

            DataRow fila = LeerCabecera("20170001170502001").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "X", "87654321", 999, "2018-05-02" }, new[] { fila["Letfam"], fila["Dnifam"], fila["Origen"], fila["Fecenv"] });

            // The delete goes through Ejecutar with the same named parameter, so the empty result
            // below depends on this statement matching the header saved above.
            datos.Ejecutar("DELETE FROM Thapf0CP tabla WHERE tabla.Numcar= :NUMCAR", new Dictionary<string, string> { { "NUMCAR", "20170001170502001" } }, baseDeDatos: "A", modulo: "BdDatosRentaPatri");

            Assert.Empty(LeerCabecera("20170001170502001").Rows);
        }
    }
}
