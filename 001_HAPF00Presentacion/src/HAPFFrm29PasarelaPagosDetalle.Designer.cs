using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;

namespace HAPF00.Presentacion
{
    public class HAPFFrm29PasarelaPagosDetalle : FormBase
    {

        #region Declaraciones
        
        private System.ComponentModel.IContainer components = null;

        private LabelConFormato lblDeclarante;

        private LabelConFormato lblTexto;

        private LabelConFormato lblImporte;

        private LabelConFormato lblCpr;

        private LabelConFormato lblEmisor;
        
        private LabelConFormato lblReferencia;

        private LabelConFormato lblIdentificacion;

        private LabelConFormato lblImporteAPagar;

        private LabelConFormato lblUrl;

        private BotonConFormato btn0Aceptar;

        private LabelConFormato lblDeclarantes2;

        private LabelConFormato lblImporte2;

        #endregion

        #region Inicializar

        public HAPFFrm29PasarelaPagosDetalle()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
        }

        private void HAPFFrm29PasarelaPagosDetalleLoad(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.CursorEspera();

                PreparaPantalla();

                Hapf00UtilFunciones.Inicializar(this);

                CargarPantalla();
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        private void PreparaPantalla()
        {
            try
            {
                CentrarPantalla();
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
        }

        private void CargarPantalla()
        {
            string numCpr = string.Empty;
            string identificacion = string.Empty;
            short indice = 0;
            short tamanioMaximo = 1;

            try
            {
                lblDeclarante.Text = Hapf00Puente.ObtenerLiteral("Declarante") + ": ";
                lblDeclarantes2.Text = Hapf00Declaraciones.PasarelaPago.Nif + " - " + Hapf00Declaraciones.PasarelaPago.NombreApellidos;

                lblImporte.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM29_t23") + ": "; ;
                lblImporte2.Text = Hapf00Declaraciones.PasarelaPago.ImportePago.ToString("#,###0.00", CultureInfo.CurrentCulture);

                switch (Hapf00Declaraciones.PasarelaPago.Origen)
                {
                    case "btnVerDetalle":
                        if (Hapf00Declaraciones.PasarelaPago.Peticion.Trim().Length == 0)
                        {
                            lblTexto.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM29_t01");

                            lblUrl.Visible = false;
                            lblCpr.Visible = false;
                            lblEmisor.Visible = false;
                            lblReferencia.Visible = false;
                            lblIdentificacion.Visible = false;
                            lblImporteAPagar.Visible = false;
                        }
                        else if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenValvator)
                        {
                            lblTexto.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM29_t02") + Environment.NewLine + Environment.NewLine;
                            lblTexto.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM29_t03") + Environment.NewLine + Environment.NewLine;
                            lblTexto.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM29_t04") + " " + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t05") + " " + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t06") + Environment.NewLine + Environment.NewLine;
                            lblTexto.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM29_t07") + " " + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t08") + Environment.NewLine + Environment.NewLine;

                            lblUrl.Visible = false;
                            lblCpr.Visible = false;
                            lblEmisor.Visible = false;
                            lblReferencia.Visible = false;
                            lblIdentificacion.Visible = false;
                            lblImporteAPagar.Visible = false;
                        }
                        else if (Hapf00Declaraciones.OrigenGestoria)
                        {
                            lblTexto.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM29_t09") + Environment.NewLine + Environment.NewLine;
                            lblTexto.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM29_t04") + " " + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t05") + " " + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t06") + Environment.NewLine + Environment.NewLine;
                            lblTexto.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM29_t07") + Environment.NewLine + Environment.NewLine;
                            lblTexto.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM29_t10") + Environment.NewLine + Environment.NewLine;
                            lblTexto.Text += new string(' ', 5) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t11") + Environment.NewLine;
                            lblTexto.Text += new string(' ', 5) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t12") + Environment.NewLine;
                            lblTexto.Text += new string(' ', 5) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t13") + Environment.NewLine;
                            lblTexto.Text += new string(' ', 10) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t14") + Environment.NewLine;
                            indice = 10;
                            numCpr = HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.PasarelaPago.NumCarpeta, tamanioMaximo, indice);
                            lblTexto.Text += new string(' ', 10) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t15") + Environment.NewLine;
                            indice = 15;
                            identificacion = HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.PasarelaPago.NumCarpeta, tamanioMaximo, indice);
                            lblTexto.Text += new string(' ', 10) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t16") + Environment.NewLine;
                            lblTexto.Text += new string(' ', 10) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t17") + Environment.NewLine;
                            lblTexto.Text += new string(' ', 5) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t18") + Environment.NewLine;
                            lblTexto.Text += new string(' ', 5) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t19") + Environment.NewLine;
                            lblTexto.Text += new string(' ', 5) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t20") + Environment.NewLine;
                            lblTexto.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM29_t21") + Environment.NewLine;

