/*
 * Tests of the bridge between the screens and the calculation, all working on the static folder
 * and settings in Hapf00Declaraciones. Each test first resets the databases with
 * BasesDeDatosHapf00.Preparar, loads the field definitions and builds a fresh Carpeta. It then
 * sets the cursor in Carpeta00.estado, reads the record at that cursor with Hapf00Puente.Tabla and
 * writes its fields as strings with ModificarCampo. Because the cursor decides which record Tabla
 * returns, it is set again before every read or write. The Collection attribute shares
 * BasesDeDatosHapf00.Coleccion, so these tests run one at a time with the other classes that use
 * those databases.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using FensaFen.DAO;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Tests.DAO;
using VelreLor.Negocio;
using Xunit;

namespace HAPF00.Tests.Logica
{
    /// <summary>
    /// The screens write a return through the bridge: a record of the open folder at the cursor, its fields, and the
    /// calculation of its section, which writes the derived fields back into the same record.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class Hapf00PuenteTests
    {
        [Fact]
        public void RendimientosDelTrabajo_SeGrabanEnLaCarpetaYSeCalculan()
        {
            BasesDeDatosHapf00.Preparar();
            // The field definitions and constants are set before the folder is created, so that
            // the dictionaries built below use this configuration.
            Hapf00Declaraciones.ParametrosGenerales.DefCarpeta = HapfDAOTablas.GenerarDefinicionBDDatos("A");
            Hapf00Declaraciones.ParametrosGenerales.Constantes = new Dictionary<string, decimal> { { "CIEN", 100 }, { "POR_RETRA", 50 }, { "TOPE_SEGSOC", 100 } };
            Hapf00Declaraciones.Carpeta00 = new Carpeta(true);
            HAPFUtilFunciones.InicializarDiccionarios(Hapf00Declaraciones.Carpeta00, true);
            // The cursor selects person 1, section 1 of THAPF0TR, so Tabla returns that
            // work-income record and creates it when it is missing.
            Hapf00Declaraciones.Carpeta00.estado.numCar = "20170001170601009";
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TR";
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
            Hapf00Declaraciones.Carpeta00.estado.numSec = 1;

            Dictionary<string, object> trabajo = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TR);
            Hapf00Puente.ModificarCampo("THAPF0TR", trabajo, "RINDIN", "20000");
            Hapf00Puente.ModificarCampo("THAPF0TR", trabajo, "RETDIN", "2000");
            Hapf00Puente.ModificarCampo("THAPF0TR", trabajo, "VALORA", "1000");
            Hapf00Puente.ModificarCampo("THAPF0TR", trabajo, "RETESP", "200");
            Hapf00Puente.ModificarCampo("THAPF0TR", trabajo, "EPSEMP", "300");
            Hapf00Puente.ModificarCampo("THAPF0TR", trabajo, "SEGEMP", "50");
            AvisoError error = new AvisoError();
            Collection<AvisoError> avisos = new Collection<AvisoError>();

            // CalculaB1000 takes no folder or record. It works on the static Carpeta00 at the
            // cursor that is still set from above.
            Assert.True(Hapf00Puente.CalculaB1000(ref error, ref avisos));

            // The same cursor is read again to see the fields the calculation wrote.
            Dictionary<string, object> calculado = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TR);
            // The expected 1200 and 350 are the sums 1000 + 200 (VALORA + RETESP) and 300 + 50
            // (EPSEMP + SEGEMP) of the fields set above.
            Assert.Equal(new[] { "1200", "350" }, new[] { calculado["RINESP"].ToString(), calculado["RINMPS"].ToString() });
        }

        /// <summary>A new folder as in the test above, with the declarant's family record and civil status.</summary>
        private static void CarpetaConDeclarante(string pEstadoCivil)
        {
            BasesDeDatosHapf00.Preparar();
            Hapf00Declaraciones.ParametrosGenerales.DefCarpeta = HapfDAOTablas.GenerarDefinicionBDDatos("A");
            Hapf00Declaraciones.Carpeta00 = new Carpeta(true);
            HAPFUtilFunciones.InicializarDiccionarios(Hapf00Declaraciones.Carpeta00, true);
            Hapf00Declaraciones.Carpeta00.estado.numCar = "20170001170601009";
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
            Hapf00Puente.ModificarCampo("THAPF0FA", Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA), "ESTCIV", pEstadoCivil);
        }

        /// <summary>A THAPF0RD contribution of the declarant, of the type given, in its first element.</summary>
        private static void Aportacion(short pTipo, string pImporte)
        {
            // The cursor is cleared first so that values from an earlier record, such as numSec or
            // tipo, don't carry into this one.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
            Hapf00Declaraciones.Carpeta00.estado.tipo = pTipo;
            Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
            Hapf00Puente.ModificarCampo("THAPF0RD", Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD), "APORTA", pImporte);
        }

        [Fact]
        public void TablaSelectCond_DevuelveSoloLosRegistrosQueCumplenLasCondiciones()
        {
            CarpetaConDeclarante("S");
            // Both contributions use element 1; only their type sets them apart.
            Aportacion(5, "1000");
            Aportacion(6, "300");
            // Here the cursor names only the table and person, with no type, so the selection
            // below can see every THAPF0RD row of person 1.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;

            Dictionary<string, object>[] conyuge = Hapf00Puente.TablaSelectCond(Hapf00Declaraciones.Carpeta00.thapf0RD,
                new Collection<Condicion> { new Condicion { Campo = "TIPO", Relacion = 1, Valor = "6" } });

            // Only the type 6 row passes the condition, so the 1000 of type 5 must not appear.
            Assert.Equal(new[] { "300" }, System.Array.ConvertAll(conyuge, r => r["APORTA"].ToString()));
        }

        // Without a spouse the pre-filling removes the spouse's excess contributions (type 16) and the pension plan
        // contributions in the spouse's favour (type 6); the declarant's own (type 5) stay.
        [Fact]
        public void Precrear_SinConyuge_BorraLosExcesosYLasAportacionesDelConyuge()
        {
            CarpetaConDeclarante("S");
            Aportacion(5, "1000");
            Aportacion(6, "300");
            Aportacion(16, "200");
            // The static list of taxpayers is replaced with an empty one before pre-creation runs.
            Hapf00Declaraciones.ListaContribuyentes = new Collection<Contribuyente>();

            Hapf00Precreacion.Precrear(false, false, false, true, false, false, false, false, true, false, false, false, false, false, new Collection<object[]>());

            // All THAPF0RD rows are read, whatever the cursor, and only the declarant's type 5 row
            // of 1000 is expected to remain.
            Assert.Equal(new[] { "5 1000" }, System.Array.ConvertAll(HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0RD), r => r["TIPO"] + " " + r["APORTA"]));
        }
    }
}
