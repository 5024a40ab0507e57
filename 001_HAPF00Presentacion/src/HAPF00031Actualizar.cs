/*
 * Lets the user choose how to update the application: download the latest updater from a server,
 * or pick a local .exe or .zip. On Accept with the internet option, it asks a service for the
 * latest version string and compares it with the running version unless the force box is checked.
 * It then starts a BackgroundWorker that streams the updater into the user's Personal folder while
 * a modal wait form shows progress. The worker's completion handler closes that wait form, which
 * returns control to the Accept handler. After the dialog closes, the caller reads
 * LanzarActualizacion, Fichero and Admin. _fichero and _descargaCorrectaActualizador are written
 * on the worker thread and read on the UI thread once the wait form has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Resources;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using HAPF00.Utilidades;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using HAPF00.Logica;
using FensaFen.Negocio;
using FensaFen.DAO;
using System.Drawing.Drawing2D;
using System.Configuration;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// HAPF00031Actualizar. Clase de CBHAPF00031Actualizar.
    /// </summary>
    public partial class HAPF00031Actualizar : FormBase
    {
        /// <summary>
        /// Path of the update file: the downloaded file in the internet case, or the user's chosen
        /// path in the local-file case; it stays empty otherwise.
        /// </summary>
        private string _fichero = string.Empty;
        private bool _lanzarActualizacion = false;
        private bool _descargaCorrectaActualizador = false;
        private bool _admin = false;
        /// <summary>
        /// Assumed total download size in bytes (4 × 1024 × 1024), used only for the progress
        /// percentage because the real length is never read; after 2097152 bytes the percentage is
        /// 50.
        /// </summary>
        private const decimal SIZEESTIMATED = 4194304;
        /// <summary>
        /// Bytes requested per Read call; progress is reported once per chunk.
        /// </summary>
        private const int BUFFERSIZE = 104857;

        /// <summary>
        /// Created once per dialog; shown modally during the download and closed by
        /// BWorkerDescargandoRunWorkerCompleted.
        /// </summary>
        private HAPF0031DescargaFichero frmEsperaDescargando = new HAPF0031DescargaFichero();

        public HAPF00031Actualizar()
        {
            InitializeComponent();
        }
        #region Propiedades
        /// <summary>
        /// True only when BtnAceptarClick reached its end, so the caller should check it before
        /// using Fichero or Admin.
        /// </summary>
        internal bool LanzarActualizacion
        {
            get { return _lanzarActualizacion; }
        }

        internal string Fichero
        {
            get { return _fichero; }
        }

        internal bool Admin
        {
            get { return _admin; }
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Carga de la pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HAPF00031ActualizarLoad(object sender, EventArgs e)
        {
            try
            {
                CentrarPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                // Checking this raises RbInternetCheckedChanged, which clears the path box.
                rbInternet.Checked = true;
                btnRuta.Enabled = false;

                Text = Hapf00Puente.ObtenerLiteral("HAPF0031_t01");
                gBoxAct.Text = Hapf00Puente.ObtenerLiteral("HAPF00031_t01");

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Cierra la pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancelarClick(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Cierra la pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAceptarClick(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (rbInternet.Checked)
                {
                    // Appends the last two characters of the current year's string to the CodAplic
                    // setting, so 2024 gives the setting followed by "24"; this assumes a
                    // four-character year.
                    string codAplic = ConfigurationManager.AppSettings["CodAplic"] + HAPFDeclaraciones.AnnyoActual.ToString((IFormatProvider)System.Globalization.CultureInfo.CurrentCulture).Substring(2, 2);
                    // The returned string is treated as a version below, not as an address.
                    string url = HAPF00LogicaLlamadasServicios.Instancia.ServidorObtenerUltimaVersionAplicacion(HAPFParametros.AizeRutaWhapaiVersiones, codAplic);

                    if (String.IsNullOrEmpty(url))
                    {
                        Hapf00UtilFunciones.MsgError(525);
                        return;
                    }

                    if (!String.IsNullOrEmpty(url))
                    {
                        if (!chk0Forzar.Checked)
                        {
                            HAPFVersion version = new HAPFVersion();
                            // Without forcing, the update is refused when the running version
                            // matches HAPFVersion and the server string equals it plus ".0", e.g.
                            // "3.2" against "3.2.0"; the force box is then shown so a second click
                            // can override.
                            if (HAPF00UtilConstantes.Instancia.VersionActualAplicacion == version.ObtenerVersion() && (HAPF00UtilConstantes.Instancia.VersionActualAplicacion + ".0") == url)
                            {
                                Hapf00UtilFunciones.MsgError(526);
                                this.chk0Forzar.Visible = true;
                                return;
                            }
                        }

                        if (chk0Forzar.Checked)
                        {
                            // Writes to the shared Instancia object, so any later reader of
                            // VersionActualAplicacion sees "1".
                            HAPF00UtilConstantes.Instancia.VersionActualAplicacion = "1";
                        }
                        // RunWorkerAsync must come before ShowDialog, which blocks here in a
                        // nested message loop until the worker's completion handler closes the
                        // wait form; only then is the flag below meaningful.
                        bWorkerDescargando.RunWorkerAsync();
                        frmEsperaDescargando.ShowDialog(this);

                        if (_descargaCorrectaActualizador == false)
                        {
                            Hapf00UtilFunciones.MsgError(541);
                            return;
                        }

                    }
                }
                else
                {
                    // The local file must be non-empty and exist; the path box is disabled, so it
                    // is filled only through BtnRutaClick.
                    if ((string.IsNullOrEmpty(txtRutaArchivo.Text) || !File.Exists(txtRutaArchivo.Text)))
                    {
                        Hapf00UtilFunciones.MsgError(528);
                        return;
                    }
                    _fichero = txtRutaArchivo.Text;
                }

                // Captured for both update paths, after the file is known.
                _admin = this.chk0ExecAdmin.Checked;

                _lanzarActualizacion = true;
                Close();
            }
            catch (Exception ex)
            {
                // Shows the error, logs it with the method name, then rethrows; finally still
                // restores the cursor.
                Hapf00UtilFunciones.MsgError(541);
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HAPF00031Actualizar.BtnAceptarClick", false, false);
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Switching back to internet discards any chosen local path.
        /// </summary>
        private void RbInternetCheckedChanged(object sender, EventArgs e)
        {
            if (rbInternet.Checked)
            {
                txtRutaArchivo.Text = string.Empty;
                btnRuta.Enabled = false;
            }
            else
            {
                btnRuta.Enabled = true;
            }
        }

        private void BtnRutaClick(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.InitialDirectory = Application.StartupPath;
                openFileDialog1.FileName = string.Empty;
                // Pairs of description and pattern, offering .exe and .zip files.
                openFileDialog1.Filter = "*.exe|*.exe|*.zip|*.zip";
                if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    txtRutaArchivo.Text = openFileDialog1.FileName;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void Chk0ExecAdminCheckedChanged(object sender, EventArgs e)
        {
            // Shows a message each time the user unchecks running as administrator.
            if(!chk0ExecAdmin.Checked)
            {
                Hapf00UtilFunciones.MsgError(513);
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Runs on the worker thread and reports progress through bWorkerDescargando.
        /// </summary>
        private void ServidorDescargarUltimaVersionAplicacion()
        {
            try
            {
                string miMisDocum = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // The file name carries the same two-digit year suffix; FileMode.Create overwrites
                // any earlier download at this path.
                string rutaFichero = Path.Combine(miMisDocum, "HAPF46Actualizacion_" + HAPFDeclaraciones.AnnyoActual.ToString((IFormatProvider)System.Globalization.CultureInfo.CurrentCulture).Substring(2, 2) + ".exe");

                string codAplic = ConfigurationManager.AppSettings["CodAplic"] + HAPFDeclaraciones.AnnyoActual.ToString((IFormatProvider)System.Globalization.CultureInfo.CurrentCulture).Substring(2, 2);
                // A second service call gets the updater's download address for the same
                // application code.
                string url = HAPF00LogicaLlamadasServicios.Instancia.fstrGetUrlActualizador(HAPFParametros.AizeRutaWhapaiVersiones, codAplic);

                int _bytesProcessed = 0;

                using (Stream urlHandle = new WebClient().OpenRead(url))
                {
                    byte[] buffer = new Byte[BUFFERSIZE];
                    using (Stream fileHandle = new FileStream(rutaFichero, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        var bytesRead = urlHandle.Read(buffer, 0, buffer.Length);

                        // Copies chunks until Read returns 0 at the end of the stream.
                        while (bytesRead > 0)
                        {
                            fileHandle.Write(buffer, 0, bytesRead);
                            _bytesProcessed += bytesRead;

                            // Uses decimal division, then caps the value at 99, so 100 is never
                            // reported; a 5 MiB download gives 125, which becomes 99.
                            int per = Convert.ToInt32((_bytesProcessed / SIZEESTIMATED) * 100);
                            if (per >= 100)
                                per = 99;
                            bWorkerDescargando.ReportProgress(per);
                            bytesRead = urlHandle.Read(buffer, 0, buffer.Length);
                        }
                    }
                }
                // Set only after the whole stream was copied without an exception.
                _fichero = rutaFichero;
            }
            catch (FaultException<ValidationFault> validationFaultException)
            {
                // Each catch rethrows, so the failure reaches BWorkerDescargandoDOWork.
                foreach (ValidationDetail detail in validationFaultException.Detail.Details)
                {
                    throw validationFaultException;
                }
            }
            catch (FaultException<HAPF00.Logica.WHAPAIVersiones.ExceptionFault> ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion

        #region Background Actualización
        private void BWorkerDescargandoDOWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Sets the worker thread's culture to Spanish (Spain), which applies to
                // culture-sensitive formatting done during the download on this thread.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
                ServidorDescargarUltimaVersionAplicacion();
                // Reached only when the download did not throw; exceptions are logged and
                // swallowed, so the completion handler still runs and closes the wait form.
                _descargaCorrectaActualizador = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HAPF00031Actualizar.BWorkerDescargandoDOWork", false, false);
            }
        }

        private void BWorkerDescargandoProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Runs on the UI thread with values 0 to 99.
                frmEsperaDescargando.progressBar1.Value = e.ProgressPercentage;
                frmEsperaDescargando.lblPorcentaje.Text = e.ProgressPercentage.ToString() + " %";
                frmEsperaDescargando.lblPorcentaje.BackColor = Color.Transparent;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void BWorkerDescargandoRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Closing the wait form ends its ShowDialog call in BtnAceptarClick.
                frmEsperaDescargando.Visible = false;
                frmEsperaDescargando.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