                            if (Hapf00Declaraciones.ESEuskera)
                            {
                                lblUrl.Top = lblTexto.Top + 210;
                                lblUrl.Left = lblTexto.Left + 445;
                                lblCpr.Top = lblTexto.Top + 225;
                                lblCpr.Left = lblTexto.Left + 490;
                                lblEmisor.Top = lblTexto.Top + 255;
                                lblEmisor.Left = lblTexto.Left + 115;
                                lblReferencia.Top = lblTexto.Top + 270;
                                lblReferencia.Left = lblTexto.Left + 115;
                                lblIdentificacion.Top = lblTexto.Top + 285;
                                lblIdentificacion.Left = lblTexto.Left + 120;
                                lblImporteAPagar.Top = lblTexto.Top + 300;
                                lblImporteAPagar.Left = lblTexto.Left + 110;
                            }
                            else
                            {
                                lblUrl.Top = lblTexto.Top + 165;
                                lblUrl.Left = lblTexto.Left + 450;
                                lblCpr.Top = lblTexto.Top + 180;
                                lblCpr.Left = lblTexto.Left + 540;
                                lblEmisor.Top = lblTexto.Top + 211;
                                lblEmisor.Left = lblTexto.Left + 80;
                                lblReferencia.Top = lblTexto.Top + 225;
                                lblReferencia.Left = lblTexto.Left + 100;
                                lblIdentificacion.Top = lblTexto.Top + 240;
                                lblIdentificacion.Left = lblTexto.Left + 115;
                                lblImporteAPagar.Top = lblTexto.Top + 255;
                                lblImporteAPagar.Left = lblTexto.Left + 85;
                            }

