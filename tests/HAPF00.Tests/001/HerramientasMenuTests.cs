/*
 * Tests of the Herramientas menu against the data database: unlocking returns marked in use
 * (STATU2 "S"), compacting the data file, and the backup copy with its startup reminder. Helpers
 * insert return headers into THAPF0CP through the program's DatosDAO and count the locked ones
 * with a bound query. Dialog work is queued on Programa.Acciones before the call that shows the
 * dialog. The HAPFNegocioConfig statics the Access test changes are shared, so they are restored
 * in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// Herramientas › Desbloquear declaraciones (agency or bank), Compactar Base de Datos and Copia de seguridad,
    /// each from its menu item in the main window, on the data database the program opened.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class HerramientasMenuTests
    {
        /// <summary>
        /// Bloqueadas binds :STATU2 to "S", the mark GuardarDeclaracion sets on a return left in
        /// use.
        /// </summary>
        private const string ConsultaBloqueadas = "SELECT COUNT(*) as Numreg FROM Thapf0CP cp WHERE cp.Statu2= :STATU2";

        private static int Contar(string pHql, Dictionary<string, string> pParametros)
        {
            // The query runs through the program's own DAO with option "A" on the data database,
            // and its column is aliased Numreg.
            DataSet ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(pHql, "Numreg", pParametros, "A", "BdDatosRentaPatri");
            // The count is the first cell of the first row of the first table; the invariant
            // culture keeps the conversion independent of the thread's culture.
            return Convert.ToInt32(ds.Tables[0].Rows[0][0], CultureInfo.InvariantCulture);
        }

        /// <summary>A saved return of the declarant pDni (as A1000 keeps it in THAPF0CP.DNIFAM), in use when pStatu2 is S.</summary>
        private static void GuardarDeclaracion(string pNumCar, string pDni, string pStatu2 = "N")
        {
            Carpeta definiciones = HapfDAOTablas.GenerarDefinicionBDDatos("A");
            Carpeta carpeta = new Carpeta(true);
            // Each table the empty folder holds gets one empty row array, so only THAPF0CP carries
            // a row when the folder is inserted.
            foreach (string tabla in carpeta.Tablas().Where(t => carpeta.ExisteTabla(t)))
                carpeta.SetTabla(tabla, new Collection<Dictionary<string, object>[]> { new Dictionary<string, object>[0] });
            Dictionary<string, object> cabecera = new Dictionary<string, object>();
            // Creates the header's fields from THAPF0CP's definition before three of them are
            // overwritten below.
            HAPFUtilFunciones.CrearCamposRegistro(cabecera, definiciones.GetTabla("THAPF0CP")[0]);
            cabecera["NUMCAR"] = pNumCar;
            cabecera["DNIFAM"] = pDni;
            // The default "N" leaves the return free; "S" makes it count in Bloqueadas and makes
            // opening it refused.
            cabecera["STATU2"] = pStatu2;
            carpeta.SetTabla("THAPF0CP", new Collection<Dictionary<string, object>[]> { new[] { cabecera } });
            HAPFopLocator.GetInstance().DatosDAO.InsertarRegistro(carpeta, definiciones, "A", "BdDatosRentaPatri");
        }

        private static int Bloqueadas()
        {
            return Contar(ConsultaBloqueadas, new Dictionary<string, string> { { "STATU2", "S" } });
        }

        /// <summary>What the Herramientas › Desbloquear declaraciones handler opens, pAccion done on it.</summary>
        private static void Desbloquear(Programa pPrograma, Action<Form> pAccion)
        {
            // Queued before ShowDialog, because the modal call blocks until the form closes; the
            // queued action is what types into and closes the form.
            pPrograma.Acciones.Enqueue(pAccion);
            // The form is owned by the main window and disposed once the dialog returns.
            using (HAPF00015DesbloquearDeclaraciones desbloquear = new HAPF00015DesbloquearDeclaraciones())
                desbloquear.ShowDialog(pPrograma.Marco);
        }

        private static Action<Form> DesbloquearDni(string pDni)
        {
            // Types the DNI and accepts, which unlocks only that declarant's returns.
            return formulario =>
            {
                Programa.Escribir(Programa.Campo<Control>(formulario, "txtDni"), pDni);
                Programa.Pulsar(Programa.Campo<Control>(formulario, "btnAceptar"));
            };
        }

        /// <summary>
        /// Passed as pParametros so the run starts with parameter 11 set to "G"; the NIF test
        /// passes "B" instead.
        /// </summary>
        private static readonly Dictionary<short, string> Gestoria = new Dictionary<short, string> { { 11, "G" } };

        [Fact]
        public void DesbloquearDeclaraciones_FueraDeCampanaLaGestoriaEsUsuarioYElFormularioLiberaLasDelDniTecleadoYSinDniTodas()
        {
            Programa.Ejecutar(programa =>
            {
                // Out of the campaign (THAPFPFEC) the agency works as a private user: no unlock menu, and opening a return does not mark it in use.
                Assert.True(Hapf00Declaraciones.OrigenUsuario);
                Assert.False(programa.Marco.Menus["mnuPEDesbloquearDecl"].Available);
                GuardarDeclaracion("20170001170613001", "44556677");
                Assert.True(Hapf00UtilFunciones.ComprobarCarpetaRenta("20170001170613001"));
                Assert.Equal(0, Bloqueadas());

                // Returns left in use (by a run in the campaign) are refused, and freed by the DNI typed, then all without one.
                GuardarDeclaracion("20170001170613002", "44556677", "S");
                // Two locked returns of different declarants, so the two unlock runs below can
                // each be told apart by the count.
                GuardarDeclaracion("20170001170613003", "72345678", "S");
                Assert.False(Hapf00UtilFunciones.ComprobarCarpetaRenta("20170001170613002"));
                Assert.Equal("La declaración está en uso en otro puesto. No se puede abrir.", programa.Mensajes.Last());
                // "44556677L" matches only the 44556677 return: one is freed and Bloqueadas drops
                // from 2 to 1.
                Desbloquear(programa, DesbloquearDni("44556677L"));
                Assert.Equal("Se han desbloqueado 1 declaraciones.", programa.Mensajes.Last());
                Assert.Equal(1, Bloqueadas());
                // Out of campaign the freed return opens without being marked again, so the count
                // stays at 1.
                Assert.True(Hapf00UtilFunciones.ComprobarCarpetaRenta("20170001170613002"));

                // With no DNI typed, the remaining 72345678 return is freed: one more unlocked and
                // a count of 0.
                Desbloquear(programa, formulario => Programa.Pulsar(Programa.Campo<Control>(formulario, "btnAceptar")));
                Assert.Equal("Se han desbloqueado 1 declaraciones.", programa.Mensajes.Last());
                Assert.Equal(0, Bloqueadas());
            }, pParametros: Gestoria);
        }

        [Fact]
        public void DesbloquearDeclaraciones_UnNifConLaLetraMalSeRechazaYCancelarNoDesbloquea()
        {
            Programa.Ejecutar(programa =>
            {
                GuardarDeclaracion("20170001170613003", "44556677", "S");
                string tecleado = null;
                // Answers Yes to the exit question that Cancelar asks.
                programa.Respuesta = DialogResult.Yes;
                Desbloquear(programa, formulario =>
                {
                    Control dni = Programa.Campo<Control>(formulario, "txtDni");
                    // The letter is wrong for this number, so the field is emptied (tecleado ends
                    // up empty) and the NIF error is shown.
                    Programa.Escribir(dni, "44556677A");
                    tecleado = dni.Text;
                    Programa.Pulsar(Programa.Campo<Control>(formulario, "btnCancelar"));
                });

                Assert.Equal(string.Empty, tecleado);
                Assert.Equal("El NIF/DNI no es correcto.", Programa.Errores);
                Assert.Equal("¿Desea salir sin guardar los cambios?", programa.Mensajes.Last());
                // Cancelling unlocks nothing, so the return stays in use.
                Assert.Equal(1, Bloqueadas());
            }, pParametros: new Dictionary<short, string> { { 11, "B" } });
        }

        private static object Paginas(string pPragma)
        {
            return Programa.Sql(HAPFNegocioConfig.DatosBDNameNH, "PRAGMA " + pPragma);
        }

        /// <summary>Deleted returns leave free pages in the data file.</summary>
        private static void BorrarMuchasDeclaraciones()
        {
            // The recursive CTE yields i = 1 to 2000, so 2000 headers with consecutive NUMCAR
            // values are inserted, all with DNIFAM 11111111.
            Programa.Sql(HAPFNegocioConfig.DatosBDNameNH, "WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 2000) " +
                "INSERT INTO THAPF0CP (NUMCAR, DNIFAM) SELECT 20170001170600000 + i, @p0 FROM n", "11111111");
            // Deleting them frees their pages; the test asserts a non-zero freelist before
            // compacting.
            Programa.Sql(HAPFNegocioConfig.DatosBDNameNH, "DELETE FROM THAPF0CP WHERE DNIFAM = @p0", "11111111");
        }

        [Fact]
        public void CompactarBaseDeDatos_ConfirmadoLiberaElEspacioYConservaLasDeclaraciones()
        {
            Programa.Ejecutar(programa =>
            {
                GuardarDeclaracion("20170001170613004", "44556677");
                // Page count before any compaction, compared after both answers.
                long paginas = (long)Paginas("page_count");
                Assert.NotEqual(0L, (long)Paginas("freelist_count"));

                // Answering No leaves the file untouched: same page count.
                programa.Respuesta = DialogResult.No;
                programa.Pulsar("mnuPECompactarBD");
                Assert.Equal("Se va a compactar la base de datos. ¿Desea continuar?", programa.Mensajes.Last());
                Assert.Equal(paginas, (long)Paginas("page_count"));

                programa.Respuesta = DialogResult.Yes;
                programa.Pulsar("mnuPECompactarBD");
                // Once confirmed, no free pages remain, the file shrinks, it passes the integrity
                // check, and the one saved return is still there.
                Assert.Equal(0L, (long)Paginas("freelist_count"));
                Assert.True((long)Paginas("page_count") < paginas);
                Assert.Equal("ok", Paginas("integrity_check"));
                Assert.Equal(1, Contar("SELECT COUNT(*) as Numreg FROM Thapf0CP cp WHERE cp.Dnifam= :DNIFAM", new Dictionary<string, string> { { "DNIFAM", "44556677" } }));
                // Only the data file itself matches *Datos* in the folder afterwards.
                Assert.Equal(new[] { HAPFNegocioConfig.DatosBDNameNH }, Directory.GetFiles(HAPFNegocioConfig.DirBDDatos, "*Datos*").Select(Path.GetFileName));
            }, pPreparar: BorrarMuchasDeclaraciones);
        }

        [Fact]
        public void CompactarBaseDeDatosAccess_SinPoderHacerLaCopiaDeSeguridadConservaLaBaseDeDatos()
        {
            // A unique temporary folder per run, so runs never share the files.
            string carpeta = Path.Combine(Path.GetTempPath(), "HAPF00Compactar" + Guid.NewGuid().ToString("N"));
            string datosBD = Path.Combine(carpeta, "BdDatosRentaPatrimonio17.accdb");
            string dirBDDatos = HAPFNegocioConfig.DirBDDatos;
            string datosBDName = HAPFNegocioConfig.DatosBDName;
            // A folder holds the backup's name, so the backup copy fails.
            Directory.CreateDirectory(Path.Combine(carpeta, "BdDatosRentaPatrimonio17_CompactCopia.accdb"));
            // Known content, checked after the compaction attempt to show the database was kept.
            File.WriteAllText(datosBD, "DECLARACIONES");
            try
            {
                Programa.Ejecutar(programa =>
                {
                    // Set inside the run so the program works on the temporary folder; the saved
                    // values are put back in finally.
                    HAPFNegocioConfig.DirBDDatos = carpeta;
                    HAPFNegocioConfig.DatosBDName = Path.GetFileName(datosBD);
                    // The private compaction routine is called through reflection on the main
                    // window.
                    typeof(HAPFFrmVentanaMarco).GetMethod("CompactarBDAccess", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(programa.Marco, null);
                });
                Assert.Equal("DECLARACIONES", File.ReadAllText(datosBD));
            }
            finally
            {
                HAPFNegocioConfig.DirBDDatos = dirBDDatos;
                HAPFNegocioConfig.DatosBDName = datosBDName;
                // Deletes the folder recursively, including the directory that blocked the backup.
                Directory.Delete(carpeta, true);
            }
        }

        [Fact]
        public void CopiaDeSeguridad_GuardaLaBaseDeDatosYElAvisoDelArranqueCalla()
        {
            // Last copy 20 days ago, 11 returns since: over both limits (THAPFPAR 30: 15 days, 29: 10 returns).
            Action preparar = () =>
            {
                // Last copy dated 20 days before today, written as yyyy-MM-dd with the invariant
                // culture.
                Programa.Sql(HAPFNegocioConfig.DatosBDNameNH, "INSERT INTO THAPFCCS (FECUCS, NUMDECS, CONTROL) VALUES (@p0, 0, 'S')",
                    DateTime.Now.AddDays(-20).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                // The CTE yields i = 1 to 11, so 11 rows are inserted into THAPF0DE.
                Programa.Sql(HAPFNegocioConfig.DatosBDNameNH, "WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 11) " +
                    "INSERT INTO THAPF0DE (NUMCAR, NUMDEC) SELECT 20170001170613100 + i, 1 FROM n");
            };
            string carpeta = Path.Combine(Path.GetTempPath(), "HAPF00CopiaSeguridad" + Guid.NewGuid().ToString("N"));
            // pArrancar is false so the test calls Arrancar itself and reads the startup warnings
            // it returns.
            Programa.Ejecutar(programa =>
            {
                Assert.Contains("Hace 20 días que no hace una copia de seguridad. Le recomendamos hacerla.", programa.Arrancar());

                // Queued before the menu click: types the target folder into the backup dialog and
                // accepts.
                programa.Acciones.Enqueue(formulario =>
                {
                    Programa.Escribir(Programa.Campo<Control>(formulario, "txt0Ruta"), carpeta);
                    Programa.Pulsar(Programa.Campo<Control>(formulario, "btnAceptar"));
                });
                programa.Pulsar("mnuPECopiaSeguridad");
                // After the copy the program is back on the open-or-new screen.
                Assert.IsType<HapfFrm01NuevaAbrir>(programa.Pantalla);
                // Single requires exactly one file written into the folder.
                string copia = Directory.GetFiles(carpeta).Single();
                Assert.Equal("La copia de seguridad se ha guardado en " + copia + ".", programa.Mensajes.Last());
                // The copy is opened directly with SQLite to check that it holds the 11 rows.
                using (SQLiteConnection conexion = new SQLiteConnection("Data Source=" + copia))
                using (SQLiteCommand orden = new SQLiteCommand("SELECT COUNT(*) FROM THAPF0DE", conexion))
                {
                    conexion.Open();
                    Assert.Equal(11L, (long)orden.ExecuteScalar());
                }
                // Starting again after the copy, no warning mentions the backup.
                Assert.DoesNotContain(programa.Arrancar(), d => d.Contains("copia de seguridad"));
            }, pArrancar: false, pPreparar: preparar);
        }
    }
}
