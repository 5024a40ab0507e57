/*
 * Shows a fixed dialog with three clickable PictureBox choices (ImgCertificado, imgJuegoBarcos,
 * ImgUsuarioDipDig), a help button and the chk0RVoluntaria checkbox. Each visible button changes
 * its picture by copying the Image of a hidden PictureBox: indexes 0–2 when
 * Hapf00Declaraciones.ESEuskera is false and 3–5 when it is true, with the first of each group
 * used at rest, the second on hover and the third while pressed. The ImgCertificado and
 * imgJuegoBarcos choices first send a web request and go on only when the reply is HTTP 200. A
 * completed choice writes the EnvioInternet flags and RepresentacionVoluntaria into
 * Hapf00Declaraciones and closes the form, so the caller reads the outcome from that shared state.
 * Every event handler passes its exceptions to HAPF00UtilErrores.TratamientoError instead of
 * letting them escape.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using HAPF00.Utilidades;
using HAPF00.Negocio;
using System.Globalization;

namespace HAPF00.Presentacion
{
    public class HAPFFrm33EnvioDelaracionEstoyConectado : FormBase
    {
        /// <summary>
        /// Set by ImgCertificado MouseDown and cleared by its MouseUp; while true, its MouseMove
        /// keeps the pressed picture instead of replacing it with the hover one.
        /// </summary>
        private bool bol1;
        /// <summary>
        /// Same press flag as bol1, for ImgUsuarioDipDig.
        /// </summary>
        private bool bol2;
        /// <summary>
        /// Same press flag as bol1, for imgJuegoBarcos.
        /// </summary>
        private bool bol3;

        /// <summary>
        /// Index ranges of the hidden picture sets: 0..2 are the ones chosen when ESEuskera is
        /// false and 3..5 the ones chosen when it is true.
        /// </summary>
        private const int MIN_CAST = 0;
        private const int MAX_CAST = 2;
        private const int MIN_EUSK = 3;
        private const int MAX_EUSK = 5;

        /// <summary>
        /// The IndexN boxes are hidden picture holders; the handlers only read their Image, so each
        /// button's look is set in the designer data below, not in code.
        /// </summary>
        private PictureBox ImgCertificadoDigIndex0;
        private PictureBox ImgUsuarioDipDigIndex0;
        private PictureBox ImgUsuarioDipDigIndex5;
        private PictureBox ImgUsuarioDipDigIndex4;
        private PictureBox ImgUsuarioDipDigIndex3;
        private PictureBox ImgUsuarioDipDigIndex2;
        private PictureBox ImgUsuarioDipDigIndex1;
        private PictureBox ImgCertificadoDigIndex5;
        private PictureBox ImgCertificadoDigIndex4;
        private PictureBox ImgCertificadoDigIndex3;
        private PictureBox ImgCertificadoDigIndex2;
        private PictureBox ImgCertificadoDigIndex1;
        private PictureBox ImgCertificado;
        private PictureBox ImgUsuarioDipDig;
        private CheckBoxConFormato chk0RVoluntaria;

        private PictureBox imgAyuda;
        private PictureBox imgAyudaEusOVER;
        private PictureBox imgAyudaEusON;
        private PictureBox imgAyudaEusOFF;
        private PictureBox imgAyudaCasOVER;
        private PictureBox imgAyudaCasON;
        private PictureBox imgAyudaCasOFF;
        private PictureBox imgJuegoBarcosIndex5;
        private PictureBox imgJuegoBarcosIndex4;
        private PictureBox imgJuegoBarcosIndex3;
        private PictureBox imgJuegoBarcosIndex2;
        private PictureBox imgJuegoBarcosIndex1;
        private PictureBox imgJuegoBarcosIndex0;
        private PictureBox imgJuegoBarcos;
        private Panel panel4;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer setup errors are reported through TratamientoError, so the constructor returns
        /// a form object even if InitializeComponent fails partway.
        /// </summary>
        public HAPFFrm33EnvioDelaracionEstoyConectado()
        {
            try
            {
                this.InitializeComponent();
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        /// <summary>
        /// Clears the press flags for ImgCertificado and ImgUsuarioDipDig and then builds the
        /// starting screen.
        /// </summary>
        private void HAPFFrm33EnvioDelaracionEstoyConectadoLoad(object sender, EventArgs e)
        {
            try
            {
                this.bol1 = false;
                this.bol2 = false;
                Hapf00UtilFunciones.Inicializar(this);
                this.PreparaPantalla();
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        /// <summary>
        /// Centres the form, loads the shared background and gives every button its resting picture
        /// for the current language.
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                CentrarPantalla();
                Hapf00UtilFunciones.CargarFondo(this, Properties.Resources.FondoBase1024);


                if (!Hapf00Declaraciones.ESEuskera)
                {
                    this.imgJuegoBarcos.Image = this.imgJuegoBarcosIndex0.Image;
                    this.ImgCertificado.Image = this.ImgCertificadoDigIndex0.Image;
                    this.ImgUsuarioDipDig.Image = this.ImgUsuarioDipDigIndex0.Image;
                }
                else
                {
                    this.imgJuegoBarcos.Image = this.imgJuegoBarcosIndex3.Image;
                    this.ImgCertificado.Image = this.ImgCertificadoDigIndex3.Image;
                    this.ImgUsuarioDipDig.Image = this.ImgUsuarioDipDigIndex3.Image;
                }

                // imgAyuda has no Image in the designer data, so this call is what first makes the
                // help button visible as a picture.
                this.PonerImagen(imgAyuda, "OFF");
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        /// <summary>
        /// Builds a key from the control name, the language tag and the mode, then looks it up in
        /// Imagenes. Example: imgAyuda with ESEuskera false and "over" gives "imgAyudaCasOVER",
        /// which matches the name of the hidden box holding that picture. A key with no entry
        /// throws and goes to TratamientoError, leaving the old image.
        /// </summary>
        private void PonerImagen(PictureBox control, string modo)
        {
            try
            {
                string combina = control.Name + (Hapf00Declaraciones.ESEuskera ? "Eus" : "Cas") + modo.ToUpper(CultureInfo.CurrentCulture);
                control.Image = Imagenes[combina].Image;
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        private void imgAyuda_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                PonerImagen(imgAyuda, "OVER");
            }
            catch (Exception E)
            {
                HAPF00UtilErrores.TratamientoError(E);
            }
        }
       
        /// <summary>
        /// imgAyuda has no MouseUp handler, so the pressed picture stays until the next MouseMove
        /// sets OVER or the panel handler sets OFF.
        /// </summary>
        private void imgAyuda_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                PonerImagen(imgAyuda, "ON");
            }
            catch (Exception E)
            {
                HAPF00UtilErrores.TratamientoError(E);
            }
        }

        /// <summary>
        /// Help only shows message 114 through MsgError; it does not close the form or change any
        /// state.
        /// </summary>
        private void imgAyuda_Click(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.MsgError(114);
            }
            catch (Exception E)
            {
                HAPF00UtilErrores.TratamientoError(E);
            }
        }
        
        /// <summary>
        /// Wired to both the form and panel4. panel4 covers most of the client area, so moving over
        /// its background is what resets all three buttons and the help button to their resting
        /// pictures once the pointer leaves them. The press flags are not touched here.
        /// </summary>
        private void HAPFFrm33EnvioDelaracionEstoyConectadoMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    this.imgJuegoBarcos.Image = this.imgJuegoBarcosIndex0.Image;
                    this.ImgCertificado.Image = this.ImgCertificadoDigIndex0.Image;
                    this.ImgUsuarioDipDig.Image = this.ImgUsuarioDipDigIndex0.Image;
                }
                else
                {
                    this.imgJuegoBarcos.Image = this.imgJuegoBarcosIndex3.Image;
                    this.ImgCertificado.Image = this.ImgCertificadoDigIndex3.Image;
                    this.ImgUsuarioDipDig.Image = this.ImgUsuarioDipDigIndex3.Image;
                }

                this.PonerImagen(imgAyuda, "OFF");

            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        /// <summary>
        /// Shows the pressed picture (index 2 or 5) and sets bol1 so that later MouseMove events do
        /// not overwrite it until the button is released.
        /// </summary>
        private void ImgCertificadoDigMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    this.ImgCertificado.Image = this.ImgCertificadoDigIndex2.Image;
                }
                else
                {
                    this.ImgCertificado.Image = this.ImgCertificadoDigIndex5.Image;
                }

                this.bol1 = true;
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        /// <summary>
        /// Shows the hover picture (index 1 or 4) unless the button is held down.
        /// </summary>
        private void ImgCertificadoDigMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.bol1) return;
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    this.ImgCertificado.Image = this.ImgCertificadoDigIndex1.Image;
                }
                else
                {
                    this.ImgCertificado.Image = this.ImgCertificadoDigIndex4.Image;
                }
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }
        /// <summary>
        /// Restores the resting picture and clears bol1. Click fires after this, so the pressed
        /// picture is gone before the network check starts.
        /// </summary>
        private void ImgCertificadoDigMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    this.ImgCertificado.Image = this.ImgCertificadoDigIndex0.Image;
                }
                else
                {
                    this.ImgCertificado.Image = this.ImgCertificadoDigIndex3.Image;
                }

                this.bol1 = false;
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }
        /// <summary>
        /// Probes a fixed address with a synchronous GET limited to 5 seconds and sends the
        /// logged-on user's default network credentials. Any exception, including a timeout, a name
        /// failure or the WebException that GetResponse raises for error statuses, leaves bIntranet
        /// false. The UI thread blocks for the whole probe.
        /// </summary>
        private void ImgCertificadoDigClick(object sender, EventArgs e)
        {
            bool bIntranet = false;

            try
            {
                #region Verificar si estamos dentro o fuera de la red
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://www.hacienda-foral.example");
                    request.Timeout = 5 * 1000; // 5 secs
                    request.Credentials = CredentialCache.DefaultNetworkCredentials;

                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        bIntranet = true;
                    }
                    response.Close();
                }
                catch (Exception)
                {
                }
                #endregion

                // Only a 200 reply selects this path: certificate on and JuegoBarcos off, the
                // checkbox state copied, and the form closed. Otherwise MsgError(63) is shown and
                // the dialog stays open so the user can pick again.
                if (bIntranet)
                {
                    Hapf00Declaraciones.EnvioInternet.UsarCertificado = true;
                    Hapf00Declaraciones.EnvioInternet.UsarJuegoBarcos = false;
                    Hapf00Declaraciones.RepresentacionVoluntaria = chk0RVoluntaria.Checked;
                    this.Close();
                }
                else
                    Hapf00UtilFunciones.MsgError(63);

            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }
        private void ImgUsuarioDipDigMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    this.ImgUsuarioDipDig.Image = this.ImgUsuarioDipDigIndex2.Image;
                }
                else
                {
                    this.ImgUsuarioDipDig.Image = this.ImgUsuarioDipDigIndex5.Image;
                }

                this.bol2 = true;
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }
        private void ImgUsuarioDipDigMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.bol2) return;
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    this.ImgUsuarioDipDig.Image = this.ImgUsuarioDipDigIndex1.Image;
                }
                else
                {
                    this.ImgUsuarioDipDig.Image = this.ImgUsuarioDipDigIndex4.Image;
                }
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        private void ImgUsuarioDipDigMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    this.ImgUsuarioDipDig.Image = this.ImgUsuarioDipDigIndex0.Image;
                }
                else
                {
                    this.ImgUsuarioDipDig.Image = this.ImgUsuarioDipDigIndex3.Image;
                }

                this.bol2 = false;
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }
       
        /// <summary>
        /// This choice skips the network probe and always closes, with both EnvioInternet flags
        /// false and the checkbox copied to RepresentacionVoluntaria.
        /// </summary>
        private void ImgUsuarioDipDigClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00Declaraciones.EnvioInternet.UsarCertificado = false;
                Hapf00Declaraciones.EnvioInternet.UsarJuegoBarcos = false;
                Hapf00Declaraciones.RepresentacionVoluntaria = chk0RVoluntaria.Checked;
                this.Close();

            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        /// <summary>
        /// Pressed-picture handling for imgJuegoBarcos, following the same pattern as
        /// ImgCertificado but with bol3.
        /// </summary>
        private void ImgJuegoBarcosMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    this.imgJuegoBarcos.Image = this.imgJuegoBarcosIndex2.Image;
                }
                else
                {
                    this.imgJuegoBarcos.Image = this.imgJuegoBarcosIndex5.Image;
                }

                this.bol3 = true;
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }
        /// <summary>
        /// Same probe and rules as the ImgCertificado click. On success it selects JuegoBarcos
        /// instead of the certificate, and on failure it shows MsgError(63) without closing.
        /// </summary>
        private void ImgJuegoBarcosClick(object sender, EventArgs e)
        {
            bool bIntranet = false;

            try
            {
                #region Verificar si estamos dentro o fuera de la red
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://www.hacienda-foral.example");
                    request.Timeout = 5 * 1000; // 5 secs
                    request.Credentials = CredentialCache.DefaultNetworkCredentials;

                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        bIntranet = true;
                    }
                    response.Close();
                }
                catch (Exception)
                {
                }
                #endregion

                if (bIntranet)
                {
                    Hapf00Declaraciones.EnvioInternet.UsarCertificado = false;
                    Hapf00Declaraciones.EnvioInternet.UsarJuegoBarcos = true;
                    Hapf00Declaraciones.RepresentacionVoluntaria = chk0RVoluntaria.Checked;
                    this.Close();

                }
                else
                    Hapf00UtilFunciones.MsgError(63);

            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        private void ImgJuegoBarcosMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.bol3) return;
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    this.imgJuegoBarcos.Image = this.imgJuegoBarcosIndex1.Image;
                }
                else
                {
                    this.imgJuegoBarcos.Image = this.imgJuegoBarcosIndex4.Image;
                }
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        private void ImgJuegoBarcosMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    this.imgJuegoBarcos.Image = this.imgJuegoBarcosIndex0.Image;
                }
                else
                {
                    this.imgJuegoBarcos.Image = this.imgJuegoBarcosIndex3.Image;
                }

                this.bol3 = false;
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        /// <summary>
        /// Disposes the designer container, if one exists, before the base class releases the form.
        /// </summary>
        protected override void Dispose(bool disposing) 
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        } 
        /// <summary>
        /// Creates the controls and places them all in panel4, keeps every IndexN and imgAyudaXxx
        /// box invisible and wires the mouse events. The hidden boxes must keep these exact Names,
        /// because PonerImagen builds its lookup keys from control names. With ControlBox off the
        /// title bar has no close button, so the click handlers above that call Close are how this
        /// dialog ends.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.imgJuegoBarcos = new System.Windows.Forms.PictureBox();
            this.imgJuegoBarcosIndex2 = new System.Windows.Forms.PictureBox();
            this.imgJuegoBarcosIndex1 = new System.Windows.Forms.PictureBox();
            this.imgJuegoBarcosIndex0 = new System.Windows.Forms.PictureBox();
            this.imgJuegoBarcosIndex5 = new System.Windows.Forms.PictureBox();
            this.imgJuegoBarcosIndex4 = new System.Windows.Forms.PictureBox();
            this.imgJuegoBarcosIndex3 = new System.Windows.Forms.PictureBox();
            this.imgAyudaEusOVER = new System.Windows.Forms.PictureBox();
            this.imgAyudaEusON = new System.Windows.Forms.PictureBox();
            this.imgAyudaEusOFF = new System.Windows.Forms.PictureBox();
            this.imgAyudaCasOVER = new System.Windows.Forms.PictureBox();
            this.imgAyudaCasON = new System.Windows.Forms.PictureBox();
            this.imgAyudaCasOFF = new System.Windows.Forms.PictureBox();
            this.imgAyuda = new System.Windows.Forms.PictureBox();
            this.chk0RVoluntaria = new HAPF00.Presentacion.CheckBoxConFormato();
            this.ImgCertificado = new System.Windows.Forms.PictureBox();
            this.ImgUsuarioDipDig = new System.Windows.Forms.PictureBox();
            this.ImgCertificadoDigIndex5 = new System.Windows.Forms.PictureBox();
            this.ImgCertificadoDigIndex4 = new System.Windows.Forms.PictureBox();
            this.ImgCertificadoDigIndex3 = new System.Windows.Forms.PictureBox();
            this.ImgCertificadoDigIndex2 = new System.Windows.Forms.PictureBox();
            this.ImgCertificadoDigIndex1 = new System.Windows.Forms.PictureBox();
            this.ImgCertificadoDigIndex0 = new System.Windows.Forms.PictureBox();
            this.ImgUsuarioDipDigIndex5 = new System.Windows.Forms.PictureBox();
            this.ImgUsuarioDipDigIndex4 = new System.Windows.Forms.PictureBox();
            this.ImgUsuarioDipDigIndex3 = new System.Windows.Forms.PictureBox();
            this.ImgUsuarioDipDigIndex2 = new System.Windows.Forms.PictureBox();
            this.ImgUsuarioDipDigIndex1 = new System.Windows.Forms.PictureBox();
            this.ImgUsuarioDipDigIndex0 = new System.Windows.Forms.PictureBox();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgJuegoBarcos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJuegoBarcosIndex2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJuegoBarcosIndex1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJuegoBarcosIndex0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJuegoBarcosIndex5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJuegoBarcosIndex4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJuegoBarcosIndex3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusOVER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasOVER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUsuarioDipDig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoDigIndex5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoDigIndex4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoDigIndex3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoDigIndex2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoDigIndex1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoDigIndex0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUsuarioDipDigIndex5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUsuarioDipDigIndex4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUsuarioDipDigIndex3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUsuarioDipDigIndex2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUsuarioDipDigIndex1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUsuarioDipDigIndex0)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.imgJuegoBarcos);
            this.panel4.Controls.Add(this.imgJuegoBarcosIndex2);
            this.panel4.Controls.Add(this.imgJuegoBarcosIndex1);
            this.panel4.Controls.Add(this.imgJuegoBarcosIndex0);
            this.panel4.Controls.Add(this.imgJuegoBarcosIndex5);
            this.panel4.Controls.Add(this.imgJuegoBarcosIndex4);
            this.panel4.Controls.Add(this.imgJuegoBarcosIndex3);
            this.panel4.Controls.Add(this.imgAyudaEusOVER);
            this.panel4.Controls.Add(this.imgAyudaEusON);
            this.panel4.Controls.Add(this.imgAyudaEusOFF);
            this.panel4.Controls.Add(this.imgAyudaCasOVER);
            this.panel4.Controls.Add(this.imgAyudaCasON);
            this.panel4.Controls.Add(this.imgAyudaCasOFF);
            this.panel4.Controls.Add(this.imgAyuda);
            this.panel4.Controls.Add(this.chk0RVoluntaria);
            this.panel4.Controls.Add(this.ImgCertificado);
            this.panel4.Controls.Add(this.ImgUsuarioDipDig);
            this.panel4.Controls.Add(this.ImgCertificadoDigIndex5);
            this.panel4.Controls.Add(this.ImgCertificadoDigIndex4);
            this.panel4.Controls.Add(this.ImgCertificadoDigIndex3);
            this.panel4.Controls.Add(this.ImgCertificadoDigIndex2);
            this.panel4.Controls.Add(this.ImgCertificadoDigIndex1);
            this.panel4.Controls.Add(this.ImgCertificadoDigIndex0);
            this.panel4.Controls.Add(this.ImgUsuarioDipDigIndex5);
            this.panel4.Controls.Add(this.ImgUsuarioDipDigIndex4);
            this.panel4.Controls.Add(this.ImgUsuarioDipDigIndex3);
            this.panel4.Controls.Add(this.ImgUsuarioDipDigIndex2);
            this.panel4.Controls.Add(this.ImgUsuarioDipDigIndex1);
            this.panel4.Controls.Add(this.ImgUsuarioDipDigIndex0);
            this.panel4.Location = new System.Drawing.Point(12, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(728, 460);
            this.panel4.TabIndex = 4;
            this.panel4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HAPFFrm33EnvioDelaracionEstoyConectadoMouseMove);
            // 
            // imgJuegoBarcos
            // 
            this.imgJuegoBarcos.Image = global::HAPF00.Presentacion.Properties.Resources.JuegoBarcosBigC_OFF;
            this.imgJuegoBarcos.Location = new System.Drawing.Point(299, 172);
            this.imgJuegoBarcos.Name = "imgJuegoBarcos";
            this.imgJuegoBarcos.Size = new System.Drawing.Size(250, 67);
            this.imgJuegoBarcos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgJuegoBarcos.TabIndex = 66;
            this.imgJuegoBarcos.TabStop = false;
            this.imgJuegoBarcos.Click += new System.EventHandler(this.ImgJuegoBarcosClick);
            this.imgJuegoBarcos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgJuegoBarcosMouseDown);
            this.imgJuegoBarcos.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgJuegoBarcosMouseMove);
            this.imgJuegoBarcos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgJuegoBarcosMouseUp);
            // 
            // imgJuegoBarcosIndex2
            // 
            this.imgJuegoBarcosIndex2.Image = global::HAPF00.Presentacion.Properties.Resources.JuegoBarcosBigC_OFF;
            this.imgJuegoBarcosIndex2.Location = new System.Drawing.Point(449, 69);
            this.imgJuegoBarcosIndex2.Name = "imgJuegoBarcosIndex2";
            this.imgJuegoBarcosIndex2.Size = new System.Drawing.Size(251, 68);
            this.imgJuegoBarcosIndex2.TabIndex = 65;
            this.imgJuegoBarcosIndex2.TabStop = false;
            this.imgJuegoBarcosIndex2.Visible = false;
            // 
            // imgJuegoBarcosIndex1
            // 
            this.imgJuegoBarcosIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.JuegoBarcosBigC_OVER;
            this.imgJuegoBarcosIndex1.Location = new System.Drawing.Point(449, 29);
            this.imgJuegoBarcosIndex1.Name = "imgJuegoBarcosIndex1";
            this.imgJuegoBarcosIndex1.Size = new System.Drawing.Size(251, 68);
            this.imgJuegoBarcosIndex1.TabIndex = 64;
            this.imgJuegoBarcosIndex1.TabStop = false;
            this.imgJuegoBarcosIndex1.Visible = false;
            // 
            // imgJuegoBarcosIndex0
            // 
            this.imgJuegoBarcosIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.JuegoBarcosBigC_OFF;
            this.imgJuegoBarcosIndex0.Location = new System.Drawing.Point(449, 3);
            this.imgJuegoBarcosIndex0.Name = "imgJuegoBarcosIndex0";
            this.imgJuegoBarcosIndex0.Size = new System.Drawing.Size(251, 68);
            this.imgJuegoBarcosIndex0.TabIndex = 63;
            this.imgJuegoBarcosIndex0.TabStop = false;
            this.imgJuegoBarcosIndex0.Visible = false;
            // 
            // imgJuegoBarcosIndex5
            // 
            this.imgJuegoBarcosIndex5.Image = global::HAPF00.Presentacion.Properties.Resources.JuegoBarcosBigE_ON;
            this.imgJuegoBarcosIndex5.Location = new System.Drawing.Point(14, 69);
            this.imgJuegoBarcosIndex5.Name = "imgJuegoBarcosIndex5";
            this.imgJuegoBarcosIndex5.Size = new System.Drawing.Size(251, 68);
            this.imgJuegoBarcosIndex5.TabIndex = 62;
            this.imgJuegoBarcosIndex5.TabStop = false;
            this.imgJuegoBarcosIndex5.Visible = false;
            // 
            // imgJuegoBarcosIndex4
            // 
            this.imgJuegoBarcosIndex4.Image = global::HAPF00.Presentacion.Properties.Resources.JuegoBarcosBigE_OVER;
            this.imgJuegoBarcosIndex4.Location = new System.Drawing.Point(14, 29);
            this.imgJuegoBarcosIndex4.Name = "imgJuegoBarcosIndex4";
            this.imgJuegoBarcosIndex4.Size = new System.Drawing.Size(251, 68);
            this.imgJuegoBarcosIndex4.TabIndex = 61;
            this.imgJuegoBarcosIndex4.TabStop = false;
            this.imgJuegoBarcosIndex4.Visible = false;
            // 
            // imgJuegoBarcosIndex3
            // 
            this.imgJuegoBarcosIndex3.Image = global::HAPF00.Presentacion.Properties.Resources.JuegoBarcosBigE_OFF;
            this.imgJuegoBarcosIndex3.Location = new System.Drawing.Point(14, 3);
            this.imgJuegoBarcosIndex3.Name = "imgJuegoBarcosIndex3";
            this.imgJuegoBarcosIndex3.Size = new System.Drawing.Size(251, 68);
            this.imgJuegoBarcosIndex3.TabIndex = 60;
            this.imgJuegoBarcosIndex3.TabStop = false;
            this.imgJuegoBarcosIndex3.Visible = false;
            // 
            // imgAyudaEusOVER
            // 
            this.imgAyudaEusOVER.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqE_OVER;
            this.imgAyudaEusOVER.Location = new System.Drawing.Point(88, 382);
            this.imgAyudaEusOVER.Name = "imgAyudaEusOVER";
            this.imgAyudaEusOVER.Size = new System.Drawing.Size(87, 25);
            this.imgAyudaEusOVER.TabIndex = 59;
            this.imgAyudaEusOVER.TabStop = false;
            this.imgAyudaEusOVER.Visible = false;
            // 
            // imgAyudaEusON
            // 
            this.imgAyudaEusON.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqE_ON;
            this.imgAyudaEusON.Location = new System.Drawing.Point(88, 382);
            this.imgAyudaEusON.Name = "imgAyudaEusON";
            this.imgAyudaEusON.Size = new System.Drawing.Size(87, 25);
            this.imgAyudaEusON.TabIndex = 58;
            this.imgAyudaEusON.TabStop = false;
            this.imgAyudaEusON.Visible = false;
            // 
            // imgAyudaEusOFF
            // 
            this.imgAyudaEusOFF.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqE_OFF;
            this.imgAyudaEusOFF.Location = new System.Drawing.Point(88, 382);
            this.imgAyudaEusOFF.Name = "imgAyudaEusOFF";
            this.imgAyudaEusOFF.Size = new System.Drawing.Size(87, 25);
            this.imgAyudaEusOFF.TabIndex = 57;
            this.imgAyudaEusOFF.TabStop = false;
            this.imgAyudaEusOFF.Visible = false;
            // 
            // imgAyudaCasOVER
            // 
            this.imgAyudaCasOVER.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqC_OVER;
            this.imgAyudaCasOVER.Location = new System.Drawing.Point(88, 382);
            this.imgAyudaCasOVER.Name = "imgAyudaCasOVER";
            this.imgAyudaCasOVER.Size = new System.Drawing.Size(87, 25);
            this.imgAyudaCasOVER.TabIndex = 56;
            this.imgAyudaCasOVER.TabStop = false;
            this.imgAyudaCasOVER.Visible = false;
            // 
            // imgAyudaCasON
            // 
            this.imgAyudaCasON.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqC_ON;
            this.imgAyudaCasON.Location = new System.Drawing.Point(88, 382);
            this.imgAyudaCasON.Name = "imgAyudaCasON";
            this.imgAyudaCasON.Size = new System.Drawing.Size(87, 25);
            this.imgAyudaCasON.TabIndex = 55;
            this.imgAyudaCasON.TabStop = false;
            this.imgAyudaCasON.Visible = false;
            // 
            // imgAyudaCasOFF
            // 
            this.imgAyudaCasOFF.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqC_OFF;
            this.imgAyudaCasOFF.Location = new System.Drawing.Point(88, 382);
            this.imgAyudaCasOFF.Name = "imgAyudaCasOFF";
            this.imgAyudaCasOFF.Size = new System.Drawing.Size(87, 25);
            this.imgAyudaCasOFF.TabIndex = 54;
            this.imgAyudaCasOFF.TabStop = false;
            this.imgAyudaCasOFF.Visible = false;
            // 
            // imgAyuda
            // 
            this.imgAyuda.Location = new System.Drawing.Point(571, 382);
            this.imgAyuda.Name = "imgAyuda";
            this.imgAyuda.Size = new System.Drawing.Size(84, 25);
            this.imgAyuda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAyuda.TabIndex = 28;
            this.imgAyuda.TabStop = false;
            this.imgAyuda.Click += new System.EventHandler(this.imgAyuda_Click);
            this.imgAyuda.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgAyuda_MouseDown);
            this.imgAyuda.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgAyuda_MouseMove);
            // 
            // chk0RVoluntaria
            // 
            this.chk0RVoluntaria.BolPrimeraVez = true;
            this.chk0RVoluntaria.Euskera = "Balidatu Borondatezko Ordezkaritza";
            this.chk0RVoluntaria.Location = new System.Drawing.Point(299, 390);
            this.chk0RVoluntaria.Name = "chk0RVoluntaria";
            this.chk0RVoluntaria.Obligatorio = false;
            this.chk0RVoluntaria.Size = new System.Drawing.Size(356, 17);
            this.chk0RVoluntaria.StrTextoAMostrar = "Validación Representación Voluntaria";
            this.chk0RVoluntaria.TabIndex = 27;
            this.chk0RVoluntaria.Texto = "Validación Representación Voluntaria";
            this.chk0RVoluntaria.UseVisualStyleBackColor = true;
            // 
            // ImgCertificado
            // 
            this.ImgCertificado.Image = HAPF00.Presentacion.Properties.Resources.DipDigitalCOff;
            this.ImgCertificado.Location = new System.Drawing.Point(299, 47);
            this.ImgCertificado.Name = "ImgCertificado";
            this.ImgCertificado.Size = new System.Drawing.Size(250, 67);
            this.ImgCertificado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificado.TabIndex = 26;
            this.ImgCertificado.TabStop = false;
            this.ImgCertificado.Click += new System.EventHandler(this.ImgCertificadoDigClick);
            this.ImgCertificado.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgCertificadoDigMouseDown);
            this.ImgCertificado.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgCertificadoDigMouseMove);
            this.ImgCertificado.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgCertificadoDigMouseUp);
            // 
            // ImgUsuarioDipDig
            // 
            this.ImgUsuarioDipDig.Image = global::HAPF00.Presentacion.Properties.Resources.RentaWebCOff;
            this.ImgUsuarioDipDig.Location = new System.Drawing.Point(299, 294);
            this.ImgUsuarioDipDig.Name = "ImgUsuarioDipDig";
            this.ImgUsuarioDipDig.Size = new System.Drawing.Size(250, 67);
            this.ImgUsuarioDipDig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgUsuarioDipDig.TabIndex = 25;
            this.ImgUsuarioDipDig.TabStop = false;
            this.ImgUsuarioDipDig.Click += new System.EventHandler(this.ImgUsuarioDipDigClick);
            this.ImgUsuarioDipDig.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgUsuarioDipDigMouseDown);
            this.ImgUsuarioDipDig.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgUsuarioDipDigMouseMove);
            this.ImgUsuarioDipDig.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgUsuarioDipDigMouseUp);
            // 
            // ImgCertificadoDigIndex5
            // 
            this.ImgCertificadoDigIndex5.Image = HAPF00.Presentacion.Properties.Resources.DipDigitalEOn;
            this.ImgCertificadoDigIndex5.Location = new System.Drawing.Point(404, 294);
            this.ImgCertificadoDigIndex5.Name = "ImgCertificadoDigIndex5";
            this.ImgCertificadoDigIndex5.Size = new System.Drawing.Size(251, 68);
            this.ImgCertificadoDigIndex5.TabIndex = 24;
            this.ImgCertificadoDigIndex5.TabStop = false;
            this.ImgCertificadoDigIndex5.Visible = false;
            // 
            // ImgCertificadoDigIndex4
            // 
            this.ImgCertificadoDigIndex4.Image = HAPF00.Presentacion.Properties.Resources.DipDigitalEOver;
            this.ImgCertificadoDigIndex4.Location = new System.Drawing.Point(404, 254);
            this.ImgCertificadoDigIndex4.Name = "ImgCertificadoDigIndex4";
            this.ImgCertificadoDigIndex4.Size = new System.Drawing.Size(251, 68);
            this.ImgCertificadoDigIndex4.TabIndex = 23;
            this.ImgCertificadoDigIndex4.TabStop = false;
            this.ImgCertificadoDigIndex4.Visible = false;
            // 
            // ImgCertificadoDigIndex3
            // 
            this.ImgCertificadoDigIndex3.Image = HAPF00.Presentacion.Properties.Resources.DipDigitalEOff;
            this.ImgCertificadoDigIndex3.Location = new System.Drawing.Point(404, 228);
            this.ImgCertificadoDigIndex3.Name = "ImgCertificadoDigIndex3";
            this.ImgCertificadoDigIndex3.Size = new System.Drawing.Size(251, 68);
            this.ImgCertificadoDigIndex3.TabIndex = 22;
            this.ImgCertificadoDigIndex3.TabStop = false;
            this.ImgCertificadoDigIndex3.Visible = false;
            // 
            // ImgCertificadoDigIndex2
            // 
            this.ImgCertificadoDigIndex2.Image = HAPF00.Presentacion.Properties.Resources.DipDigitalCOn;
            this.ImgCertificadoDigIndex2.Location = new System.Drawing.Point(404, 194);
            this.ImgCertificadoDigIndex2.Name = "ImgCertificadoDigIndex2";
            this.ImgCertificadoDigIndex2.Size = new System.Drawing.Size(251, 68);
            this.ImgCertificadoDigIndex2.TabIndex = 21;
            this.ImgCertificadoDigIndex2.TabStop = false;
            this.ImgCertificadoDigIndex2.Visible = false;
            // 
            // ImgCertificadoDigIndex1
            // 
            this.ImgCertificadoDigIndex1.Image = HAPF00.Presentacion.Properties.Resources.DipDigitalCOver;
            this.ImgCertificadoDigIndex1.Location = new System.Drawing.Point(404, 160);
            this.ImgCertificadoDigIndex1.Name = "ImgCertificadoDigIndex1";
            this.ImgCertificadoDigIndex1.Size = new System.Drawing.Size(251, 68);
            this.ImgCertificadoDigIndex1.TabIndex = 20;
            this.ImgCertificadoDigIndex1.TabStop = false;
            this.ImgCertificadoDigIndex1.Visible = false;
            // 
            // ImgCertificadoDigIndex0
            // 
            this.ImgCertificadoDigIndex0.Image = HAPF00.Presentacion.Properties.Resources.DipDigitalCOff;
            this.ImgCertificadoDigIndex0.Location = new System.Drawing.Point(404, 134);
            this.ImgCertificadoDigIndex0.Name = "ImgCertificadoDigIndex0";
            this.ImgCertificadoDigIndex0.Size = new System.Drawing.Size(251, 68);
            this.ImgCertificadoDigIndex0.TabIndex = 14;
            this.ImgCertificadoDigIndex0.TabStop = false;
            this.ImgCertificadoDigIndex0.Visible = false;
            // 
            // ImgUsuarioDipDigIndex5
            // 
            this.ImgUsuarioDipDigIndex5.Image = HAPF00.Presentacion.Properties.Resources.RentaWebEOn;
            this.ImgUsuarioDipDigIndex5.Location = new System.Drawing.Point(88, 294);
            this.ImgUsuarioDipDigIndex5.Name = "ImgUsuarioDipDigIndex5";
            this.ImgUsuarioDipDigIndex5.Size = new System.Drawing.Size(251, 68);
            this.ImgUsuarioDipDigIndex5.TabIndex = 19;
            this.ImgUsuarioDipDigIndex5.TabStop = false;
            this.ImgUsuarioDipDigIndex5.Visible = false;
            // 
            // ImgUsuarioDipDigIndex4
            // 
            this.ImgUsuarioDipDigIndex4.Image = HAPF00.Presentacion.Properties.Resources.RentaWebEOver;
            this.ImgUsuarioDipDigIndex4.Location = new System.Drawing.Point(88, 254);
            this.ImgUsuarioDipDigIndex4.Name = "ImgUsuarioDipDigIndex4";
            this.ImgUsuarioDipDigIndex4.Size = new System.Drawing.Size(251, 68);
            this.ImgUsuarioDipDigIndex4.TabIndex = 18;
            this.ImgUsuarioDipDigIndex4.TabStop = false;
            this.ImgUsuarioDipDigIndex4.Visible = false;
            // 
            // ImgUsuarioDipDigIndex3
            // 
            this.ImgUsuarioDipDigIndex3.Image = HAPF00.Presentacion.Properties.Resources.RentaWebEOFF;
            this.ImgUsuarioDipDigIndex3.Location = new System.Drawing.Point(88, 228);
            this.ImgUsuarioDipDigIndex3.Name = "ImgUsuarioDipDigIndex3";
            this.ImgUsuarioDipDigIndex3.Size = new System.Drawing.Size(251, 68);
            this.ImgUsuarioDipDigIndex3.TabIndex = 17;
            this.ImgUsuarioDipDigIndex3.TabStop = false;
            this.ImgUsuarioDipDigIndex3.Visible = false;
            // 
            // ImgUsuarioDipDigIndex2
            // 
            this.ImgUsuarioDipDigIndex2.Image = HAPF00.Presentacion.Properties.Resources.RentaWebCOn;
            this.ImgUsuarioDipDigIndex2.Location = new System.Drawing.Point(88, 194);
            this.ImgUsuarioDipDigIndex2.Name = "ImgUsuarioDipDigIndex2";
            this.ImgUsuarioDipDigIndex2.Size = new System.Drawing.Size(251, 68);
            this.ImgUsuarioDipDigIndex2.TabIndex = 16;
            this.ImgUsuarioDipDigIndex2.TabStop = false;
            this.ImgUsuarioDipDigIndex2.Visible = false;
            // 
            // ImgUsuarioDipDigIndex1
            // 
            this.ImgUsuarioDipDigIndex1.Image = HAPF00.Presentacion.Properties.Resources.RentaWebCOver;
            this.ImgUsuarioDipDigIndex1.Location = new System.Drawing.Point(88, 160);
            this.ImgUsuarioDipDigIndex1.Name = "ImgUsuarioDipDigIndex1";
            this.ImgUsuarioDipDigIndex1.Size = new System.Drawing.Size(251, 68);
            this.ImgUsuarioDipDigIndex1.TabIndex = 15;
            this.ImgUsuarioDipDigIndex1.TabStop = false;
            this.ImgUsuarioDipDigIndex1.Visible = false;
            // 
            // ImgUsuarioDipDigIndex0
            // 
            this.ImgUsuarioDipDigIndex0.Image = HAPF00.Presentacion.Properties.Resources.RentaWebCOff;
            this.ImgUsuarioDipDigIndex0.Location = new System.Drawing.Point(88, 134);
            this.ImgUsuarioDipDigIndex0.Name = "ImgUsuarioDipDigIndex0";
            this.ImgUsuarioDipDigIndex0.Size = new System.Drawing.Size(251, 68);
            this.ImgUsuarioDipDigIndex0.TabIndex = 13;
            this.ImgUsuarioDipDigIndex0.TabStop = false;
            this.ImgUsuarioDipDigIndex0.Visible = false;
            // 
            // HAPFFrm33EnvioDelaracionEstoyConectado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(752, 484);
            this.ControlBox = false;
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPFFrm33EnvioDelaracionEstoyConectado";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Enviar la declaracion por Internet";
            this.Load += new System.EventHandler(this.HAPFFrm33EnvioDelaracionEstoyConectadoLoad);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HAPFFrm33EnvioDelaracionEstoyConectadoMouseMove);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgJuegoBarcos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJuegoBarcosIndex2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJuegoBarcosIndex1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJuegoBarcosIndex0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJuegoBarcosIndex5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJuegoBarcosIndex4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJuegoBarcosIndex3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusOVER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasOVER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUsuarioDipDig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoDigIndex5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoDigIndex4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoDigIndex3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoDigIndex2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoDigIndex1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadoDigIndex0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUsuarioDipDigIndex5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUsuarioDipDigIndex4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUsuarioDipDigIndex3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUsuarioDipDigIndex2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUsuarioDipDigIndex1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUsuarioDipDigIndex0)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
