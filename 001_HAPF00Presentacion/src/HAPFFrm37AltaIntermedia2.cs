/*
 * Runs one step of a WinForms wizard in which the user can enter a holder NIF and an authorised
 * NIF, then press Next to request the antecedents from the server. Load lays out the screen once.
 * The layout and the texts depend on Hapf00Declaraciones.RepresentacionVoluntaria, and each shift
 * is applied to the control's current position. ImgSiguienteClick checks the NIFs with
 * VerificarDNI, validates the user through Hapf00UtilAccesoDatos, fetches the antecedents, and
 * then either returns to the caller's frame or opens the next screen. The four image buttons copy
 * their pictures from hidden PictureBoxes, one per language (Cas or Eus) and per state (Off, Over,
 * On). The bol* flags keep a pressed image from being replaced by the hover image.
 */
#region Directivas

using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

using FensaFen.Negocio;

#endregion

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Hosted by a caller reached through FormLlamante, inherited from PantallaMarco. That caller
    /// receives the menu calls, help and frame loads made from this screen.
    /// </summary>
    public class HAPFFrm37AltaIntermedia2 : PantallaMarco
    {
        #region Delegados

        /// <summary>
        /// Pressed flags, one per image button. MouseDown sets a flag and MouseUp clears it. While
        /// a flag is true, that button's MouseMove returns early, so the On image stays shown
        /// during a drag.
        /// </summary>
        private bool bolAnterior;
        private bool bolSiguiente;
        private bool bolAyuda;
        private bool bolCertificados;

        #endregion

        #region Controles Diseñador

        private PictureBox imgSiguiente;
        private PictureBox imgAnterior;
        private PictureBox ImgAyudaEusOff;
        private PictureBox ImgAyudaCasOff;
        private PictureBox ImgAyudaEusOver;
        private PictureBox ImgAyudaCasOver;
        private PictureBox ImgAyudaEusOn;
        private PictureBox ImgAyudaCasOn;
        private PictureBox ImgCertificadosEusOn;
        private PictureBox ImgCertificadosEusOver;
        private PictureBox ImgCertificadosEusOff;
        private PictureBox ImgCertificadosCasOn;
        private PictureBox ImgCertificadosCasOver;
        private PictureBox ImgCertificadosCasOff;
        private PictureBox imgAyuda;
        private PictureBox imgCertificados;
        private PictureBox ImgSiguienteEusOn;
        private PictureBox ImgSiguienteEusOver;
        private PictureBox ImgSiguienteEusOff;
        private PictureBox ImgSiguienteCasOn;
        private PictureBox ImgSiguienteCasOver;
        private PictureBox ImgSiguienteCasOff;
        private PictureBox ImgAnteriorEusOn;
        private PictureBox ImgAnteriorEusOver;
        private PictureBox ImgAnteriorEusOff;
        private PictureBox ImgAnteriorCasOn;
        private PictureBox ImgAnteriorCasOver;
        private PictureBox ImgAnteriorCasOff;
        private LabelConFormato lblParrafo0;
        private LabelConFormato lblParrafo2;
        private LabelConFormato lblProcesando;
        private LabelConFormato lblParrafoHelp;
        private LabelConFormato lblDniRv_0;
        private LabelConFormato lblDirWeb;
        private LabelConFormato lblDniRv_4;
        private LabelConFormato lblDniRv_3;
        private LabelConFormato lblDniRv_1;
        private TextBoxConFormato txt0NifTitular;
        private TextBoxConFormato txt0NifAutorizado;

        #endregion

        private bool haEntrado = false;
        private Collection<Hapf00DatosCertificado> listaCertificadosServidor = new Collection<Hapf00DatosCertificado>();

        public int certificadoSeleccionado = -1;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Read-only view of haEntrado. No code in this class assigns haEntrado after its
        /// initialiser.
        /// </summary>
        public bool HAEntrado
        {
            get { return haEntrado; }
        }


        /// <summary>
        /// InitializeComponent runs inside a try. A designer error is passed to
        /// HAPF00UtilErrores.TratamientoError instead of propagating, so the constructor still
        /// returns.
        /// </summary>
        public HAPFFrm37AltaIntermedia2()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        /// <summary>
        /// Clears every pressed flag before PreparaPantalla runs Botones, so no button starts in
        /// the pressed state. Hapf00UtilFunciones.Inicializar is called before the layout work.
        /// </summary>
        private void HAPFFrm37AltaIntermedia2Load(object sender, EventArgs e)
        {
            try
            {
                bolAnterior = false;
                bolSiguiente = false;
                bolAyuda = false;
                bolCertificados = false;

                Hapf00UtilFunciones.Inicializar(this);

                PreparaPantalla();
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        /// <summary>
        /// Fills the texts from literal keys through Hapf00Puente.ObtenerLiteral and moves the
        /// controls for the current mode. The offsets are subtracted from each control's current
        /// Top, so a second call would move the controls again. Example: lblDniRv_0 starts at Top
        /// 356 and ends at 270 with representation (356-86) or at 310 without it (356-46).
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                // Activación de los menús.
                FormLlamante.ActivarMenuDatosDeclarante(false);

                Hapf00UtilFunciones.CargarFondo(this, Properties.Resources.FondoBase1024);

                // Double buffering reduces flicker when the button images are swapped on each
                // mouse event.
                this.DoubleBuffered = true;

                // With voluntary representation, the holder NIF row and the authorised NIF row
                // both move up. txt0NifTitular goes from 381 to 295, and txt0NifAutorizado goes
                // from 409 to 396. lblDniRv_0 is aligned to the left edge of lblParrafoHelp.
                if (Hapf00Declaraciones.RepresentacionVoluntaria)
                {
                    lblParrafo0.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM37_t12") + " " + Hapf00Puente.ObtenerLiteral("HAPFFRM37_t13");
                    lblDniRv_0.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM37_t09");

                    lblParrafoHelp.Top = 120;
                    lblParrafo2.Top = 180;


                    lblDniRv_0.Top = lblDniRv_0.Top - 86;
                    lblDniRv_0.Left = lblParrafoHelp.Left;
                    lblDniRv_1.Top = lblDniRv_1.Top - 86;
                    lblDniRv_3.Top = lblDniRv_3.Top - 13;
                    lblDniRv_4.Top = lblDniRv_4.Top - 13;
                    lblDniRv_4.Left = lblParrafoHelp.Left;

                    txt0NifTitular.Top = txt0NifTitular.Top - 86;
                    txt0NifAutorizado.Top = txt0NifAutorizado.Top - 13;

                    imgCertificados.Top = 214;
                    imgAyuda.Top = 143;
                }
                else
                {
                    // Without representation, lblDniRv_0 gets an empty text but stays visible
                    // further down. Only the holder row moves, by 46 instead of 86.
                    lblParrafo0.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM37_t14");
                    lblDniRv_0.Text = "";

                    lblParrafoHelp.Top = 120;
                    lblParrafo2.Top = 206;

                    lblDniRv_0.Top = lblDniRv_0.Top - 46;
                    lblDniRv_0.Left = lblParrafoHelp.Left;
                    lblDniRv_1.Top = lblDniRv_1.Top - 46;

                    txt0NifTitular.Top = txt0NifTitular.Top - 46;

                    imgCertificados.Top = 241;
                    imgAyuda.Top = 143;
                }

                lblDniRv_1.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM37_t10");
                lblDniRv_3.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM37_t07");
                lblDniRv_4.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM37_t06");
                lblParrafo2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM37_t04");
                lblParrafoHelp.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM37_t05");
                lblProcesando.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM37_t16");
                lblDirWeb.Text = HAPFParametros.TexAlavanet;

                // Puts the Off image of the current language on all four visible buttons, before
                // the visibility flags are set below.
                Botones();

                lblDirWeb.Visible = false;
                lblDniRv_0.Visible = true;
                // txt0NifTitular and its label are shown only with representation. The authorised
                // NIF box stays hidden, so ImgSiguienteClick, which reads that box only when it is
                // Visible, sends an empty authorised NIF.
                lblDniRv_1.Visible = (Hapf00Declaraciones.RepresentacionVoluntaria);
                lblDniRv_3.Visible = false;
                lblDniRv_4.Visible = false;
                txt0NifTitular.Visible = (Hapf00Declaraciones.RepresentacionVoluntaria);
                txt0NifAutorizado.Visible = false;
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        /// <summary>
        /// Moving over the form background, outside any button, resets every button to its Off
        /// image. This is how a hover image is cleared once the pointer leaves a button.
        /// </summary>
        private void HAPFFrm37AltaIntermedia2MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Botones();
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        /// <summary>
        /// Shows the On image in the current language and marks the button as pressed, which blocks
        /// the hover swap in ImgAnteriorMouseMove.
        /// </summary>
        private void ImgAnteriorMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgAnterior.Image = ImgAnteriorCasOn.Image;
                }
                else
                {
                    imgAnterior.Image = ImgAnteriorEusOn.Image;
                }

                bolAnterior = true;
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        private void ImgAnteriorMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolAnterior) return;

                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgAnterior.Image = ImgAnteriorCasOver.Image;
                }
                else
                {
                    imgAnterior.Image = ImgAnteriorEusOver.Image;
                }
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        /// <summary>
        /// Returns the button to its Off image and clears the pressed flag. This runs even if the
        /// pointer was released outside the button.
        /// </summary>
        private void ImgAnteriorMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgAnterior.Image = ImgAnteriorCasOff.Image;
                }
                else
                {
                    imgAnterior.Image = ImgAnteriorEusOff.Image;
                }

                bolAnterior = false;
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        /// <summary>
        /// Goes back to the caller. It clears Carpeta00.estado.numCar, calls BloqMenu with false
        /// and loads frame 32767 on FormLlamante. These are the same three steps ImgSiguienteClick
        /// runs when the preview dialog sets volverAnterior.
        /// </summary>
        private void ImgAnteriorClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.CursorEspera();

                Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;

                Hapf00UtilFunciones.BloqMenu(this, false);
                Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 32767);
            }
            catch (Exception exc)
            {
                // Hides the processing label on failure so it does not stay on screen after the
                // error is reported.
                lblProcesando.Visible = false;
                HAPF00UtilErrores.TratamientoError(exc);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        private void ImgSiguienteMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgSiguiente.Image = ImgSiguienteCasOn.Image;
                }
                else
                {
                    imgSiguiente.Image = ImgSiguienteEusOn.Image;
                }

                bolSiguiente = true;
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        private void ImgSiguienteMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolSiguiente) return;

                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgSiguiente.Image = ImgSiguienteCasOver.Image;
                }
                else
                {
                    imgSiguiente.Image = ImgSiguienteEusOver.Image;
                }
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        private void ImgSiguienteMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgSiguiente.Image = ImgSiguienteCasOff.Image;
                }
                else
                {
                    imgSiguiente.Image = ImgSiguienteEusOff.Image;
                }

                bolSiguiente = false;
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        /// <summary>
        /// The Next flow stops at the first failure: missing holder NIF, an invalid NIF, a failed
        /// user validation, or a false result from Antecedentes. The wait cursor is restored in
        /// finally, and that also happens on the early returns inside the try.
        /// </summary>
        private void ImgSiguienteClick(object sender, EventArgs e)
        {
            HAPF00Contribuyente objLocal = new HAPF00Contribuyente();
            Hapf00InOut objInOut = new Hapf00InOut();
            string cif = "";

            try
            {
                Hapf00UtilFunciones.CursorEspera();

                // The trimmed values are written back into the boxes, so the emptiness checks and
                // VerificarDNI see text without surrounding spaces.
                txt0NifTitular.Text = txt0NifTitular.Text.Trim();
                txt0NifAutorizado.Text = txt0NifAutorizado.Text.Trim();
                // The holder NIF is required only with voluntary representation. Without it, an
                // empty box passes, because VerificarDNI returns true for empty text.
                if (Hapf00Declaraciones.RepresentacionVoluntaria && txt0NifTitular.Text == "")
                {
                    Hapf00UtilFunciones.MsgError(6);
                    txt0NifTitular.Focus();
                    return;
                }

                if (!VerificarDNI(txt0NifTitular)) return;
                if (txt0NifAutorizado.Text != "")
                {
                    if (!VerificarDNI(txt0NifAutorizado)) return;
                }


                // objLocal is rebuilt from the holder NIF only when one was entered. Otherwise the
                // default instance created at the top is passed to Antecedentes.
                if (txt0NifTitular.Text != "")
                {
                    objLocal = new HAPF00Contribuyente(txt0NifTitular.Text);
                }

                // Refresh paints the processing label at once, before the server calls below block
                // the UI thread.
                lblProcesando.Visible = true;
                lblProcesando.Refresh();

                int codigoRetorno = 0;
                string textoRetorno = "";

                string cifAutorizado = "";
                if (txt0NifAutorizado.Visible && txt0NifAutorizado.Text != "") cifAutorizado = txt0NifAutorizado.Text;

                // If objInOut.Ok is false, nothing inside the if runs. The handler ends with only
                // the cursor restored, and the processing label stays visible.
                objInOut = Hapf00UtilAccesoDatos.ValidarUsuarioSedeElectronicaCE("HFPT02");
                this.Refresh();

                if (objInOut.Ok)
                {
                    objLocal.CodigoSede = objInOut.UsuarioCodigoSede;
                    objLocal.CodigoConexion = objInOut.UsuarioCodigoConexion;

                    // Antecedentes fills objLocal, codigoRetorno and textoRetorno by reference.
                    // Before the call, the session codes from the user validation are copied onto
                    // objLocal.
                    if (Hapf00UtilAccesoDatos.Antecedentes(this, 0, 0, Hapf00Declaraciones.RepresentacionVoluntaria, cifAutorizado, ref objLocal, ref codigoRetorno, ref textoRetorno))
                    {
                        // When no holder NIF was typed, the validated user's own CIF is used for
                        // the records built by CargarPantallaAntecedentes.
                        if (txt0NifTitular.Text != "") cif = txt0NifTitular.Text; else cif = objInOut.UsuarioCif;
                        lblProcesando.Visible = false;
                        CargarPantallaAntecedentes(cif);
                        Hapf00UtilFunciones.CursorDefecto();

                        bool volverAnterior = false;
                        // volverAnterior is passed by reference to the dialog's constructor and is
                        // read only after Dispose. True goes back to the caller's frame, and false
                        // opens the next data screen in mode 1.
                        HapfFrm39PrevioAntecedentes frmPrevio = new HapfFrm39PrevioAntecedentes(FormLlamante, ref volverAnterior);
                        frmPrevio.Dispose();

                        if (volverAnterior)
                        {
                            Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                            Hapf00UtilFunciones.BloqMenu(this, false);
                            Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 32767);
                        }
                        else
                        {
                            Hapf00UtilFunciones.LanzarPantallaDatosPersPistoleoDescargaAntecedentes(FormLlamante, 1);
                        }
                    }
                    else
                    {
                        lblProcesando.Visible = false;
                        // Only return codes 81 to 89 produce feedback, and they do so by replacing
                        // lblParrafo0 with textoRetorno. For example, 85 shows the text alone, 82
                        // or 83 also reveal the lblDirWeb link, and 90 or 0 show nothing.
                        if (codigoRetorno > 80 && codigoRetorno < 90)
                        {
                            switch (codigoRetorno)
                            {
                                case 82:
                                case 83:
                                    lblParrafo0.Text = textoRetorno;
                                    lblDirWeb.Visible = true;
                                    break;
                                default:
                                    lblParrafo0.Text = textoRetorno;
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                lblProcesando.Visible = false;
                HAPF00UtilErrores.TratamientoError(exc);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();            
            }
        }

        private void ImgAyudaMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgAyuda.Image = ImgAyudaCasOn.Image;
                }
                else
                {
                    imgAyuda.Image = ImgAyudaEusOn.Image;
                }

                bolAyuda = true;
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        private void ImgAyudaMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolAyuda) return;

                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgAyuda.Image = ImgAyudaCasOver.Image;
                }
                else
                {
                    imgAyuda.Image = ImgAyudaEusOver.Image;
                }
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        private void ImgAyudaMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgAyuda.Image = ImgAyudaCasOff.Image;
                }
                else
                {
                    imgAyuda.Image = ImgAyudaEusOff.Image;
                }

                bolAyuda = false;
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        /// <summary>
        /// Hands help over to the caller, cast to FormBase, with the flag true.
        /// </summary>
        private void ImgAyudaClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                Hapf00UtilFunciones.BotonAyuda((FormBase)this.FormLlamante, true);
            }
            catch (Exception exc)
            {
                lblProcesando.Visible = false;
                HAPF00UtilErrores.TratamientoError(exc);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        private void ImgCertificadosMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgCertificados.Image = ImgCertificadosCasOn.Image;
                }
                else
                {
                    imgCertificados.Image = ImgCertificadosEusOn.Image;
                }

                bolCertificados = true;
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        private void ImgCertificadosMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolCertificados) return;

                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgCertificados.Image = ImgCertificadosCasOver.Image;
                }
                else
                {
                    imgCertificados.Image = ImgCertificadosEusOver.Image;
                }
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        private void ImgCertificadosMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgCertificados.Image = ImgCertificadosCasOff.Image;
                }
                else
                {
                    imgCertificados.Image = ImgCertificadosEusOff.Image;
                }

                bolCertificados = false;
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        private void ImgCertificadosClick(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception exc)
            {
                lblProcesando.Visible = false;
                HAPF00UtilErrores.TratamientoError(exc);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        /// Chooses the Off image set from Hapf00Declaraciones.ESEuskera and applies it to all four
        /// visible buttons. Load and the form's MouseMove both call it.
        /// </summary>
        private void Botones()
        {
            if (!Hapf00Declaraciones.ESEuskera)
            {
                imgAnterior.Image = ImgAnteriorCasOff.Image;
                imgSiguiente.Image = ImgSiguienteCasOff.Image;
                imgAyuda.Image = ImgAyudaCasOff.Image;
                imgCertificados.Image = ImgCertificadosCasOff.Image;
            }
            else
            {
                imgAnterior.Image = ImgAnteriorEusOff.Image;
                imgSiguiente.Image = ImgSiguienteEusOff.Image;
                imgAyuda.Image = ImgAyudaEusOff.Image;
                imgCertificados.Image = ImgCertificadosEusOff.Image;
            }
        }

        /// <summary>
        /// Opens HAPFParametros.LinkDDInicioCert through Process.Start. The shell handles that
        /// value, for example by opening a browser when it is a web address.
        /// </summary>
        private void lblDirWeb_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(HAPFParametros.LinkDDInicioCert);
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        /// <summary>
        /// Returns true for empty text or for a value that ValidarDniCif accepts. In the accepted
        /// case, the dni returned by reference replaces the box text. A positive result from
        /// ValidarDniCif shows error 9, tries to refocus the box and returns false. Any exception
        /// also returns false.
        /// </summary>
        private bool VerificarDNI(TextBoxConFormato textBox)
        {
            bool salida = false;
            try
            {
                if (textBox.Text != "")
                {
                    string titulo = "";
                    string subtitulo = "";
                    string mensaje = "";
                    string dni = "";

                    if (Hapf00UtilFuncionesGenerales.ValidarDniCif(textBox.Text, ref titulo, ref subtitulo, ref mensaje, ref dni) > 0)
                    {
                        Hapf00UtilFunciones.MsgError(9);
                        // A failure to set focus is swallowed so the error message path still
                        // completes and returns false.
                        try
                        { textBox.Focus(); }
                        catch (Exception) {}
                    }
                    else
                    {
                        textBox.Text = dni;
                        salida = true;
                    }
                }
                else
                {
                    salida = true;
                }

            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
            return salida;
        }

        /// <summary>
        /// Shared Validating handler for both NIF boxes. It ignores the result of VerificarDNI and
        /// never sets e.Cancel, so focus can still leave an invalid box. ImgSiguienteClick checks
        /// both boxes again before going on.
        /// </summary>
        private void txt0Nif_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                VerificarDNI((TextBoxConFormato)sender);
            }
            catch (Exception exc)
            { HAPF00UtilErrores.TratamientoError(exc); }
        }

        /// <summary>
        /// Clears the technician and EC globals, then builds the main contributor record for the
        /// given NIF with CodRel 0 and NumPer 1. It sets numCar to a fixed value before
        /// Hapf00UtilFunciones.CrearRegistrosDE runs.
        /// </summary>
        private void CargarPantallaAntecedentes(string dni)
        {
            Hapf00Declaraciones.CodTecnico = "";
            Hapf00Declaraciones.TecnicoEC = "";
            Hapf00Declaraciones.ClaveEC = "";
            HAPF00Contribuyente objC = new HAPF00Contribuyente();
            objC.CodRel = 0;
            objC.Dni = dni;
            objC.NumPer = 1;
            Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";
            Hapf00UtilFunciones.CrearRegistrosDE(objC);
        }

        /// <summary>
        /// Frees the designer components container when there is one, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 24 state PictureBoxes sit hidden at the left edge and act only as image stores. The
        /// four visible buttons, imgAnterior, imgSiguiente, imgAyuda and imgCertificados, have no
        /// designer image until Botones runs. Both NIF boxes allow 9 characters and share
        /// txt0Nif_Validating.
        /// </summary>
        private void InitializeComponent()
        {
            this.ImgCertificadosEusOn = new System.Windows.Forms.PictureBox();
            this.ImgCertificadosEusOver = new System.Windows.Forms.PictureBox();
            this.ImgCertificadosEusOff = new System.Windows.Forms.PictureBox();
            this.ImgCertificadosCasOn = new System.Windows.Forms.PictureBox();
            this.ImgCertificadosCasOver = new System.Windows.Forms.PictureBox();
            this.ImgCertificadosCasOff = new System.Windows.Forms.PictureBox();
            this.ImgAyudaEusOn = new System.Windows.Forms.PictureBox();
            this.ImgAyudaEusOver = new System.Windows.Forms.PictureBox();
            this.ImgAyudaEusOff = new System.Windows.Forms.PictureBox();
            this.ImgAyudaCasOn = new System.Windows.Forms.PictureBox();
            this.ImgAyudaCasOver = new System.Windows.Forms.PictureBox();
            this.ImgAyudaCasOff = new System.Windows.Forms.PictureBox();
            this.imgSiguiente = new System.Windows.Forms.PictureBox();
            this.imgAnterior = new System.Windows.Forms.PictureBox();
            this.imgAyuda = new System.Windows.Forms.PictureBox();
            this.imgCertificados = new System.Windows.Forms.PictureBox();
            this.ImgSiguienteEusOn = new System.Windows.Forms.PictureBox();
            this.ImgSiguienteEusOver = new System.Windows.Forms.PictureBox();
            this.ImgSiguienteEusOff = new System.Windows.Forms.PictureBox();
            this.ImgSiguienteCasOn = new System.Windows.Forms.PictureBox();
            this.ImgSiguienteCasOver = new System.Windows.Forms.PictureBox();
            this.ImgSiguienteCasOff = new System.Windows.Forms.PictureBox();
            this.ImgAnteriorEusOn = new System.Windows.Forms.PictureBox();
            this.ImgAnteriorEusOver = new System.Windows.Forms.PictureBox();
            this.ImgAnteriorEusOff = new System.Windows.Forms.PictureBox();
            this.ImgAnteriorCasOn = new System.Windows.Forms.PictureBox();
            this.ImgAnteriorCasOver = new System.Windows.Forms.PictureBox();
            this.ImgAnteriorCasOff = new System.Windows.Forms.PictureBox();
            this.lblParrafo0 = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblProcesando = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafoHelp = new HAPF00.Presentacion.LabelConFormato();
            this.lblDniRv_0 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDirWeb = new HAPF00.Presentacion.LabelConFormato();
            this.lblDniRv_4 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDniRv_3 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDniRv_1 = new HAPF00.Presentacion.LabelConFormato();
            this.txt0NifTitular = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0NifAutorizado = new HAPF00.Presentacion.TextBoxConFormato();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCertificados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOff)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgCertificadosEusOn
            // 
            this.ImgCertificadosEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosE_ON;
            this.ImgCertificadosEusOn.Location = new System.Drawing.Point(12, 86);
            this.ImgCertificadosEusOn.Name = "ImgCertificadosEusOn";
            this.ImgCertificadosEusOn.Size = new System.Drawing.Size(162, 32);
            this.ImgCertificadosEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadosEusOn.TabIndex = 31;
            this.ImgCertificadosEusOn.TabStop = false;
            this.ImgCertificadosEusOn.Visible = false;
            // 
            // ImgCertificadosEusOver
            // 
            this.ImgCertificadosEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosE_OVER;
            this.ImgCertificadosEusOver.Location = new System.Drawing.Point(12, 86);
            this.ImgCertificadosEusOver.Name = "ImgCertificadosEusOver";
            this.ImgCertificadosEusOver.Size = new System.Drawing.Size(162, 32);
            this.ImgCertificadosEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadosEusOver.TabIndex = 29;
            this.ImgCertificadosEusOver.TabStop = false;
            this.ImgCertificadosEusOver.Visible = false;
            // 
            // ImgCertificadosEusOff
            // 
            this.ImgCertificadosEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosE_OFF;
            this.ImgCertificadosEusOff.Location = new System.Drawing.Point(12, 86);
            this.ImgCertificadosEusOff.Name = "ImgCertificadosEusOff";
            this.ImgCertificadosEusOff.Size = new System.Drawing.Size(162, 32);
            this.ImgCertificadosEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadosEusOff.TabIndex = 27;
            this.ImgCertificadosEusOff.TabStop = false;
            this.ImgCertificadosEusOff.Visible = false;
            // 
            // ImgCertificadosCasOn
            // 
            this.ImgCertificadosCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosC_ON;
            this.ImgCertificadosCasOn.Location = new System.Drawing.Point(12, 86);
            this.ImgCertificadosCasOn.Name = "ImgCertificadosCasOn";
            this.ImgCertificadosCasOn.Size = new System.Drawing.Size(162, 32);
            this.ImgCertificadosCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadosCasOn.TabIndex = 30;
            this.ImgCertificadosCasOn.TabStop = false;
            this.ImgCertificadosCasOn.Visible = false;
            // 
            // ImgCertificadosCasOver
            // 
            this.ImgCertificadosCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosC_OVER;
            this.ImgCertificadosCasOver.Location = new System.Drawing.Point(12, 86);
            this.ImgCertificadosCasOver.Name = "ImgCertificadosCasOver";
            this.ImgCertificadosCasOver.Size = new System.Drawing.Size(162, 32);
            this.ImgCertificadosCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadosCasOver.TabIndex = 28;
            this.ImgCertificadosCasOver.TabStop = false;
            this.ImgCertificadosCasOver.Visible = false;
            // 
            // ImgCertificadosCasOff
            // 
            this.ImgCertificadosCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosC_OFF;
            this.ImgCertificadosCasOff.Location = new System.Drawing.Point(12, 86);
            this.ImgCertificadosCasOff.Name = "ImgCertificadosCasOff";
            this.ImgCertificadosCasOff.Size = new System.Drawing.Size(162, 32);
            this.ImgCertificadosCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadosCasOff.TabIndex = 26;
            this.ImgCertificadosCasOff.TabStop = false;
            this.ImgCertificadosCasOff.Visible = false;
            // 
            // ImgAyudaEusOn
            // 
            this.ImgAyudaEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.ayudaE_ON;
            this.ImgAyudaEusOn.Location = new System.Drawing.Point(12, 124);
            this.ImgAyudaEusOn.Name = "ImgAyudaEusOn";
            this.ImgAyudaEusOn.Size = new System.Drawing.Size(113, 31);
            this.ImgAyudaEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaEusOn.TabIndex = 23;
            this.ImgAyudaEusOn.TabStop = false;
            this.ImgAyudaEusOn.Visible = false;
            // 
            // ImgAyudaEusOver
            // 
            this.ImgAyudaEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.ayudaE_OVER;
            this.ImgAyudaEusOver.Location = new System.Drawing.Point(12, 124);
            this.ImgAyudaEusOver.Name = "ImgAyudaEusOver";
            this.ImgAyudaEusOver.Size = new System.Drawing.Size(113, 31);
            this.ImgAyudaEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaEusOver.TabIndex = 19;
            this.ImgAyudaEusOver.TabStop = false;
            this.ImgAyudaEusOver.Visible = false;
            // 
            // ImgAyudaEusOff
            // 
            this.ImgAyudaEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.ayudaE_OFF;
            this.ImgAyudaEusOff.Location = new System.Drawing.Point(12, 124);
            this.ImgAyudaEusOff.Name = "ImgAyudaEusOff";
            this.ImgAyudaEusOff.Size = new System.Drawing.Size(113, 31);
            this.ImgAyudaEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaEusOff.TabIndex = 15;
            this.ImgAyudaEusOff.TabStop = false;
            this.ImgAyudaEusOff.Visible = false;
            // 
            // ImgAyudaCasOn
            // 
            this.ImgAyudaCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.ayudaC_ON;
            this.ImgAyudaCasOn.Location = new System.Drawing.Point(12, 124);
            this.ImgAyudaCasOn.Name = "ImgAyudaCasOn";
            this.ImgAyudaCasOn.Size = new System.Drawing.Size(113, 31);
            this.ImgAyudaCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaCasOn.TabIndex = 21;
            this.ImgAyudaCasOn.TabStop = false;
            this.ImgAyudaCasOn.Visible = false;
            // 
            // ImgAyudaCasOver
            // 
            this.ImgAyudaCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.ayudaC_OVER;
            this.ImgAyudaCasOver.Location = new System.Drawing.Point(12, 124);
            this.ImgAyudaCasOver.Name = "ImgAyudaCasOver";
            this.ImgAyudaCasOver.Size = new System.Drawing.Size(113, 31);
            this.ImgAyudaCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaCasOver.TabIndex = 17;
            this.ImgAyudaCasOver.TabStop = false;
            this.ImgAyudaCasOver.Visible = false;
            // 
            // ImgAyudaCasOff
            // 
            this.ImgAyudaCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.ayudaC_OFF;
            this.ImgAyudaCasOff.Location = new System.Drawing.Point(12, 124);
            this.ImgAyudaCasOff.Name = "ImgAyudaCasOff";
            this.ImgAyudaCasOff.Size = new System.Drawing.Size(113, 31);
            this.ImgAyudaCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaCasOff.TabIndex = 13;
            this.ImgAyudaCasOff.TabStop = false;
            this.ImgAyudaCasOff.Visible = false;
            // 
            // imgSiguiente
            // 
            this.imgSiguiente.Location = new System.Drawing.Point(524, 440);
            this.imgSiguiente.Name = "imgSiguiente";
            this.imgSiguiente.Size = new System.Drawing.Size(113, 31);
            this.imgSiguiente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgSiguiente.TabIndex = 12;
            this.imgSiguiente.TabStop = false;
            this.imgSiguiente.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgSiguienteMouseMove);
            this.imgSiguiente.Click += new System.EventHandler(this.ImgSiguienteClick);
            this.imgSiguiente.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgSiguienteMouseDown);
            this.imgSiguiente.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgSiguienteMouseUp);
            // 
            // imgAnterior
            // 
            this.imgAnterior.Location = new System.Drawing.Point(392, 440);
            this.imgAnterior.Name = "imgAnterior";
            this.imgAnterior.Size = new System.Drawing.Size(113, 31);
            this.imgAnterior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAnterior.TabIndex = 11;
            this.imgAnterior.TabStop = false;
            this.imgAnterior.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgAnteriorMouseMove);
            this.imgAnterior.Click += new System.EventHandler(this.ImgAnteriorClick);
            this.imgAnterior.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgAnteriorMouseDown);
            this.imgAnterior.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgAnteriorMouseUp);
            // 
            // imgAyuda
            // 
            this.imgAyuda.Location = new System.Drawing.Point(448, 200);
            this.imgAyuda.Name = "imgAyuda";
            this.imgAyuda.Size = new System.Drawing.Size(113, 31);
            this.imgAyuda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAyuda.TabIndex = 58;
            this.imgAyuda.TabStop = false;
            this.imgAyuda.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgAyudaMouseMove);
            this.imgAyuda.Click += new System.EventHandler(this.ImgAyudaClick);
            this.imgAyuda.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgAyudaMouseDown);
            this.imgAyuda.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgAyudaMouseUp);
            // 
            // imgCertificados
            // 
            this.imgCertificados.Location = new System.Drawing.Point(428, 308);
            this.imgCertificados.Name = "imgCertificados";
            this.imgCertificados.Size = new System.Drawing.Size(162, 32);
            this.imgCertificados.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCertificados.TabIndex = 59;
            this.imgCertificados.TabStop = false;
            this.imgCertificados.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgCertificadosMouseMove);
            this.imgCertificados.Click += new System.EventHandler(this.ImgCertificadosClick);
            this.imgCertificados.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgCertificadosMouseDown);
            this.imgCertificados.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgCertificadosMouseUp);
            // 
            // ImgSiguienteEusOn
            // 
            this.ImgSiguienteEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoE_ON;
            this.ImgSiguienteEusOn.Location = new System.Drawing.Point(12, 49);
            this.ImgSiguienteEusOn.Name = "ImgSiguienteEusOn";
            this.ImgSiguienteEusOn.Size = new System.Drawing.Size(113, 31);
            this.ImgSiguienteEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSiguienteEusOn.TabIndex = 65;
            this.ImgSiguienteEusOn.TabStop = false;
            this.ImgSiguienteEusOn.Visible = false;
            // 
            // ImgSiguienteEusOver
            // 
            this.ImgSiguienteEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoE_OVER;
            this.ImgSiguienteEusOver.Location = new System.Drawing.Point(12, 49);
            this.ImgSiguienteEusOver.Name = "ImgSiguienteEusOver";
            this.ImgSiguienteEusOver.Size = new System.Drawing.Size(113, 31);
            this.ImgSiguienteEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSiguienteEusOver.TabIndex = 63;
            this.ImgSiguienteEusOver.TabStop = false;
            this.ImgSiguienteEusOver.Visible = false;
            // 
            // ImgSiguienteEusOff
            // 
            this.ImgSiguienteEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoE_OFF;
            this.ImgSiguienteEusOff.Location = new System.Drawing.Point(12, 49);
            this.ImgSiguienteEusOff.Name = "ImgSiguienteEusOff";
            this.ImgSiguienteEusOff.Size = new System.Drawing.Size(113, 31);
            this.ImgSiguienteEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSiguienteEusOff.TabIndex = 61;
            this.ImgSiguienteEusOff.TabStop = false;
            this.ImgSiguienteEusOff.Visible = false;
            // 
            // ImgSiguienteCasOn
            // 
            this.ImgSiguienteCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoC_ON;
            this.ImgSiguienteCasOn.Location = new System.Drawing.Point(12, 49);
            this.ImgSiguienteCasOn.Name = "ImgSiguienteCasOn";
            this.ImgSiguienteCasOn.Size = new System.Drawing.Size(113, 31);
            this.ImgSiguienteCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSiguienteCasOn.TabIndex = 64;
            this.ImgSiguienteCasOn.TabStop = false;
            this.ImgSiguienteCasOn.Visible = false;
            // 
            // ImgSiguienteCasOver
            // 
            this.ImgSiguienteCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoC_OVER;
            this.ImgSiguienteCasOver.Location = new System.Drawing.Point(12, 49);
            this.ImgSiguienteCasOver.Name = "ImgSiguienteCasOver";
            this.ImgSiguienteCasOver.Size = new System.Drawing.Size(113, 31);
            this.ImgSiguienteCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSiguienteCasOver.TabIndex = 62;
            this.ImgSiguienteCasOver.TabStop = false;
            this.ImgSiguienteCasOver.Visible = false;
            // 
            // ImgSiguienteCasOff
            // 
            this.ImgSiguienteCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoC_OFF;
            this.ImgSiguienteCasOff.Location = new System.Drawing.Point(12, 49);
            this.ImgSiguienteCasOff.Name = "ImgSiguienteCasOff";
            this.ImgSiguienteCasOff.Size = new System.Drawing.Size(113, 31);
            this.ImgSiguienteCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSiguienteCasOff.TabIndex = 60;
            this.ImgSiguienteCasOff.TabStop = false;
            this.ImgSiguienteCasOff.Visible = false;
            // 
            // ImgAnteriorEusOn
            // 
            this.ImgAnteriorEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoE_ON;
            this.ImgAnteriorEusOn.Location = new System.Drawing.Point(12, 12);
            this.ImgAnteriorEusOn.Name = "ImgAnteriorEusOn";
            this.ImgAnteriorEusOn.Size = new System.Drawing.Size(113, 31);
            this.ImgAnteriorEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAnteriorEusOn.TabIndex = 71;
            this.ImgAnteriorEusOn.TabStop = false;
            this.ImgAnteriorEusOn.Visible = false;
            // 
            // ImgAnteriorEusOver
            // 
            this.ImgAnteriorEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoE_OVER;
            this.ImgAnteriorEusOver.Location = new System.Drawing.Point(12, 12);
            this.ImgAnteriorEusOver.Name = "ImgAnteriorEusOver";
            this.ImgAnteriorEusOver.Size = new System.Drawing.Size(113, 31);
            this.ImgAnteriorEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAnteriorEusOver.TabIndex = 69;
            this.ImgAnteriorEusOver.TabStop = false;
            this.ImgAnteriorEusOver.Visible = false;
            // 
            // ImgAnteriorEusOff
            // 
            this.ImgAnteriorEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoE_OFF;
            this.ImgAnteriorEusOff.Location = new System.Drawing.Point(12, 12);
            this.ImgAnteriorEusOff.Name = "ImgAnteriorEusOff";
            this.ImgAnteriorEusOff.Size = new System.Drawing.Size(113, 31);
            this.ImgAnteriorEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAnteriorEusOff.TabIndex = 67;
            this.ImgAnteriorEusOff.TabStop = false;
            this.ImgAnteriorEusOff.Visible = false;
            // 
            // ImgAnteriorCasOn
            // 
            this.ImgAnteriorCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoC_ON;
            this.ImgAnteriorCasOn.Location = new System.Drawing.Point(12, 12);
            this.ImgAnteriorCasOn.Name = "ImgAnteriorCasOn";
            this.ImgAnteriorCasOn.Size = new System.Drawing.Size(113, 31);
            this.ImgAnteriorCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAnteriorCasOn.TabIndex = 70;
            this.ImgAnteriorCasOn.TabStop = false;
            this.ImgAnteriorCasOn.Visible = false;
            // 
            // ImgAnteriorCasOver
            // 
            this.ImgAnteriorCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoC_OVER;
            this.ImgAnteriorCasOver.Location = new System.Drawing.Point(12, 12);
            this.ImgAnteriorCasOver.Name = "ImgAnteriorCasOver";
            this.ImgAnteriorCasOver.Size = new System.Drawing.Size(113, 31);
            this.ImgAnteriorCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAnteriorCasOver.TabIndex = 68;
            this.ImgAnteriorCasOver.TabStop = false;
            this.ImgAnteriorCasOver.Visible = false;
            // 
            // ImgAnteriorCasOff
            // 
            this.ImgAnteriorCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoC_OFF;
            this.ImgAnteriorCasOff.Location = new System.Drawing.Point(12, 12);
            this.ImgAnteriorCasOff.Name = "ImgAnteriorCasOff";
            this.ImgAnteriorCasOff.Size = new System.Drawing.Size(113, 31);
            this.ImgAnteriorCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAnteriorCasOff.TabIndex = 66;
            this.ImgAnteriorCasOff.TabStop = false;
            this.ImgAnteriorCasOff.Visible = false;
            // 
            // lblParrafo0
            // 
            this.lblParrafo0.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo0.Euskera = "lblParrafo0";
            this.lblParrafo0.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo0.Location = new System.Drawing.Point(240, 48);
            this.lblParrafo0.Name = "lblParrafo0";
            this.lblParrafo0.Size = new System.Drawing.Size(523, 126);
            this.lblParrafo0.TabIndex = 72;
            this.lblParrafo0.Text = "lblParrafo0";
            // 
            // lblParrafo2
            // 
            this.lblParrafo2.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo2.Euskera = "lblParrafo2";
            this.lblParrafo2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo2.Location = new System.Drawing.Point(260, 260);
            this.lblParrafo2.Name = "lblParrafo2";
            this.lblParrafo2.Size = new System.Drawing.Size(483, 94);
            this.lblParrafo2.TabIndex = 73;
            this.lblParrafo2.Text = "lblParrafo2";
            // 
            // lblProcesando
            // 
            this.lblProcesando.BackColor = System.Drawing.Color.Transparent;
            this.lblProcesando.Euskera = "lblProcesando";
            this.lblProcesando.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcesando.Location = new System.Drawing.Point(204, 476);
            this.lblProcesando.Name = "lblProcesando";
            this.lblProcesando.Size = new System.Drawing.Size(567, 16);
            this.lblProcesando.TabIndex = 74;
            this.lblProcesando.Text = "lblProcesando";
            this.lblProcesando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblProcesando.Visible = false;
            // 
            // lblParrafoHelp
            // 
            this.lblParrafoHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafoHelp.Euskera = "lblParrafoHelp";
            this.lblParrafoHelp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafoHelp.Location = new System.Drawing.Point(260, 174);
            this.lblParrafoHelp.Name = "lblParrafoHelp";
            this.lblParrafoHelp.Size = new System.Drawing.Size(483, 35);
            this.lblParrafoHelp.TabIndex = 75;
            this.lblParrafoHelp.Text = "lblParrafoHelp";
            // 
            // lblDniRv_0
            // 
            this.lblDniRv_0.AutoSize = true;
            this.lblDniRv_0.BackColor = System.Drawing.Color.Transparent;
            this.lblDniRv_0.Euskera = "lblDniRv_0";
            this.lblDniRv_0.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDniRv_0.Location = new System.Drawing.Point(308, 356);
            this.lblDniRv_0.Name = "lblDniRv_0";
            this.lblDniRv_0.Size = new System.Drawing.Size(68, 13);
            this.lblDniRv_0.TabIndex = 76;
            this.lblDniRv_0.Text = "lblDniRv_0";
            this.lblDniRv_0.Visible = false;
            // 
            // lblDirWeb
            // 
            this.lblDirWeb.AutoSize = true;
            this.lblDirWeb.BackColor = System.Drawing.Color.Transparent;
            this.lblDirWeb.Euskera = "lblDirWeb";
            this.lblDirWeb.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirWeb.ForeColor = System.Drawing.Color.Blue;
            this.lblDirWeb.Location = new System.Drawing.Point(240, 100);
            this.lblDirWeb.Name = "lblDirWeb";
            this.lblDirWeb.Size = new System.Drawing.Size(62, 13);
            this.lblDirWeb.TabIndex = 81;
            this.lblDirWeb.Text = "lblDirWeb";
            this.lblDirWeb.Visible = false;
            this.lblDirWeb.Click += new System.EventHandler(this.lblDirWeb_Click);
            // 
            // lblDniRv_4
            // 
            this.lblDniRv_4.BackColor = System.Drawing.Color.Transparent;
            this.lblDniRv_4.Euskera = "lblDniRv_4";
            this.lblDniRv_4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDniRv_4.Location = new System.Drawing.Point(308, 372);
            this.lblDniRv_4.Name = "lblDniRv_4";
            this.lblDniRv_4.Size = new System.Drawing.Size(466, 29);
            this.lblDniRv_4.TabIndex = 80;
            this.lblDniRv_4.Text = "lblDniRv_4";
            this.lblDniRv_4.Visible = false;
            // 
            // lblDniRv_3
            // 
            this.lblDniRv_3.AutoSize = true;
            this.lblDniRv_3.BackColor = System.Drawing.Color.Transparent;
            this.lblDniRv_3.Euskera = "lblDniRv_3";
            this.lblDniRv_3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDniRv_3.Location = new System.Drawing.Point(344, 412);
            this.lblDniRv_3.Name = "lblDniRv_3";
            this.lblDniRv_3.Size = new System.Drawing.Size(68, 13);
            this.lblDniRv_3.TabIndex = 79;
            this.lblDniRv_3.Text = "lblDniRv_3";
            this.lblDniRv_3.Visible = false;
            // 
            // lblDniRv_1
            // 
            this.lblDniRv_1.AutoSize = true;
            this.lblDniRv_1.BackColor = System.Drawing.Color.Transparent;
            this.lblDniRv_1.Euskera = "lblDniRv_1";
            this.lblDniRv_1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDniRv_1.Location = new System.Drawing.Point(344, 384);
            this.lblDniRv_1.Name = "lblDniRv_1";
            this.lblDniRv_1.Size = new System.Drawing.Size(68, 13);
            this.lblDniRv_1.TabIndex = 77;
            this.lblDniRv_1.Text = "lblDniRv_1";
            this.lblDniRv_1.Visible = false;
            // 
            // txt0NifTitular
            // 
            this.txt0NifTitular.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NifTitular.Decimals = ((byte)(2));
            this.txt0NifTitular.DecSeparator = ',';
            this.txt0NifTitular.Error = "";
            this.txt0NifTitular.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NifTitular.Location = new System.Drawing.Point(524, 381);
            this.txt0NifTitular.MaxLength = 9;
            this.txt0NifTitular.MoveNext = true;
            this.txt0NifTitular.Name = "txt0NifTitular";
            this.txt0NifTitular.Obligatorio = false;
            this.txt0NifTitular.Size = new System.Drawing.Size(85, 20);
            this.txt0NifTitular.TabIndex = 82;
            this.txt0NifTitular.UserValues = "";
            this.txt0NifTitular.Visible = false;
            this.txt0NifTitular.Validating += new System.ComponentModel.CancelEventHandler(this.txt0Nif_Validating);
            // 
            // txt0NifAutorizado
            // 
            this.txt0NifAutorizado.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NifAutorizado.Decimals = ((byte)(2));
            this.txt0NifAutorizado.DecSeparator = ',';
            this.txt0NifAutorizado.Error = "";
            this.txt0NifAutorizado.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NifAutorizado.Location = new System.Drawing.Point(524, 409);
            this.txt0NifAutorizado.MaxLength = 9;
            this.txt0NifAutorizado.MoveNext = true;
            this.txt0NifAutorizado.Name = "txt0NifAutorizado";
            this.txt0NifAutorizado.Obligatorio = false;
            this.txt0NifAutorizado.Size = new System.Drawing.Size(85, 20);
            this.txt0NifAutorizado.TabIndex = 84;
            this.txt0NifAutorizado.UserValues = "";
            this.txt0NifAutorizado.Visible = false;
            this.txt0NifAutorizado.Validating += new System.ComponentModel.CancelEventHandler(this.txt0Nif_Validating);
            // 
            // HAPFFrm37AltaIntermedia2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(954, 529);
            this.Controls.Add(this.imgSiguiente);
            this.Controls.Add(this.imgAnterior);
            this.Controls.Add(this.imgCertificados);
            this.Controls.Add(this.imgAyuda);
            this.Controls.Add(this.txt0NifTitular);
            this.Controls.Add(this.lblDirWeb);
            this.Controls.Add(this.lblDniRv_1);
            this.Controls.Add(this.lblDniRv_0);
            this.Controls.Add(this.lblParrafoHelp);
            this.Controls.Add(this.lblProcesando);
            this.Controls.Add(this.lblParrafo0);
            this.Controls.Add(this.ImgAnteriorEusOn);
            this.Controls.Add(this.ImgAnteriorEusOver);
            this.Controls.Add(this.ImgAnteriorEusOff);
            this.Controls.Add(this.ImgAnteriorCasOn);
            this.Controls.Add(this.ImgAnteriorCasOver);
            this.Controls.Add(this.ImgAnteriorCasOff);
            this.Controls.Add(this.ImgSiguienteEusOn);
            this.Controls.Add(this.ImgSiguienteEusOver);
            this.Controls.Add(this.ImgSiguienteEusOff);
            this.Controls.Add(this.ImgSiguienteCasOn);
            this.Controls.Add(this.ImgSiguienteCasOver);
            this.Controls.Add(this.ImgSiguienteCasOff);
            this.Controls.Add(this.ImgCertificadosEusOn);
            this.Controls.Add(this.ImgCertificadosEusOver);
            this.Controls.Add(this.ImgCertificadosEusOff);
            this.Controls.Add(this.ImgCertificadosCasOn);
            this.Controls.Add(this.ImgCertificadosCasOver);
            this.Controls.Add(this.ImgCertificadosCasOff);
            this.Controls.Add(this.ImgAyudaEusOn);
            this.Controls.Add(this.ImgAyudaEusOver);
            this.Controls.Add(this.ImgAyudaEusOff);
            this.Controls.Add(this.ImgAyudaCasOn);
            this.Controls.Add(this.ImgAyudaCasOver);
            this.Controls.Add(this.ImgAyudaCasOff);
            this.Controls.Add(this.txt0NifAutorizado);
            this.Controls.Add(this.lblDniRv_4);
            this.Controls.Add(this.lblDniRv_3);
            this.Controls.Add(this.lblParrafo2);
            this.Name = "HAPFFrm37AltaIntermedia2";
            this.Tag = "1";
            this.Load += new System.EventHandler(this.HAPFFrm37AltaIntermedia2Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HAPFFrm37AltaIntermedia2MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCertificados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOff)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
