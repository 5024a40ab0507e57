using System;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using HAPF00.Logica;

namespace HAPF00.Presentacion
{
    partial class HAPF00022Abrir
    {
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private LabelConFormato lblParrafo0;
        private System.Windows.Forms.Panel pnlConDatosFiscales;
        private System.Windows.Forms.TableLayoutPanel tlpConDatosFiscales;
        private LabelConFormato lblParrafo1;
        private BotonConFormato btnVerMas;
        private LabelConFormato lblParrafo2;
        private LabelConFormato lblConDatosFiscales;
        private BotonConFormato btnCertificadoDigital;
        private BotonConFormato btnJuegoBarcos;
        private BotonConFormato btnClaves;
        private CheckBoxConFormato chk0RVoluntaria;
        private LabelConFormato lblRVoluntaria;
        private BotonConFormato btnInfo;
        private LabelConFormato lblParrafo3;
        private BotonConFormato btnAyuda;
        private System.Windows.Forms.Panel pnlSinDatosFiscales;
        private System.Windows.Forms.TableLayoutPanel tlpSinDatosFiscales;
        private LabelConFormato labelConFormato1;
        private BotonConFormato btnSinDatosFiscales;
        private BotonConFormato btnSinConexion;

        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HAPF00022Abrir));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.lblParrafo0 = new LabelConFormato();
            this.pnlConDatosFiscales = new System.Windows.Forms.Panel();
            this.tlpConDatosFiscales = new System.Windows.Forms.TableLayoutPanel();
            this.btnSinConexion = new BotonConFormato();
            this.lblParrafo1 = new LabelConFormato();
            this.btnVerMas = new BotonConFormato();
            this.lblConDatosFiscales = new LabelConFormato();
            this.btnJuegoBarcos = new BotonConFormato();
            this.btnClaves = new BotonConFormato();
            this.chk0RVoluntaria = new CheckBoxConFormato();
            this.lblRVoluntaria = new LabelConFormato();
            this.btnInfo = new BotonConFormato();
            this.lblParrafo2 = new LabelConFormato();
            this.btnCertificadoDigital = new BotonConFormato();
            this.lblParrafo3 = new LabelConFormato();
            this.btnAyuda = new BotonConFormato();
            this.pnlSinDatosFiscales = new System.Windows.Forms.Panel();
            this.tlpSinDatosFiscales = new System.Windows.Forms.TableLayoutPanel();
            this.btnSinDatosFiscales = new BotonConFormato();
            this.labelConFormato1 = new LabelConFormato();
            this.tlpPrincipal.SuspendLayout();
            this.pnlConDatosFiscales.SuspendLayout();
            this.tlpConDatosFiscales.SuspendLayout();
            this.pnlSinDatosFiscales.SuspendLayout();
            this.tlpSinDatosFiscales.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.lblParrafo0, 1, 1);
            this.tlpPrincipal.Controls.Add(this.pnlConDatosFiscales, 1, 2);
            this.tlpPrincipal.Controls.Add(this.lblParrafo3, 1, 5);
            this.tlpPrincipal.Controls.Add(this.btnAyuda, 2, 5);
            this.tlpPrincipal.Controls.Add(this.pnlSinDatosFiscales, 1, 4);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 7;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Size = new System.Drawing.Size(984, 719);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // lblParrafo0
            // 
            this.lblParrafo0.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo0.Bloqueado = false;
            this.tlpPrincipal.SetColumnSpan(this.lblParrafo0, 2);
            this.lblParrafo0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParrafo0.Euskera = "Nahi baduzu, lagundu ahal dizugu zure errenta-aitorpena gaurko egunean Foru Ogasunaren fitxategietan eskura dauden datu fiskalak erantsita egiten.";
            this.lblParrafo0.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblParrafo0.Location = new System.Drawing.Point(3, -17);
            this.lblParrafo0.Name = "lblParrafo0";
            this.lblParrafo0.Obligatorio = false;
            this.lblParrafo0.Size = new System.Drawing.Size(978, 67);
            this.lblParrafo0.TabIndex = 135;
            this.lblParrafo0.Text = "Si lo desea, podemos ayudarle a confeccionar su declaración de la renta incorporando los Datos Fiscales disponibles, al día de hoy, en los ficheros de la Hacienda foral.";
            this.lblParrafo0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlConDatosFiscales
            // 
            this.pnlConDatosFiscales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpPrincipal.SetColumnSpan(this.pnlConDatosFiscales, 2);
            this.pnlConDatosFiscales.Controls.Add(this.tlpConDatosFiscales);
            this.pnlConDatosFiscales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConDatosFiscales.Location = new System.Drawing.Point(0, 50);
            this.pnlConDatosFiscales.Margin = new System.Windows.Forms.Padding(0);
            this.pnlConDatosFiscales.Name = "pnlConDatosFiscales";
            this.pnlConDatosFiscales.Size = new System.Drawing.Size(984, 480);
            this.pnlConDatosFiscales.TabIndex = 136;
            // 
            // tlpConDatosFiscales
            // 
            this.tlpConDatosFiscales.ColumnCount = 5;
            this.tlpConDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpConDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.045387F));
            this.tlpConDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.44437F));
            this.tlpConDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.871258F));
            this.tlpConDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.30565F));
            this.tlpConDatosFiscales.Controls.Add(this.btnSinConexion, 2, 7);
            this.tlpConDatosFiscales.Controls.Add(this.lblParrafo1, 0, 2);
            this.tlpConDatosFiscales.Controls.Add(this.btnVerMas, 4, 2);
            this.tlpConDatosFiscales.Controls.Add(this.lblConDatosFiscales, 0, 1);
            this.tlpConDatosFiscales.Controls.Add(this.btnJuegoBarcos, 2, 5);
            this.tlpConDatosFiscales.Controls.Add(this.btnClaves, 2, 6);
            this.tlpConDatosFiscales.Controls.Add(this.chk0RVoluntaria, 1, 8);
            this.tlpConDatosFiscales.Controls.Add(this.lblRVoluntaria, 2, 8);
            this.tlpConDatosFiscales.Controls.Add(this.btnInfo, 3, 8);
            this.tlpConDatosFiscales.Controls.Add(this.lblParrafo2, 0, 3);
            this.tlpConDatosFiscales.Controls.Add(this.btnCertificadoDigital, 2, 4);
            this.tlpConDatosFiscales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpConDatosFiscales.Location = new System.Drawing.Point(0, 0);
            this.tlpConDatosFiscales.Name = "tlpConDatosFiscales";
            this.tlpConDatosFiscales.RowCount = 10;
            this.tlpConDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpConDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpConDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpConDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpConDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpConDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpConDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpConDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpConDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpConDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpConDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpConDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpConDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpConDatosFiscales.Size = new System.Drawing.Size(982, 478);
            this.tlpConDatosFiscales.TabIndex = 0;
            // 
            // btnSinConexion
            // 
            this.btnSinConexion.AutoTeclaRapida = true;
            this.btnSinConexion.BackColor = System.Drawing.Color.White;
            this.btnSinConexion.Euskera = "Datu Fiskalekin egindako Aitorpena";
            this.btnSinConexion.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnSinConexion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnSinConexion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnSinConexion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSinConexion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSinConexion.Location = new System.Drawing.Point(356, 362);
            this.btnSinConexion.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.btnSinConexion.Name = "btnSinConexion";
            this.btnSinConexion.Size = new System.Drawing.Size(295, 48);
            this.btnSinConexion.TabIndex = 142;
            this.btnSinConexion.Tamanio = BotonConFormato.TipoTamanio.GrandeR;
            this.btnSinConexion.Text = "Declaración CON Datos Fiscales";
            this.btnSinConexion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSinConexion.UseVisualStyleBackColor = true;
            this.btnSinConexion.Click += new System.EventHandler(this.BtnSinConexionClick);
            // 
            // lblParrafo1
            // 
            this.lblParrafo1.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo1.Bloqueado = false;
            this.tlpConDatosFiscales.SetColumnSpan(this.lblParrafo1, 4);
            this.lblParrafo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParrafo1.Euskera = "Jarraian egingo duzun zerga datuen deskarga Arabako Foru Aldundiaren egoitza elektronikoaren bidez egingo da, eta sistema horren berme guztiak ditu.";
            this.lblParrafo1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblParrafo1.Location = new System.Drawing.Point(3, 32);
            this.lblParrafo1.Name = "lblParrafo1";
            this.lblParrafo1.Obligatorio = false;
            this.lblParrafo1.Size = new System.Drawing.Size(784, 78);
            this.lblParrafo1.TabIndex = 136;
            this.lblParrafo1.Text = "La descarga de Datos Fiscales que va a realizar a continuación se realiza a través de la Sede Electrónica de la Diputación Foral de Álava, y cuenta con todas las garantías propias de este sistema.\r\n";
            this.lblParrafo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnVerMas
            // 
            this.btnVerMas.AutoTeclaRapida = true;
            this.btnVerMas.BackColor = System.Drawing.Color.White;
            this.btnVerMas.Euskera = "Ikus gehiago";
            this.btnVerMas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnVerMas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnVerMas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnVerMas.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVerMas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerMas.Location = new System.Drawing.Point(805, 47);
            this.btnVerMas.Margin = new System.Windows.Forms.Padding(15);
            this.btnVerMas.Name = "btnVerMas";
            this.btnVerMas.Size = new System.Drawing.Size(105, 36);
            this.btnVerMas.TabIndex = 137;
            this.btnVerMas.Tamanio = BotonConFormato.TipoTamanio.LibreC;
            this.btnVerMas.Text = "Ver más";
            this.btnVerMas.UseVisualStyleBackColor = true;
            this.btnVerMas.Click += new System.EventHandler(this.BtnVerMasClick);
            // 
            // lblConDatosFiscales
            // 
            this.lblConDatosFiscales.BackColor = System.Drawing.Color.Transparent;
            this.lblConDatosFiscales.Bloqueado = false;
            this.tlpConDatosFiscales.SetColumnSpan(this.lblConDatosFiscales, 5);
            this.lblConDatosFiscales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConDatosFiscales.Euskera = "Datu Fiskalekin egindako Aitorpena";
            this.lblConDatosFiscales.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConDatosFiscales.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblConDatosFiscales.Location = new System.Drawing.Point(3, 10);
            this.lblConDatosFiscales.Name = "lblConDatosFiscales";
            this.lblConDatosFiscales.Obligatorio = false;
            this.lblConDatosFiscales.Size = new System.Drawing.Size(976, 22);
            this.lblConDatosFiscales.TabIndex = 139;
            this.lblConDatosFiscales.Text = "Declaración CON Datos Fiscales";
            this.lblConDatosFiscales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnJuegoBarcos
            // 
            this.btnJuegoBarcos.AutoTeclaRapida = true;
            this.btnJuegoBarcos.BackColor = System.Drawing.Color.White;
            this.btnJuegoBarcos.Euskera = "Egoitza elektronikoaren beste sarbide batzuk";
            this.btnJuegoBarcos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnJuegoBarcos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnJuegoBarcos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnJuegoBarcos.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnJuegoBarcos.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_JuegoBarcos;
            this.btnJuegoBarcos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnJuegoBarcos.Location = new System.Drawing.Point(356, 226);
            this.btnJuegoBarcos.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.btnJuegoBarcos.Name = "btnJuegoBarcos";
            this.btnJuegoBarcos.Size = new System.Drawing.Size(295, 48);
            this.btnJuegoBarcos.TabIndex = 141;
            this.btnJuegoBarcos.Tamanio = BotonConFormato.TipoTamanio.GrandeR;
            this.btnJuegoBarcos.Text = "Otros tipos de acceso de la \r\nSede Electrónica";
            this.btnJuegoBarcos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnJuegoBarcos.UseVisualStyleBackColor = true;
            this.btnJuegoBarcos.Click += new System.EventHandler(this.BtnJuegoBarcosClick);
            // 
            // btnClaves
            // 
            this.btnClaves.AutoTeclaRapida = true;
            this.btnClaves.BackColor = System.Drawing.Color.White;
            this.btnClaves.Euskera = "Gakoak: Erabiltzea eta sarbide gakoa";
            this.btnClaves.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnClaves.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnClaves.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnClaves.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClaves.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_Claves;
            this.btnClaves.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClaves.Location = new System.Drawing.Point(356, 294);
            this.btnClaves.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.btnClaves.Name = "btnClaves";
            this.btnClaves.Size = new System.Drawing.Size(295, 48);
            this.btnClaves.TabIndex = 142;
            this.btnClaves.Tamanio = BotonConFormato.TipoTamanio.GrandeR;
            this.btnClaves.Text = "Claves: Usuario y contraseña";
            this.btnClaves.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClaves.UseVisualStyleBackColor = true;
            this.btnClaves.Click += new System.EventHandler(this.BtnClavesClick);
            // 
            // chk0RVoluntaria
            // 
            this.chk0RVoluntaria.BolPrimeraVez = true;
            this.chk0RVoluntaria.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk0RVoluntaria.Euskera = "";
            this.chk0RVoluntaria.Location = new System.Drawing.Point(330, 433);
            this.chk0RVoluntaria.Name = "chk0RVoluntaria";
            this.chk0RVoluntaria.Obligatorio = false;
            this.chk0RVoluntaria.Size = new System.Drawing.Size(22, 24);
            this.chk0RVoluntaria.StrTextoAMostrar = "";
            this.chk0RVoluntaria.TabIndex = 143;
            this.chk0RVoluntaria.Texto = "";
            this.chk0RVoluntaria.UseVisualStyleBackColor = true;
            // 
            // lblRVoluntaria
            // 
            this.lblRVoluntaria.BackColor = System.Drawing.Color.Transparent;
            this.lblRVoluntaria.Bloqueado = false;
            this.lblRVoluntaria.Euskera = "Balidatu Borondatezko Ordezkaritza";
            this.lblRVoluntaria.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRVoluntaria.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRVoluntaria.Location = new System.Drawing.Point(359, 430);
            this.lblRVoluntaria.Name = "lblRVoluntaria";
            this.lblRVoluntaria.Obligatorio = false;
            this.lblRVoluntaria.Size = new System.Drawing.Size(311, 27);
            this.lblRVoluntaria.TabIndex = 144;
            this.lblRVoluntaria.Text = "Validación Representación Voluntaria";
            this.lblRVoluntaria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnInfo
            // 
            this.btnInfo.AutoTeclaRapida = true;
            this.btnInfo.BackColor = System.Drawing.Color.White;
            this.btnInfo.Euskera = "";
            this.btnInfo.FlatAppearance.BorderSize = 0;
            this.btnInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnInfo.Image")));
            this.btnInfo.Location = new System.Drawing.Point(697, 433);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(20, 20);
            this.btnInfo.TabIndex = 145;
            this.btnInfo.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfo.UseVisualStyleBackColor = false;
            this.btnInfo.Click += new System.EventHandler(this.BtnInfoClick);
            // 
            // lblParrafo2
            // 
            this.lblParrafo2.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo2.Bloqueado = false;
            this.tlpConDatosFiscales.SetColumnSpan(this.lblParrafo2, 4);
            this.lblParrafo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParrafo2.Euskera = "Aukeratu ezazu zerga datuak eskuratzeko erabili nahi duzun egoitza elektronikorako sarbide mota.";
            this.lblParrafo2.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblParrafo2.Location = new System.Drawing.Point(3, 110);
            this.lblParrafo2.Name = "lblParrafo2";
            this.lblParrafo2.Obligatorio = false;
            this.lblParrafo2.Size = new System.Drawing.Size(784, 48);
            this.lblParrafo2.TabIndex = 138;
            this.lblParrafo2.Text = "Seleccione el tipo de acceso a la Sede Electrónica que desea utilizar para obtener los Datos Fiscales.";
            this.lblParrafo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCertificadoDigital
            // 
            this.btnCertificadoDigital.AutoTeclaRapida = true;
            this.btnCertificadoDigital.BackColor = System.Drawing.Color.White;
            this.btnCertificadoDigital.Euskera = "Ziurtagiri digitala";
            this.btnCertificadoDigital.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnCertificadoDigital.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnCertificadoDigital.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCertificadoDigital.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCertificadoDigital.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_Certificado;
            this.btnCertificadoDigital.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCertificadoDigital.Location = new System.Drawing.Point(356, 158);
            this.btnCertificadoDigital.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.btnCertificadoDigital.Name = "btnCertificadoDigital";
            this.btnCertificadoDigital.Size = new System.Drawing.Size(295, 48);
            this.btnCertificadoDigital.TabIndex = 140;
            this.btnCertificadoDigital.Tamanio = BotonConFormato.TipoTamanio.GrandeR;
            this.btnCertificadoDigital.Text = "Certificado Digital";
            this.btnCertificadoDigital.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCertificadoDigital.UseVisualStyleBackColor = true;
            this.btnCertificadoDigital.Click += new System.EventHandler(this.BtnCertificadoDigitalClick);
            // 
            // lblParrafo3
            // 
            this.lblParrafo3.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo3.Bloqueado = false;
            this.lblParrafo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParrafo3.Euskera = "Laguntza kontsultatu dezakezu informazio gehiago eskuratzeko";
            this.lblParrafo3.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblParrafo3.Location = new System.Drawing.Point(35, 670);
            this.lblParrafo3.Margin = new System.Windows.Forms.Padding(35, 0, 3, 0);
            this.lblParrafo3.Name = "lblParrafo3";
            this.lblParrafo3.Obligatorio = false;
            this.lblParrafo3.Size = new System.Drawing.Size(541, 67);
            this.lblParrafo3.TabIndex = 139;
            this.lblParrafo3.Text = "Puede consultar la ayuda para obtener más información";
            this.lblParrafo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAyuda
            // 
            this.btnAyuda.AutoTeclaRapida = true;
            this.btnAyuda.BackColor = System.Drawing.Color.White;
            this.btnAyuda.Euskera = "Laguntza";
            this.btnAyuda.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnAyuda.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnAyuda.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnAyuda.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAyuda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyuda.Location = new System.Drawing.Point(579, 685);
            this.btnAyuda.Margin = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnAyuda.Name = "btnAyuda";
            this.btnAyuda.Size = new System.Drawing.Size(105, 36);
            this.btnAyuda.TabIndex = 143;
            this.btnAyuda.Tamanio = BotonConFormato.TipoTamanio.LibreC;
            this.btnAyuda.Text = "Ayuda";
            this.btnAyuda.UseVisualStyleBackColor = true;
            this.btnAyuda.Click += new System.EventHandler(this.BtnAyudaClick);
            // 
            // pnlSinDatosFiscales
            // 
            this.pnlSinDatosFiscales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpPrincipal.SetColumnSpan(this.pnlSinDatosFiscales, 2);
            this.pnlSinDatosFiscales.Controls.Add(this.tlpSinDatosFiscales);
            this.pnlSinDatosFiscales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSinDatosFiscales.Location = new System.Drawing.Point(0, 550);
            this.pnlSinDatosFiscales.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSinDatosFiscales.Name = "pnlSinDatosFiscales";
            this.pnlSinDatosFiscales.Size = new System.Drawing.Size(984, 120);
            this.pnlSinDatosFiscales.TabIndex = 141;
            // 
            // tlpSinDatosFiscales
            // 
            this.tlpSinDatosFiscales.ColumnCount = 5;
            this.tlpSinDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpSinDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.05F));
            this.tlpSinDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.44F));
            this.tlpSinDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.87F));
            this.tlpSinDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.31F));
            this.tlpSinDatosFiscales.Controls.Add(this.btnSinDatosFiscales, 2, 1);
            this.tlpSinDatosFiscales.Controls.Add(this.labelConFormato1, 0, 0);
            this.tlpSinDatosFiscales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSinDatosFiscales.Location = new System.Drawing.Point(0, 0);
            this.tlpSinDatosFiscales.Name = "tlpSinDatosFiscales";
            this.tlpSinDatosFiscales.RowCount = 1;
            this.tlpSinDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSinDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSinDatosFiscales.Size = new System.Drawing.Size(982, 118);
            this.tlpSinDatosFiscales.TabIndex = 0;
            // 
            // btnSinDatosFiscales
            // 
            this.btnSinDatosFiscales.AutoTeclaRapida = true;
            this.btnSinDatosFiscales.BackColor = System.Drawing.Color.White;
            this.btnSinDatosFiscales.Euskera = "Datu fiskalik gabe egindako aitorpena";
            this.btnSinDatosFiscales.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnSinDatosFiscales.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnSinDatosFiscales.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnSinDatosFiscales.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSinDatosFiscales.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_DeclaracionSinDatos;
            this.btnSinDatosFiscales.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSinDatosFiscales.Location = new System.Drawing.Point(356, 59);
            this.btnSinDatosFiscales.Margin = new System.Windows.Forms.Padding(0);
            this.btnSinDatosFiscales.Name = "btnSinDatosFiscales";
            this.btnSinDatosFiscales.Size = new System.Drawing.Size(295, 48);
            this.btnSinDatosFiscales.TabIndex = 140;
            this.btnSinDatosFiscales.Tamanio = BotonConFormato.TipoTamanio.GrandeR;
            this.btnSinDatosFiscales.Text = "Declaración SIN Datos Fiscales";
            this.btnSinDatosFiscales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSinDatosFiscales.UseVisualStyleBackColor = true;
            this.btnSinDatosFiscales.Click += new System.EventHandler(this.BtnSinDatosFiscalesClick);
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.BackColor = System.Drawing.Color.Transparent;
            this.labelConFormato1.Bloqueado = false;
            this.tlpSinDatosFiscales.SetColumnSpan(this.labelConFormato1, 5);
            this.labelConFormato1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato1.Euskera = "Datu fiskalik gabe egindako aitorpena";
            this.labelConFormato1.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato1.Location = new System.Drawing.Point(3, 0);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Obligatorio = false;
            this.labelConFormato1.Size = new System.Drawing.Size(976, 59);
            this.labelConFormato1.TabIndex = 140;
            this.labelConFormato1.Text = "Declaración SIN Datos Fiscales";
            this.labelConFormato1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HAPF00022Abrir
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tlpPrincipal);
            this.Name = "HAPF00022Abrir";
            this.Size = new System.Drawing.Size(984, 719);
            this.Load += new System.EventHandler(this.HAPF00022AbrirLoad);
            this.tlpPrincipal.ResumeLayout(false);
            this.pnlConDatosFiscales.ResumeLayout(false);
            this.tlpConDatosFiscales.ResumeLayout(false);
            this.pnlSinDatosFiscales.ResumeLayout(false);
            this.tlpSinDatosFiscales.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
