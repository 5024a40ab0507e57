namespace HAPF00.Presentacion
{
    partial class HAPF00031Actualizar
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gBoxAct = new System.Windows.Forms.GroupBox();
            this.chk0ExecAdmin = new CheckBoxConFormato();
            this.btnRuta = new BotonConFormato();
            this.lblEjecFis = new LabelConFormato();
            this.rbEjecutarArchivo = new RadioButtonConFormato();
            this.lblInternet = new LabelConFormato();
            this.rbInternet = new RadioButtonConFormato();
            this.chk0Forzar = new CheckBoxConFormato();
            this.txtRutaArchivo = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bWorkerDescargando = new System.ComponentModel.BackgroundWorker();
            this.tlpPantalla = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnCancelar = new BotonConFormato();
            this.btnAceptar = new BotonConFormato();
            this.pnlPantalla = new System.Windows.Forms.Panel();
            this.gBoxAct.SuspendLayout();
            this.tlpPantalla.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.pnlPantalla.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBoxAct
            // 
            this.gBoxAct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxAct.Controls.Add(this.chk0ExecAdmin);
            this.gBoxAct.Controls.Add(this.btnRuta);
            this.gBoxAct.Controls.Add(this.lblEjecFis);
            this.gBoxAct.Controls.Add(this.rbEjecutarArchivo);
            this.gBoxAct.Controls.Add(this.lblInternet);
            this.gBoxAct.Controls.Add(this.rbInternet);
            this.gBoxAct.Controls.Add(this.chk0Forzar);
            this.gBoxAct.Controls.Add(this.txtRutaArchivo);
            this.gBoxAct.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.gBoxAct.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.gBoxAct.Location = new System.Drawing.Point(3, 15);
            this.gBoxAct.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.gBoxAct.Name = "gBoxAct";
            this.gBoxAct.Size = new System.Drawing.Size(556, 119);
            this.gBoxAct.TabIndex = 118;
            this.gBoxAct.TabStop = false;
            this.gBoxAct.Text = "Tipo de actualización";
            // 
            // chk0ExecAdmin
            // 
            this.chk0ExecAdmin.BolPrimeraVez = true;
            this.chk0ExecAdmin.Euskera = "Administratzaile gisa exekutatu";
            this.chk0ExecAdmin.Location = new System.Drawing.Point(214, 79);
            this.chk0ExecAdmin.Name = "chk0ExecAdmin";
            this.chk0ExecAdmin.Obligatorio = false;
            this.chk0ExecAdmin.Size = new System.Drawing.Size(318, 24);
            this.chk0ExecAdmin.StrTextoAMostrar = "Ejecutar como Administrador";
            this.chk0ExecAdmin.TabIndex = 118;
            this.chk0ExecAdmin.Texto = "Ejecutar como Administrador";
            this.chk0ExecAdmin.UseVisualStyleBackColor = true;
            this.chk0ExecAdmin.CheckedChanged += new System.EventHandler(this.Chk0ExecAdminCheckedChanged);
            // 
            // btnRuta
            // 
            this.btnRuta.AutoTeclaRapida = true;
            this.btnRuta.Euskera = "...";
            this.btnRuta.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRuta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRuta.Location = new System.Drawing.Point(506, 47);
            this.btnRuta.Name = "btnRuta";
            this.btnRuta.Size = new System.Drawing.Size(26, 26);
            this.btnRuta.TabIndex = 2;
            this.btnRuta.Tamanio = BotonConFormato.TipoTamanio.LibreR;
            this.btnRuta.Text = "...";
            this.btnRuta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRuta.UseVisualStyleBackColor = true;
            this.btnRuta.Click += new System.EventHandler(this.BtnRutaClick);
            // 
            // lblEjecFis
            // 
            this.lblEjecFis.AutoSize = true;
            this.lblEjecFis.Bloqueado = false;
            this.lblEjecFis.Euskera = "Artxibo fisikoa exekutatu";
            this.lblEjecFis.Location = new System.Drawing.Point(21, 54);
            this.lblEjecFis.Name = "lblEjecFis";
            this.lblEjecFis.Obligatorio = false;
            this.lblEjecFis.Size = new System.Drawing.Size(132, 15);
            this.lblEjecFis.TabIndex = 3;
            this.lblEjecFis.Text = "Ejecutar archivo físico";
            // 
            // rbEjecutarArchivo
            // 
            this.rbEjecutarArchivo.Euskera = "";
            this.rbEjecutarArchivo.Location = new System.Drawing.Point(6, 49);
            this.rbEjecutarArchivo.Name = "rbEjecutarArchivo";
            this.rbEjecutarArchivo.Obligatorio = false;
            this.rbEjecutarArchivo.Size = new System.Drawing.Size(21, 24);
            this.rbEjecutarArchivo.StrTextoAMostrar = "";
            this.rbEjecutarArchivo.TabIndex = 2;
            this.rbEjecutarArchivo.TabStop = true;
            this.rbEjecutarArchivo.Texto = "";
            this.rbEjecutarArchivo.UseVisualStyleBackColor = true;
            // 
            // lblInternet
            // 
            this.lblInternet.AutoSize = true;
            this.lblInternet.Bloqueado = false;
            this.lblInternet.Euskera = "Internet";
            this.lblInternet.Location = new System.Drawing.Point(21, 27);
            this.lblInternet.Name = "lblInternet";
            this.lblInternet.Obligatorio = false;
            this.lblInternet.Size = new System.Drawing.Size(51, 15);
            this.lblInternet.TabIndex = 2;
            this.lblInternet.Text = "Internet";
            // 
            // rbInternet
            // 
            this.rbInternet.Euskera = "";
            this.rbInternet.Location = new System.Drawing.Point(6, 22);
            this.rbInternet.Name = "rbInternet";
            this.rbInternet.Obligatorio = false;
            this.rbInternet.Size = new System.Drawing.Size(21, 24);
            this.rbInternet.StrTextoAMostrar = "";
            this.rbInternet.TabIndex = 2;
            this.rbInternet.TabStop = true;
            this.rbInternet.Texto = "";
            this.rbInternet.UseVisualStyleBackColor = true;
            this.rbInternet.CheckedChanged += new System.EventHandler(this.RbInternetCheckedChanged);
            // 
            // chk0Forzar
            // 
            this.chk0Forzar.BolPrimeraVez = true;
            this.chk0Forzar.Euskera = "Behartu eguneratzea";
            this.chk0Forzar.Location = new System.Drawing.Point(214, 23);
            this.chk0Forzar.Name = "chk0Forzar";
            this.chk0Forzar.Obligatorio = false;
            this.chk0Forzar.Size = new System.Drawing.Size(318, 24);
            this.chk0Forzar.StrTextoAMostrar = "Forzar actualización";
            this.chk0Forzar.TabIndex = 2;
            this.chk0Forzar.Texto = "Forzar actualización";
            this.chk0Forzar.UseVisualStyleBackColor = true;
            this.chk0Forzar.Visible = false;
            // 
            // txtRutaArchivo
            // 
            this.txtRutaArchivo.Enabled = false;
            this.txtRutaArchivo.Location = new System.Drawing.Point(214, 49);
            this.txtRutaArchivo.Name = "txtRutaArchivo";
            this.txtRutaArchivo.Size = new System.Drawing.Size(284, 23);
            this.txtRutaArchivo.TabIndex = 117;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "TCODMODE";
            this.dataGridViewTextBoxColumn1.HeaderText = "Modelo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DESCRIPCION_E";
            this.dataGridViewTextBoxColumn2.HeaderText = "Deskribapena";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 230;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "DESCRIPCION_C";
            this.dataGridViewTextBoxColumn3.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 230;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // bWorkerDescargando
            // 
            this.bWorkerDescargando.WorkerReportsProgress = true;
            this.bWorkerDescargando.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWorkerDescargandoDOWork);
            this.bWorkerDescargando.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BWorkerDescargandoProgressChanged);
            this.bWorkerDescargando.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWorkerDescargandoRunWorkerCompleted);
            // 
            // tlpPantalla
            // 
            this.tlpPantalla.BackColor = System.Drawing.Color.Transparent;
            this.tlpPantalla.ColumnCount = 1;
            this.tlpPantalla.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPantalla.Controls.Add(this.gBoxAct, 0, 0);
            this.tlpPantalla.Controls.Add(this.pnlBotones, 0, 2);
            this.tlpPantalla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPantalla.Location = new System.Drawing.Point(0, 0);
            this.tlpPantalla.Name = "tlpPantalla";
            this.tlpPantalla.RowCount = 4;
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpPantalla.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPantalla.Size = new System.Drawing.Size(562, 216);
            this.tlpPantalla.TabIndex = 6;
            // 
            // pnlBotones
            // 
            this.pnlBotones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Controls.Add(this.btnAceptar);
            this.pnlBotones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.pnlBotones.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.pnlBotones.Location = new System.Drawing.Point(3, 160);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(556, 54);
            this.pnlBotones.TabIndex = 119;
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoTeclaRapida = true;
            this.btnCancelar.BackColor = System.Drawing.Color.White;
            this.btnCancelar.Euskera = "&Kantzelatu";
            this.btnCancelar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancelar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Cancelar;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(428, 10);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(105, 36);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoTeclaRapida = true;
            this.btnAceptar.BackColor = System.Drawing.Color.White;
            this.btnAceptar.Euskera = "&Onartu";
            this.btnAceptar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAceptar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAceptar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceptar.Location = new System.Drawing.Point(308, 10);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(105, 36);
            this.btnAceptar.TabIndex = 0;
            this.btnAceptar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnAceptar.Text = "Ace&ptar";
            this.btnAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // pnlPantalla
            // 
            this.pnlPantalla.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPantalla.BackColor = System.Drawing.Color.Transparent;
            this.pnlPantalla.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPantalla.Controls.Add(this.tlpPantalla);
            this.pnlPantalla.Location = new System.Drawing.Point(10, 10);
            this.pnlPantalla.Name = "pnlPantalla";
            this.pnlPantalla.Size = new System.Drawing.Size(564, 218);
            this.pnlPantalla.TabIndex = 0;
            // 
            // HAPF00031Actualizar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 238);
            this.ControlBox = false;
            this.Controls.Add(this.pnlPantalla);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPF00031Actualizar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HAPF00031Actualizar";
            this.Load += new System.EventHandler(this.HAPF00031ActualizarLoad);
            this.gBoxAct.ResumeLayout(false);
            this.gBoxAct.PerformLayout();
            this.tlpPantalla.ResumeLayout(false);
            this.pnlBotones.ResumeLayout(false);
            this.pnlPantalla.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox txtRutaArchivo;
        private System.Windows.Forms.GroupBox gBoxAct;
        private System.ComponentModel.BackgroundWorker bWorkerDescargando;
        private System.Windows.Forms.TableLayoutPanel tlpPantalla;
        private System.Windows.Forms.Panel pnlPantalla;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnAceptar;
        private BotonConFormato btnCancelar;
        private CheckBoxConFormato chk0Forzar;
        private RadioButtonConFormato rbInternet;
        private RadioButtonConFormato rbEjecutarArchivo;
        private LabelConFormato lblInternet;
        private LabelConFormato lblEjecFis;
        private BotonConFormato btnRuta;
        private CheckBoxConFormato chk0ExecAdmin;
    }
}
