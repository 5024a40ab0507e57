/*
 * The tests call screen-level static operations directly, without the main window; each one calls
 * BasesDeDatosHapf00.Preparar first. HerramientasTests checks the backup and the unlocking of
 * wealth-tax returns against the data database. DeclaracionEnMemoriaTests builds a return in
 * memory in Hapf00Declaraciones.Carpeta00. It selects records by copying an Estado into the
 * folder's own estado, which the Hapf00Puente calls then follow.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// Herramientas: the backup copies the data database and records the copy where the start-up reminder reads it,
    /// and the wealth-tax unlock frees the returns marked in use.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class HerramientasTests
    {
        private static int Contar(string pHql, Dictionary<string, string> pParametros)
        {
            // Each query aliases its count as Numreg, and the first cell of the first row is read
            // with the invariant culture.
            DataSet ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(pHql, "Numreg", pParametros, "A", "BdDatosRentaPatri");
            return Convert.ToInt32(ds.Tables[0].Rows[0][0], CultureInfo.InvariantCulture);
        }

        [Fact]
        public void CopiaSeguridad_CopiaLaBaseDeDatosYDejaUnSoloControlConLaFechaDeHoy()
        {
            BasesDeDatosHapf00.Preparar();
            HAPFThapfccsOp control = new HAPFThapfccsOp();
            // The old control row has a 2000 date, 0 returns and reminder N, so each later check
            // shows it was replaced.
            control.ActualizarDatos(new Thapfccs { Fecucs = "2000-01-01", Numdecs = 0, Control = "N" });
            // A GUID makes the destination folder unique for each run.
            string carpeta = Path.Combine(Path.GetTempPath(), "HAPF00CopiaSeguridad" + Guid.NewGuid().ToString("N"));

            string fichero = HAPFFrm20CopiaSeguridad.RealizarCopiaSeguridad(carpeta);

            Assert.Equal(carpeta, Path.GetDirectoryName(fichero));
            Assert.True(File.Exists(fichero));
            Thapfccs copia = control.ObtenerDatos();
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), copia.Fecucs);
            // Numdecs must equal the number of returns the data database holds at copy time.
            Assert.Equal(new HAPFThapf0DEOp().ObtenerTotalDeclaraciones(), copia.Numdecs);
            // The reminder setting chosen before is kept, and the old row is gone.
            Assert.Equal("N", copia.Control);
            Assert.Equal(1, Contar("SELECT COUNT(*) as Numreg FROM Thapfccs ccs", new Dictionary<string, string>()));
        }

        private static void GuardarPatrimonio(Carpeta pDefiniciones, string pNumCar, string pCodDni)
        {
            // Every existing table gets an empty record set, so InsertarRegistro writes only the
            // return and person rows set below.
            Carpeta carpeta = new Carpeta(true);
            foreach (string tabla in carpeta.Tablas().Where(t => carpeta.ExisteTabla(t)))
                carpeta.SetTabla(tabla, new Collection<Dictionary<string, object>[]> { new Dictionary<string, object>[0] });

            Dictionary<string, object> declaracion = new Dictionary<string, object>();
            // CrearCamposRegistro fills the record with every field defined for the table, before
            // the key fields are overwritten.
            HAPFUtilFunciones.CrearCamposRegistro(declaracion, pDefiniciones.GetTabla("THFPT0DE")[0]);
            declaracion["NUMCAR"] = pNumCar;
            declaracion["CODDNI"] = pCodDni;
            carpeta.SetTabla("THFPT0DE", new Collection<Dictionary<string, object>[]> { new[] { declaracion } });

            Dictionary<string, object> persona = new Dictionary<string, object>();
            HAPFUtilFunciones.CrearCamposRegistro(persona, pDefiniciones.GetTabla("THFPTPER")[0]);
            persona["NUMCAR"] = pNumCar;
            persona["NUMPER"] = 1;
            // PATRST2 set to S is the in-use mark that the unlock clears.
            persona["PATRST2"] = "S";
            carpeta.SetTabla("THFPTPER", new Collection<Dictionary<string, object>[]> { new[] { persona } });

            HAPFopLocator.GetInstance().DatosDAO.InsertarRegistro(carpeta, pDefiniciones, "A", "BdDatosRentaPatri");
        }

        [Fact]
        public void DesbloquearPatrimonio_ConNifSoloLasDeEseDeclaranteYSinNifTodas()
        {
            BasesDeDatosHapf00.Preparar();
            Carpeta definiciones = HapfDAOTablas.GenerarDefinicionBDDatos("A");
            GuardarPatrimonio(definiciones, "20170001170601101", "11111111");
            GuardarPatrimonio(definiciones, "20170001170601102", "22222222");
            // Counts the person rows of one folder still marked S.
            const string bloqueadas = "SELECT COUNT(*) as Numreg FROM Thfptper per WHERE per.Numcar= :NUMCAR AND per.Patrst2= :PATRST2";

            // With a NIF, only the return whose CODDNI matches is freed, and the result is the
            // number freed.
            Assert.Equal(1, HapfFrm12Desbloquear.DesbloquearDeclaraciones("11111111"));
            Assert.Equal(0, Contar(bloqueadas, new Dictionary<string, string> { { "NUMCAR", "20170001170601101" }, { "PATRST2", "S" } }));
            Assert.Equal(1, Contar(bloqueadas, new Dictionary<string, string> { { "NUMCAR", "20170001170601102" }, { "PATRST2", "S" } }));

            // An empty NIF frees all returns still marked; here only one remains, so the result is
            // 1.
            Assert.Equal(1, HapfFrm12Desbloquear.DesbloquearDeclaraciones(string.Empty));
            Assert.Equal(0, Contar(bloqueadas, new Dictionary<string, string> { { "NUMCAR", "20170001170601102" }, { "PATRST2", "S" } }));
        }
    }

    /// <summary>
    /// Screens that work on the return in memory: duplicating an entry to another taxpayer, and the subject of a
    /// provisional settlement that the settlement control reads back.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class DeclaracionEnMemoriaTests
    {
        private static void AbrirDeclaracion()
        {
            BasesDeDatosHapf00.Preparar();
            Hapf00Declaraciones.ParametrosGenerales.DefCarpeta = HapfDAOTablas.GenerarDefinicionBDDatos("A");
            Hapf00Declaraciones.Carpeta00 = new Carpeta(true);
            HAPFUtilFunciones.InicializarDiccionarios(Hapf00Declaraciones.Carpeta00, true);
            // The fixed folder number is the one every Estado built by Arrendamiento carries.
            Hapf00Declaraciones.Carpeta00.estado.numCar = "20170001170601201";
        }

        private static Estado Arrendamiento(short pNumPer)
        {
            Estado estado = new Estado();
            estado.numCar = Hapf00Declaraciones.Carpeta00.estado.numCar;
            estado.nomTabla = "THAPF0CI";
            estado.tipo = 1;
            estado.numEle = 1;
            // Only numPer1 differs between the two people's entries; the table, type and element
            // number are the same.
            estado.numPer1 = pNumPer;
            return estado;
        }

        private static Dictionary<string, object>[] Registros(Estado pEstado)
        {
            // The copy makes pEstado the folder's current selection, and ComprobarEstado keeps
            // only the THAPF0CI records matching it.
            pEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            return HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0CI)
                .Where(r => Hapf00Puente.ComprobarEstado(r, false)).ToArray();
        }

        [Fact]
        public void Duplicar_CopiaElRegistroAlOtroContribuyenteSustituyendoElSuyo()
        {
            AbrirDeclaracion();
            foreach (short numPer in new short[] { 1, 2 })
            {
                // The entry is written under the selection just copied: 12000 and Piso Gasteiz for
                // person 1, 500 and Lonja for person 2.
                Arrendamiento(numPer).CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                Dictionary<string, object> registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0CI);
                Hapf00Puente.ModificarCampo("THAPF0CI", registro, "IMPORT", numPer == 1 ? "12000" : "500");
                Hapf00Puente.ModificarCampo("THAPF0CI", registro, "IDENTI", numPer == 1 ? "Piso Gasteiz" : "Lonja");
            }

            // One record is duplicated from person 1 to person 2.
            Assert.Equal(1, HAPF00016Duplicar.DuplicarRegistros(Arrendamiento(1), 2));

            Dictionary<string, object>[] destino = Registros(Arrendamiento(2));
            // Person 2 ends with a single record holding person 1's values, so Lonja was replaced,
            // not kept beside it. IMPORT is compared with what person 1's record holds rather than
            // the typed text. Person 1's own record is left unchanged.
            Assert.Single(destino);
            Assert.Equal("Piso Gasteiz", destino[0]["IDENTI"].ToString());
            Assert.Equal(Registros(Arrendamiento(1))[0]["IMPORT"].ToString(), destino[0]["IMPORT"].ToString());
            Assert.Equal("Piso Gasteiz", Registros(Arrendamiento(1))[0]["IDENTI"].ToString());
        }

        [Fact]
        public void SeleccionAsunto_GuardaAnyoNumeroYSecuenciaEnElTextoTipo36DeLaPersona()
        {
            AbrirDeclaracion();

            // Both subjects go to declaration 2. The second replaces the first, so only 2017, 7
            // and 1 survive.
            Hapfm1610SeleccionAsuntos.GuardarAsunto(2, 2016, 42, 3);
            Hapfm1610SeleccionAsuntos.GuardarAsunto(2, 2017, 7, 1);

            // Clearing the selection first means only the table, declaration and type 36 set next
            // filter the query.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
            Hapf00Declaraciones.Carpeta00.estado.numDec = 2;
            Hapf00Declaraciones.Carpeta00.estado.tipo = 36;
            Dictionary<string, object>[] asunto = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
            Assert.Single(asunto);
            Assert.Equal("2017/7/1", asunto[0]["TEXTOC"].ToString());
        }
    }
}
