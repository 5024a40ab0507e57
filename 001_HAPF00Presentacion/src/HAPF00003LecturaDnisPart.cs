/*
 * Collects the identity numbers needed to fetch or import fiscal data for a titular and a cónyuge.
 * It works in the Certificado, UsuarioClave, Ambos or Ficheros mode, with or without voluntary
 * representation. The constructor stores the mode and the representation flag, and Load calls
 * PreparaPantalla to show the panels and literals for them. On Siguiente,
 * ComprobarDatosGeneraParticular validates the input, then Continuar binds txtDeclarante,
 * txtConyuge and txtRepresentante to that mode's boxes and runs the per-mode path. Every
 * successful path ends in ContinuarFicheros, which checks the data files, builds the FA and CP
 * records and reveals the notes panel, so a second Siguiente leaves the screen.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Description of HAPF00003LecturaDnisPart.
    /// </summary>
    public partial class HAPF00003LecturaDnisPart : PantallaMarco
    {
        #region Campos

        #region Declaraciones privadas

        /// <summary>
        /// Bound by Continuar to whichever box holds the titular's DNI in the active mode (Index0,
        /// Index2, Index4 or Index6). It stays null until the first Siguiente; after that,
        /// ContinuarCertificado, ContinuarUsuarioClave, ContinuarFicheros, ComprobarExistenFicheros
        /// and ComprobarDatos read it.
        /// </summary>
        private TextBoxConFormato txtDeclarante;     // textbox del declarante
        /// <summary>
        /// Bound alongside txtDeclarante to the matching cónyuge box. BtnNoImportarClick clears it,
        /// which works because that button is only made visible after Continuar has assigned this
        /// field.
        /// </summary>
        private TextBoxConFormato txtConyuge;        // textbox del cónyuge
        /// <summary>
        /// Assigned only in the two voluntary-representation branches of Continuar and never reset,
        /// so once set it keeps pointing at that box. When it is not null, ContinuarFicheros
        /// focuses it after a failed duplicate check.
        /// </summary>
        private TextBoxConFormato txtRepresentante;  // textbox del representante
        /// <summary>
        /// Fixed by the constructor. In almost every branch it chooses between the representative
        /// panels, literal keys and checks, and the plain titular/cónyuge ones.
        /// </summary>
        private bool representacionVoluntaria = false;

        /// <summary>
        /// Holds a ModoObtencionAntecedentes value as a short. The constructor sets it and
        /// BtnSinConexionClick changes it to Ficheros, so the mode seen later by
        /// ComprobarDatosGeneraParticular and Continuar can differ from the one PreparaPantalla
        /// used at Load.
        /// </summary>
        private short modoObtencionDatosFiscales = 0;

        #endregion

        #endregion

        #region Constructores

        /// <summary>
        /// Both arguments are only stored here; they take effect at Load, when PreparaPantalla
        /// reads them to lay out the screen.
        /// </summary>
        public HAPF00003LecturaDnisPart(bool pRepresentacionVoluntaria, short pModoObtencionDatosFiscales)
        {
            try
            {
                // The designer-built controls must exist before any field or property below can
                // refer to them, so this call comes first.
                InitializeComponent();
                representacionVoluntaria = pRepresentacionVoluntaria;
                modoObtencionDatosFiscales = pModoObtencionDatosFiscales;

                // Set on the base screen once the fields are stored; nothing else in this class
                // reads it.
                IntervaloRefrescoForzado = 5000;
            }
            catch (Exception ex)
            {
                // A failure during construction goes to the shared error routine instead of
                // propagating, so the caller still receives an instance, possibly one whose
                // controls were not all built.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion

        #region Eventos

        #region Formulario

        /// <summary>
        /// Runs when the control loads. The shared initialiser is applied to the screen first, then
        /// PreparaPantalla chooses visible panels and texts, so its settings come after that
        /// initialisation.
        /// </summary>
        private void HAPF00003LecturaDnisPartLoad(object sender, System.EventArgs e)
        {
            try
            {
                // Inicializo
                Hapf00UtilFunciones.Inicializar(this);

                PreparaPantalla();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion Formulario

        #region Botones

        /// <summary>
        /// Si el usr pulsa ayuda muestra la ayuda y se queda en esta ventana, la pantalla marco no muestra
        /// ninguna otra ventana
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAyudaClick(object sender, System.EventArgs e)
        {
            // Shared by btnAyuda and btnAyuda2. The help is shown for FormLlamante, and no panel,
            // field or mode of this screen changes.
            try
            {
                // Mostramos la pantalla de ayuda
                Hapf00UtilFunciones.BotonAyuda(FormLlamante, true);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Switches a certificate or user-key layout to the offline file layout. It hides the
        /// online panels, fills the read-only path box with the default antecedents folder and
        /// loads the description literals for the representation case, exactly as the Ficheros
        /// branch of PreparaPantalla does.
        /// </summary>
        private void BtnSinConexionClick(object sender, EventArgs e)
        {
            try
            {
                pnlCertificado.Visible = false;
                pnlUsuarioClaveConRv.Visible = false;
                pnlUsuarioClaveSinRv.Visible = false;
                pnlDescripcion.Visible = false;
                pnlSinConexion.Visible = false;
                txt0RutaDescarga.Text = Hapf00Paths.Antecedentes;
                if (!representacionVoluntaria)
                {
                    lblDescripcion2.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t4");
                    lblDescripcion4.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t5");
                    lblDescripcion5.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t6");
                    lblDescripcion6.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t10");
                    lblDescripcion8.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t8");
                }
                else
                {
                    lblDescripcion2.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t7");
                    lblDescripcion4.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t9");
                    lblDescripcion5.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t12");
                    lblDescripcion6.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t11");
                    lblDescripcion8.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t13");
                }

                // The mode change below makes later Siguiente presses check txt0CodNIFDIndex6/7
                // and makes Continuar go straight to ContinuarFicheros instead of an online
                // service call.
                pnlDatosFiscalesSinConexion.Visible = true;
                modoObtencionDatosFiscales = (short)ModoObtencionAntecedentes.Ficheros;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Shared by the Anterior and Siguiente buttons. ObtenerNombreIndex receives the button's
        /// Name and fills tipo and index by ref, and only index is used. If sender is not a
        /// BotonConFormato, bot is null, reading Name throws, and the catch reports it.
        /// </summary>
        private void BtnAnteriorSiguienteClick(object sender, EventArgs e)
        {
            string tipo = string.Empty;
            int index = 0;

            try
            {
                BotonConFormato bot = sender as BotonConFormato;
                Hapf00UtilFunciones.ObtenerNombreIndex(bot.Name, ref tipo, ref index);

                if (index == 0) // ANTERIOR
                {
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 32762, representacionVoluntaria);
                }
                else if (index == 1) // SIGUIENTE
                {
                    // Siguiente has two stages. While the notes panel is hidden, the typed DNIs
                    // are validated and imported, and ContinuarFicheros reveals that panel on
                    // success. Once it is visible, the next press opens the following screen
                    // instead of importing again.
                    if (!pnlPrecreacionDatosFiscales.Visible)
                    {
                        // Continuar runs only when every check passed; a failed check has already
                        // shown its message and moved the focus.
                        if (ComprobarDatosGeneraParticular())
                            Continuar();
                    }
                    else
                    {
                        // Presentar el aaRenta
                        Hapf00UtilFunciones.LanzarPantallaAntecedentesRenta(FormLlamante, 1);
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion

        #region URL

        /// <summary>
        /// Hover feedback for the link label: each mouse move paints the text magenta and sets the
        /// hand cursor. Nothing in this file restores the colour afterwards.
        /// </summary>
        private void URLMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Label label = (Label)sender;
                label.ForeColor = Color.Magenta;
                Cursor.Current = Cursors.Hand;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Exceptions from opening the link are rethrown unchanged instead of being passed to
        /// TratamientoError as the button handlers do.
        /// </summary>
        private void URLClick(object sender, EventArgs e)
        {
            try
            {
                // The target comes from HAPFParametros.LinkDDInicio, not from the label's text, so
                // changing the displayed address does not change where the click leads.
                string sLink = HAPFParametros.LinkDDInicio;
                Process.Start(sLink);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion URL

        #region Controles

        /// <summary>
        /// A CheckBox toggles Checked before raising Click, so this handler sees the new state.
        /// Both branches empty txt0NifRvIndex0, so any autorizador DNI typed earlier is discarded
        /// on every toggle; only the visibility of the label and box differs.
        /// </summary>
        private void Chk0NifAutorizadorClick(object sender, EventArgs e)
        {
            try
            {
                if (!chk0NifAutorizador.Checked)
                {
                    lblDniRVIndex1.Visible = false;
                    txt0NifRvIndex0.Text = string.Empty;
                    txt0NifRvIndex0.Visible = false;
                }
                else
                {
                    lblDniRVIndex1.Visible = true;
                    txt0NifRvIndex0.Text = string.Empty;
                    txt0NifRvIndex0.Visible = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validating handler for the titular DNI on the certificate panel under representation. An
        /// empty box passes untouched; otherwise ValidarDniRenta checks it, reporting through
        /// epResultadoError. On failure, e.Cancel keeps focus in the box. On success, the error
        /// mark is cleared and the box is rewritten with the DniNif produced by the validator.
        /// </summary>
        private void Txt0CodNIFDIndex0Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txt0CodNIFDIndex0.Text.Length != 0)
                {
                    Hapf00DniNif dniNif = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(txt0CodNIFDIndex0, dniNif, epResultadoError))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        epResultadoError.SetError(txt0CodNIFDIndex0, string.Empty);
                        // Later code, including the exact equality test in ComprobarDatos, reads
                        // this rewritten text, not what the user typed.
                        txt0CodNIFDIndex0.Text = dniNif.DniNif;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same check for the cónyuge box on the certificate panel. ComprobarDatosGeneraParticular
        /// may later move its value into txt0CodNIFDIndex0 when the titular box is empty.
        /// </summary>
        private void Txt0CodNIFDIndex1Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txt0CodNIFDIndex1.Text.Length != 0)
                {
                    Hapf00DniNif dniNif = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(txt0CodNIFDIndex1, dniNif, epResultadoError))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        epResultadoError.SetError(txt0CodNIFDIndex1, string.Empty);
                        txt0CodNIFDIndex1.Text = dniNif.DniNif;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same check for the autorizador's DNI/NIF. This box is visible only while
        /// chk0NifAutorizador is checked. ContinuarCertificado passes its text to the certificate
        /// service call and saves it in DniAutorizador.
        /// </summary>
        private void Txt0NifRvIndex0Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txt0NifRvIndex0.Text.Length != 0)
                {
                    Hapf00DniNif dniNif = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(txt0NifRvIndex0, dniNif, epResultadoError))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        epResultadoError.SetError(txt0NifRvIndex0, string.Empty);
                        txt0NifRvIndex0.Text = dniNif.DniNif;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same check for the titular user box of the user-key panel without representation. Its
        /// password, txt0PasswordIndex0, has no Validating handler.
        /// </summary>
        private void Txt0CodNIFDIndex2Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txt0CodNIFDIndex2.Text.Length != 0)
                {
                    Hapf00DniNif dniNif = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(txt0CodNIFDIndex2, dniNif, epResultadoError))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        epResultadoError.SetError(txt0CodNIFDIndex2, string.Empty);
                        txt0CodNIFDIndex2.Text = dniNif.DniNif;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same check for the cónyuge user box of the same panel, which is paired with
        /// txt0PasswordIndex1.
        /// </summary>
        private void Txt0CodNIFDIndex3Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txt0CodNIFDIndex3.Text.Length != 0)
                {
                    Hapf00DniNif dniNif = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(txt0CodNIFDIndex3, dniNif, epResultadoError))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        epResultadoError.SetError(txt0CodNIFDIndex3, string.Empty);
                        txt0CodNIFDIndex3.Text = dniNif.DniNif;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same check for the representative's user box on the user-key panel with representation.
        /// Its text and txt0ContrasenaRv go to the service as the representative's own credentials.
        /// </summary>
        private void Txt0NifRvIndex1Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txt0NifRvIndex1.Text.Length != 0)
                {
                    Hapf00DniNif dniNif = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(txt0NifRvIndex1, dniNif, epResultadoError))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        epResultadoError.SetError(txt0NifRvIndex1, string.Empty);
                        txt0NifRvIndex1.Text = dniNif.DniNif;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same check for the titular DNI under representation in user-key mode.
        /// ComprobarDatosGeneraParticular requires this box, filling it from txt0CodNIFDIndex5 when
        /// it is empty.
        /// </summary>
        private void Txt0CodNIFDIndex4Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txt0CodNIFDIndex4.Text.Length != 0)
                {
                    Hapf00DniNif dniNif = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(txt0CodNIFDIndex4, dniNif, epResultadoError))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        epResultadoError.SetError(txt0CodNIFDIndex4, string.Empty);
                        txt0CodNIFDIndex4.Text = dniNif.DniNif;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same check for the cónyuge DNI under representation in user-key mode; leaving it empty
        /// is accepted.
        /// </summary>
        private void Txt0CodNIFDIndex5Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txt0CodNIFDIndex5.Text.Length != 0)
                {
                    Hapf00DniNif dniNif = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(txt0CodNIFDIndex5, dniNif, epResultadoError))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        epResultadoError.SetError(txt0CodNIFDIndex5, string.Empty);
                        txt0CodNIFDIndex5.Text = dniNif.DniNif;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same check for the titular DNI on the offline file panel, which Ambos and Ficheros
        /// share. The zip file name is later derived from this value.
        /// </summary>
        private void Txt0CodNIFDIndex6Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txt0CodNIFDIndex6.Text.Length != 0)
                {
                    Hapf00DniNif dniNif = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(txt0CodNIFDIndex6, dniNif, epResultadoError))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        epResultadoError.SetError(txt0CodNIFDIndex6, string.Empty);
                        txt0CodNIFDIndex6.Text = dniNif.DniNif;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same check for the cónyuge DNI on the offline file panel. When it is blank, only the
        /// titular's file is looked for.
        /// </summary>
        private void Txt0CodNIFDIndex7Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txt0CodNIFDIndex7.Text.Length != 0)
                {
                    Hapf00DniNif dniNif = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(txt0CodNIFDIndex7, dniNif, epResultadoError))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        epResultadoError.SetError(txt0CodNIFDIndex7, string.Empty);
                        txt0CodNIFDIndex7.Text = dniNif.DniNif;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The path box is read-only, so this dialog is the only way the user changes it. An
        /// existing folder becomes the dialog's starting point; a path that does not exist is
        /// ignored and the dialog opens at its own default.
        /// </summary>
        private void BtnBuscarRutaClick(object sender, EventArgs e)
        {
            try
            {
                if (Directory.Exists(txt0RutaDescarga.Text))
                    folderBrowserDialog1.SelectedPath = txt0RutaDescarga.Text;

                // Only an OK answer replaces the path; cancelling keeps the previous value.
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    txt0RutaDescarga.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Reached only after ContinuarCertificado made the button visible, so txtConyuge is
        /// already bound. Clearing it makes ContinuarFicheros look for, and import, the titular's
        /// data alone.
        /// </summary>
        private void BtnNoImportarClick(object sender, EventArgs e)
        {
            txtConyuge.Text = string.Empty;
            ContinuarFicheros();
        }

        #endregion Controles

        #endregion Eventos

        #region Métodos

        /// <summary>
        /// Prepara los tipos de representación en función de los datos del IN03
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                // The designer gives the main table a fixed 984 by 2000 size at the origin;
                // docking to Fill makes it follow the control's size instead.
                tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
                // Hidden here so the first Siguiente goes through validation and import.
                // BtnAnteriorSiguienteClick tests this panel's visibility to tell its two stages
                // apart.
                pnlPrecreacionDatosFiscales.Visible = false;
                btnNoImportar.Visible = false;

                // Each branch sets the title or descriptions from literal keys via ObtenerLiteral
                // and chooses which input panel is visible. A mode value not matched by any branch
                // keeps the designer's visibility apart from the three lines above.
                if (modoObtencionDatosFiscales == (short)ModoObtencionAntecedentes.Certificado)
                {
                    // Mostramos el título
                    Text = Hapf00Puente.ObtenerLiteral("HAPF00003");

                    lblParrafo3.Visible = true;
                    lblParrafo3.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t20");

                    // Without representation in certificate mode, nothing is typed on this screen.
                    // The certificate panel is hidden, and ContinuarCertificado later fills one
                    // DNI box from the service result.
                    if (!representacionVoluntaria)
                    {
                        pnlReprVolunCert.Visible = false;
                        pnlCertificado.Visible = false;
                    }
                    else
                    {
                        pnlReprVolunCert.Visible = true;
                        pnlCertificado.Visible = true;
                        // A DniAutorizador kept from an earlier run pre-checks the box and refills
                        // the autorizador DNI; otherwise the autorizador row stays hidden.
                        // pnlDescripcion and pnlSinConexion keep their designer visibility, so the
                        // offline option stays on offer in this mode.
                        if (string.IsNullOrEmpty(Hapf00Declaraciones.DniAutorizador))
                        {
                            chk0NifAutorizador.Checked = false;
                            lblDniRVIndex1.Visible = false;
                            txt0NifRvIndex0.Visible = false;
                        }
                        else
                        {
                            chk0NifAutorizador.Checked = true;
                            txt0NifRvIndex0.Text = Hapf00Declaraciones.DniAutorizador;
                            lblDniRVIndex1.Visible = true;
                            txt0NifRvIndex0.Visible = true;
                        }
                    }

                    pnlUsuarioClaveSinRv.Visible = false;
                    pnlUsuarioClaveConRv.Visible = false;
                    pnlDatosFiscalesSinConexion.Visible = false;
                }
                else if (modoObtencionDatosFiscales == (short)ModoObtencionAntecedentes.UsuarioClave)
                {
                    // Mostramos el título
                    Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t0");

                    pnlCertificado.Visible = false;
                    pnlDatosFiscalesSinConexion.Visible = false;
                    // User-key mode picks one of two panels. Without representation, it shows user
                    // and key pairs for titular and cónyuge. With representation, it shows the
                    // representative's user and key plus the declarantes' DNIs.
                    if (!representacionVoluntaria)
                    {
                        lblParrafo0.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t1");
                        lblParrafo3.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t2");
                        pnlUsuarioClaveSinRv.Visible = true;
                        pnlUsuarioClaveConRv.Visible = false;
                    }
                    else
                    {
                        lblParrafo0.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t1");
                        lblParrafo3.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t3");
                        pnlUsuarioClaveSinRv.Visible = false;
                        pnlUsuarioClaveConRv.Visible = true;
                    }
                }
                else if (modoObtencionDatosFiscales == (short)ModoObtencionAntecedentes.Ambos)
                {
                    // Mostramos el título
                    Text = Hapf00Puente.ObtenerLiteral("HAPF00003_a");

                    // Ambos goes straight to the offline file layout with its own literal keys for
                    // the title, lblDescripcion1 and the descriptions; the direct-connection
                    // description and the offline offer are hidden.
                    pnlDescripcion.Visible = false;
                    pnlSinConexion.Visible = false;
                    pnlCertificado.Visible = false;
                    pnlDatosFiscalesSinConexion.Visible = true;
                    pnlUsuarioClaveSinRv.Visible = false;
                    pnlUsuarioClaveConRv.Visible = false;

                    lblDescripcion1.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t23");
                    // The read-only path box starts at the default antecedents folder.
                    // ComprobarExistenFicheros looks for the zip files there unless the user picks
                    // another folder.
                    txt0RutaDescarga.Text = Hapf00Paths.Antecedentes;

                    if (!representacionVoluntaria)
                    {
                        lblDescripcion2.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t21");
                        lblDescripcion4.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t24");
                        lblDescripcion5.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t6");
                        lblDescripcion6.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t10");
                        lblDescripcion8.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t8");
                    }
                    else
                    {
                        lblDescripcion2.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t22");
                        lblDescripcion4.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t25");
                        lblDescripcion5.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t12");
                        lblDescripcion6.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t11");
                        lblDescripcion8.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t13");
                    }
                }
                else if (modoObtencionDatosFiscales == (short)ModoObtencionAntecedentes.Ficheros)
                {
                    // Ficheros uses the same layout and literal keys as BtnSinConexionClick, so a
                    // screen opened in this mode matches one switched to it by that button. Unlike
                    // Ambos, this branch leaves the title and lblDescripcion1 as they were.
                    pnlCertificado.Visible = false;
                    pnlUsuarioClaveConRv.Visible = false;
                    pnlUsuarioClaveSinRv.Visible = false;
                    pnlDescripcion.Visible = false;
                    pnlSinConexion.Visible = false;

                    txt0RutaDescarga.Text = Hapf00Paths.Antecedentes;

                    if (!representacionVoluntaria)
                    {
                        lblDescripcion2.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t4");
                        lblDescripcion4.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t5");
                        lblDescripcion5.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t6");
                        lblDescripcion6.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t10");
                        lblDescripcion8.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t8");
                    }
                    else
                    {
                        lblDescripcion2.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t7");
                        lblDescripcion4.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t9");
                        lblDescripcion5.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t12");
                        lblDescripcion6.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t11");
                        lblDescripcion8.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t13");
                    }
                    pnlDatosFiscalesSinConexion.Visible = true;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Returns true only when control reaches the end. Each failing check shows its message,
        /// focuses the offending box and returns the still-false bres; an exception is reported and
        /// also yields false. Checks depend first on DescargaDirecta, then on representation, then
        /// on mode. Combinations without a case, such as Ficheros with direct download, pass
        /// unchecked. Some branches move a lone cónyuge DNI into the titular box.
        /// </summary>
        private bool ComprobarDatosGeneraParticular()
        {
            bool bres = false;
            try
            {
                // With direct download, certificate mode needs no typed data and only the user-key
                // layouts are checked.
                if (Hapf00Declaraciones.DescargaDirecta)
                {
                    if (representacionVoluntaria)
                    {

                        switch (modoObtencionDatosFiscales)
                        {
                            case (short)ModoObtencionAntecedentes.Certificado:
                                break;

                            case (short)ModoObtencionAntecedentes.UsuarioClave:
                                {
                                    // Dni representante voluntario
                                    if (string.IsNullOrEmpty(txt0NifRvIndex1.Text))
                                    {
                                        Hapf00UtilFunciones.MsgError(6); // Falta información
                                        txt0NifRvIndex1.Focus();
                                        return bres;
                                    }

                                    if (string.IsNullOrEmpty(txt0ContrasenaRv.Text))
                                    {
                                        Hapf00UtilFunciones.MsgError(6); // Falta información
                                        txt0ContrasenaRv.Focus();
                                        return bres;
                                    }

                                    // A lone cónyuge DNI is promoted to titular before the titular
                                    // check. Example: with Index4 empty and Index5 holding a DNI,
                                    // Index4 receives that DNI and Index5 is emptied. The check
                                    // below then passes, and Continuar sends the DNI as Titular.
                                    if (string.IsNullOrEmpty(txt0CodNIFDIndex4.Text) && !string.IsNullOrEmpty(txt0CodNIFDIndex5.Text))
                                    {
                                        txt0CodNIFDIndex4.Text = txt0CodNIFDIndex5.Text;
                                        txt0CodNIFDIndex5.Text = string.Empty;
                                    }

                                    // Declarante
                                    if (string.IsNullOrEmpty(txt0CodNIFDIndex4.Text))
                                    {
                                        Hapf00UtilFunciones.MsgError(6); // Falta información
                                        txt0CodNIFDIndex4.Focus();
                                        return bres;
                                    }
                                    break;
                                }
                            default:
                                break;

                        } // switch (modoObtencionAntecedentes)

                    } // (representacionVoluntaria
                    else
                    {
                        // Without representation, at least one DNI must be given, a DNI needs its
                        // password and a password needs its DNI. Nothing is promoted here, so a
                        // cónyuge-only entry stays in Index3, and ContinuarFicheros later uses it
                        // as the CP destination.
                        switch (modoObtencionDatosFiscales)
                        {
                            case (short)ModoObtencionAntecedentes.Certificado:
                                break;

                            case (short)ModoObtencionAntecedentes.UsuarioClave:
                                {
                                    // Comprobar que están presentes Usuario, Contraseña y DNI/NIF

                                    // Usuario1 y Contraseña 1
                                    // Usuario2 , Contraseña2
                                    // Y e, si existe usurio1, debe existir contraseña 1
                                    // Si existe usuario 2, debe existir contraseña 2

                                    if (string.IsNullOrEmpty(txt0CodNIFDIndex2.Text) && string.IsNullOrEmpty(txt0CodNIFDIndex3.Text))
                                    {
                                        Hapf00UtilFunciones.MsgError(6); // Falta información
                                        txt0CodNIFDIndex2.Focus();
                                        return bres;
                                    }

                                    // Each row is checked DNI-to-password first and then
                                    // password-to-DNI, and the same message number serves both
                                    // rows of each kind.
                                    if (!string.IsNullOrEmpty(txt0CodNIFDIndex2.Text) && string.IsNullOrEmpty(txt0PasswordIndex0.Text))
                                    {
                                        Hapf00UtilFunciones.MsgError(185); // El segundo contribuyente tiene DNI y no tiene Contraseña.
                                        txt0PasswordIndex0.Focus();
                                        return bres;
                                    }
                                    if (!string.IsNullOrEmpty(txt0CodNIFDIndex3.Text) && string.IsNullOrEmpty(txt0PasswordIndex1.Text))
                                    {
                                        Hapf00UtilFunciones.MsgError(185); // El segundo contribuyente tiene DNI y no tiene Contraseña.
                                        txt0PasswordIndex1.Focus();
                                        return bres;
                                    }

                                    if (string.IsNullOrEmpty(txt0CodNIFDIndex2.Text) && !string.IsNullOrEmpty(txt0PasswordIndex0.Text))
                                    {
                                        Hapf00UtilFunciones.MsgError(186); // El primer contribuyente tiene Contraseña y no tiene DNI.
                                        txt0CodNIFDIndex2.Focus();
                                        return bres;
                                    }
                                    if (string.IsNullOrEmpty(txt0CodNIFDIndex3.Text) && !string.IsNullOrEmpty(txt0PasswordIndex1.Text))
                                    {
                                        Hapf00UtilFunciones.MsgError(186); // El primer contribuyente tiene Contraseña y no tiene DNI.
                                        txt0CodNIFDIndex3.Focus();
                                        return bres;
                                    }

                                    break;
                                }
                            default:
                                break;

                        } // switch (modoObtencionAntecedentes)
                    } // (representacionVoluntaria
                } // if (hap00Declaraciones.DescargaDirecta)
                else
                {
                    // Without direct download, typed DNIs are checked in certificate mode with
                    // representation and in the two file modes. Certificate mode without
                    // representation and user-key mode pass without checks.
                    switch (modoObtencionDatosFiscales)
                    {
                        case (short)ModoObtencionAntecedentes.Certificado:
                            {
                                // Dni declarantes
                                if (representacionVoluntaria)
                                {
                                    // Declarante
                                    if (string.IsNullOrEmpty(txt0CodNIFDIndex0.Text) && string.IsNullOrEmpty(txt0CodNIFDIndex1.Text))
                                    {
                                        Hapf00UtilFunciones.MsgError(6); // Falta información
                                        txt0CodNIFDIndex0.Focus();
                                        return bres;
                                    }
                                    // After the both-empty check, a DNI typed only in the cónyuge
                                    // box moves to the titular box, leaving the cónyuge box empty.
                                    if (string.IsNullOrEmpty(txt0CodNIFDIndex0.Text) && !string.IsNullOrEmpty(txt0CodNIFDIndex1.Text))
                                    {
                                        txt0CodNIFDIndex0.Text = txt0CodNIFDIndex1.Text;
                                        txt0CodNIFDIndex1.Text = string.Empty;
                                    }
                                    // Si se ha pulsado el check del autorizador, debe estar relleno el NIF
                                    if (chk0NifAutorizador.Checked && string.IsNullOrEmpty(txt0NifRvIndex0.Text))
                                    {
                                        Hapf00UtilFunciones.MsgError(6); // Falta información
                                        txt0NifRvIndex0.Focus();
                                        return bres;
                                    }
                                }
                                break;
                            }
                        // Ambos and Ficheros share the offline panel, so both check
                        // txt0CodNIFDIndex6/7 the same way.
                        case (short)ModoObtencionAntecedentes.Ambos:
                        case (short)ModoObtencionAntecedentes.Ficheros:
                            {
                                // Comprobar que está presente el dni del 1r contribuyente(DECLARANTE).
                                // y Comprobar que la seleccion del declarante es prioritaria sobre la del cónyuge
                                if (string.IsNullOrEmpty(txt0CodNIFDIndex6.Text) && string.IsNullOrEmpty(txt0CodNIFDIndex7.Text))
                                {
                                    Hapf00UtilFunciones.MsgError(6); // Falta información
                                    txt0CodNIFDIndex6.Focus();
                                    return bres;
                                }
                                // Same promotion on the offline panel. With Index6 empty and
                                // Index7 filled, the DNI moves to Index6, so
                                // ComprobarExistenFicheros looks for that file as the titular's.
                                if (string.IsNullOrEmpty(txt0CodNIFDIndex6.Text) && !string.IsNullOrEmpty(txt0CodNIFDIndex7.Text))
                                {
                                    txt0CodNIFDIndex6.Text = txt0CodNIFDIndex7.Text;
                                    txt0CodNIFDIndex7.Text = string.Empty;
                                }
                                break;
                            }
                        default:
                            break;

                    } // switch (modoObtencionAntecedentes)
                } // else (hap00Declaraciones.DescargaDirecta)

                // Si llego hasta aquí he superado todas las validaciones
                bres = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return bres;
        }//ComprobarDatosGeneraParticular

        /// <summary>
        /// Continuar llama a los SW de antecedentes
        /// </summary>
        private void Continuar()
        {
            // The busy cursor and the downloading label stay up for the whole per-mode call; the
            // finally block restores both even when the call throws.
            try
            {
                // El cursor de espera
                Hapf00UtilFunciones.CursorEspera();
                // Refresh repaints the label immediately; the work below runs on the UI thread and
                // would otherwise hold back the paint until it finished.
                lblDescargando.Visible = true;
                lblDescargando.Refresh();

                // Each branch binds the shared textbox fields to its mode's boxes before calling
                // its continuation, which reads only those fields. A mode outside the four handled
                // leaves the fields as they were and calls nothing.
                if (modoObtencionDatosFiscales == (short)ModoObtencionAntecedentes.Certificado)
                {
                    if (representacionVoluntaria)
                        txtRepresentante = txt0NifRvIndex0;
                    // Certificate mode without representation still binds the hidden Index0 and
                    // Index1 boxes; ContinuarCertificado fills one of them from the service
                    // result.
                    txtDeclarante = txt0CodNIFDIndex0;
                    txtConyuge = txt0CodNIFDIndex1;
                    ContinuarCertificado();
                }
                else if (modoObtencionDatosFiscales == (short)ModoObtencionAntecedentes.UsuarioClave)
                {
                    if (!representacionVoluntaria)
                    {
                        txtDeclarante = txt0CodNIFDIndex2;
                        txtConyuge = txt0CodNIFDIndex3;
                    }
                    else
                    {
                        txtDeclarante = txt0CodNIFDIndex4;
                        txtConyuge = txt0CodNIFDIndex5;
                        txtRepresentante = txt0NifRvIndex1;
                    }

                    ContinuarUsuarioClave();
                }
                else if ((modoObtencionDatosFiscales == (short)ModoObtencionAntecedentes.Ambos) ||
                         (modoObtencionDatosFiscales == (short)ModoObtencionAntecedentes.Ficheros))
                {
                    // Both file modes skip any service call and go straight to ContinuarFicheros
                    // with the offline panel's boxes.
                    txtDeclarante = txt0CodNIFDIndex6;
                    txtConyuge = txt0CodNIFDIndex7;
                    ContinuarFicheros();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                lblDescargando.Visible = false;
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        /// Builds the contributor list for the certificate service call and runs it. On success, it
        /// either pauses to offer the no-cónyuge button or proceeds to ContinuarFicheros; on
        /// failure it only shows the service's message. Exceptions rethrow to Continuar, which
        /// reports them.
        /// </summary>
        private void ContinuarCertificado()
        {
            try
            {
                Collection<HAPF00Contribuyente> listaContrib = new Collection<HAPF00Contribuyente>();

                // Without representation, one entry is sent with no DNI, marked Titular when the
                // titular box is empty and Cónyuge otherwise. With representation, entries carry
                // the trimmed typed DNIs, titular first, and an empty box adds nothing.
                if (!representacionVoluntaria)
                    listaContrib.Add(new HAPF00Contribuyente
                    { CodRel = string.IsNullOrEmpty(txtDeclarante.Text) ? (short)CodigoParentesco.Titular : (short)CodigoParentesco.Conyuge });
                else
                {
                    if (!string.IsNullOrEmpty(txtDeclarante.Text.Trim()))
                    {
                        listaContrib.Add(new HAPF00Contribuyente
                        {
                            Dni = txtDeclarante.Text.Trim(),
                            CodRel = (short)CodigoParentesco.Titular
                        });
                    }

                    if (!string.IsNullOrEmpty(txtConyuge.Text.Trim()))
                    {
                        listaContrib.Add(new HAPF00Contribuyente
                        {
                            Dni = txtConyuge.Text.Trim(),
                            CodRel = (short)CodigoParentesco.Conyuge
                        });
                    }
                }

                // The autorizador DNI is taken from txt0NifRvIndex0 whatever the representation
                // flag is; the user and password arguments are empty in this mode.
                HAPF00SalidaSwAntecedentes resSwAntec = Hapf00UtilFunciones.SWAntecedentes(listaContrib, 2, string.Empty, string.Empty, representacionVoluntaria, txt0NifRvIndex0.Text);
                if (resSwAntec.TodoOk)
                {
                    if (!representacionVoluntaria)
                    {
                        // After the call, when either box is empty, the Dni of the first entry is
                        // copied into the titular or cónyuge box according to its CodRel. Example:
                        // with both boxes empty, the entry went as Titular, so its Dni lands in
                        // txtDeclarante.
                        if (string.IsNullOrEmpty(txtDeclarante.Text) || string.IsNullOrEmpty(txtConyuge.Text))
                        {
                            if (listaContrib[0].CodRel == (short)CodigoParentesco.Titular)
                                txtDeclarante.Text = listaContrib[0].Dni;
                            else if (listaContrib[0].CodRel == (short)CodigoParentesco.Conyuge)
                                txtConyuge.Text = listaContrib[0].Dni;
                        }
                    }

                    // The question message appears only without representation and with an empty
                    // cónyuge box, since && short-circuits. A Yes stops here and shows
                    // btnNoImportar with a new literal. The user then presses that button, or
                    // Siguiente, which repeats the whole call. Any other answer or case saves the
                    // autorizador DNI and imports.
                    if (!representacionVoluntaria && (string.IsNullOrEmpty(txt0CodNIFDIndex1.Text)
                                                     && (Hapf00UtilFunciones.MsgError(435) == DialogResult.Yes)))
                    {
                        btnNoImportar.Visible = true;
                        lblParrafo3.Text = Hapf00Puente.ObtenerLiteral("HAPF00003_t19");
                        lblParrafo3.Visible = true;
                    }
                    else
                    {
                        // DniAutorizador is stored before importing, so PreparaPantalla can
                        // preselect the autorizador row when this screen is built again.
                        Hapf00Declaraciones.DniAutorizador = txt0NifRvIndex0.Text;
                        ContinuarFicheros();
                    }
                }
                else
                {
                    if (resSwAntec.ResultadoSW != 0)
                        Hapf00UtilFunciones.MsgError(resSwAntec.ResultadoSW);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the typed DNIs to the service, with passwords only when there is no
        /// representation; the representative's user and key always go as separate arguments. On
        /// failure, it shows the message for a non-zero result and focuses the first input of the
        /// visible panel. On success, it imports through ContinuarFicheros.
        /// </summary>
        private void ContinuarUsuarioClave()
        {
            try
            {
                Collection<HAPF00Contribuyente> listaContrib = new Collection<HAPF00Contribuyente>();

                // Blank or whitespace-only boxes add no entry, but a filled box is sent untrimmed,
                // unlike the representation path of ContinuarCertificado.
                if (!string.IsNullOrEmpty(txtDeclarante.Text.Trim()))
                {
                    listaContrib.Add(new HAPF00Contribuyente
                    {
                        Dni = txtDeclarante.Text,
                        CodRel = (short)CodigoParentesco.Titular,
                        Password = !representacionVoluntaria ? txt0PasswordIndex0.Text : string.Empty,
                        FecNac = string.Empty
                    });
                }

                if (!string.IsNullOrEmpty(txtConyuge.Text.Trim()))
                {
                    listaContrib.Add(new HAPF00Contribuyente
                    {
                        Dni = txtConyuge.Text,
                        CodRel = (short)CodigoParentesco.Conyuge,
                        Password = !representacionVoluntaria ? txt0PasswordIndex1.Text : string.Empty,
                        FecNac = string.Empty
                    });
                }

                HAPF00SalidaSwAntecedentes resSwAntec = Hapf00UtilFunciones.SWAntecedentes(listaContrib, 3, txt0NifRvIndex1.Text, txt0ContrasenaRv.Text, representacionVoluntaria, string.Empty);
                if (!resSwAntec.TodoOk)
                {
                    if (resSwAntec.ResultadoSW != 0)
                        Hapf00UtilFunciones.MsgError(resSwAntec.ResultadoSW);

                    // Focus returns to txt0CodNIFDIndex2 without representation or to
                    // txt0NifRvIndex1 with it, each the first input of its panel.
                    if (!representacionVoluntaria)
                    {
                        txt0CodNIFDIndex2.Focus();
                        return;
                    }

                    txt0NifRvIndex1.Focus();
                    return;
                }

                ContinuarFicheros();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Imports the data already obtained into the declaration. Its two checks come first and
        /// stop without side effects. Only then are the tecnico fields cleared, the folder state
        /// marked, the FA and CP records created and the contributor list rebuilt. Last, the input
        /// panels are hidden and the notes panel shown, which moves Siguiente to its second stage.
        /// </summary>
        private void ContinuarFicheros()
        {
            try
            {
                // Se comprueba si existen los correspondientes ficheros
                if (!ComprobarExistenFicheros())
                    return;

                // Si el dnicony tiene información debe ser diferente del dnidecla
                if (!ComprobarDatos())
                {
                    // After a duplicate DNI, focus goes to the representative box when one was
                    // ever bound, otherwise to the titular box.
                    if (txtRepresentante != null)
                        txtRepresentante.Focus();
                    else
                        txtDeclarante.Focus();

                    return;
                }

                // Si la fuente de file se ha seteado es importante que quede marcada como nula
                if (Hapf00Declaraciones.OrigenUsuario)
                {
                    // These three declaration values are cleared only when OrigenUsuario is set.
                    Hapf00Declaraciones.CodTecnico = string.Empty;
                    Hapf00Declaraciones.TecnicoEC = string.Empty;
                    Hapf00Declaraciones.ClaveEC = string.Empty;
                }

                // La carpeta 00. se genera sí y sólo sí han ido bien todas las llamadas a los sw
                // generamos la carpeta 00 con la declaración de declarante y cónyuge si aplica
                Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";

                // Generar la lista de contribuyentes y crear los registros FA
                short numPer = (short)TipoPersonaEnDeclaracion.Declarante;
                // numPer starts at the Declarante value and is incremented only after a titular
                // entry. A cónyuge-only import therefore gets the Declarante number, and a
                // two-person import gives the cónyuge the next one.
                Collection<HAPF00Contribuyente> listaDatosPersonales = new Collection<HAPF00Contribuyente>();

                if (txtDeclarante != null && !string.IsNullOrEmpty(txtDeclarante.Text))
                {
                    listaDatosPersonales.Add(new HAPF00Contribuyente { CodRel = 0, Dni = txtDeclarante.Text, NumPer = numPer });
                    numPer++;
                }

                if (txtConyuge != null && !string.IsNullOrEmpty(txtConyuge.Text))
                {
                    listaDatosPersonales.Add(new HAPF00Contribuyente { CodRel = 0, Dni = txtConyuge.Text, NumPer = numPer });
                }

                // The second argument says whether a cónyuge DNI is present; null boxes are passed
                // on as empty strings.
                Hapf00UtilFunciones.CrearRegistrosFA(listaDatosPersonales,
                                txtConyuge != null && !string.IsNullOrEmpty(txtConyuge.Text),
                                txtDeclarante == null ? string.Empty : txtDeclarante.Text,
                                txtConyuge == null ? string.Empty : txtConyuge.Text);

                // TextBoxConFormato del Titular destino, o en caso de no matrimonfi
                // el unico declarante presente
                TextBoxConFormato txtTitularDestino = ((txtDeclarante != null && !string.IsNullOrEmpty(txtDeclarante.Text)) ? txtDeclarante : txtConyuge);
                // The CP record goes to the titular box when it has text, else to the cónyuge box.
                // This matters in the user-key path without representation, where a cónyuge-only
                // entry is never moved to the titular box.
                Hapf00UtilFunciones.CrearRegistroCP(txtTitularDestino.Text);

                // La carpeta 00. se genera sí y sólo sí han ido bien todas las llamadas a los sw
                // Una vez se han recuperado completos los datos fiscales actualizamos la
                // correspondiente lista en la declaracion
                Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();

                // Hiding every input panel and showing the notes panel is the state
                // BtnAnteriorSiguienteClick checks to move on. btnNoImportar is hidden again so it
                // cannot be pressed after the import.
                pnlCertificado.Visible = false;
                pnlDescripcion.Visible = false;
                pnlSinConexion.Visible = false;
                pnlUsuarioClaveSinRv.Visible = false;
                pnlUsuarioClaveConRv.Visible = false;
                pnlDatosFiscalesSinConexion.Visible = false;
                pnlPrecreacionDatosFiscales.Visible = true;
                btnNoImportar.Visible = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// For each of the titular and cónyuge boxes that has text, it validates the DNI and
        /// derives the antecedents file name. It makes sure the file exists in the chosen folder
        /// and is also at the default location, then asks ValidarFicheroAntecedentes to check it.
        /// It returns false at the first failure, after its message, and true when every filled box
        /// passes or both are empty.
        /// </summary>
        private bool ComprobarExistenFicheros()
        {
            string nif = string.Empty;
            string numero = string.Empty;
            string letra = string.Empty;
            string naif = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(txtDeclarante.Text))
                {
                    // A ConError or EsNIE result rejects the DNI with the NIA/NIF message; any
                    // other result continues with the nif and numero passed by ref.
                    switch (Hapf00UtilFuncionesGenerales.ValidarDniCif(txtDeclarante.Text, ref nif, ref numero, ref letra, ref naif))
                    {
                        case (short)TipoNif.ConError:
                        case (short)TipoNif.EsNIE: Hapf00UtilFunciones.MsgError(85); // NIA/NIF incorrecto
                            txtDeclarante.Focus();
                            return false;
                    }

                    string nombre = string.Empty;
                    // The base name is the nif part followed by the number adjusted to 7
                    // characters when AjustarD of the trimmed nif to one character is not "0";
                    // otherwise it is the number alone adjusted to 8. If AjustarD returns the
                    // width asked, both forms are eight characters long.
                    if (FensaFen.Utilidades.HAPFUtilFunciones.AjustarD(nif.Trim(), 1, "0") != "0")
                        nombre = string.Concat(nif, FensaFen.Utilidades.HAPFUtilFunciones.AjustarD(numero, 7, "0"));
                    else
                        nombre = FensaFen.Utilidades.HAPFUtilFunciones.AjustarD(numero, 8, "0");

                    // With no folder in the path box, the default location from
                    // RutaFicheroAntecedentes is used as it is, without the existence check below,
                    // and ValidarFicheroAntecedentes receives that path.
                    if (string.IsNullOrEmpty(txt0RutaDescarga.Text.Trim()))
                    {
                        nombre = Hapf00UtilFunciones.RutaFicheroAntecedentes(nif, numero);
                    }
                    else
                    {
                        // A chosen folder must hold the name plus ".zip"; otherwise the
                        // missing-file message is shown and the import stops.
                        nombre = Path.Combine(txt0RutaDescarga.Text, nombre + ".zip");

                        if (!File.Exists(nombre))
                        {
                            Hapf00UtilFunciones.MsgError(180); // No existe el fichero correspondiente
                            return false;
                        }
                        else
                        {
                            // Si estan en ruta diferente tengo que copiarlos a la ruta por defecto
                            // para que también el server de aa lo vea...
                            // para que puedan usarse en descarga inmediata
                            if (nombre != Hapf00UtilFunciones.RutaFicheroAntecedentes(nif, numero))
                            {
                                // A file found outside the default location is copied over the
                                // default one, overwrite allowed, so later steps find it there.
                                // nombre keeps the chosen path, and that is what
                                // ValidarFicheroAntecedentes receives.
                                File.Copy(nombre, Hapf00UtilFunciones.RutaFicheroAntecedentes(nif, numero), true);
                            }
                        }
                    }

                    if (!Hapf00UtilFunciones.ValidarFicheroAntecedentes(nif, numero, true, nombre))
                        return false;
                }

                // The cónyuge box goes through the same steps, reusing the nif, numero, letra and
                // naif locals. A failure here returns false after the titular's file may already
                // have been copied.
                if (!string.IsNullOrEmpty(txtConyuge.Text))
                {
                    switch (Hapf00UtilFuncionesGenerales.ValidarDniCif(txtConyuge.Text, ref nif, ref numero, ref letra, ref naif))
                    {
                        case (short)TipoNif.ConError:
                        case (short)TipoNif.EsNIE: Hapf00UtilFunciones.MsgError(85); // NIA/NIF incorrecto
                            txtConyuge.Focus();
                            return false;
                    }

                    string nombre = string.Empty;
                    if (FensaFen.Utilidades.HAPFUtilFunciones.AjustarD(nif.Trim(), 1, "0") != "0")
                        nombre = string.Concat(nif, FensaFen.Utilidades.HAPFUtilFunciones.AjustarD(numero, 7, "0"));
                    else
                        nombre = FensaFen.Utilidades.HAPFUtilFunciones.AjustarD(numero, 8, "0");

                    if (string.IsNullOrEmpty(txt0RutaDescarga.Text.Trim()))
                    {
                        nombre = Hapf00UtilFunciones.RutaFicheroAntecedentes(nif, numero);
                    }
                    else
                    {
                        nombre = Path.Combine(txt0RutaDescarga.Text, nombre + ".zip");

                        if (!File.Exists(nombre))
                        {
                            Hapf00UtilFunciones.MsgError(180); // No existe el fichero correspondiente
                            return false;
                        }
                        else
                        {
                            // Si estan en ruta diferente tengo que copiarlos a la ruta por defecto
                            // para que también el server de aa lo vea...
                            // para que puedan usarse en descarga inmediata
                            if (nombre != Hapf00UtilFunciones.RutaFicheroAntecedentes(nif, numero))
                            {
                                File.Copy(nombre, Hapf00UtilFunciones.RutaFicheroAntecedentes(nif, numero), true);
                            }
                        }
                    }

                    if (!Hapf00UtilFunciones.ValidarFicheroAntecedentes(nif, numero, true, nombre))
                        return false;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// Rejects the import with message 488 when titular and cónyuge hold the same text; an
        /// empty box on either side passes. The test is exact and case-sensitive on the stored
        /// text, and both fields are expected to be bound already.
        /// </summary>
        private bool ComprobarDatos()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtDeclarante.Text) && !string.IsNullOrEmpty(txtConyuge.Text))
                {
                    if (txtDeclarante.Text == txtConyuge.Text)
                    {
                        Hapf00UtilFunciones.MsgError(488);
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        #endregion Métodos

    }
}
