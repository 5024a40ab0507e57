/*
 * Shows an image-button screen that routes the user to one of several follow-up screens, after
 * writing the chosen options into the shared Hapf00Declaraciones state. Each visible button
 * (imgConInternet, imgSinInternet, imgSinDatosFiscales, imgCertificado, imgClaves, imgVerMas,
 * imgAyuda) takes its picture from hidden designer PictureBoxes that hold Off, Over and On images
 * in a Castilian (Cas) and a Basque (Eus) set, chosen by Hapf00Declaraciones.ESEuskera. Load
 * computes bolEC and sets paso to 1, and only then calls PreparaPantalla, which fills the texts
 * and runs PreparaBotones to decide which buttons are shown. When bolEC is false, the screen has
 * two steps: step 1 offers ConInternet, SinInternet and SinDatosFiscales, and clicking ConInternet
 * rewrites the texts and switches to step 2 with Certificado and Claves. When bolEC is true,
 * Claves, Certificado and SinDatosFiscales are offered at once, and each click records a different
 * TipoAltaEC before opening HAPFFrm40AltaPistoleoClaves.
 */
using System;
using System.Windows.Forms;
using HAPF00.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Descripción breve de HapfFrm36_AltaIntermedia1.
    /// </summary>
    public partial class HAPFFrm36AltaIntermedia1 : PantallaMarco
    {
        #region [ DECLARACIONES ]

        /// <summary>
        /// Starts false and is read through HAEntrado.
        /// </summary>
        private bool haEntrado = false;
        /// <summary>
        /// Pressed flags, one per button: MouseDown sets a flag true and MouseUp sets it false.
        /// While a flag is true, that button's MouseMove returns early, so the On image stays in
        /// place and is not replaced by the Over image while the mouse button is held down.
        /// </summary>
        private bool bolConInternet;
        private bool bolSinInternet;
        private bool bolSinDatosFiscales;
        private bool bolCertificado;
        private bool bolClaves;
        private bool bolVerMas;
        private bool bolAyuda;
        /// <summary>
        /// True when the origin is OrigenGestoria or OrigenBanco. It overrides paso in
        /// PreparaBotones and changes where the Certificado, Claves and SinDatosFiscales clicks
        /// lead.
        /// </summary>
        private bool bolEC = false;
        /// <summary>
        /// Screen step: 0 until Load runs, 1 after Load, 2 after ConInternet is clicked.
        /// PreparaBotones reads it only when bolEC is false.
        /// </summary>
        private int paso = 0;

        #endregion

        #region [ CONTRUCTOR ]

        /// <summary>
        /// Any exception from InitializeComponent goes to TratamientoError instead of propagating
        /// to the caller.
        /// </summary>
        public HAPFFrm36AltaIntermedia1()
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

        #endregion

        #region [ PROPERTIES ]

        /// <summary>
        /// Read-only view of haEntrado for the code that opened this form.
        /// </summary>
        public bool HAEntrado
        {
            get { return haEntrado; }
        }

        #endregion

        #region [ EVENTOS ]

        /// <summary>
        /// The order of steps matters here. bolEC must be set before PreparaPantalla, because both
        /// the EC layout block and PreparaBotones read it.
        /// </summary>
        private void HAPFFrm36AltaIntermedia1Load(object sender, EventArgs e)
        {
            try
            {
                bolConInternet = false;
                bolSinInternet = false;
                bolSinDatosFiscales = false;
                bolCertificado = false;
                bolClaves = false;
                bolVerMas = false;
                bolAyuda = false;
                // Example: when OrigenGestoria is false and OrigenBanco is true, bolEC is true and
                // the three-button EC layout is used.
                bolEC= Hapf00Declaraciones.OrigenGestoria || Hapf00Declaraciones.OrigenBanco;

                Hapf00UtilFunciones.Inicializar(this);
                // Setting paso to 1 before PreparaPantalla makes PreparaBotones show the step-one
                // buttons when bolEC is false. If paso were left at 0, the else branch would show
                // Certificado and Claves instead.
                paso = 1;
                PreparaPantalla();
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

        #endregion

        #region [ METODOS ]

        /// <summary>
        /// Builds the initial screen: background, literal texts looked up by key, label colours and
        /// positions, and then button visibility. If bolEC is true, it also rearranges labels and
        /// buttons into the EC layout.
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                // Turns off the declarant-data menu on the calling form while this screen is
                // shown.
                FormLlamante.ActivarMenuDatosDeclarante(false);

                //Imagen de fondo
                Hapf00UtilFunciones.CargarFondo(this, HAPF00.Presentacion.Properties.Resources.FondoBase1024);
                // Double buffering cuts flicker when the background is repainted and the button
                // images are swapped on mouse events.
                DoubleBuffered = true;

                //Texto que contiene la pagina
                lblParrafo0.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM36_t00");
                lblParrafo1.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM36_t01");
                lblParrafo2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM36_t02");
                // Paragraphs 3 and 4 start empty. Only the EC block below or the ConInternet click
                // fills them.
                lblParrafo3.Text = "";
                lblParrafo4.Text = "";
                // The checkbox value is read later by the non-EC SinInternet, Certificado and
                // Claves clicks and stored as RepresentacionVoluntaria.
                chk0RVoluntaria.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM36_t06");

                lblParrafo1.ForeColor = Hapf00Declaraciones.ColorDiseñoTexto;
                lblParrafo2.ForeColor = Hapf00Declaraciones.ColorDiseñoTexto;
                lblParrafo4.Visible = false;
                imgVerMas.Visible = false;

                // Example: with OrigenUsuario set, lblParrafo0 moves from the designer's y = 7 to
                // y = 40.
                if (Hapf00Declaraciones.OrigenUsuario)
                    lblParrafo0.Top = lblParrafo0.Top + 33;

                // This first call sets visibility from bolEC and paso before the EC block runs.
                // The call after the block applies the same rules again once the EC layout changes
                // are done.
                PreparaBotones();

                if (bolEC)
                {
                    // In EC mode, paragraph 3 holds the whole explanation: literal t10, four line
                    // breaks, literal t11, and then t04 and t05 as " - " bullet lines. Height 160
                    // at Top 68 gives room for these lines.
                    lblParrafo3.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM36_t10") + Environment.NewLine + Environment.NewLine +
                                       Environment.NewLine + Environment.NewLine +
                                       Hapf00Puente.ObtenerLiteral("HAPFFRM36_t11") + Environment.NewLine +
                                       " - " + Hapf00Puente.ObtenerLiteral("HAPFFRM36_t04") + Environment.NewLine +
                                       " - " + Hapf00Puente.ObtenerLiteral("HAPFFRM36_t05");
                    lblParrafo4.Text = "";
                    lblParrafo3.Height = 160;
                    lblParrafo3.Top = 68;
                    // Both headings move down to make room for the taller paragraph 3. For
                    // example, lblParrafo1 goes from 152 to 232 and lblParrafo2 from 319 to 355.
                    lblParrafo1.Top = lblParrafo1.Top + 80;
                    lblParrafo2.Top = lblParrafo2.Top + 36;

                    // Claves and Certificado are placed relative to the hidden step-one buttons.
                    // With the designer values, imgClaves ends at (232, 258), imgCertificado at
                    // (510, 258), and imgSinDatosFiscales moves from y = 346 to 381.
                    imgClaves.Left = imgConInternet.Left - 32;
                    imgClaves.Top = imgConInternet.Top + 80;

                    imgCertificado.Left = imgSinInternet.Left;
                    imgCertificado.Top = imgSinInternet.Top + 80;

                    imgSinDatosFiscales.Top = imgSinDatosFiscales.Top + 35;

                    // In EC mode, the "ver más" button sits at (454, 117), next to the paragraph 3
                    // text.
                    imgVerMas.Top = 117;
                    imgVerMas.Left = 454;

                    lblParrafo4.Visible = false;
                    chk0RVoluntaria.Visible = false;

                    imgConInternet.Visible = false;
                    imgSinInternet.Visible = false;
                    imgCertificado.Visible = true;
                    imgClaves.Visible = true;
                    // Help is hidden in EC mode. In non-EC step 1 it stays visible at its designer
                    // position.
                    imgAyuda.Visible = false;
                    imgVerMas.Visible = true;
                    chk0RVoluntaria.Visible = false;
                }

                // Re-applies button visibility after the EC block. With bolEC true, this keeps
                // SinDatosFiscales, Certificado and Claves shown and both Internet buttons hidden.
                PreparaBotones();
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

        /// <summary>
        /// Puts every visible button back to its Off image in the current language. The designer
        /// gives these seven boxes no Image of their own, so this method and the per-button mouse
        /// handlers are what assign their pictures. It is used to clear hover and pressed looks
        /// once the pointer is over the form itself.
        /// </summary>
        private void InicializarBotones()
        {
            //Inicializo los botones.
            if (!Hapf00Declaraciones.ESEuskera)
            {
                imgConInternet.Image = ImgConInternetCasOff.Image;
                imgSinInternet.Image = ImgSinInternetCasOff.Image;
                imgSinDatosFiscales.Image = ImgSinDatosFiscalesCasOff.Image;
                imgVerMas.Image = ImgVerMasCasOff.Image;
                imgAyuda.Image = ImgAyudaCasOff.Image;
                imgCertificado.Image = ImgCertificadoCasOff.Image;
                imgClaves.Image = ImgClavesCasOff.Image;
            }
            else
            {
                imgConInternet.Image = ImgConInternetEusOff.Image;
                imgSinInternet.Image = ImgSinInternetEusOff.Image;
                imgSinDatosFiscales.Image = ImgSinDatosFiscalesEusOff.Image;
                imgVerMas.Image = ImgVerMasEusOff.Image;
                imgAyuda.Image = ImgAyudaEusOff.Image;
                imgCertificado.Image = ImgCertificadoEusOff.Image;
                imgClaves.Image = ImgClavesEusOff.Image;
            }
        }

        #endregion

        #region [ EVENTOS DE BOTONES ]

        /// <summary>
        /// Fires when the pointer moves over the form surface and not over a child control. Leaving
        /// any button onto the background therefore resets all buttons to Off.
        /// </summary>
        private void HAPFFrm36AltaIntermedia1MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                InicializarBotones();
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

        /// <summary>
        /// Shows the pressed (On) image. The flag stops MouseMove from swapping in the hover image
        /// until MouseUp.
        /// </summary>
        private void ImgConInternetMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgConInternet.Image = ImgConInternetCasOn.Image;
                }
                else
                {
                    imgConInternet.Image = ImgConInternetEusOn.Image;
                }
                bolConInternet = true;
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Hover image, skipped while the button is held down.
     /// </summary>
     private void ImgConInternetMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolConInternet) return;
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgConInternet.Image = ImgConInternetCasOver.Image;
                }
                else
                {
                    imgConInternet.Image = ImgConInternetEusOver.Image;
                }
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

      /// <summary>
      /// Back to the Off image, and the pressed flag is cleared so hovering works again.
      /// </summary>
      private void ImgConInternetMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgConInternet.Image = ImgConInternetCasOff.Image;
                }
                else
                {
                    imgConInternet.Image = ImgConInternetEusOff.Image;
                }
                bolConInternet = false;
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

      /// <summary>
      /// Moves the non-EC screen to step 2. It repositions and widens paragraphs 0 and 4: from the
      /// designer widths, 532 + 73 = 605 and 516 + 53 = 569. It rewrites their texts, hides the
      /// step-one labels and the checkbox, and shows "ver más". The widening only happens once,
      /// because PreparaBotones then hides this button.
      /// </summary>
      private void ImgConInternetClick(object sender, EventArgs e)
        {
            try
            {
                paso = 2;
                lblParrafo0.Left = 209;
                lblParrafo0.Top = 127;
                lblParrafo0.Width = lblParrafo0.Width + 73;

                lblParrafo4.Left = 209;
                lblParrafo4.Top = 14;
                lblParrafo4.Width = lblParrafo4.Width + 53;

                imgVerMas.Top = 64;
                imgVerMas.Left = 458;

                // Paragraph 4 becomes the heading of step 2, shown above the rewritten paragraph
                // 0.
                lblParrafo4.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM36_t09");

                // The checkbox picks the opening literal: t07 when checked, t03 otherwise. Both
                // are followed by the same t04 and t05 bullet lines.
                if (chk0RVoluntaria.Checked)
                {
                   lblParrafo0.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM36_t07") + Environment.NewLine + Environment.NewLine +
                                      " - " + Hapf00Puente.ObtenerLiteral("HAPFFRM36_t04") + Environment.NewLine + Environment.NewLine +
                                      " - " + Hapf00Puente.ObtenerLiteral("HAPFFRM36_t05");
                }
                else
                {
                   lblParrafo0.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM36_t03") + Environment.NewLine + Environment.NewLine +
                                      " - " + Hapf00Puente.ObtenerLiteral("HAPFFRM36_t04") + Environment.NewLine + Environment.NewLine +
                                      " - " + Hapf00Puente.ObtenerLiteral("HAPFFRM36_t05");
                }

                lblParrafo1.Visible = false;
                lblParrafo2.Visible = false;
                lblParrafo3.Visible = false;
                lblParrafo4.Visible = true;
                chk0RVoluntaria.Visible = false;
                imgAyuda.Visible = false;
                imgVerMas.Visible = true;
 
                // With paso now 2 and bolEC false, PreparaBotones hides the three step-one buttons
                // and shows Certificado and Claves.
                PreparaBotones();
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Same pressed-image handling as the ConInternet button, here for SinInternet.
     /// </summary>
     private void ImgSinInternetMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgSinInternet.Image = ImgSinInternetCasOn.Image;
                }
                else
                {
                    imgSinInternet.Image = ImgSinInternetEusOn.Image;
                }
                bolSinInternet = true;
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Hover image for SinInternet, suppressed while it is pressed.
     /// </summary>
     private void ImgSinInternetMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolSinInternet) return;
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgSinInternet.Image = ImgSinInternetCasOver.Image;
                }
                else
                {
                    imgSinInternet.Image = ImgSinInternetEusOver.Image;
                }
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Restores the Off image and clears the pressed flag for SinInternet.
     /// </summary>
     private void ImgSinInternetMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgSinInternet.Image = ImgSinInternetCasOff.Image;
                }
                else
                {
                    imgSinInternet.Image = ImgSinInternetEusOff.Image;
                }
                bolSinInternet = false;
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Records the checkbox as RepresentacionVoluntaria, sets the folder state numCar to the fixed
     /// string, turns off DescargaDirecta, and opens HAPFFrm40AltaPistoleoClaves. These writes
     /// happen before the navigation call, so they are already in place when the next screen is
     /// created.
     /// </summary>
     private void ImgSinInternetClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00Declaraciones.RepresentacionVoluntaria = chk0RVoluntaria.Checked;
                Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";
                Hapf00Declaraciones.DescargaDirecta = false;
                Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HAPFFrm40AltaPistoleoClaves(), false);
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

      /// <summary>
      /// Pressed image and flag for the SinDatosFiscales button.
      /// </summary>
      private void ImgSinDatosFiscalesMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgSinDatosFiscales.Image = ImgSinDatosFiscalesCasOn.Image;
                }
                else
                {
                    imgSinDatosFiscales.Image = ImgSinDatosFiscalesEusOn.Image;
                }
                bolSinDatosFiscales = true;
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

      /// <summary>
      /// Hover image for SinDatosFiscales unless it is pressed.
      /// </summary>
      private void ImgSinDatosFiscalesMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolSinDatosFiscales) return;
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgSinDatosFiscales.Image = ImgSinDatosFiscalesCasOver.Image;
                }
                else
                {
                    imgSinDatosFiscales.Image = ImgSinDatosFiscalesEusOver.Image;
                }
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

      /// <summary>
      /// Off image and cleared flag for SinDatosFiscales.
      /// </summary>
      private void ImgSinDatosFiscalesMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgSinDatosFiscales.Image = ImgSinDatosFiscalesCasOff.Image;
                }
                else
                {
                    imgSinDatosFiscales.Image = ImgSinDatosFiscalesEusOff.Image;
                }
                bolSinDatosFiscales = false;
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

      /// <summary>
      /// In EC mode, TipoAltaEC 0 marks this choice and the flow goes to
      /// HAPFFrm40AltaPistoleoClaves. Otherwise it sets numCar and opens HapfFrm03DatosPersonales
      /// with both constructor flags true. This path leaves RepresentacionVoluntaria and
      /// DescargaDirecta untouched.
      /// </summary>
      private void ImgSinDatosFiscalesClick(object sender, EventArgs e)
        {
            try
            {
                if (bolEC)
                {
                    Hapf00Declaraciones.TipoAltaEC = 0;
                    Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HAPFFrm40AltaPistoleoClaves(), false);
                }
                else
                {
                    Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";
                    Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm03DatosPersonales(true, true), false);
                }
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

      /// <summary>
      /// Pressed image and flag for the "ver más" button.
      /// </summary>
      private void ImgVerMasMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgVerMas.Image = ImgVerMasCasOn.Image;
                }
                else
                {
                    imgVerMas.Image = ImgVerMasEusOn.Image;
                }
                bolVerMas = true;
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

      /// <summary>
      /// Hover image for "ver más" unless it is pressed.
      /// </summary>
      private void ImgVerMasMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolVerMas) return;
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgVerMas.Image = ImgVerMasCasOver.Image;
                }
                else
                {
                    imgVerMas.Image = ImgVerMasEusOver.Image;
                }
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

      /// <summary>
      /// Off image and cleared flag for "ver más".
      /// </summary>
      private void ImgVerMasMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgVerMas.Image = ImgVerMasCasOff.Image;
                }
                else
                {
                    imgVerMas.Image = ImgVerMasEusOff.Image;
                }
                bolVerMas = false;
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Shows message 425 through MsgError and does not change screen state.
     /// </summary>
     private void ImgVerMasClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.MsgError(425);
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Pressed image and flag for the help button.
     /// </summary>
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
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Hover image for help unless it is pressed.
     /// </summary>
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
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Off image and cleared flag for help.
     /// </summary>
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
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Shows message 116 through MsgError and does not change screen state.
     /// </summary>
     private void ImgAyudaClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.MsgError(116);
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Pressed image and flag for the Certificado button.
     /// </summary>
     private void ImgCertificadoMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgCertificado.Image = ImgCertificadoCasOn.Image;
                }
                else
                {
                    imgCertificado.Image = ImgCertificadoEusOn.Image;
                }
                bolCertificado = true;
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Hover image for Certificado unless it is pressed.
     /// </summary>
     private void ImgCertificadoMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolCertificado) return;
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgCertificado.Image = ImgCertificadoCasOver.Image;
                }
                else
                {
                    imgCertificado.Image = ImgCertificadoEusOver.Image;
                }
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Off image and cleared flag for Certificado.
     /// </summary>
     private void ImgCertificadoMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgCertificado.Image = ImgCertificadoCasOff.Image;
                }
                else
                {
                    imgCertificado.Image = ImgCertificadoEusOff.Image;
                }
                bolCertificado = false;
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// In EC mode, it records TipoAltaEC 2 and goes to HAPFFrm40AltaPistoleoClaves. In step 2 of
     /// the non-EC flow, it stores the checkbox, clears DescargaDirecta, and goes to
     /// HAPFFrm37AltaIntermedia2. Unlike the Claves path, it does not set numCar.
     /// </summary>
     private void ImgCertificadoClick(object sender, EventArgs e)
        {
            try
            {
                if (bolEC)
                {
                    Hapf00Declaraciones.TipoAltaEC = 2;
                    Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HAPFFrm40AltaPistoleoClaves(), false);
                }
                else
                {
                    Hapf00Declaraciones.RepresentacionVoluntaria = chk0RVoluntaria.Checked;
                    Hapf00Declaraciones.DescargaDirecta = false;
                    Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HAPFFrm37AltaIntermedia2(), false);
                }
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Pressed image and flag for the Claves button.
     /// </summary>
     private void ImgClavesMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgClaves.Image = ImgClavesCasOn.Image;
                }
                else
                {
                    imgClaves.Image = ImgClavesEusOn.Image;
                }
                bolClaves = true;
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Hover image for Claves unless it is pressed.
     /// </summary>
     private void ImgClavesMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolClaves) return;
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgClaves.Image = ImgClavesCasOver.Image;
                }
                else
                {
                    imgClaves.Image = ImgClavesEusOver.Image;
                }
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Off image and cleared flag for Claves.
     /// </summary>
     private void ImgClavesMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera)
                {
                    imgClaves.Image = ImgClavesCasOff.Image;
                }
                else
                {
                    imgClaves.Image = ImgClavesEusOff.Image;
                }
                bolClaves = false;
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

     /// <summary>
     /// Both branches end on HAPFFrm40AltaPistoleoClaves, and only the state written first differs.
     /// EC mode records TipoAltaEC 1, completing the mapping 0 = SinDatosFiscales, 1 = Claves, 2 =
     /// Certificado. Non-EC mode stores the checkbox, sets numCar, and sets DescargaDirecta to
     /// true, where the SinInternet path sets it to false.
     /// </summary>
     private void ImgClavesClick(object sender, EventArgs e)
        {
            try
            {
                if (bolEC)
                    Hapf00Declaraciones.TipoAltaEC = 1;
                else
                {
                    Hapf00Declaraciones.RepresentacionVoluntaria = chk0RVoluntaria.Checked;
                    Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";
                    Hapf00Declaraciones.DescargaDirecta = true;
                }
                    Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HAPFFrm40AltaPistoleoClaves(), false);
            }
            catch (System.Exception excepcion)
            {
                HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

        /// <summary>
        /// Chooses which of the five main buttons are visible. bolEC true shows SinDatosFiscales,
        /// Certificado and Claves. Otherwise paso 1 shows ConInternet, SinInternet and
        /// SinDatosFiscales, and any other paso shows only Certificado and Claves. An exception
        /// here is caught and not passed to TratamientoError.
        /// </summary>
        private void PreparaBotones()
        {
            try
            {
                if (bolEC)
                {
                    imgConInternet.Visible = false;
                    imgSinInternet.Visible = false;
                    imgSinDatosFiscales.Visible = true;
                    imgCertificado.Visible = true;
                    imgClaves.Visible = true;
                }
                else if (paso == 1)
                {
                    imgConInternet.Visible = true;
                    imgSinInternet.Visible = true;
                    imgSinDatosFiscales.Visible = true;
                    imgCertificado.Visible = false;
                    imgClaves.Visible = false;
                }
                else
                {
                    imgConInternet.Visible = false;
                    imgSinInternet.Visible = false;
                    imgSinDatosFiscales.Visible = false;
                    imgCertificado.Visible = true;
                    imgClaves.Visible = true;
                }
            }
            catch (System.Exception)
            {
            }
        }
        #endregion


    }
}
