using System;
using System.IO;
using System.Windows.Forms;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using HAPF00.Utilidades;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// A private user's jobs that ask the tax office's Internet services, answered by their stand-in
    /// (stubs/ServiciosHacienda on 127.0.0.1:8017): the minimum instalment amount at start, the connection test of the
    /// configuration, the bank account check of the accounts screen (M2200), the program's last version when closing a
    /// return and in the update screen, the help; and the e-office sign-in they lean on.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class ServiciosInternetTests
    {
        private static string Mensaje(int pCodigo)
        {
            return Hapf00UtilFunciones.MensajeMsgError(pCodigo);
        }

        /// <summary>
        /// A new return with work income and more withheld than its tax (139,50 to refund), the summary's Individual
        /// taken, and Cerrar declaración: the closing screen M2100.
        /// </summary>
        private static void Cerrar(Programa pPrograma)
        {
            pPrograma.NuevaDeclaracion("72345678Y", "JUAN", "PRUEBA");
            // A phone number, which presenting asks of the declarant.
            Assert.True(pPrograma.Escribir("txt1NUMTELIndex0", "945000000"));
            pPrograma.Nodo(3);
            foreach (string[] campo in new[] { new[] { "txt1DNIPAG", "30123456B" }, new[] { "txt1RINDIN", "30000" }, new[] { "txt1SEGSOC", "1900" }, new[] { "txt1RETDIN", "5000" } })
                Assert.True(pPrograma.Escribir(campo[0], campo[1]), campo[0] + ": " + Programa.Errores);
            pPrograma.ResumenGeneral();
            pPrograma.TributacionIndividual();
            pPrograma.Pulsar("btn0CerrarDeclaracion");
            Assert.IsType<HapfM2100CerrarDeclaracion>(pPrograma.Pantalla);
        }

        [Fact]
        public void Arranque_GuardaElImporteMinimoFraccionableQueDaElServicio()
        {
            Programa.Ejecutar(programa => Assert.Equal(60m, Hapf00Declaraciones.ImporteMinimoFraccionable));
        }

        /// <summary>Herramientas › Configuración, Probar conexión (with pGuardar then Guardar), the dialog left: what the test said.</summary>
        private static string ProbarConexion(Programa pPrograma, bool pGuardar)
        {
            string resultado = null;
            pPrograma.Acciones.Enqueue(configuracion =>
            {
                Programa.Pulsar(Programa.Campo<Control>(configuracion, "btnProbarConexion"));
                resultado = Programa.Campo<Control>(configuracion, "lblProbando").Text;
                if (pGuardar)
                    Programa.Pulsar(Programa.Campo<Control>(configuracion, "btnGuardarCancelarIndex0"));
                configuracion.Close();
            });
            pPrograma.Pulsar("mnuPEConfiguracion");
            return resultado;
        }

        [Fact]
        public void Configuracion_LaPruebaDeConexionPreguntaAlServicioSiSePuedeUsar()
        {
            Programa.Ejecutar(programa => Assert.Equal(Hapf00Puente.ObtenerLiteral("HAPF00014_t8"), ProbarConexion(programa, false)));
        }

        [Fact]
        public void Configuracion_SinElServicioNoSePuedeConectarYAlGuardarSePregunta()
        {
            Programa.Ejecutar(programa =>
            {
                programa.Respuestas.Enqueue(DialogResult.No);
                Assert.Equal(Hapf00Puente.ObtenerLiteral("HAPF00014_t9"), ProbarConexion(programa, true));
                Assert.Equal(new[] { Mensaje(486) }, programa.Mensajes);
            }, pParametros: new System.Collections.Generic.Dictionary<short, string> { { 101, "NoExiste.config" } });
        }

        [Fact]
        public void DatosContables_LaCuentaTecleadaSeCompruebaYLaCorrectaSeGuardaAlPresentar()
        {
            Programa.Ejecutar(programa =>
            {
                Cerrar(programa);
                programa.Pulsar("btnOpcionIndex0");
                Assert.IsType<Hapfm2200DatosContables>(programa.Pantalla);
                Control declaracion = Programa.Campo<Control>(programa.Pantalla, "controlDatosContablesIndex0");
                foreach (string[] campo in new[] { new[] { "cbo0Asignacion", "Ninguna" }, new[] { "txt0IBANDIG", "91" }, new[] { "txt0CCCENT", "2100" },
                    new[] { "txt0CCCSUC", "0418" }, new[] { "txt0CCCDIG", "46" }, new[] { "txt0CCCCTA", "0200051332" } })
                    Assert.True(Programa.Escribir(Programa.Campo<Control>(declaracion, campo[0]), campo[1]), campo[0] + ": " + Programa.Errores);

                // Wrong control digits: the screen's own check refuses them before the service is asked.
                programa.Pulsar("btnGuardarCancelarIndex0");
                Assert.Equal(Mensaje(42), Programa.Errores);
                Assert.IsType<Hapfm2200DatosContables>(programa.Pantalla);

                // The right ones: the service accepts the account, which is kept as checked, and the return is presented.
                Assert.True(Programa.Escribir(Programa.Campo<Control>(declaracion, "txt0CCCDIG"), "45"));
                programa.Pulsar("btnGuardarCancelarIndex0");
                Assert.Empty(programa.Mensajes);
                Assert.IsType<HapfFrm01NuevaAbrir>(programa.Pantalla);
                Assert.Equal("ES9121000418450200051332", Programa.Sql(HAPFNegocioConfig.DatosBDNameNH, "SELECT IBANOK FROM THAPFAUX WHERE NUMPER = 1"));
            });
        }

        [Fact]
        public void ValidarCuentasBancariasRenta_ElServicioRechazaUnaCuentaDeDigitosErroneosConSuTextoEnElIdioma()
        {
            Programa.Ejecutar(programa =>
            {
                // The request M2200 builds for one declaration.
                string peticion = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?><datosFichero><datosDeclaracion><numDec>1</numDec><letNif>0</letNif>" +
                    "<codDni>72345678</codDni><codCtr>Y</codCtr><cccEnt>2100</cccEnt><cccSuc>0418</cccSuc><cccDig>{0}</cccDig><cccCta>0200051332</cccCta>" +
                    "<Resultado>4860.5</Resultado></datosDeclaracion></datosFichero>";
                Hapf00SalidaProcAlma castellano = new Hapf00SalidaProcAlma();
                Hapf00SalidaProcAlma euskera = new Hapf00SalidaProcAlma();

                Assert.False(HAPF00UtilServicioWhapfI010.ValidarCuentasBancariasRenta(string.Format(peticion, "46"), castellano));
                Hapf00Declaraciones.ESEuskera = true;
                Assert.False(HAPF00UtilServicioWhapfI010.ValidarCuentasBancariasRenta(string.Format(peticion, "46"), euskera));
                Assert.True(HAPF00UtilServicioWhapfI010.ValidarCuentasBancariasRenta(string.Format(peticion, "45"), new Hapf00SalidaProcAlma()));

                Assert.Equal("La cuenta 2100-0418-46-0200051332 no es correcta.", castellano.TextoError);
                Assert.Equal("2100-0418-46-0200051332 kontua ez da zuzena.", euskera.TextoError);
            }, pArrancar: false);
        }

        [Fact]
        public void SedeElectronica_SinDarLasDireccionesEntraElTitularDelCertificadoYElUsuarioConSuClave()
        {
            Programa.Ejecutar(programa =>
            {
                // As Patrimonio's sending and sign-up ask it: without giving the library the services' addresses first.
                Hapf00InOut certificado = Hapf00UtilAccesoDatos.ValidarUsuarioSedeElectronicaCE("HFPT01");
                Hapf00InOut usuario = Hapf00UtilAccesoDatos.ValidarUsuarioSedeElectronicaUP("HFPT01", "30000002K", "clave2");
                Hapf00InOut otraClave = Hapf00UtilAccesoDatos.ValidarUsuarioSedeElectronicaUP("HFPT01", "30000002K", "clave1");

                Assert.Equal(new object[] { true, "30000001C", 1001 }, new object[] { certificado.Ok, certificado.UsuarioCif, certificado.UsuarioCodigoSede });
                Assert.Equal(new object[] { true, "30000002K", 1002 }, new object[] { usuario.Ok, usuario.UsuarioCif, usuario.UsuarioCodigoSede });
                Assert.NotEqual(certificado.UsuarioCodigoConexion, usuario.UsuarioCodigoConexion);
                Assert.False(otraClave.Ok);
            }, pArrancar: false);
        }

        [Fact]
        public void CerrarDeclaracion_ConUnaVersionNuevaDelProgramaNoSePresentaFueraDePlazo()
        {
            Programa.Ejecutar(programa =>
            {
                // The stand-in's last version is the program's own: no update.
                Assert.False(Hapf00UtilFunciones.ExisteNuevaVersion());
                Cerrar(programa);

                ServiciosHacienda.ConVersion("1.0.0", () => programa.Pulsar("btnOpcionIndex1"));

                Assert.Contains(Mensaje(484), programa.Mensajes);
                Assert.IsType<HapfM2100CerrarDeclaracion>(programa.Pantalla);
            });
        }

        /// <summary>
        /// The update screen, opened as Ayuda › Actualizar programa opens it where the program offers updates, and its
        /// Aceptar with the Internet option (pDescarga: the download's progress window, which closes itself, opens).
        /// </summary>
        private static HAPF00031Actualizar Actualizar(Programa pPrograma, bool pDescarga)
        {
            pPrograma.Acciones.Enqueue(actualizar =>
            {
                Programa.Pulsar(Programa.Campo<Control>(actualizar, "btnAceptar"));
                actualizar.Close();
            });
            if (pDescarga)
                pPrograma.Acciones.Enqueue(descargando => { });
            HAPF00031Actualizar pantalla = new HAPF00031Actualizar();
            pantalla.ShowDialog(pPrograma.Marco);
            return pantalla;
        }

        [Fact]
        public void ActualizarPrograma_DescargaLaVersionNuevaYNoLanzaUnFicheroQueNoEsDelPrograma()
        {
            string descarga = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "HAPF46Actualizacion_17.exe");
            Programa.Ejecutar(programa =>
            {
                // Under Mono the menu offers no update.
                programa.Pulsar("mnuPEActualizar");
                Assert.Equal(new[] { Mensaje(458) }, programa.Mensajes);

                // The stand-in's last version is the one the program and its data (as installed) record: up to date.
                using (HAPF00031Actualizar actualizar = Actualizar(programa, false))
                    Assert.False(Programa.Campo<bool>(actualizar, "_lanzarActualizacion"));
                Assert.Equal(Mensaje(526), programa.Mensajes[programa.Mensajes.Count - 1]);

                ServiciosHacienda.ConVersion("1.0.0", () =>
                {
                    using (HAPF00031Actualizar actualizar = Actualizar(programa, true))
                    {
                        Assert.True(Programa.Campo<bool>(actualizar, "_lanzarActualizacion"), Programa.Errores);
                        Assert.Equal(File.ReadAllBytes(ServiciosHacienda.Datos("Actualizaciones/Actualizacion_HAPF17.txt")), File.ReadAllBytes(descarga));
                        Hapf00UtilFunciones.LanzarActualizacion(Programa.Campo<string>(actualizar, "_fichero"), true, Programa.Campo<bool>(actualizar, "_admin"));
                    }
                });
                Assert.Equal(Mensaje(530), Programa.Errores);
            }, pPreparar: () => Programa.Sql(HAPFNegocioConfig.DatosBDNameNH, "INSERT INTO TVERSION (CODPAR, VALPAR) VALUES (1, @p0)", HAPF00UtilConstantes.Instancia.VersionActualAplicacion));
            File.Delete(descarga);
            // The launcher copies the file beside the running program.
            File.Delete(Path.Combine(Application.StartupPath, Path.GetFileName(descarga)));
        }

        [Fact]
        public void Ayuda_AbreElFicheroDeAyudaDeRentaDelIdioma()
        {
            Programa.Ejecutar(programa =>
            {
                string ayuda = Path.Combine(Hapf00Paths.Ayuda, "rentaraba.chm");
                programa.Pulsar("mnuAAyuda");
                Assert.DoesNotContain(Mensaje(103), Programa.Errores);

                // It is that file the help opens.
                File.Move(ayuda, ayuda + ".oculto");
                try
                {
                    programa.Pulsar("mnuAAyuda");
                }
                finally
                {
                    File.Move(ayuda + ".oculto", ayuda);
                }
                Assert.Equal(Mensaje(103), Programa.Errores);
            });
        }
    }
}
