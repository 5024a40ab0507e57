namespace HAPF00.Presentacion
{
    partial class HAPF00014Configuracion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HAPF00014Configuracion));
            this.pnlBotonera = new System.Windows.Forms.Panel();
            this.btnGuardarCancelarIndex1 = new HAPF00.Presentacion.BotonConFormato();
            this.btnGuardarCancelarIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.pnlBDRemota = new System.Windows.Forms.Panel();
            this.lblBaseDatos = new HAPF00.Presentacion.LabelConFormato();
            this.lblRuta = new HAPF00.Presentacion.LabelConFormato();
            this.chkBoxBDRemota = new HAPF00.Presentacion.CheckBoxConFormato();
            this.txt0BDREMOTA = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnRuta = new HAPF00.Presentacion.BotonConFormato();
            this.lblBDRemota = new HAPF00.Presentacion.LabelConFormato();
            this.pnlOrigenPuesto = new System.Windows.Forms.Panel();
            this.lblMensaje = new HAPF00.Presentacion.LabelConFormato();
            this.btnEscanear = new HAPF00.Presentacion.BotonConFormato();
            this.txt0OFICINA = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblOficina = new HAPF00.Presentacion.LabelConFormato();
            this.txt0PUESTO = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0ORIGEN = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblPuesto = new HAPF00.Presentacion.LabelConFormato();
            this.lblOrigen = new HAPF00.Presentacion.LabelConFormato();
            this.comDi1 = new System.Windows.Forms.OpenFileDialog();
            this.timerLector = new System.Windows.Forms.Timer(this.components);
            this.pnlTipoInstalacion = new System.Windows.Forms.Panel();
            this.cboTipoInstalacion = new HAPF00.Presentacion.ComboBoxConFormato();
            this.txtBoxTipoInstalacion = new HAPF00.Presentacion.TextBoxConFormato();
            this.labelConFormato5 = new HAPF00.Presentacion.LabelConFormato();
            this.txt0ORIPUESTO = new HAPF00.Presentacion.TextBoxConFormato();
            this.pnlProxy = new System.Windows.Forms.Panel();
            this.cboTipoAuth = new HAPF00.Presentacion.ComboBoxConFormato();
            this.lblTipoAuth = new HAPF00.Presentacion.LabelConFormato();
            this.txtClave = new HAPF00.Presentacion.TextBoxConFormato();
            this.txtUsuario = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblPass = new HAPF00.Presentacion.LabelConFormato();
            this.lblUsuario = new HAPF00.Presentacion.LabelConFormato();
            this.lblTextoProxy = new HAPF00.Presentacion.LabelConFormato();
            this.pictureEsperando = new System.Windows.Forms.PictureBox();
            this.lblProbando = new HAPF00.Presentacion.LabelConFormato();
            this.lblProxyConfigurado = new HAPF00.Presentacion.LabelConFormato();
            this.lblProxyExplorer = new HAPF00.Presentacion.LabelConFormato();
            this.lblNoProxy = new HAPF00.Presentacion.LabelConFormato();
            this.btnProbarConexion = new HAPF00.Presentacion.BotonConFormato();
            this.txtBoxPuerto = new HAPF00.Presentacion.TextBoxConFormato();
            this.txtBoxDireccion = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblPuerto = new HAPF00.Presentacion.LabelConFormato();
            this.lblDireccion = new HAPF00.Presentacion.LabelConFormato();
            this.rdBtnProxyConfigurado = new HAPF00.Presentacion.RadioButtonConFormato();
            this.rdBtnProxyExplorer = new HAPF00.Presentacion.RadioButtonConFormato();
            this.rdBtnNoProxy = new HAPF00.Presentacion.RadioButtonConFormato();
            this.lblTitPnlProxy = new HAPF00.Presentacion.LabelConFormato();
            this.pnlBotonera.SuspendLayout();
            this.pnlBDRemota.SuspendLayout();
            this.pnlOrigenPuesto.SuspendLayout();
            this.pnlTipoInstalacion.SuspendLayout();
            this.pnlProxy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEsperando)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBotonera
            // 
            this.pnlBotonera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotonera.Controls.Add(this.btnGuardarCancelarIndex1);
            this.pnlBotonera.Controls.Add(this.btnGuardarCancelarIndex0);
            this.pnlBotonera.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.pnlBotonera.Location = new System.Drawing.Point(12, 681);
            this.pnlBotonera.Name = "pnlBotonera";
            this.pnlBotonera.Size = new System.Drawing.Size(591, 48);
            this.pnlBotonera.TabIndex = 5;
            // 
            // btnGuardarCancelarIndex1
            // 
            this.btnGuardarCancelarIndex1.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex1.Euskera = "Kantzelatu";
            this.btnGuardarCancelarIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnGuardarCancelarIndex1.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardarCancelarIndex1.Image")));
            this.btnGuardarCancelarIndex1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex1.Location = new System.Drawing.Point(473, 4);
            this.btnGuardarCancelarIndex1.Name = "btnGuardarCancelarIndex1";
            this.btnGuardarCancelarIndex1.Size = new System.Drawing.Size(103, 36);
            this.btnGuardarCancelarIndex1.TabIndex = 1;
            this.btnGuardarCancelarIndex1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex1.Text = "Cancelar";
            this.btnGuardarCancelarIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex1.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex1.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
            // 
            // btnGuardarCancelarIndex0
            // 
            this.btnGuardarCancelarIndex0.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex0.Euskera = "Gorde";
            this.btnGuardarCancelarIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnGuardarCancelarIndex0.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardarCancelarIndex0.Image")));
            this.btnGuardarCancelarIndex0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex0.Location = new System.Drawing.Point(361, 4);
            this.btnGuardarCancelarIndex0.Name = "btnGuardarCancelarIndex0";
            this.btnGuardarCancelarIndex0.Size = new System.Drawing.Size(103, 36);
            this.btnGuardarCancelarIndex0.TabIndex = 0;
            this.btnGuardarCancelarIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex0.Text = "Guardar";
            this.btnGuardarCancelarIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex0.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex0.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
            // 
            // pnlBDRemota
            // 
            this.pnlBDRemota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBDRemota.Controls.Add(this.lblBaseDatos);
            this.pnlBDRemota.Controls.Add(this.lblRuta);
            this.pnlBDRemota.Controls.Add(this.chkBoxBDRemota);
            this.pnlBDRemota.Controls.Add(this.txt0BDREMOTA);
            this.pnlBDRemota.Controls.Add(this.btnRuta);
            this.pnlBDRemota.Controls.Add(this.lblBDRemota);
            this.pnlBDRemota.Location = new System.Drawing.Point(12, 66);
            this.pnlBDRemota.Name = "pnlBDRemota";
            this.pnlBDRemota.Size = new System.Drawing.Size(590, 146);
            this.pnlBDRemota.TabIndex = 1;
            // 
            // lblBaseDatos
            // 
            this.lblBaseDatos.Bloqueado = false;
            this.lblBaseDatos.Euskera = "";
            this.lblBaseDatos.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblBaseDatos.ForeColor = System.Drawing.Color.Red;
            this.lblBaseDatos.Location = new System.Drawing.Point(22, 83);
            this.lblBaseDatos.Name = "lblBaseDatos";
            this.lblBaseDatos.Obligatorio = false;
            this.lblBaseDatos.Size = new System.Drawing.Size(554, 61);
            this.lblBaseDatos.TabIndex = 5;
            this.lblBaseDatos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRuta
            // 
            this.lblRuta.Bloqueado = false;
            this.lblRuta.Euskera = "Datutegiaren bide-izena:";
            this.lblRuta.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblRuta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRuta.Location = new System.Drawing.Point(22, 44);
            this.lblRuta.Name = "lblRuta";
            this.lblRuta.Obligatorio = false;
            this.lblRuta.Size = new System.Drawing.Size(176, 18);
            this.lblRuta.TabIndex = 2;
            this.lblRuta.Text = "Ruta de la Base de Datos:";
            // 
            // chkBoxBDRemota
            // 
            this.chkBoxBDRemota.BolPrimeraVez = true;
            this.chkBoxBDRemota.Euskera = "";
            this.chkBoxBDRemota.Location = new System.Drawing.Point(204, 9);
            this.chkBoxBDRemota.Name = "chkBoxBDRemota";
            this.chkBoxBDRemota.Obligatorio = false;
            this.chkBoxBDRemota.Size = new System.Drawing.Size(21, 24);
            this.chkBoxBDRemota.StrTextoAMostrar = "";
            this.chkBoxBDRemota.TabIndex = 1;
            this.chkBoxBDRemota.Texto = "";
            this.chkBoxBDRemota.UseVisualStyleBackColor = true;
            this.chkBoxBDRemota.CheckedChanged += new System.EventHandler(this.CheckBoxCheckedChanged);
            // 
            // txt0BDREMOTA
            // 
            this.txt0BDREMOTA.BackColor = System.Drawing.SystemColors.Window;
            this.txt0BDREMOTA.Decimals = 2;
            this.txt0BDREMOTA.DecSeparator = ',';
            this.txt0BDREMOTA.Error = "";
            this.txt0BDREMOTA.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0BDREMOTA.Guardar = true;
            this.txt0BDREMOTA.Location = new System.Drawing.Point(204, 42);
            this.txt0BDREMOTA.MaxLength = 100;
            this.txt0BDREMOTA.MoveNext = true;
            this.txt0BDREMOTA.Name = "txt0BDREMOTA";
            this.txt0BDREMOTA.Obligatorio = false;
            this.txt0BDREMOTA.PermitirGuardarCero = false;
            this.txt0BDREMOTA.Size = new System.Drawing.Size(299, 20);
            this.txt0BDREMOTA.TabIndex = 3;
            this.txt0BDREMOTA.UserValues = "";
            this.txt0BDREMOTA.Visible = false;
            // 
            // btnRuta
            // 
            this.btnRuta.AutoTeclaRapida = true;
            this.btnRuta.Euskera = "";
            this.btnRuta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRuta.Image = ((System.Drawing.Image)(resources.GetObject("btnRuta.Image")));
            this.btnRuta.Location = new System.Drawing.Point(514, 25);
            this.btnRuta.Name = "btnRuta";
            this.btnRuta.Size = new System.Drawing.Size(55, 55);
            this.btnRuta.TabIndex = 4;
            this.btnRuta.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.BotonImagen;
            this.btnRuta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRuta.UseVisualStyleBackColor = true;
            this.btnRuta.Visible = false;
            this.btnRuta.Click += new System.EventHandler(this.BtnRutaClick);
            // 
            // lblBDRemota
            // 
            this.lblBDRemota.Bloqueado = false;
            this.lblBDRemota.Euskera = "Sareko Datu-Basea erabili:";
            this.lblBDRemota.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblBDRemota.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBDRemota.Location = new System.Drawing.Point(22, 3);
            this.lblBDRemota.Name = "lblBDRemota";
            this.lblBDRemota.Obligatorio = false;
            this.lblBDRemota.Size = new System.Drawing.Size(176, 36);
            this.lblBDRemota.TabIndex = 0;
            this.lblBDRemota.Text = "Utilizar Base de Datos en Red:";
            this.lblBDRemota.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlOrigenPuesto
            // 
            this.pnlOrigenPuesto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOrigenPuesto.Controls.Add(this.lblMensaje);
            this.pnlOrigenPuesto.Controls.Add(this.btnEscanear);
            this.pnlOrigenPuesto.Controls.Add(this.txt0OFICINA);
            this.pnlOrigenPuesto.Controls.Add(this.lblOficina);
            this.pnlOrigenPuesto.Controls.Add(this.txt0PUESTO);
            this.pnlOrigenPuesto.Controls.Add(this.txt0ORIGEN);
            this.pnlOrigenPuesto.Controls.Add(this.lblPuesto);
            this.pnlOrigenPuesto.Controls.Add(this.lblOrigen);
            this.pnlOrigenPuesto.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.pnlOrigenPuesto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pnlOrigenPuesto.Location = new System.Drawing.Point(12, 218);
            this.pnlOrigenPuesto.Name = "pnlOrigenPuesto";
            this.pnlOrigenPuesto.Size = new System.Drawing.Size(591, 163);
            this.pnlOrigenPuesto.TabIndex = 2;
            // 
            // lblMensaje
            // 
            this.lblMensaje.Bloqueado = false;
            this.lblMensaje.Euskera = "Finantza Entitate edo Gestoria bada, identifikatu lanpostua barra-kodearen irakurg" +
    "ailuarekin. *****";
            this.lblMensaje.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblMensaje.Location = new System.Drawing.Point(22, 17);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Obligatorio = false;
            this.lblMensaje.Size = new System.Drawing.Size(524, 37);
            this.lblMensaje.TabIndex = 7;
            this.lblMensaje.Text = "Si es Entidad Financiera o Gestoría, identifique el puesto con el lector de códi" +
    "go de barras, pulsando previamente el botón \"Escanear etiqueta de configuración" +
    "\"";
            // 
            // btnEscanear
            // 
            this.btnEscanear.AutoTeclaRapida = true;
            this.btnEscanear.BackColor = System.Drawing.Color.White;
            this.btnEscanear.Euskera = "Konfigurazio etiketa eskaneatu";
            this.btnEscanear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnEscanear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnEscanear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnEscanear.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEscanear.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Escanear_Codigo;
            this.btnEscanear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEscanear.Location = new System.Drawing.Point(251, 78);
            this.btnEscanear.Name = "btnEscanear";
            this.btnEscanear.Size = new System.Drawing.Size(175, 40);
            this.btnEscanear.TabIndex = 6;
            this.btnEscanear.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LargoCentradoR;
            this.btnEscanear.Text = "Escanear etiqueta de configuración";
            this.btnEscanear.UseVisualStyleBackColor = true;
            this.btnEscanear.Click += new System.EventHandler(this.BtnEscanearClick);
            // 
            // txt0OFICINA
            // 
            this.txt0OFICINA.BackColor = System.Drawing.SystemColors.Window;
            this.txt0OFICINA.Decimals = 2;
            this.txt0OFICINA.DecSeparator = ',';
            this.txt0OFICINA.Error = "";
            this.txt0OFICINA.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0OFICINA.Guardar = true;
            this.txt0OFICINA.Location = new System.Drawing.Point(92, 121);
            this.txt0OFICINA.MaxLength = 4;
            this.txt0OFICINA.MoveNext = true;
            this.txt0OFICINA.Name = "txt0OFICINA";
            this.txt0OFICINA.Obligatorio = false;
            this.txt0OFICINA.PermitirGuardarCero = false;
            this.txt0OFICINA.Size = new System.Drawing.Size(92, 23);
            this.txt0OFICINA.TabIndex = 5;
            this.txt0OFICINA.UserValues = "";
            // 
            // lblOficina
            // 
            this.lblOficina.Bloqueado = false;
            this.lblOficina.Euskera = "Bulegoa";
            this.lblOficina.Location = new System.Drawing.Point(22, 124);
            this.lblOficina.Name = "lblOficina";
            this.lblOficina.Obligatorio = false;
            this.lblOficina.Size = new System.Drawing.Size(64, 20);
            this.lblOficina.TabIndex = 4;
            this.lblOficina.Text = "Oficina";
            // 
            // txt0PUESTO
            // 
            this.txt0PUESTO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0PUESTO.Decimals = 2;
            this.txt0PUESTO.DecSeparator = ',';
            this.txt0PUESTO.Error = "";
            this.txt0PUESTO.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0PUESTO.Guardar = true;
            this.txt0PUESTO.Location = new System.Drawing.Point(92, 92);
            this.txt0PUESTO.MaxLength = 4;
            this.txt0PUESTO.MoveNext = true;
            this.txt0PUESTO.Name = "txt0PUESTO";
            this.txt0PUESTO.Obligatorio = false;
            this.txt0PUESTO.PermitirGuardarCero = false;
            this.txt0PUESTO.ReadOnly = true;
            this.txt0PUESTO.Size = new System.Drawing.Size(92, 23);
            this.txt0PUESTO.TabIndex = 3;
            this.txt0PUESTO.TabStop = false;
            this.txt0PUESTO.UserValues = "";
            // 
            // txt0ORIGEN
            // 
            this.txt0ORIGEN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0ORIGEN.Decimals = 2;
            this.txt0ORIGEN.DecSeparator = ',';
            this.txt0ORIGEN.Error = "";
            this.txt0ORIGEN.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ORIGEN.Guardar = true;
            this.txt0ORIGEN.Location = new System.Drawing.Point(92, 63);
            this.txt0ORIGEN.MaxLength = 4;
            this.txt0ORIGEN.MoveNext = true;
            this.txt0ORIGEN.Name = "txt0ORIGEN";
            this.txt0ORIGEN.Obligatorio = false;
            this.txt0ORIGEN.PermitirGuardarCero = false;
            this.txt0ORIGEN.ReadOnly = true;
            this.txt0ORIGEN.Size = new System.Drawing.Size(92, 23);
            this.txt0ORIGEN.TabIndex = 1;
            this.txt0ORIGEN.TabStop = false;
            this.txt0ORIGEN.UserValues = "";
            // 
            // lblPuesto
            // 
            this.lblPuesto.Bloqueado = false;
            this.lblPuesto.Euskera = "Postua";
            this.lblPuesto.Location = new System.Drawing.Point(22, 95);
            this.lblPuesto.Name = "lblPuesto";
            this.lblPuesto.Obligatorio = false;
            this.lblPuesto.Size = new System.Drawing.Size(64, 20);
            this.lblPuesto.TabIndex = 2;
            this.lblPuesto.Text = "Puesto";
            // 
            // lblOrigen
            // 
            this.lblOrigen.Bloqueado = false;
            this.lblOrigen.Euskera = "Jatorria";
            this.lblOrigen.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblOrigen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblOrigen.Location = new System.Drawing.Point(22, 66);
            this.lblOrigen.Name = "lblOrigen";
            this.lblOrigen.Obligatorio = false;
            this.lblOrigen.Size = new System.Drawing.Size(64, 20);
            this.lblOrigen.TabIndex = 0;
            this.lblOrigen.Text = "Origen";
            // 
            // comDi1
            // 
            this.comDi1.FileName = "openFileDialog1";
            // 
            // timerLector
            // 
            this.timerLector.Interval = 1000;
            this.timerLector.Tick += new System.EventHandler(this.TimerLectorTick);
            // 
            // pnlTipoInstalacion
            // 
            this.pnlTipoInstalacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTipoInstalacion.Controls.Add(this.cboTipoInstalacion);
            this.pnlTipoInstalacion.Controls.Add(this.txtBoxTipoInstalacion);
            this.pnlTipoInstalacion.Controls.Add(this.labelConFormato5);
            this.pnlTipoInstalacion.Controls.Add(this.txt0ORIPUESTO);
            this.pnlTipoInstalacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.pnlTipoInstalacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pnlTipoInstalacion.Location = new System.Drawing.Point(12, 12);
            this.pnlTipoInstalacion.Name = "pnlTipoInstalacion";
            this.pnlTipoInstalacion.Size = new System.Drawing.Size(591, 48);
            this.pnlTipoInstalacion.TabIndex = 0;
            // 
            // cboTipoInstalacion
            // 
            this.cboTipoInstalacion.BackColor = System.Drawing.SystemColors.Window;
            this.cboTipoInstalacion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTipoInstalacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoInstalacion.FormattingEnabled = true;
            this.cboTipoInstalacion.Location = new System.Drawing.Point(204, 13);
            this.cboTipoInstalacion.Name = "cboTipoInstalacion";
            this.cboTipoInstalacion.Obligatorio = false;
            this.cboTipoInstalacion.Size = new System.Drawing.Size(299, 24);
            this.cboTipoInstalacion.TabIndex = 1;
            this.cboTipoInstalacion.Visible = false;
            this.cboTipoInstalacion.SelectedIndexChanged += new System.EventHandler(this.CboTipoInstalacionSelectedIndexChanged);
            // 
            // txtBoxTipoInstalacion
            // 
            this.txtBoxTipoInstalacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtBoxTipoInstalacion.Decimals = 2;
            this.txtBoxTipoInstalacion.DecSeparator = ',';
            this.txtBoxTipoInstalacion.Error = "";
            this.txtBoxTipoInstalacion.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txtBoxTipoInstalacion.Guardar = true;
            this.txtBoxTipoInstalacion.Location = new System.Drawing.Point(204, 14);
            this.txtBoxTipoInstalacion.MaxLength = 4;
            this.txtBoxTipoInstalacion.MoveNext = true;
            this.txtBoxTipoInstalacion.Name = "txtBoxTipoInstalacion";
            this.txtBoxTipoInstalacion.Obligatorio = false;
            this.txtBoxTipoInstalacion.PermitirGuardarCero = false;
            this.txtBoxTipoInstalacion.ReadOnly = true;
            this.txtBoxTipoInstalacion.Size = new System.Drawing.Size(299, 23);
            this.txtBoxTipoInstalacion.TabIndex = 2;
            this.txtBoxTipoInstalacion.TabStop = false;
            this.txtBoxTipoInstalacion.UserValues = "";
            // 
            // labelConFormato5
            // 
            this.labelConFormato5.Bloqueado = false;
            this.labelConFormato5.Euskera = "Instalazio mota";
            this.labelConFormato5.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.labelConFormato5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato5.Location = new System.Drawing.Point(22, 17);
            this.labelConFormato5.Name = "labelConFormato5";
            this.labelConFormato5.Obligatorio = true;
            this.labelConFormato5.Size = new System.Drawing.Size(176, 20);
            this.labelConFormato5.TabIndex = 0;
            this.labelConFormato5.Text = "Tipo de instalación:";
            // 
            // txt0ORIPUESTO
            // 
            this.txt0ORIPUESTO.BackColor = System.Drawing.SystemColors.Window;
            this.txt0ORIPUESTO.Decimals = 2;
            this.txt0ORIPUESTO.DecSeparator = ',';
            this.txt0ORIPUESTO.Error = "";
            this.txt0ORIPUESTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt0ORIPUESTO.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ORIPUESTO.Guardar = true;
            this.txt0ORIPUESTO.Location = new System.Drawing.Point(3, 3000);
            this.txt0ORIPUESTO.MaxLength = 20;
            this.txt0ORIPUESTO.MoveNext = true;
            this.txt0ORIPUESTO.Name = "txt0ORIPUESTO";
            this.txt0ORIPUESTO.Obligatorio = false;
            this.txt0ORIPUESTO.PermitirGuardarCero = false;
            this.txt0ORIPUESTO.Size = new System.Drawing.Size(361, 20);
            this.txt0ORIPUESTO.TabIndex = 0;
            this.txt0ORIPUESTO.UserValues = "";
            // 
            // pnlProxy
            // 
            this.pnlProxy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProxy.Controls.Add(this.cboTipoAuth);
            this.pnlProxy.Controls.Add(this.lblTipoAuth);
            this.pnlProxy.Controls.Add(this.txtClave);
            this.pnlProxy.Controls.Add(this.txtUsuario);
            this.pnlProxy.Controls.Add(this.lblPass);
            this.pnlProxy.Controls.Add(this.lblUsuario);
            this.pnlProxy.Controls.Add(this.lblTextoProxy);
            this.pnlProxy.Controls.Add(this.pictureEsperando);
            this.pnlProxy.Controls.Add(this.lblProbando);
            this.pnlProxy.Controls.Add(this.lblProxyConfigurado);
            this.pnlProxy.Controls.Add(this.lblProxyExplorer);
            this.pnlProxy.Controls.Add(this.lblNoProxy);
            this.pnlProxy.Controls.Add(this.btnProbarConexion);
            this.pnlProxy.Controls.Add(this.txtBoxPuerto);
            this.pnlProxy.Controls.Add(this.txtBoxDireccion);
            this.pnlProxy.Controls.Add(this.lblPuerto);
            this.pnlProxy.Controls.Add(this.lblDireccion);
            this.pnlProxy.Controls.Add(this.rdBtnProxyConfigurado);
            this.pnlProxy.Controls.Add(this.rdBtnProxyExplorer);
            this.pnlProxy.Controls.Add(this.rdBtnNoProxy);
            this.pnlProxy.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.pnlProxy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pnlProxy.Location = new System.Drawing.Point(12, 405);
            this.pnlProxy.Name = "pnlProxy";
            this.pnlProxy.Size = new System.Drawing.Size(591, 270);
            this.pnlProxy.TabIndex = 4;
            // 
            // cboTipoAuth
            // 
            this.cboTipoAuth.BackColor = System.Drawing.SystemColors.Window;
            this.cboTipoAuth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTipoAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoAuth.FormattingEnabled = true;
            this.cboTipoAuth.Location = new System.Drawing.Point(295, 70);
            this.cboTipoAuth.Name = "cboTipoAuth";
            this.cboTipoAuth.Obligatorio = false;
            this.cboTipoAuth.Size = new System.Drawing.Size(209, 24);
            this.cboTipoAuth.TabIndex = 7;
            this.cboTipoAuth.SelectedIndexChanged += new System.EventHandler(this.CboTipoAuthSelectedIndexChanged);
            // 
            // lblTipoAuth
            // 
            this.lblTipoAuth.Bloqueado = false;
            this.lblTipoAuth.Euskera = "Autentifikazio modua:";
            this.lblTipoAuth.Location = new System.Drawing.Point(48, 75);
            this.lblTipoAuth.Name = "lblTipoAuth";
            this.lblTipoAuth.Obligatorio = false;
            this.lblTipoAuth.Size = new System.Drawing.Size(241, 19);
            this.lblTipoAuth.TabIndex = 6;
            this.lblTipoAuth.Text = "Tipo de autentificación:";
            // 
            // txtClave
            // 
            this.txtClave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtClave.Decimals = 0;
            this.txtClave.DecSeparator = ',';
            this.txtClave.Error = "";
            this.txtClave.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txtClave.Guardar = true;
            this.txtClave.Location = new System.Drawing.Point(386, 132);
            this.txtClave.MoveNext = true;
            this.txtClave.Name = "txtClave";
            this.txtClave.Obligatorio = false;
            this.txtClave.PasswordChar = '*';
            this.txtClave.PermitirGuardarCero = false;
            this.txtClave.ReadOnly = true;
            this.txtClave.Size = new System.Drawing.Size(118, 23);
            this.txtClave.TabIndex = 15;
            this.txtClave.TabStop = false;
            this.txtClave.UserValues = "";
            this.txtClave.TextChanged += new System.EventHandler(this.txtProxyTextChanged);
            // 
            // txtUsuario
            // 
            this.txtUsuario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtUsuario.Decimals = 2;
            this.txtUsuario.DecSeparator = ',';
            this.txtUsuario.Error = "";
            this.txtUsuario.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txtUsuario.Guardar = true;
            this.txtUsuario.Location = new System.Drawing.Point(162, 132);
            this.txtUsuario.MoveNext = true;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Obligatorio = false;
            this.txtUsuario.PermitirGuardarCero = false;
            this.txtUsuario.ReadOnly = true;
            this.txtUsuario.Size = new System.Drawing.Size(112, 23);
            this.txtUsuario.TabIndex = 13;
            this.txtUsuario.TabStop = false;
            this.txtUsuario.UserValues = "";
            this.txtUsuario.TextChanged += new System.EventHandler(this.txtProxyTextChanged);
            // 
            // lblPass
            // 
            this.lblPass.Bloqueado = false;
            this.lblPass.Euskera = "Pasahitza:";
            this.lblPass.Location = new System.Drawing.Point(286, 134);
            this.lblPass.Name = "lblPass";
            this.lblPass.Obligatorio = false;
            this.lblPass.Size = new System.Drawing.Size(94, 16);
            this.lblPass.TabIndex = 14;
            this.lblPass.Text = "Contraseña:";
            // 
            // lblUsuario
            // 
            this.lblUsuario.Bloqueado = false;
            this.lblUsuario.Euskera = "Erabiltzailea:";
            this.lblUsuario.Location = new System.Drawing.Point(48, 134);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Obligatorio = false;
            this.lblUsuario.Size = new System.Drawing.Size(108, 16);
            this.lblUsuario.TabIndex = 12;
            this.lblUsuario.Text = "Usuario:";
            // 
            // lblTextoProxy
            // 
            this.lblTextoProxy.Bloqueado = false;
            this.lblTextoProxy.Euskera = "Konfigurazio pertsonalizatuan, proxya ere konfiguratu behar da Internet Explorer" +
    "-en";
            this.lblTextoProxy.Location = new System.Drawing.Point(25, 161);
            this.lblTextoProxy.Name = "lblTextoProxy";
            this.lblTextoProxy.Obligatorio = false;
            this.lblTextoProxy.Size = new System.Drawing.Size(510, 34);
            this.lblTextoProxy.TabIndex = 16;
            this.lblTextoProxy.Text = "En la configuración personalizada hay que configurar también el proxy en Interne" +
    "t Explorer";
            // 
            // pictureEsperando
            // 
            this.pictureEsperando.Image = global::HAPF00.Presentacion.Properties.Resources.RelojCrono;
            this.pictureEsperando.Location = new System.Drawing.Point(56, 198);
            this.pictureEsperando.Name = "pictureEsperando";
            this.pictureEsperando.Size = new System.Drawing.Size(48, 60);
            this.pictureEsperando.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureEsperando.TabIndex = 31;
            this.pictureEsperando.TabStop = false;
            this.pictureEsperando.Visible = false;
            // 
            // lblProbando
            // 
            this.lblProbando.Bloqueado = false;
            this.lblProbando.Euskera = "";
            this.lblProbando.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProbando.ForeColor = System.Drawing.Color.Red;
            this.lblProbando.Location = new System.Drawing.Point(132, 206);
            this.lblProbando.Name = "lblProbando";
            this.lblProbando.Obligatorio = false;
            this.lblProbando.Size = new System.Drawing.Size(292, 53);
            this.lblProbando.TabIndex = 17;
            this.lblProbando.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProxyConfigurado
            // 
            this.lblProxyConfigurado.AutoSize = true;
            this.lblProxyConfigurado.Bloqueado = false;
            this.lblProxyConfigurado.Euskera = "Konfigurazio pertsonalizatuta erabili";
            this.lblProxyConfigurado.Location = new System.Drawing.Point(45, 49);
            this.lblProxyConfigurado.Name = "lblProxyConfigurado";
            this.lblProxyConfigurado.Obligatorio = false;
            this.lblProxyConfigurado.Size = new System.Drawing.Size(207, 15);
            this.lblProxyConfigurado.TabIndex = 5;
            this.lblProxyConfigurado.Text = "Utilizar configuración personalizada";
            // 
            // lblProxyExplorer
            // 
            this.lblProxyExplorer.AutoSize = true;
            this.lblProxyExplorer.Bloqueado = false;
            this.lblProxyExplorer.Euskera = "Internet Explorer konfigurazioa erabili";
            this.lblProxyExplorer.Location = new System.Drawing.Point(45, 28);
            this.lblProxyExplorer.Name = "lblProxyExplorer";
            this.lblProxyExplorer.Obligatorio = false;
            this.lblProxyExplorer.Size = new System.Drawing.Size(250, 15);
            this.lblProxyExplorer.TabIndex = 3;
            this.lblProxyExplorer.Text = "Utilizar la configuración de Internet Explorer";
            // 
            // lblNoProxy
            // 
            this.lblNoProxy.AutoSize = true;
            this.lblNoProxy.Bloqueado = false;
            this.lblNoProxy.Euskera = "Ez erabili proxy";
            this.lblNoProxy.Location = new System.Drawing.Point(45, 7);
            this.lblNoProxy.Name = "lblNoProxy";
            this.lblNoProxy.Obligatorio = false;
            this.lblNoProxy.Size = new System.Drawing.Size(96, 15);
            this.lblNoProxy.TabIndex = 1;
            this.lblNoProxy.Text = "No utilizar proxy";
            // 
            // btnProbarConexion
            // 
            this.btnProbarConexion.AutoTeclaRapida = true;
            this.btnProbarConexion.Euskera = "konexio probatu";
            this.btnProbarConexion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProbarConexion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnProbarConexion.Image = ((System.Drawing.Image)(resources.GetObject("btnProbarConexion.Image")));
            this.btnProbarConexion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProbarConexion.Location = new System.Drawing.Point(430, 198);
            this.btnProbarConexion.Name = "btnProbarConexion";
            this.btnProbarConexion.Size = new System.Drawing.Size(135, 40);
            this.btnProbarConexion.TabIndex = 18;
            this.btnProbarConexion.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnProbarConexion.Text = "Probar conexión";
            this.btnProbarConexion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProbarConexion.UseVisualStyleBackColor = true;
            this.btnProbarConexion.Click += new System.EventHandler(this.BtnProbarConexionClick);
            // 
            // txtBoxPuerto
            // 
            this.txtBoxPuerto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtBoxPuerto.Decimals = 0;
            this.txtBoxPuerto.DecSeparator = ',';
            this.txtBoxPuerto.Error = "";
            this.txtBoxPuerto.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txtBoxPuerto.Guardar = true;
            this.txtBoxPuerto.Location = new System.Drawing.Point(386, 103);
            this.txtBoxPuerto.MoveNext = true;
            this.txtBoxPuerto.Name = "txtBoxPuerto";
            this.txtBoxPuerto.Obligatorio = false;
            this.txtBoxPuerto.PermitirGuardarCero = false;
            this.txtBoxPuerto.ReadOnly = true;
            this.txtBoxPuerto.Size = new System.Drawing.Size(118, 23);
            this.txtBoxPuerto.TabIndex = 11;
            this.txtBoxPuerto.TabStop = false;
            this.txtBoxPuerto.UserValues = "";
            this.txtBoxPuerto.TextChanged += new System.EventHandler(this.txtProxyTextChanged);
            // 
            // txtBoxDireccion
            // 
            this.txtBoxDireccion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtBoxDireccion.Decimals = 2;
            this.txtBoxDireccion.DecSeparator = ',';
            this.txtBoxDireccion.Error = "";
            this.txtBoxDireccion.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txtBoxDireccion.Guardar = true;
            this.txtBoxDireccion.Location = new System.Drawing.Point(162, 103);
            this.txtBoxDireccion.MoveNext = true;
            this.txtBoxDireccion.Name = "txtBoxDireccion";
            this.txtBoxDireccion.Obligatorio = false;
            this.txtBoxDireccion.PermitirGuardarCero = false;
            this.txtBoxDireccion.ReadOnly = true;
            this.txtBoxDireccion.Size = new System.Drawing.Size(112, 23);
            this.txtBoxDireccion.TabIndex = 9;
            this.txtBoxDireccion.TabStop = false;
            this.txtBoxDireccion.UserValues = "";
            this.txtBoxDireccion.TextChanged += new System.EventHandler(this.txtProxyTextChanged);
            // 
            // lblPuerto
            // 
            this.lblPuerto.Bloqueado = false;
            this.lblPuerto.Euskera = "Portu:";
            this.lblPuerto.Location = new System.Drawing.Point(286, 105);
            this.lblPuerto.Name = "lblPuerto";
            this.lblPuerto.Obligatorio = false;
            this.lblPuerto.Size = new System.Drawing.Size(94, 15);
            this.lblPuerto.TabIndex = 10;
            this.lblPuerto.Text = "Puerto:";
            // 
            // lblDireccion
            // 
            this.lblDireccion.Bloqueado = false;
            this.lblDireccion.Euskera = "Helbide:";
            this.lblDireccion.Location = new System.Drawing.Point(48, 105);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Obligatorio = false;
            this.lblDireccion.Size = new System.Drawing.Size(108, 16);
            this.lblDireccion.TabIndex = 8;
            this.lblDireccion.Text = "Dirección:";
            // 
            // rdBtnProxyConfigurado
            // 
            this.rdBtnProxyConfigurado.Euskera = "";
            this.rdBtnProxyConfigurado.Location = new System.Drawing.Point(25, 44);
            this.rdBtnProxyConfigurado.Name = "rdBtnProxyConfigurado";
            this.rdBtnProxyConfigurado.Obligatorio = false;
            this.rdBtnProxyConfigurado.Size = new System.Drawing.Size(18, 24);
            this.rdBtnProxyConfigurado.StrTextoAMostrar = "";
            this.rdBtnProxyConfigurado.TabIndex = 4;
            this.rdBtnProxyConfigurado.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.rdBtnProxyConfigurado.Texto = "";
            this.rdBtnProxyConfigurado.UseVisualStyleBackColor = true;
            this.rdBtnProxyConfigurado.CheckedChanged += new System.EventHandler(this.ProxyConfiguradoChanged);
            // 
            // rdBtnProxyExplorer
            // 
            this.rdBtnProxyExplorer.Checked = true;
            this.rdBtnProxyExplorer.Euskera = "";
            this.rdBtnProxyExplorer.Location = new System.Drawing.Point(25, 23);
            this.rdBtnProxyExplorer.Name = "rdBtnProxyExplorer";
            this.rdBtnProxyExplorer.Obligatorio = false;
            this.rdBtnProxyExplorer.Size = new System.Drawing.Size(18, 24);
            this.rdBtnProxyExplorer.StrTextoAMostrar = "";
            this.rdBtnProxyExplorer.TabIndex = 2;
            this.rdBtnProxyExplorer.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.rdBtnProxyExplorer.Texto = "";
            this.rdBtnProxyExplorer.UseVisualStyleBackColor = true;
            this.rdBtnProxyExplorer.CheckedChanged += new System.EventHandler(this.ProxyConfiguradoChanged);
            // 
            // rdBtnNoProxy
            // 
            this.rdBtnNoProxy.Euskera = "";
            this.rdBtnNoProxy.Location = new System.Drawing.Point(25, 2);
            this.rdBtnNoProxy.Name = "rdBtnNoProxy";
            this.rdBtnNoProxy.Obligatorio = false;
            this.rdBtnNoProxy.Size = new System.Drawing.Size(18, 24);
            this.rdBtnNoProxy.StrTextoAMostrar = "";
            this.rdBtnNoProxy.TabIndex = 0;
            this.rdBtnNoProxy.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.rdBtnNoProxy.Texto = "";
            this.rdBtnNoProxy.UseVisualStyleBackColor = true;
            this.rdBtnNoProxy.CheckedChanged += new System.EventHandler(this.ProxyConfiguradoChanged);
            // 
            // lblTitPnlProxy
            // 
            this.lblTitPnlProxy.AutoSize = true;
            this.lblTitPnlProxy.Bloqueado = false;
            this.lblTitPnlProxy.Euskera = "Instalazio mota";
            this.lblTitPnlProxy.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblTitPnlProxy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTitPnlProxy.Location = new System.Drawing.Point(26, 387);
            this.lblTitPnlProxy.Name = "lblTitPnlProxy";
            this.lblTitPnlProxy.Obligatorio = false;
            this.lblTitPnlProxy.Size = new System.Drawing.Size(207, 15);
            this.lblTitPnlProxy.TabIndex = 3;
            this.lblTitPnlProxy.Text = "Configuración del acceso a Internet";
            // 
            // HAPF00014Configuracion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(614, 738);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitPnlProxy);
            this.Controls.Add(this.pnlProxy);
            this.Controls.Add(this.pnlBDRemota);
            this.Controls.Add(this.pnlTipoInstalacion);
            this.Controls.Add(this.pnlOrigenPuesto);
            this.Controls.Add(this.pnlBotonera);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPF00014Configuracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Configuración";
            this.Load += new System.EventHandler(this.Hapf00014ConfiguracionLoad);
            this.pnlBotonera.ResumeLayout(false);
            this.pnlBDRemota.ResumeLayout(false);
            this.pnlBDRemota.PerformLayout();
            this.pnlOrigenPuesto.ResumeLayout(false);
            this.pnlOrigenPuesto.PerformLayout();
            this.pnlTipoInstalacion.ResumeLayout(false);
            this.pnlTipoInstalacion.PerformLayout();
            this.pnlProxy.ResumeLayout(false);
            this.pnlProxy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEsperando)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
