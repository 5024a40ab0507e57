/*
 * Starts the Windows Forms tax program as a single instance and routes unhandled errors from the
 * UI thread and the app domain to HAPF00UtilErrores.TratamientoError. It then sets shared
 * declaration state and the SQLite database name for the current year. These values must be set
 * before the stored parameters are read. The initial form decides whether the MDI frame window
 * opens.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Logica;
using FensaFen.Negocio;

// The program's maker and name in its file version: an update file is accepted only with the same (HAPF00UtilConstantes).
[assembly: System.Reflection.AssemblyCompany("HAPF")]
[assembly: System.Reflection.AssemblyProduct("HAPF Renta y Patrimonio")]

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Punto de entrada de la aplicación.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal de la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool aplicacionPrincipal;
            // The assembly full name includes its version, so only copies of the same build block
            // each other.
            string nombreAplicacion = System.Reflection.Assembly.GetEntryAssembly().FullName;

            // aplicacionPrincipal comes back true only for the process that created the named
            // mutex. The mutex is held until the using block ends, when Main returns.
            using (Mutex mutex = new Mutex(true, nombreAplicacion, out aplicacionPrincipal))
            {
                if (aplicacionPrincipal)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.ThreadException += ApplicationThreadException;
                    // CatchException sends UI-thread exceptions to the ThreadException handler.
                    // This mode must be set before any form is created.
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                    AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
                    //Constantes
                    Hapf00Declaraciones.ImpuestoActual = "PF";
                    Hapf00Declaraciones.ParametrosGenerales.TipoEntrada = "A";
                    
                    if (Hapf00Declaraciones.ImpuestoActual == "PF")
                        Hapf00Declaraciones.ListaContribuyentes = new Collection<Contribuyente>();

                    HAPFNegocioConfig.DirBDConfig = "BD";

                    //Cambiar BD
                    HAPFNegocioConfig.ConfigBDNameNH =
                        "BdRentaPatrimonioXX.sqlite".Replace("XX",
                            HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture).Substring(2, 2));

                    HAPFParametros parametrosAntiguos = HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");

                    HapfFrm23Inicial frmInicial = null;
                    string idioma = string.Empty;
                    // With a stored language the initial form is only constructed, not run.
                    // Without one, Application.Run shows it until it closes.
                    if (parametrosAntiguos != null && !string.IsNullOrEmpty(HAPFParametros.Idioma))
                    {
                        idioma = HAPFParametros.Idioma;
                        frmInicial = new HapfFrm23Inicial(idioma);
                    }
                    else
                    {
                        frmInicial = new HapfFrm23Inicial();
                        Application.Run(frmInicial);
                    }

                    if (frmInicial.HAEntrado)
                    {
                        // An empty idioma means the form went through Application.Run, so it is
                        // closed here before the frame opens.
                        if (string.IsNullOrEmpty(idioma))
                            frmInicial.Close();

                        HAPFFrmVentanaMarco hapfMDI = new HAPFFrmVentanaMarco();
                      
                        try
                        {
                            Application.Run(hapfMDI);
                        }
                        catch (Exception ex)
                        {
                            if (ex is ObjectDisposedException)
                            {
                            }
                        }
                    }
                    else
                    {
                        frmInicial.Close();
                    }
                }
                else //Ya hay otra instancia de la aplicación.
                {
                    MessageBox.Show("La aplicación ya se está ejecutando. Pinche sobre el icono en la barra de tareas para activarla.", @"Renta " + HAPFDeclaraciones.AnnyoActual,
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// ExceptionObject is typed as object, so it is checked before being passed on as an
        /// Exception.
        /// </summary>
        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (e.ExceptionObject is Exception)
                HAPF00UtilErrores.TratamientoError(e.ExceptionObject as Exception);
        }

        private static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            if (e.Exception != null)
               HAPF00UtilErrores.TratamientoError(e.Exception);
        }
    }
}
