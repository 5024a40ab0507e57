/*
 * Sets up the declarant's editable address fields, the spouse's read-only grey address fields, the
 * section tab buttons, and the form's final layout pass.
 */
#region Importación de librerías

using System; 
using System.Drawing;
using System.Windows.Forms;
using HAPF00.Negocio; 
using FensaFen.Logica;
 
using FensaFen.Utilidades;
using HAPF00.Utilidades;
 

#endregion

namespace HAPF00.Presentacion
{       /// <summary>
        /// Descripción breve de HapfA1000DatosFamiliares.
        /// </summary>
        public partial class HapfA1000DatosFamiliares : PantallaMarco
        {

            /// <summary>
            /// Every spouse text box here is ReadOnly with TabStop off, so focus skips them;
            /// declarant boxes instead raise Leave handlers, and the numeric ones add a KeyPress
            /// handler.
            /// </summary>
            private void InitializeComponentPart4() {
            txt1NOMENTIndex0.DecSeparator = ',';
            txt1NOMENTIndex0.Error = "";
            txt1NOMENTIndex0.Format = TBFormats.Normal;
            txt1NOMENTIndex0.Guardar = true;
            txt1NOMENTIndex0.Location = new System.Drawing.Point(449, 32);
            txt1NOMENTIndex0.MaxLength = 18;
            txt1NOMENTIndex0.MoveNext = true;
            txt1NOMENTIndex0.Name = "txt1NOMENTIndex0";
            txt1NOMENTIndex0.Obligatorio = false;
            txt1NOMENTIndex0.PermitirGuardarCero = false;
            txt1NOMENTIndex0.Size = new System.Drawing.Size(165, 26);
            txt1NOMENTIndex0.TabIndex = 51;
            txt1NOMENTIndex0.UserValues = "";
            txt1NOMENTIndex0.Leave += new System.EventHandler(Txt1DeclaranteLeave);
            // 
            // txt1CODPOSIndex0
            // 
            this.txt1CODPOSIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1CODPOSIndex0.Decimals = 2;
            this.txt1CODPOSIndex0.DecSeparator = ',';
            this.txt1CODPOSIndex0.Error = "";
            this.txt1CODPOSIndex0.Format = TBFormats.Normal;
            this.txt1CODPOSIndex0.Guardar = true;
            this.txt1CODPOSIndex0.Location = new System.Drawing.Point(638, 32);
            this.txt1CODPOSIndex0.MaxLength = 5;
            this.txt1CODPOSIndex0.MoveNext = true;
            this.txt1CODPOSIndex0.Name = "txt1CODPOSIndex0";
            this.txt1CODPOSIndex0.Obligatorio = false;
            this.txt1CODPOSIndex0.PermitirGuardarCero = false;
            this.txt1CODPOSIndex0.Size = new System.Drawing.Size(56, 26);
            this.txt1CODPOSIndex0.TabIndex = 53;
            this.txt1CODPOSIndex0.UserValues = "";
            this.txt1CODPOSIndex0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt1DeleteKeyPress);
            this.txt1CODPOSIndex0.Leave += new System.EventHandler(this.Txt1DeclaranteNumeroLeave);
            // 
            // txt1NOMCALIndex0
            // 
            this.txt1NOMCALIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDomicilioDeclarante.SetColumnSpan(this.txt1NOMCALIndex0, 4);
            this.txt1NOMCALIndex0.Decimals = 2;
            this.txt1NOMCALIndex0.DecSeparator = ',';
            this.txt1NOMCALIndex0.Error = "";
            this.txt1NOMCALIndex0.Format = TBFormats.Normal;
            this.txt1NOMCALIndex0.Guardar = true;
            this.txt1NOMCALIndex0.Location = new System.Drawing.Point(3, 104);
            this.txt1NOMCALIndex0.MaxLength = 20;
            this.txt1NOMCALIndex0.MoveNext = true;
            this.txt1NOMCALIndex0.Name = "txt1NOMCALIndex0";
            this.txt1NOMCALIndex0.Obligatorio = false;
            this.txt1NOMCALIndex0.PermitirGuardarCero = false;
            this.txt1NOMCALIndex0.Size = new System.Drawing.Size(210, 26);
            this.txt1NOMCALIndex0.TabIndex = 55;
            this.txt1NOMCALIndex0.UserValues = "";
            this.txt1NOMCALIndex0.Leave += new System.EventHandler(this.Txt1DeclaranteLeave);
            // 
            // lblPortalDeclarante
            // 
            this.lblPortalDeclarante.Bloqueado = false;
            this.lblPortalDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPortalDeclarante.Euskera = "Zenbakia";
            this.lblPortalDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortalDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPortalDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPortalDeclarante.Location = new System.Drawing.Point(240, 72);
            this.lblPortalDeclarante.Name = "lblPortalDeclarante";
            this.lblPortalDeclarante.Obligatorio = false;
            this.lblPortalDeclarante.Size = new System.Drawing.Size(73, 29);
            this.lblPortalDeclarante.TabIndex = 56;
            this.lblPortalDeclarante.Text = "Portal";
            this.lblPortalDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLetraDeclarante
            // 
            this.lblLetraDeclarante.Bloqueado = false;
            this.lblLetraDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLetraDeclarante.Euskera = "Letra";
            this.lblLetraDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLetraDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblLetraDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLetraDeclarante.Location = new System.Drawing.Point(340, 72);
            this.lblLetraDeclarante.Name = "lblLetraDeclarante";
            this.lblLetraDeclarante.Obligatorio = false;
            this.lblLetraDeclarante.Size = new System.Drawing.Size(55, 29);
            this.lblLetraDeclarante.TabIndex = 58;
            this.lblLetraDeclarante.Text = "Letra";
            this.lblLetraDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEscaleraDeclarante
            // 
            this.lblEscaleraDeclarante.Bloqueado = false;
            this.tlpDomicilioDeclarante.SetColumnSpan(this.lblEscaleraDeclarante, 3);
            this.lblEscaleraDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblEscaleraDeclarante.Euskera = "Eskailera";
            this.lblEscaleraDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEscaleraDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblEscaleraDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEscaleraDeclarante.Location = new System.Drawing.Point(404, 72);
            this.lblEscaleraDeclarante.Name = "lblEscaleraDeclarante";
            this.lblEscaleraDeclarante.Obligatorio = false;
            this.lblEscaleraDeclarante.Size = new System.Drawing.Size(66, 29);
            this.lblEscaleraDeclarante.TabIndex = 60;
            this.lblEscaleraDeclarante.Text = "Escalera";
            this.lblEscaleraDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPisoDeclarante
            // 
            this.lblPisoDeclarante.Bloqueado = false;
            this.tlpDomicilioDeclarante.SetColumnSpan(this.lblPisoDeclarante, 2);
            this.lblPisoDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPisoDeclarante.Euskera = "Solairua";
            this.lblPisoDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPisoDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPisoDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPisoDeclarante.Location = new System.Drawing.Point(494, 72);
            this.lblPisoDeclarante.Name = "lblPisoDeclarante";
            this.lblPisoDeclarante.Obligatorio = false;
            this.lblPisoDeclarante.Size = new System.Drawing.Size(55, 29);
            this.lblPisoDeclarante.TabIndex = 62;
            this.lblPisoDeclarante.Text = "Piso";
            this.lblPisoDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblManoDeclarante
            // 
            this.lblManoDeclarante.Bloqueado = false;
            this.tlpDomicilioDeclarante.SetColumnSpan(this.lblManoDeclarante, 2);
            this.lblManoDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblManoDeclarante.Euskera = "Aldea";
            this.lblManoDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManoDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblManoDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblManoDeclarante.Location = new System.Drawing.Point(575, 72);
            this.lblManoDeclarante.Name = "lblManoDeclarante";
            this.lblManoDeclarante.Obligatorio = false;
            this.lblManoDeclarante.Size = new System.Drawing.Size(48, 29);
            this.lblManoDeclarante.TabIndex = 64;
            this.lblManoDeclarante.Text = "Mano";
            this.lblManoDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTelefonoDeclarante
            // 
            this.lblTelefonoDeclarante.Bloqueado = false;
            this.lblTelefonoDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTelefonoDeclarante.Euskera = "Telefonoa";
            this.lblTelefonoDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefonoDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTelefonoDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTelefonoDeclarante.Location = new System.Drawing.Point(638, 72);
            this.lblTelefonoDeclarante.Name = "lblTelefonoDeclarante";
            this.lblTelefonoDeclarante.Obligatorio = false;
            this.lblTelefonoDeclarante.Size = new System.Drawing.Size(78, 29);
            this.lblTelefonoDeclarante.TabIndex = 66;
            this.lblTelefonoDeclarante.Text = "Teléfono";
            this.lblTelefonoDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1PORTALIndex0
            // 
            this.txt1PORTALIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PORTALIndex0.Decimals = 2;
            this.txt1PORTALIndex0.DecSeparator = ',';
            this.txt1PORTALIndex0.Error = "";
            this.txt1PORTALIndex0.Format = TBFormats.Normal;
            this.txt1PORTALIndex0.Guardar = true;
            this.txt1PORTALIndex0.Location = new System.Drawing.Point(240, 104);
            this.txt1PORTALIndex0.MaxLength = 3;
            this.txt1PORTALIndex0.MoveNext = true;
            this.txt1PORTALIndex0.Name = "txt1PORTALIndex0";
            this.txt1PORTALIndex0.Obligatorio = false;
            this.txt1PORTALIndex0.PermitirGuardarCero = false;
            this.txt1PORTALIndex0.Size = new System.Drawing.Size(48, 26);
            this.txt1PORTALIndex0.TabIndex = 57;
            this.txt1PORTALIndex0.UserValues = "";
            this.txt1PORTALIndex0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt1DeleteKeyPress);
            this.txt1PORTALIndex0.Leave += new System.EventHandler(this.Txt1DeclaranteLeave);
            // 
            // txt1LETPORIndex0
            // 
            this.txt1LETPORIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1LETPORIndex0.Decimals = 2;
            this.txt1LETPORIndex0.DecSeparator = ',';
            this.txt1LETPORIndex0.Error = "";
            this.txt1LETPORIndex0.Format = TBFormats.Normal;
            this.txt1LETPORIndex0.Guardar = true;
            this.txt1LETPORIndex0.Location = new System.Drawing.Point(340, 104);
            this.txt1LETPORIndex0.MaxLength = 1;
            this.txt1LETPORIndex0.MoveNext = true;
            this.txt1LETPORIndex0.Name = "txt1LETPORIndex0";
            this.txt1LETPORIndex0.Obligatorio = false;
            this.txt1LETPORIndex0.PermitirGuardarCero = false;
            this.txt1LETPORIndex0.Size = new System.Drawing.Size(48, 26);
            this.txt1LETPORIndex0.TabIndex = 59;
            this.txt1LETPORIndex0.UserValues = "";
            this.txt1LETPORIndex0.Leave += new System.EventHandler(this.Txt1DeclaranteLeave);
            // 
            // txt1ESCALEIndex0
            // 
            this.txt1ESCALEIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDomicilioDeclarante.SetColumnSpan(this.txt1ESCALEIndex0, 3);
            this.txt1ESCALEIndex0.Decimals = 2;
            this.txt1ESCALEIndex0.DecSeparator = ',';
            this.txt1ESCALEIndex0.Error = "";
            this.txt1ESCALEIndex0.Format = TBFormats.Normal;
            this.txt1ESCALEIndex0.Guardar = true;
            this.txt1ESCALEIndex0.Location = new System.Drawing.Point(404, 104);
            this.txt1ESCALEIndex0.MaxLength = 2;
            this.txt1ESCALEIndex0.MoveNext = true;
            this.txt1ESCALEIndex0.Name = "txt1ESCALEIndex0";
            this.txt1ESCALEIndex0.Obligatorio = false;
            this.txt1ESCALEIndex0.PermitirGuardarCero = false;
            this.txt1ESCALEIndex0.Size = new System.Drawing.Size(48, 26);
            this.txt1ESCALEIndex0.TabIndex = 61;
            this.txt1ESCALEIndex0.UserValues = "";
            this.txt1ESCALEIndex0.Leave += new System.EventHandler(this.Txt1DeclaranteLeave);
            // 
            // txt1PISOIndex0
            // 
            this.txt1PISOIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDomicilioDeclarante.SetColumnSpan(this.txt1PISOIndex0, 2);
            this.txt1PISOIndex0.Decimals = 2;
            this.txt1PISOIndex0.DecSeparator = ',';
            this.txt1PISOIndex0.Error = "";
            this.txt1PISOIndex0.Format = TBFormats.Normal;
            this.txt1PISOIndex0.Guardar = true;
            this.txt1PISOIndex0.Location = new System.Drawing.Point(494, 104);
            this.txt1PISOIndex0.MaxLength = 2;
            this.txt1PISOIndex0.MoveNext = true;
            this.txt1PISOIndex0.Name = "txt1PISOIndex0";
            this.txt1PISOIndex0.Obligatorio = false;
            this.txt1PISOIndex0.PermitirGuardarCero = false;
            this.txt1PISOIndex0.Size = new System.Drawing.Size(48, 26);
            this.txt1PISOIndex0.TabIndex = 63;
            this.txt1PISOIndex0.UserValues = "";
            this.txt1PISOIndex0.Leave += new System.EventHandler(this.Txt1DeclaranteLeave);
            // 
            // txt1MANOIndex0
            // 
            this.txt1MANOIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDomicilioDeclarante.SetColumnSpan(this.txt1MANOIndex0, 2);
            this.txt1MANOIndex0.Decimals = 2;
            this.txt1MANOIndex0.DecSeparator = ',';
            this.txt1MANOIndex0.Error = "";
            this.txt1MANOIndex0.Format = TBFormats.Normal;
            this.txt1MANOIndex0.Guardar = true;
            this.txt1MANOIndex0.Location = new System.Drawing.Point(575, 104);
            this.txt1MANOIndex0.MaxLength = 3;
            this.txt1MANOIndex0.MoveNext = true;
            this.txt1MANOIndex0.Name = "txt1MANOIndex0";
            this.txt1MANOIndex0.Obligatorio = false;
            this.txt1MANOIndex0.PermitirGuardarCero = false;
            this.txt1MANOIndex0.Size = new System.Drawing.Size(48, 26);
            this.txt1MANOIndex0.TabIndex = 65;
            this.txt1MANOIndex0.UserValues = "";
            this.txt1MANOIndex0.Leave += new System.EventHandler(this.Txt1DeclaranteLeave);
            // 
            // txt1NUMTELIndex0
            // 
            this.txt1NUMTELIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1NUMTELIndex0.Decimals = 2;
            this.txt1NUMTELIndex0.DecSeparator = ',';
            this.txt1NUMTELIndex0.Error = "";
            this.txt1NUMTELIndex0.Format = TBFormats.Normal;
            this.txt1NUMTELIndex0.Guardar = true;
            this.txt1NUMTELIndex0.Location = new System.Drawing.Point(638, 104);
            this.txt1NUMTELIndex0.MaxLength = 9;
            this.txt1NUMTELIndex0.MoveNext = true;
            this.txt1NUMTELIndex0.Name = "txt1NUMTELIndex0";
            this.txt1NUMTELIndex0.Obligatorio = false;
            this.txt1NUMTELIndex0.PermitirGuardarCero = false;
            this.txt1NUMTELIndex0.Size = new System.Drawing.Size(102, 26);
            this.txt1NUMTELIndex0.TabIndex = 67;
            this.txt1NUMTELIndex0.UserValues = "";
            this.txt1NUMTELIndex0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt1DeleteKeyPress);
            this.txt1NUMTELIndex0.Leave += new System.EventHandler(this.Txt1DeclaranteNumeroLeave);
            // 
            // lblDomicilioConyuge
            // 
            this.lblDomicilioConyuge.AltoTlp = 144F;
            this.lblDomicilioConyuge.Euskera = "Ezkontidearen helbidea";
            this.lblDomicilioConyuge.Expandida = false;
            this.lblDomicilioConyuge.FilaTlp = 6;
            this.lblDomicilioConyuge.Location = new System.Drawing.Point(3, 1071);
            this.lblDomicilioConyuge.Name = "lblDomicilioConyuge";
            this.lblDomicilioConyuge.PanelAsociado = this.pnlDomicilioConyuge;
            this.lblDomicilioConyuge.Size = new System.Drawing.Size(214, 28);
            this.lblDomicilioConyuge.TabIndex = 0;
            this.lblDomicilioConyuge.Texto = "Domicilio Cónyuge";
            this.lblDomicilioConyuge.TlpContenedor = this.tlpPrincipal;
            // 
            // pnlDomicilioConyuge
            // 
            this.pnlDomicilioConyuge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDomicilioConyuge.Controls.Add(this.tlpDomicilioConyuge);
            this.pnlDomicilioConyuge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDomicilioConyuge.Location = new System.Drawing.Point(13, 1111);
            this.pnlDomicilioConyuge.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.pnlDomicilioConyuge.Name = "pnlDomicilioConyuge";
            this.pnlDomicilioConyuge.Size = new System.Drawing.Size(920, 136);
            this.pnlDomicilioConyuge.TabIndex = 11;
            // 
            // tlpDomicilioConyuge
            // 
            this.tlpDomicilioConyuge.ColumnCount = 21;
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlpDomicilioConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDomicilioConyuge.Controls.Add(this.lblProvinciaConyuge, 0, 0);
            this.tlpDomicilioConyuge.Controls.Add(this.lblMunicipioConyuge, 5, 0);
            this.tlpDomicilioConyuge.Controls.Add(this.lblEntidadConyuge, 10, 0);
            this.tlpDomicilioConyuge.Controls.Add(this.lblCodPostalConyuge, 17, 0);
            this.tlpDomicilioConyuge.Controls.Add(this.lblCalleConyuge, 0, 2);
            this.tlpDomicilioConyuge.Controls.Add(this.txt1NOMPROIndex1, 0, 1);
            this.tlpDomicilioConyuge.Controls.Add(this.txt1NOMMUNIndex1, 5, 1);
            this.tlpDomicilioConyuge.Controls.Add(this.txt1NOMENTIndex1, 10, 1);
            this.tlpDomicilioConyuge.Controls.Add(this.txt1CODPOSIndex1, 17, 1);
            this.tlpDomicilioConyuge.Controls.Add(this.txt1NOMCALIndex1, 0, 3);
            this.tlpDomicilioConyuge.Controls.Add(this.lblPortalConyuge, 5, 2);
            this.tlpDomicilioConyuge.Controls.Add(this.lblLetraConyuge, 7, 2);
            this.tlpDomicilioConyuge.Controls.Add(this.lblEscaleraConyuge, 8, 2);
            this.tlpDomicilioConyuge.Controls.Add(this.lblPisoConyuge, 12, 2);
            this.tlpDomicilioConyuge.Controls.Add(this.lblManoConyuge, 15, 2);
            this.tlpDomicilioConyuge.Controls.Add(this.lblTelefonoConyuge, 17, 2);
            this.tlpDomicilioConyuge.Controls.Add(this.txt1PORTALIndex1, 5, 3);
            this.tlpDomicilioConyuge.Controls.Add(this.txt1LETPORIndex1, 7, 3);
            this.tlpDomicilioConyuge.Controls.Add(this.txt1ESCALEIndex1, 8, 3);
            this.tlpDomicilioConyuge.Controls.Add(this.txt1PISOIndex1, 12, 3);
            this.tlpDomicilioConyuge.Controls.Add(this.txt1MANOIndex1, 15, 3);
            this.tlpDomicilioConyuge.Controls.Add(this.txt1NUMTELIndex1, 17, 3);
            this.tlpDomicilioConyuge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDomicilioConyuge.Location = new System.Drawing.Point(0, 0);
            this.tlpDomicilioConyuge.Name = "tlpDomicilioConyuge";
            this.tlpDomicilioConyuge.RowCount = 4;
            this.tlpDomicilioConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpDomicilioConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpDomicilioConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpDomicilioConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpDomicilioConyuge.Size = new System.Drawing.Size(918, 134);
            this.tlpDomicilioConyuge.TabIndex = 100;
            // 
            // lblProvinciaConyuge
            // 
            this.lblProvinciaConyuge.Bloqueado = false;
            this.tlpDomicilioConyuge.SetColumnSpan(this.lblProvinciaConyuge, 2);
            this.lblProvinciaConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblProvinciaConyuge.Euskera = "Probintzia";
            this.lblProvinciaConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvinciaConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblProvinciaConyuge.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProvinciaConyuge.Location = new System.Drawing.Point(3, 0);
            this.lblProvinciaConyuge.Name = "lblProvinciaConyuge";
            this.lblProvinciaConyuge.Obligatorio = false;
            this.lblProvinciaConyuge.Size = new System.Drawing.Size(71, 29);
            this.lblProvinciaConyuge.TabIndex = 68;
            this.lblProvinciaConyuge.Text = "Provincia";
            this.lblProvinciaConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMunicipioConyuge
            // 
            this.lblMunicipioConyuge.Bloqueado = false;
            this.lblMunicipioConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMunicipioConyuge.Euskera = "Udalerria";
            this.lblMunicipioConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMunicipioConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblMunicipioConyuge.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMunicipioConyuge.Location = new System.Drawing.Point(240, 0);
            this.lblMunicipioConyuge.Name = "lblMunicipioConyuge";
            this.lblMunicipioConyuge.Obligatorio = false;
            this.lblMunicipioConyuge.Size = new System.Drawing.Size(74, 29);
            this.lblMunicipioConyuge.TabIndex = 70;
            this.lblMunicipioConyuge.Text = "Municipio";
            this.lblMunicipioConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEntidadConyuge
            // 
            this.lblEntidadConyuge.Bloqueado = false;
            this.tlpDomicilioConyuge.SetColumnSpan(this.lblEntidadConyuge, 4);
            this.lblEntidadConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblEntidadConyuge.Euskera = "Herria";
            this.lblEntidadConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntidadConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblEntidadConyuge.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEntidadConyuge.Location = new System.Drawing.Point(449, 0);
            this.lblEntidadConyuge.Name = "lblEntidadConyuge";
            this.lblEntidadConyuge.Obligatorio = false;
            this.lblEntidadConyuge.Size = new System.Drawing.Size(102, 29);
            this.lblEntidadConyuge.TabIndex = 72;
            this.lblEntidadConyuge.Text = "Entidad";
            this.lblEntidadConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCodPostalConyuge
            // 
            this.lblCodPostalConyuge.Bloqueado = false;
            this.lblCodPostalConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCodPostalConyuge.Euskera = "Posta kodea";
            this.lblCodPostalConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodPostalConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCodPostalConyuge.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCodPostalConyuge.Location = new System.Drawing.Point(638, 0);
            this.lblCodPostalConyuge.Name = "lblCodPostalConyuge";
            this.lblCodPostalConyuge.Obligatorio = false;
            this.lblCodPostalConyuge.Size = new System.Drawing.Size(102, 29);
            this.lblCodPostalConyuge.TabIndex = 74;
            this.lblCodPostalConyuge.Text = "Cód Postal";
            this.lblCodPostalConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCalleConyuge
            // 
            this.lblCalleConyuge.Bloqueado = false;
            this.lblCalleConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCalleConyuge.Euskera = "Kalea";
            this.lblCalleConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalleConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCalleConyuge.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCalleConyuge.Location = new System.Drawing.Point(3, 72);
            this.lblCalleConyuge.Name = "lblCalleConyuge";
            this.lblCalleConyuge.Obligatorio = false;
            this.lblCalleConyuge.Size = new System.Drawing.Size(47, 29);
            this.lblCalleConyuge.TabIndex = 76;
            this.lblCalleConyuge.Text = "Calle";
            this.lblCalleConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1NOMPROIndex1
            // 
            this.txt1NOMPROIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlpDomicilioConyuge.SetColumnSpan(this.txt1NOMPROIndex1, 4);
            this.txt1NOMPROIndex1.Decimals = 2;
            this.txt1NOMPROIndex1.DecSeparator = ',';
            this.txt1NOMPROIndex1.Error = "";
            this.txt1NOMPROIndex1.Format = TBFormats.Normal;
            this.txt1NOMPROIndex1.Guardar = true;
            this.txt1NOMPROIndex1.Location = new System.Drawing.Point(3, 32);
            this.txt1NOMPROIndex1.MaxLength = 12;
            this.txt1NOMPROIndex1.MoveNext = true;
            this.txt1NOMPROIndex1.Name = "txt1NOMPROIndex1";
            this.txt1NOMPROIndex1.Obligatorio = false;
            this.txt1NOMPROIndex1.PermitirGuardarCero = false;
            this.txt1NOMPROIndex1.ReadOnly = true;
            this.txt1NOMPROIndex1.Size = new System.Drawing.Size(164, 26);
            this.txt1NOMPROIndex1.TabIndex = 69;
            this.txt1NOMPROIndex1.TabStop = false;
            this.txt1NOMPROIndex1.UserValues = "";
            // 
            // txt1NOMMUNIndex1
            // 
            this.txt1NOMMUNIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlpDomicilioConyuge.SetColumnSpan(this.txt1NOMMUNIndex1, 4);
            this.txt1NOMMUNIndex1.Decimals = 2;
            this.txt1NOMMUNIndex1.DecSeparator = ',';
            this.txt1NOMMUNIndex1.Error = "";
            this.txt1NOMMUNIndex1.Format = TBFormats.Normal;
            this.txt1NOMMUNIndex1.Guardar = true;
            this.txt1NOMMUNIndex1.Location = new System.Drawing.Point(240, 32);
            this.txt1NOMMUNIndex1.MaxLength = 18;
            this.txt1NOMMUNIndex1.MoveNext = true;
            this.txt1NOMMUNIndex1.Name = "txt1NOMMUNIndex1";
            this.txt1NOMMUNIndex1.Obligatorio = false;
            this.txt1NOMMUNIndex1.PermitirGuardarCero = false;
            this.txt1NOMMUNIndex1.ReadOnly = true;
            this.txt1NOMMUNIndex1.Size = new System.Drawing.Size(164, 26);
            this.txt1NOMMUNIndex1.TabIndex = 71;
            this.txt1NOMMUNIndex1.TabStop = false;
            this.txt1NOMMUNIndex1.UserValues = "";
            // 
            // txt1NOMENTIndex1
            // 
            this.txt1NOMENTIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlpDomicilioConyuge.SetColumnSpan(this.txt1NOMENTIndex1, 6);
            this.txt1NOMENTIndex1.Decimals = 2;
            this.txt1NOMENTIndex1.DecSeparator = ',';
            this.txt1NOMENTIndex1.Error = "";
            this.txt1NOMENTIndex1.Format = TBFormats.Normal;
            this.txt1NOMENTIndex1.Guardar = true;
            this.txt1NOMENTIndex1.Location = new System.Drawing.Point(449, 32);
            this.txt1NOMENTIndex1.MaxLength = 18;
            this.txt1NOMENTIndex1.MoveNext = true;
            this.txt1NOMENTIndex1.Name = "txt1NOMENTIndex1";
            this.txt1NOMENTIndex1.Obligatorio = false;
            this.txt1NOMENTIndex1.PermitirGuardarCero = false;
            this.txt1NOMENTIndex1.ReadOnly = true;
            this.txt1NOMENTIndex1.Size = new System.Drawing.Size(165, 26);
            this.txt1NOMENTIndex1.TabIndex = 73;
            this.txt1NOMENTIndex1.TabStop = false;
            this.txt1NOMENTIndex1.UserValues = "";
            // 
            // txt1CODPOSIndex1
            // 
            this.txt1CODPOSIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1CODPOSIndex1.Decimals = 2;
            this.txt1CODPOSIndex1.DecSeparator = ',';
            this.txt1CODPOSIndex1.Error = "";
            this.txt1CODPOSIndex1.Format = TBFormats.Normal;
            this.txt1CODPOSIndex1.Guardar = true;
            this.txt1CODPOSIndex1.Location = new System.Drawing.Point(638, 32);
            this.txt1CODPOSIndex1.MaxLength = 5;
            this.txt1CODPOSIndex1.MoveNext = true;
            this.txt1CODPOSIndex1.Name = "txt1CODPOSIndex1";
            this.txt1CODPOSIndex1.Obligatorio = false;
            this.txt1CODPOSIndex1.PermitirGuardarCero = false;
            this.txt1CODPOSIndex1.ReadOnly = true;
            this.txt1CODPOSIndex1.Size = new System.Drawing.Size(56, 26);
            this.txt1CODPOSIndex1.TabIndex = 75;
            this.txt1CODPOSIndex1.TabStop = false;
            this.txt1CODPOSIndex1.UserValues = "";
            this.txt1CODPOSIndex1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt1DeleteKeyPress);
            // 
            // txt1NOMCALIndex1
            // 
            this.txt1NOMCALIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlpDomicilioConyuge.SetColumnSpan(this.txt1NOMCALIndex1, 4);
            this.txt1NOMCALIndex1.Decimals = 2;
            this.txt1NOMCALIndex1.DecSeparator = ',';
            this.txt1NOMCALIndex1.Error = "";
            this.txt1NOMCALIndex1.Format = TBFormats.Normal;
            this.txt1NOMCALIndex1.Guardar = true;
            this.txt1NOMCALIndex1.Location = new System.Drawing.Point(3, 104);
            this.txt1NOMCALIndex1.MaxLength = 20;
            this.txt1NOMCALIndex1.MoveNext = true;
            this.txt1NOMCALIndex1.Name = "txt1NOMCALIndex1";
            this.txt1NOMCALIndex1.Obligatorio = false;
            this.txt1NOMCALIndex1.PermitirGuardarCero = false;
            this.txt1NOMCALIndex1.ReadOnly = true;
            this.txt1NOMCALIndex1.Size = new System.Drawing.Size(210, 26);
            this.txt1NOMCALIndex1.TabIndex = 77;
            this.txt1NOMCALIndex1.TabStop = false;
            this.txt1NOMCALIndex1.UserValues = "";
            // 
            // lblPortalConyuge
            // 
            this.lblPortalConyuge.Bloqueado = false;
            this.lblPortalConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPortalConyuge.Euskera = "Zenbakia";
            this.lblPortalConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortalConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPortalConyuge.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPortalConyuge.Location = new System.Drawing.Point(240, 72);
            this.lblPortalConyuge.Name = "lblPortalConyuge";
            this.lblPortalConyuge.Obligatorio = false;
            this.lblPortalConyuge.Size = new System.Drawing.Size(73, 29);
            this.lblPortalConyuge.TabIndex = 78;
            this.lblPortalConyuge.Text = "Portal";
            this.lblPortalConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLetraConyuge
            // 
            this.lblLetraConyuge.Bloqueado = false;
            this.lblLetraConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLetraConyuge.Euskera = "Letra";
            this.lblLetraConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLetraConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblLetraConyuge.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLetraConyuge.Location = new System.Drawing.Point(340, 72);
            this.lblLetraConyuge.Name = "lblLetraConyuge";
            this.lblLetraConyuge.Obligatorio = false;
            this.lblLetraConyuge.Size = new System.Drawing.Size(55, 29);
            this.lblLetraConyuge.TabIndex = 80;
            this.lblLetraConyuge.Text = "Letra";
            this.lblLetraConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEscaleraConyuge
            // 
            this.lblEscaleraConyuge.Bloqueado = false;
            this.tlpDomicilioConyuge.SetColumnSpan(this.lblEscaleraConyuge, 3);
            this.lblEscaleraConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblEscaleraConyuge.Euskera = "Eskailera";
            this.lblEscaleraConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEscaleraConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblEscaleraConyuge.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEscaleraConyuge.Location = new System.Drawing.Point(404, 72);
            this.lblEscaleraConyuge.Name = "lblEscaleraConyuge";
            this.lblEscaleraConyuge.Obligatorio = false;
            this.lblEscaleraConyuge.Size = new System.Drawing.Size(66, 29);
            this.lblEscaleraConyuge.TabIndex = 82;
            this.lblEscaleraConyuge.Text = "Escalera";
            this.lblEscaleraConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPisoConyuge
            // 
            this.lblPisoConyuge.Bloqueado = false;
            this.tlpDomicilioConyuge.SetColumnSpan(this.lblPisoConyuge, 2);
            this.lblPisoConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPisoConyuge.Euskera = "Solairua";
            this.lblPisoConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPisoConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPisoConyuge.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPisoConyuge.Location = new System.Drawing.Point(494, 72);
            this.lblPisoConyuge.Name = "lblPisoConyuge";
            this.lblPisoConyuge.Obligatorio = false;
            this.lblPisoConyuge.Size = new System.Drawing.Size(55, 29);
            this.lblPisoConyuge.TabIndex = 84;
            this.lblPisoConyuge.Text = "Piso";
            this.lblPisoConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblManoConyuge
            // 
            this.lblManoConyuge.Bloqueado = false;
            this.tlpDomicilioConyuge.SetColumnSpan(this.lblManoConyuge, 2);
            this.lblManoConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblManoConyuge.Euskera = "Aldea";
            this.lblManoConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManoConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblManoConyuge.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblManoConyuge.Location = new System.Drawing.Point(575, 72);
            this.lblManoConyuge.Name = "lblManoConyuge";
            this.lblManoConyuge.Obligatorio = false;
            this.lblManoConyuge.Size = new System.Drawing.Size(48, 29);
            this.lblManoConyuge.TabIndex = 86;
            this.lblManoConyuge.Text = "Mano";
            this.lblManoConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTelefonoConyuge
            // 
            this.lblTelefonoConyuge.Bloqueado = false;
            this.lblTelefonoConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTelefonoConyuge.Euskera = "Telefonoa";
            this.lblTelefonoConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefonoConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTelefonoConyuge.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTelefonoConyuge.Location = new System.Drawing.Point(638, 72);
            this.lblTelefonoConyuge.Name = "lblTelefonoConyuge";
            this.lblTelefonoConyuge.Obligatorio = false;
            this.lblTelefonoConyuge.Size = new System.Drawing.Size(78, 29);
            this.lblTelefonoConyuge.TabIndex = 88;
            this.lblTelefonoConyuge.Text = "Teléfono";
            this.lblTelefonoConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1PORTALIndex1
            // 
            this.txt1PORTALIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1PORTALIndex1.Decimals = 2;
            this.txt1PORTALIndex1.DecSeparator = ',';
            this.txt1PORTALIndex1.Error = "";
            this.txt1PORTALIndex1.Format = TBFormats.Normal;
            this.txt1PORTALIndex1.Guardar = true;
            this.txt1PORTALIndex1.Location = new System.Drawing.Point(240, 104);
            this.txt1PORTALIndex1.MaxLength = 3;
            this.txt1PORTALIndex1.MoveNext = true;
            this.txt1PORTALIndex1.Name = "txt1PORTALIndex1";
            this.txt1PORTALIndex1.Obligatorio = false;
            this.txt1PORTALIndex1.PermitirGuardarCero = false;
            this.txt1PORTALIndex1.ReadOnly = true;
            this.txt1PORTALIndex1.Size = new System.Drawing.Size(48, 26);
            this.txt1PORTALIndex1.TabIndex = 79;
            this.txt1PORTALIndex1.TabStop = false;
            this.txt1PORTALIndex1.UserValues = "";
            this.txt1PORTALIndex1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt1DeleteKeyPress);
            // 
            // txt1LETPORIndex1
            // 
            this.txt1LETPORIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1LETPORIndex1.Decimals = 2;
            this.txt1LETPORIndex1.DecSeparator = ',';
            this.txt1LETPORIndex1.Error = "";
            this.txt1LETPORIndex1.Format = TBFormats.Normal;
            this.txt1LETPORIndex1.Guardar = true;
            this.txt1LETPORIndex1.Location = new System.Drawing.Point(340, 104);
            this.txt1LETPORIndex1.MaxLength = 1;
            this.txt1LETPORIndex1.MoveNext = true;
            this.txt1LETPORIndex1.Name = "txt1LETPORIndex1";
            this.txt1LETPORIndex1.Obligatorio = false;
            this.txt1LETPORIndex1.PermitirGuardarCero = false;
            this.txt1LETPORIndex1.ReadOnly = true;
            this.txt1LETPORIndex1.Size = new System.Drawing.Size(48, 26);
            this.txt1LETPORIndex1.TabIndex = 81;
            this.txt1LETPORIndex1.TabStop = false;
            this.txt1LETPORIndex1.UserValues = "";
            // 
            // txt1ESCALEIndex1
            // 
            this.txt1ESCALEIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlpDomicilioConyuge.SetColumnSpan(this.txt1ESCALEIndex1, 3);
            this.txt1ESCALEIndex1.Decimals = 2;
            this.txt1ESCALEIndex1.DecSeparator = ',';
            this.txt1ESCALEIndex1.Error = "";
            this.txt1ESCALEIndex1.Format = TBFormats.Normal;
            this.txt1ESCALEIndex1.Guardar = true;
            this.txt1ESCALEIndex1.Location = new System.Drawing.Point(404, 104);
            this.txt1ESCALEIndex1.MaxLength = 2;
            this.txt1ESCALEIndex1.MoveNext = true;
            this.txt1ESCALEIndex1.Name = "txt1ESCALEIndex1";
            this.txt1ESCALEIndex1.Obligatorio = false;
            this.txt1ESCALEIndex1.PermitirGuardarCero = false;
            this.txt1ESCALEIndex1.ReadOnly = true;
            this.txt1ESCALEIndex1.Size = new System.Drawing.Size(48, 26);
            this.txt1ESCALEIndex1.TabIndex = 83;
            this.txt1ESCALEIndex1.TabStop = false;
            this.txt1ESCALEIndex1.UserValues = "";
            // 
            // txt1PISOIndex1
            // 
            this.txt1PISOIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlpDomicilioConyuge.SetColumnSpan(this.txt1PISOIndex1, 2);
            this.txt1PISOIndex1.Decimals = 2;
            this.txt1PISOIndex1.DecSeparator = ',';
            this.txt1PISOIndex1.Error = "";
            this.txt1PISOIndex1.Format = TBFormats.Normal;
            this.txt1PISOIndex1.Guardar = true;
            this.txt1PISOIndex1.Location = new System.Drawing.Point(494, 104);
            this.txt1PISOIndex1.MaxLength = 2;
            this.txt1PISOIndex1.MoveNext = true;
            this.txt1PISOIndex1.Name = "txt1PISOIndex1";
            this.txt1PISOIndex1.Obligatorio = false;
            this.txt1PISOIndex1.PermitirGuardarCero = false;
            this.txt1PISOIndex1.ReadOnly = true;
            this.txt1PISOIndex1.Size = new System.Drawing.Size(48, 26);
            this.txt1PISOIndex1.TabIndex = 85;
            this.txt1PISOIndex1.TabStop = false;
            this.txt1PISOIndex1.UserValues = "";
            // 
            // txt1MANOIndex1
            // 
            this.txt1MANOIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlpDomicilioConyuge.SetColumnSpan(this.txt1MANOIndex1, 2);
            this.txt1MANOIndex1.Decimals = 2;
            this.txt1MANOIndex1.DecSeparator = ',';
            this.txt1MANOIndex1.Error = "";
            this.txt1MANOIndex1.Format = TBFormats.Normal;
            this.txt1MANOIndex1.Guardar = true;
            this.txt1MANOIndex1.Location = new System.Drawing.Point(575, 104);
            this.txt1MANOIndex1.MaxLength = 3;
            this.txt1MANOIndex1.MoveNext = true;
            this.txt1MANOIndex1.Name = "txt1MANOIndex1";
            this.txt1MANOIndex1.Obligatorio = false;
            this.txt1MANOIndex1.PermitirGuardarCero = false;
            this.txt1MANOIndex1.ReadOnly = true;
            this.txt1MANOIndex1.Size = new System.Drawing.Size(48, 26);
            this.txt1MANOIndex1.TabIndex = 87;
            this.txt1MANOIndex1.TabStop = false;
            this.txt1MANOIndex1.UserValues = "";
            // 
            // txt1NUMTELIndex1
            // 
            this.txt1NUMTELIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMTELIndex1.Decimals = 2;
            this.txt1NUMTELIndex1.DecSeparator = ',';
            this.txt1NUMTELIndex1.Error = "";
            this.txt1NUMTELIndex1.Format = TBFormats.Normal;
            this.txt1NUMTELIndex1.Guardar = true;
            this.txt1NUMTELIndex1.Location = new System.Drawing.Point(638, 104);
            this.txt1NUMTELIndex1.MaxLength = 9;
            this.txt1NUMTELIndex1.MoveNext = true;
            this.txt1NUMTELIndex1.Name = "txt1NUMTELIndex1";
            this.txt1NUMTELIndex1.Obligatorio = false;
            this.txt1NUMTELIndex1.PermitirGuardarCero = false;
            this.txt1NUMTELIndex1.ReadOnly = true;
            this.txt1NUMTELIndex1.Size = new System.Drawing.Size(102, 26);
            this.txt1NUMTELIndex1.TabIndex = 89;
            this.txt1NUMTELIndex1.TabStop = false;
            this.txt1NUMTELIndex1.UserValues = "";
            this.txt1NUMTELIndex1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt1DeleteKeyPress);
            // 
            // btnSubPantallaIndex0
            // 
            this.btnSubPantallaIndex0.AutoTeclaRapida = true;
            this.btnSubPantallaIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSubPantallaIndex0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSubPantallaIndex0.Euskera = "ONDORENGOAK";
            this.btnSubPantallaIndex0.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnSubPantallaIndex0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSubPantallaIndex0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSubPantallaIndex0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubPantallaIndex0.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubPantallaIndex0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.btnSubPantallaIndex0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSubPantallaIndex0.Location = new System.Drawing.Point(231, 16);
            this.btnSubPantallaIndex0.Name = "btnSubPantallaIndex0";
            this.btnSubPantallaIndex0.Size = new System.Drawing.Size(220, 36);
            this.btnSubPantallaIndex0.TabIndex = 5;
            this.btnSubPantallaIndex0.Tamanio = BotonConFormato.TipoTamanio.TabDesactivoR;
            this.btnSubPantallaIndex0.Text = "DESCENDIENTES";
            this.btnSubPantallaIndex0.UseVisualStyleBackColor = false;
            this.btnSubPantallaIndex0.Click += new System.EventHandler(this.BtnSubPantallaIndexClick);
            // 
            // btnDeclarante
            // 
            this.btnDeclarante.AutoTeclaRapida = true;
            this.btnDeclarante.BackColor = System.Drawing.Color.White;
            this.btnDeclarante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeclarante.Euskera = "AITORTZAILEAK";
            this.btnDeclarante.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnDeclarante.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnDeclarante.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDeclarante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.btnDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeclarante.Location = new System.Drawing.Point(12, 12);
            this.btnDeclarante.Name = "btnDeclarante";
            this.btnDeclarante.Size = new System.Drawing.Size(220, 40);
            this.btnDeclarante.TabIndex = 4;
            this.btnDeclarante.Tamanio = BotonConFormato.TipoTamanio.TabR;
            this.btnDeclarante.Text = "DECLARANTES";
            this.btnDeclarante.UseVisualStyleBackColor = false;
            // 
            // btnSubPantallaIndex1
            // 
            this.btnSubPantallaIndex1.AutoTeclaRapida = true;
            this.btnSubPantallaIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSubPantallaIndex1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSubPantallaIndex1.Euskera = "BESTE PERTSONAK";
            this.btnSubPantallaIndex1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnSubPantallaIndex1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSubPantallaIndex1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSubPantallaIndex1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubPantallaIndex1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubPantallaIndex1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.btnSubPantallaIndex1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSubPantallaIndex1.Location = new System.Drawing.Point(450, 16);
            this.btnSubPantallaIndex1.Name = "btnSubPantallaIndex1";
            this.btnSubPantallaIndex1.Size = new System.Drawing.Size(220, 36);
            this.btnSubPantallaIndex1.TabIndex = 6;
            this.btnSubPantallaIndex1.Tamanio = BotonConFormato.TipoTamanio.TabDesactivoR;
            this.btnSubPantallaIndex1.Text = "OTRAS PERSONAS";
            this.btnSubPantallaIndex1.UseVisualStyleBackColor = false;
            this.btnSubPantallaIndex1.Click += new System.EventHandler(this.BtnSubPantallaIndexClick);
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HapfA1000DatosFamiliares
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.btnSubPantallaIndex0);
            this.Controls.Add(this.btnDeclarante);
            this.Controls.Add(this.btnSubPantallaIndex1);
            this.Name = "HapfA1000DatosFamiliares";
            this.Size = new System.Drawing.Size(1000, 680);
            this.Load += new System.EventHandler(this.HapfA1000DatosFamiliaresLoad);
            this.Resize += new System.EventHandler(this.HapfA1000DatosFamiliaresResize);
            this.pnlPrincipal.ResumeLayout(false);
            this.tlpPrincipal.ResumeLayout(false);
            this.pnlDatosPersonales.ResumeLayout(false);
            this.tlpDatosPersonales.ResumeLayout(false);
            this.tlpDatosPersonales.PerformLayout();
            this.pnlDeclarante.ResumeLayout(false);
            this.tlpDeclarante.ResumeLayout(false);
            this.tlpDeclarante.PerformLayout();
            this.pnlConyuge.ResumeLayout(false);
            this.tlpConyuge.ResumeLayout(false);
            this.tlpConyuge.PerformLayout();
            this.pnlDatosFamiliares.ResumeLayout(false);
            this.tlpDatosFamiliares.ResumeLayout(false);
            this.tlpDatosFamiliares.PerformLayout();
            this.pnlDependencia.ResumeLayout(false);
            this.tlpDependencia.ResumeLayout(false);
            this.tlpDependencia.PerformLayout();
            this.pnlDiscDeclarante.ResumeLayout(false);
            this.tlpDiscDeclarante.ResumeLayout(false);
            this.tlpDiscDeclarante.PerformLayout();
            this.pnlDiscConyuge.ResumeLayout(false);
            this.tlpDiscConyuge.ResumeLayout(false);
            this.tlpDiscConyuge.PerformLayout();
            this.pnlDomicilioDeclarante.ResumeLayout(false);
            this.tlpDomicilioDeclarante.ResumeLayout(false);
            this.tlpDomicilioDeclarante.PerformLayout();
            this.pnlDomicilioConyuge.ResumeLayout(false);
            this.tlpDomicilioConyuge.ResumeLayout(false);
            this.tlpDomicilioConyuge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);
            
            }
        }
}