                            lblCpr.Text = "9050794";
                            if (Hapf00Declaraciones.ImpuestoActual == "PF")
                            {
                                lblEmisor.Text = FensaFen.Negocio.HAPFParametros.Emisor.PadLeft(8, '0') + " - " + Convert.ToString(100, CultureInfo.CurrentCulture);
                            }
                            else
                            {
                                lblEmisor.Text = FensaFen.Negocio.HAPFParametros.Emisor.PadLeft(8, '0') + " - " + Convert.ToString(714, CultureInfo.CurrentCulture);
                            }
                            lblReferencia.Text = numCpr;
                            lblIdentificacion.Text = identificacion;
                            lblImporteAPagar.Text = Hapf00Declaraciones.PasarelaPago.ImportePago.ToString("#0.00", CultureInfo.CurrentCulture);
                        }
                        break;
                    case "btnPagoPasarela":
                        lblTexto.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM29_t22").Replace("XXXXXXXX", Hapf00Declaraciones.PasarelaPago.Nif) + Environment.NewLine;
                        lblTexto.Text += new string(' ', 5) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t11") + Environment.NewLine;
                        lblTexto.Text += new string(' ', 5) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t12") + Environment.NewLine;
                        lblTexto.Text += new string(' ', 5) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t13") + Environment.NewLine;
                        lblTexto.Text += new string(' ', 10) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t14") + Environment.NewLine;

                        indice = 10;
                        numCpr = HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.PasarelaPago.NumCarpeta, tamanioMaximo, indice);

                        lblTexto.Text += new string(' ', 10) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t15") + Environment.NewLine;

                        indice = 15;
                        identificacion = HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.PasarelaPago.NumCarpeta, tamanioMaximo, indice);

                        lblTexto.Text += new string(' ', 10) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t16") + Environment.NewLine;
                        lblTexto.Text += new string(' ', 10) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t17") + Environment.NewLine;
                        lblTexto.Text += new string(' ', 5) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t18") + Environment.NewLine;
                        lblTexto.Text += new string(' ', 5) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t19") + Environment.NewLine;
                        lblTexto.Text += new string(' ', 5) + Hapf00Puente.ObtenerLiteral("HAPFFRM29_t20") + Environment.NewLine + Environment.NewLine;
                        lblTexto.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM29_t21") + Environment.NewLine + Environment.NewLine;
                        lblTexto.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM29_t25") + Environment.NewLine;

                        if (Hapf00Declaraciones.ESEuskera)
                        {
                            lblUrl.Top = lblTexto.Top + 30;
                            lblUrl.Left = lblTexto.Left + 450;
                            lblCpr.Top = lblTexto.Top + 45;
                            lblCpr.Left = lblTexto.Left + 480;
                            lblEmisor.Top = lblTexto.Top + 75;
                            lblEmisor.Left = lblTexto.Left + 115;
                            lblReferencia.Top = lblTexto.Top + 90;
                            lblReferencia.Left = lblTexto.Left + 110;
                            lblIdentificacion.Top = lblTexto.Top + 105;
                            lblIdentificacion.Left = lblTexto.Left + 120;
                            lblImporteAPagar.Top = lblTexto.Top + 120;
                            lblImporteAPagar.Left = lblTexto.Left + 110;
                        }
                        else
                        {
                            lblUrl.Top = lblTexto.Top + 30;
                            lblUrl.Left = lblTexto.Left + 450;
                            lblCpr.Top = lblTexto.Top + 45;
                            lblCpr.Left = lblTexto.Left + 540;
                            lblEmisor.Top = lblTexto.Top + 75;
                            lblEmisor.Left = lblTexto.Left + 85;
                            lblReferencia.Top = lblTexto.Top + 90;
                            lblReferencia.Left = lblTexto.Left + 100;
                            lblIdentificacion.Top = lblTexto.Top + 105;
                            lblIdentificacion.Left = lblTexto.Left + 115;
                            lblImporteAPagar.Top = lblTexto.Top + 120;
                            lblImporteAPagar.Left = lblTexto.Left + 85;
                        }

                        lblCpr.Text = "9050794";
                        if (Hapf00Declaraciones.ImpuestoActual == "PF")
                        {
                            lblEmisor.Text = FensaFen.Negocio.HAPFParametros.Emisor.PadLeft(8, '0') + " - " + Convert.ToString(100, CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            lblEmisor.Text = FensaFen.Negocio.HAPFParametros.Emisor.PadLeft(8, '0') + " - " + Convert.ToString(714, CultureInfo.CurrentCulture);
                        }
                        lblReferencia.Text = numCpr;
                        lblIdentificacion.Text = identificacion;
                        lblImporteAPagar.Text = Hapf00Declaraciones.PasarelaPago.ImportePago.ToString("#0.00", CultureInfo.CurrentCulture);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
        }

        #endregion

        #region AccionBotones

        private void Btn0AceptarClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                Close();
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        #endregion

        private void HAPFFrm29PasarelaPagosDetalleMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.CursorDefecto();
                lblUrl.ForeColor = Color.Blue;
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
        }

        private void LblTextoMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblUrl.ForeColor = Color.Blue;
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
        }

        private void URLMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                ((Label)sender).ForeColor = Color.Magenta;
                Cursor.Current = Cursors.Hand;
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
        }

        private void URLClick(object sender, EventArgs e)
        {
            try
            {
                Process.Start(HAPFParametros.UrlPasarelaPagos);
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
        }

        //Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblTexto = new HAPF00.Presentacion.LabelConFormato();
            this.lblImporte = new HAPF00.Presentacion.LabelConFormato();
            this.lblCpr = new HAPF00.Presentacion.LabelConFormato();
            this.lblEmisor = new HAPF00.Presentacion.LabelConFormato();
            this.lblReferencia = new HAPF00.Presentacion.LabelConFormato();
            this.lblIdentificacion = new HAPF00.Presentacion.LabelConFormato();
            this.lblImporteAPagar = new HAPF00.Presentacion.LabelConFormato();
            this.lblUrl = new HAPF00.Presentacion.LabelConFormato();
            this.btn0Aceptar = new HAPF00.Presentacion.BotonConFormato();
            this.lblDeclarantes2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblImporte2 = new HAPF00.Presentacion.LabelConFormato();
            this.SuspendLayout();
            // 
            // lblDeclarante
            // 
            this.lblDeclarante.BackColor = System.Drawing.Color.Transparent;
            this.lblDeclarante.Bloqueado = false;
            this.lblDeclarante.Euskera = "lblDeclarante";
            this.lblDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDeclarante.Location = new System.Drawing.Point(20, 9);
            this.lblDeclarante.Name = "lblDeclarante";
            this.lblDeclarante.Obligatorio = false;
            this.lblDeclarante.Size = new System.Drawing.Size(138, 24);
            this.lblDeclarante.TabIndex = 25;
            this.lblDeclarante.Text = "lblDeclarante";
            this.lblDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTexto
            // 
            this.lblTexto.BackColor = System.Drawing.Color.Transparent;
            this.lblTexto.Bloqueado = false;
            this.lblTexto.Euskera = "lblParrafo";
            this.lblTexto.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblTexto.Location = new System.Drawing.Point(20, 66);
            this.lblTexto.Name = "lblTexto";
            this.lblTexto.Obligatorio = false;
            this.lblTexto.Size = new System.Drawing.Size(683, 364);
            this.lblTexto.TabIndex = 24;
            this.lblTexto.Text = "lblParrafo";
            this.lblTexto.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LblTextoMouseMove);
            // 
            // lblImporte
            // 
            this.lblImporte.BackColor = System.Drawing.Color.Transparent;
            this.lblImporte.Bloqueado = false;
            this.lblImporte.Euskera = "lblImporte";
            this.lblImporte.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblImporte.Location = new System.Drawing.Point(20, 35);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Obligatorio = false;
            this.lblImporte.Size = new System.Drawing.Size(138, 24);
            this.lblImporte.TabIndex = 27;
            this.lblImporte.Text = "lblImporte";
            this.lblImporte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCpr
            // 
            this.lblCpr.AutoSize = true;
            this.lblCpr.BackColor = System.Drawing.Color.Transparent;
            this.lblCpr.Bloqueado = false;
            this.lblCpr.Euskera = "9050794";
            this.lblCpr.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCpr.Location = new System.Drawing.Point(20, 251);
            this.lblCpr.Name = "lblCpr";
            this.lblCpr.Obligatorio = false;
            this.lblCpr.Size = new System.Drawing.Size(56, 15);
            this.lblCpr.TabIndex = 28;
            this.lblCpr.Text = "9050794";
            this.lblCpr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEmisor
            // 
            this.lblEmisor.AutoSize = true;
            this.lblEmisor.BackColor = System.Drawing.Color.Transparent;
            this.lblEmisor.Bloqueado = false;
            this.lblEmisor.Euskera = "00100000 - 100";
            this.lblEmisor.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEmisor.Location = new System.Drawing.Point(20, 275);
            this.lblEmisor.Name = "lblEmisor";
            this.lblEmisor.Obligatorio = false;
            this.lblEmisor.Size = new System.Drawing.Size(95, 15);
            this.lblEmisor.TabIndex = 29;
            this.lblEmisor.Text = "00100000 - 100";
            this.lblEmisor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.BackColor = System.Drawing.Color.Transparent;
            this.lblReferencia.Bloqueado = false;
            this.lblReferencia.Euskera = "lblReferencia";
            this.lblReferencia.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReferencia.Location = new System.Drawing.Point(20, 299);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Obligatorio = false;
            this.lblReferencia.Size = new System.Drawing.Size(83, 15);
            this.lblReferencia.TabIndex = 30;
            this.lblReferencia.Text = "lblReferencia";
            this.lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIdentificacion
            // 
            this.lblIdentificacion.AutoSize = true;
            this.lblIdentificacion.BackColor = System.Drawing.Color.Transparent;
            this.lblIdentificacion.Bloqueado = false;
            this.lblIdentificacion.Euskera = "lblIdentificacion";
            this.lblIdentificacion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIdentificacion.Location = new System.Drawing.Point(20, 323);
            this.lblIdentificacion.Name = "lblIdentificacion";
            this.lblIdentificacion.Obligatorio = false;
            this.lblIdentificacion.Size = new System.Drawing.Size(98, 15);
            this.lblIdentificacion.TabIndex = 31;
            this.lblIdentificacion.Text = "lblIdentificacion";
            this.lblIdentificacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblImporteAPagar
            // 
            this.lblImporteAPagar.AutoSize = true;
            this.lblImporteAPagar.BackColor = System.Drawing.Color.Transparent;
            this.lblImporteAPagar.Bloqueado = false;
            this.lblImporteAPagar.Euskera = "lblImporteAPagar";
            this.lblImporteAPagar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblImporteAPagar.Location = new System.Drawing.Point(20, 347);
            this.lblImporteAPagar.Name = "lblImporteAPagar";
            this.lblImporteAPagar.Obligatorio = false;
            this.lblImporteAPagar.Size = new System.Drawing.Size(108, 15);
            this.lblImporteAPagar.TabIndex = 32;
            this.lblImporteAPagar.Text = "lblImporteAPagar";
            this.lblImporteAPagar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.BackColor = System.Drawing.Color.Transparent;
            this.lblUrl.Bloqueado = false;
            this.lblUrl.Euskera = "(www.euskadi.eus/mipago)";
            this.lblUrl.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUrl.ForeColor = System.Drawing.Color.Blue;
            this.lblUrl.Location = new System.Drawing.Point(557, 370);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Obligatorio = false;
            this.lblUrl.Size = new System.Drawing.Size(164, 15);
            this.lblUrl.TabIndex = 33;
            this.lblUrl.Text = "(www.euskadi.eus/mipago)";
            this.lblUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUrl.Click += new System.EventHandler(this.URLClick);
            this.lblUrl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.URLMouseMove);
            // 
            // btn0Aceptar
            // 
            this.btn0Aceptar.AutoTeclaRapida = true;
            this.btn0Aceptar.Euskera = "Onartu";
            this.btn0Aceptar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn0Aceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn0Aceptar.Location = new System.Drawing.Point(622, 437);
            this.btn0Aceptar.Name = "btn0Aceptar";
            this.btn0Aceptar.Size = new System.Drawing.Size(114, 38);
            this.btn0Aceptar.TabIndex = 40;
            this.btn0Aceptar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreC;
            this.btn0Aceptar.Text = "Aceptar";
            this.btn0Aceptar.UseVisualStyleBackColor = true;
            this.btn0Aceptar.Click += new System.EventHandler(this.Btn0AceptarClick);
            // 
            // lblDeclarantes2
            // 
            this.lblDeclarantes2.BackColor = System.Drawing.Color.Transparent;
            this.lblDeclarantes2.Bloqueado = false;
            this.lblDeclarantes2.Euskera = "lblDeclarante";
            this.lblDeclarantes2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblDeclarantes2.Location = new System.Drawing.Point(164, 9);
            this.lblDeclarantes2.Name = "lblDeclarantes2";
            this.lblDeclarantes2.Obligatorio = false;
            this.lblDeclarantes2.Size = new System.Drawing.Size(539, 24);
            this.lblDeclarantes2.TabIndex = 41;
            this.lblDeclarantes2.Text = "labelConFormato1";
            this.lblDeclarantes2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblImporte2
            // 
            this.lblImporte2.BackColor = System.Drawing.Color.Transparent;
            this.lblImporte2.Bloqueado = false;
            this.lblImporte2.Euskera = "lblImporte";
            this.lblImporte2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblImporte2.Location = new System.Drawing.Point(164, 35);
            this.lblImporte2.Name = "lblImporte2";
            this.lblImporte2.Obligatorio = false;
            this.lblImporte2.Size = new System.Drawing.Size(539, 24);
            this.lblImporte2.TabIndex = 42;
            this.lblImporte2.Text = "labelConFormato2";
            this.lblImporte2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HAPFFrm29PasarelaPagosDetalle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(750, 482);
            this.ControlBox = false;
            this.Controls.Add(this.lblImporte2);
            this.Controls.Add(this.lblDeclarantes2);
            this.Controls.Add(this.btn0Aceptar);
            this.Controls.Add(this.lblUrl);
            this.Controls.Add(this.lblImporteAPagar);
            this.Controls.Add(this.lblIdentificacion);
            this.Controls.Add(this.lblReferencia);
            this.Controls.Add(this.lblEmisor);
            this.Controls.Add(this.lblCpr);
            this.Controls.Add(this.lblImporte);
            this.Controls.Add(this.lblDeclarante);
            this.Controls.Add(this.lblTexto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPFFrm29PasarelaPagosDetalle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pasarela de Pagos - Detalle";
            this.Load += new System.EventHandler(this.HAPFFrm29PasarelaPagosDetalleLoad);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HAPFFrm29PasarelaPagosDetalleMouseMove);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
