using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion.J13c
{
    /// <summary>
    /// Herramientas › Desbloquear declaraciones (agency or bank), Compactar Base de Datos and Copia de seguridad,
    /// each from its menu item in the main window, on the data database the program opened.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class HerramientasTests
    {
        private const string Bloqueadas = "SELECT COUNT(*) as Numreg FROM Thapf0CP cp WHERE cp.Statu2= :STATU2";

        private static int Contar(string pHql, Dictionary<string, string> pParametros)
        {
            DataSet ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(pHql, "Numreg", pParametros, "A", "BdDatosRentaPatri");
            return Convert.ToInt32(ds.Tables[0].Rows[0][0], CultureInfo.InvariantCulture);
        }

        /// <summary>A saved return of the declarant pDni (as A1000 keeps it in THAPF0CP.DNIFAM), not in use.</summary>
        private static void GuardarDeclaracion(string pNumCar, string pDni)
        {
            Carpeta definiciones = HapfDAOTablas.GenerarDefinicionBDDatos("A");
            Carpeta carpeta = new Carpeta(true);
            foreach (string tabla in carpeta.Tablas().Where(t => carpeta.ExisteTabla(t)))
                carpeta.SetTabla(tabla, new Collection<Dictionary<string, object>[]> { new Dictionary<string, object>[0] });
            Dictionary<string, object> cabecera = new Dictionary<string, object>();
            HAPFUtilFunciones.CrearCamposRegistro(cabecera, definiciones.GetTabla("THAPF0CP")[0]);
            cabecera["NUMCAR"] = pNumCar;
            cabecera["DNIFAM"] = pDni;
            carpeta.SetTabla("THAPF0CP", new Collection<Dictionary<string, object>[]> { new[] { cabecera } });
            HAPFopLocator.GetInstance().DatosDAO.InsertarRegistro(carpeta, definiciones, "A", "BdDatosRentaPatri");
        }

        private static Action<Form> DesbloquearDni(string pDni)
        {
            return formulario =>
            {
                Programa.Escribir(Programa.Campo<Control>(formulario, "txtDni"), pDni);
                Programa.Pulsar(Programa.Campo<Control>(formulario, "btnAceptar"));
            };
        }

        [Fact]
        public void DesbloquearDeclaraciones_LaGestoriaLiberaLasDelDniTecleadoYSinDniTodas()
        {
            using (Programa programa = Programa.Arrancar("G"))
            {
                Assert.True(programa.Marco.Menus["mnuPEDesbloquearDecl"].Available);
                GuardarDeclaracion("20170001170613001", "44556677");
                GuardarDeclaracion("20170001170613002", "72345678");
                // An agency opening a return marks it in use; a second opening (another workstation) is refused.
                Assert.True(Hapf00UtilFunciones.ComprobarCarpetaRenta("20170001170613001"));
                Assert.True(Hapf00UtilFunciones.ComprobarCarpetaRenta("20170001170613002"));
                Assert.False(Hapf00UtilFunciones.ComprobarCarpetaRenta("20170001170613001"));
                Assert.Equal("La declaración está en uso en otro puesto. No se puede abrir.", programa.Dialogos.Last());

                programa.Acciones.Enqueue(DesbloquearDni("44556677L"));
                Programa.Pulsar(programa.Marco.Menus["mnuPEDesbloquearDecl"]);
                Assert.Equal("Se han desbloqueado 1 declaraciones.", programa.Dialogos.Last());
                Assert.Equal(1, Contar(Bloqueadas, new Dictionary<string, string> { { "STATU2", "S" } }));
                Assert.True(Hapf00UtilFunciones.ComprobarCarpetaRenta("20170001170613001"));

                programa.Acciones.Enqueue(formulario => Programa.Pulsar(Programa.Campo<Control>(formulario, "btnAceptar")));
                Programa.Pulsar(programa.Marco.Menus["mnuPEDesbloquearDecl"]);
                Assert.Equal("Se han desbloqueado 2 declaraciones.", programa.Dialogos.Last());
                Assert.Equal(0, Contar(Bloqueadas, new Dictionary<string, string> { { "STATU2", "S" } }));
            }
        }

        [Fact]
        public void DesbloquearDeclaraciones_UnNifConLaLetraMalSeRechazaYCancelarNoDesbloquea()
        {
            using (Programa programa = Programa.Arrancar("B"))
            {
                GuardarDeclaracion("20170001170613003", "44556677");
                Assert.True(Hapf00UtilFunciones.ComprobarCarpetaRenta("20170001170613003"));
                string tecleado = null;
                programa.Respuesta = DialogResult.Yes;
                programa.Acciones.Enqueue(formulario =>
                {
                    Control dni = Programa.Campo<Control>(formulario, "txtDni");
                    Programa.Escribir(dni, "44556677A");
                    tecleado = dni.Text;
                    Programa.Pulsar(Programa.Campo<Control>(formulario, "btnCancelar"));
                });
                Programa.Pulsar(programa.Marco.Menus["mnuPEDesbloquearDecl"]);

                Assert.Equal(string.Empty, tecleado);
                Assert.Equal("El NIF/DNI no es correcto.", Programa.Campo<TextBox>(Hapf00UtilFunciones.VentanaErrorNoWindows, "txtErrores").Text);
                Assert.Equal("¿Desea salir sin guardar los cambios?", programa.Dialogos.Last());
                Assert.Equal(1, Contar(Bloqueadas, new Dictionary<string, string> { { "STATU2", "S" } }));
            }
        }

        private static object Paginas(string pPragma)
        {
            return Programa.Ejecutar(HAPFNegocioConfig.DatosBDNameNH, "PRAGMA " + pPragma);
        }

        /// <summary>Deleted returns leave free pages in the data file.</summary>
        private static void BorrarMuchasDeclaraciones()
        {
            Programa.Ejecutar(HAPFNegocioConfig.DatosBDNameNH, "WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 2000) " +
                "INSERT INTO THAPF0CP (NUMCAR, DNIFAM) SELECT 20170001170600000 + i, @p0 FROM n", "11111111");
            Programa.Ejecutar(HAPFNegocioConfig.DatosBDNameNH, "DELETE FROM THAPF0CP WHERE DNIFAM = @p0", "11111111");
        }

        [Fact]
        public void CompactarBaseDeDatos_ConfirmadoLiberaElEspacioYConservaLasDeclaraciones()
        {
            using (Programa programa = Programa.Arrancar(string.Empty, BorrarMuchasDeclaraciones))
            {
                GuardarDeclaracion("20170001170613004", "44556677");
                long paginas = (long)Paginas("page_count");
                Assert.NotEqual(0L, (long)Paginas("freelist_count"));

                programa.Respuesta = DialogResult.No;
                Programa.Pulsar(programa.Marco.Menus["mnuPECompactarBD"]);
                Assert.Equal("Se va a compactar la base de datos. ¿Desea continuar?", programa.Dialogos.Last());
                Assert.Equal(paginas, (long)Paginas("page_count"));

                programa.Respuesta = DialogResult.Yes;
                Programa.Pulsar(programa.Marco.Menus["mnuPECompactarBD"]);
                Assert.Equal(0L, (long)Paginas("freelist_count"));
                Assert.True((long)Paginas("page_count") < paginas);
                Assert.Equal("ok", Paginas("integrity_check"));
                Assert.Equal(1, Contar("SELECT COUNT(*) as Numreg FROM Thapf0CP cp WHERE cp.Dnifam= :DNIFAM", new Dictionary<string, string> { { "DNIFAM", "44556677" } }));
                Assert.Equal(new[] { HAPFNegocioConfig.DatosBDNameNH }, Directory.GetFiles(HAPFNegocioConfig.DirBDDatos, "*Datos*").Select(Path.GetFileName));
            }
        }

        [Fact]
        public void CopiaDeSeguridad_GuardaLaBaseDeDatosYElAvisoDelArranqueCalla()
        {
            // Last copy 20 days ago, 11 returns since: over both limits (THAPFPAR 30: 15 days, 29: 10 returns).
            Action preparar = () =>
            {
                Programa.Ejecutar(HAPFNegocioConfig.DatosBDNameNH, "INSERT INTO THAPFCCS (FECUCS, NUMDECS, CONTROL) VALUES (@p0, 0, 'S')",
                    DateTime.Now.AddDays(-20).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                Programa.Ejecutar(HAPFNegocioConfig.DatosBDNameNH, "WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 11) " +
                    "INSERT INTO THAPF0DE (NUMCAR, NUMDEC) SELECT 20170001170613100 + i, 1 FROM n");
            };
            string carpeta = Path.Combine(Path.GetTempPath(), "HAPF00CopiaJ13c" + Guid.NewGuid().ToString("N"));
            string mensaje;
            using (Programa programa = Programa.Arrancar(string.Empty, preparar))
            {
                Assert.Contains("Hace 20 días que no hace una copia de seguridad. Le recomendamos hacerla.", programa.Dialogos);

                programa.Acciones.Enqueue(formulario =>
                {
                    Programa.Escribir(Programa.Campo<Control>(formulario, "txt0Ruta"), carpeta);
                    Programa.Pulsar(Programa.Campo<Control>(formulario, "btnAceptar"));
                });
                Programa.Pulsar(programa.Marco.Menus["mnuPECopiaSeguridad"]);
                Assert.IsType<HapfFrm01NuevaAbrir>(programa.Marco.PantallaMarco);
                mensaje = programa.Dialogos.Last();
            }

            string copia = Directory.GetFiles(carpeta).Single();
            Assert.Equal("La copia de seguridad se ha guardado en " + copia + ".", mensaje);
            using (SQLiteConnection conexion = new SQLiteConnection("Data Source=" + copia))
            using (SQLiteCommand orden = new SQLiteCommand("SELECT COUNT(*) FROM THAPF0DE", conexion))
            {
                conexion.Open();
                Assert.Equal(11L, (long)orden.ExecuteScalar());
            }
            using (Programa programa = Programa.Rearrancar())
                Assert.DoesNotContain(programa.Dialogos, d => d.Contains("copia de seguridad"));
        }
    }
}
