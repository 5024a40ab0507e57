namespace HAPF00.Presentacion {

    partial class HAPFFrm28PasarelaPagos {

        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private LabelConFormato lblInformacion;
        private LabelConFormato lblTextoAviso;
        private LabelConFormato lblAviso;
        private SortedDataGridView dgv0Declaraciones;
        private LabelConFormato lblProceso;
        private System.Windows.Forms.Timer timer1;
        private LabelConFormato lblVerificando;
        private System.Windows.Forms.ProgressBar pbVerificando;
        private BotonConFormato btnEstado;
        private BotonConFormato btnCancelar;
        private BotonConFormato btnFinalizar;
        private BotonConFormato btnImprimirCartaPago;
        private BotonConFormato btnPagoOtroMomento;
        private BotonConFormato btnComprobarPagoRealizado;
        private BotonConFormato btnPagoPasarela;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pbVerificando = new System.Windows.Forms.ProgressBar();
            this.btnComprobarPagoRealizado = new BotonConFormato();
            this.btnPagoOtroMomento = new BotonConFormato();
            this.btnImprimirCartaPago = new BotonConFormato();
            this.btnFinalizar = new BotonConFormato();
            this.btnCancelar = new BotonConFormato();
            this.btnEstado = new BotonConFormato();
            this.lblVerificando = new LabelConFormato();
            this.lblProceso = new LabelConFormato();
            this.dgv0Declaraciones = new SortedDataGridView();
            this.lblAviso = new LabelConFormato();
            this.lblInformacion = new LabelConFormato();
            this.lblTextoAviso = new LabelConFormato();
            this.btnPagoPasarela = new BotonConFormato();
            ((System.ComponentModel.ISupportInitialize)(this.dgv0Declaraciones)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pbVerificando
            // 
            this.pbVerificando.Location = new System.Drawing.Point(549, 216);
            this.pbVerificando.Name = "pbVerificando";
            this.pbVerificando.Size = new System.Drawing.Size(208, 20);
            this.pbVerificando.TabIndex = 79;
            // 
            // btnComprobarPagoRealizado
            // 
            this.btnComprobarPagoRealizado.AutoTeclaRapida = true;
            this.btnComprobarPagoRealizado.Euskera = "Egiaztatu egindako ordainketa";
            this.btnComprobarPagoRealizado.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComprobarPagoRealizado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComprobarPagoRealizado.Location = new System.Drawing.Point(668, 447);
            this.btnComprobarPagoRealizado.Name = "btnComprobarPagoRealizado";
            this.btnComprobarPagoRealizado.Size = new System.Drawing.Size(148, 38);
            this.btnComprobarPagoRealizado.TabIndex = 106;
            this.btnComprobarPagoRealizado.Tamanio = BotonConFormato.TipoTamanio.LibreC;
            this.btnComprobarPagoRealizado.Text = "Comprobar pago realizado";
            this.btnComprobarPagoRealizado.UseVisualStyleBackColor = true;
            this.btnComprobarPagoRealizado.Click += new System.EventHandler(this.BtnComprobarPagoRealizadoClick);
            // 
            // btnPagoOtroMomento
            // 
            this.btnPagoOtroMomento.AutoTeclaRapida = true;
            this.btnPagoOtroMomento.Euskera = "Beste momentu batean ordaindu";
            this.btnPagoOtroMomento.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPagoOtroMomento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPagoOtroMomento.Location = new System.Drawing.Point(507, 447);
            this.btnPagoOtroMomento.Name = "btnPagoOtroMomento";
            this.btnPagoOtroMomento.Size = new System.Drawing.Size(148, 38);
            this.btnPagoOtroMomento.TabIndex = 105;
            this.btnPagoOtroMomento.Tamanio = BotonConFormato.TipoTamanio.LibreC;
            this.btnPagoOtroMomento.Text = "Pagar en otro momento";
            this.btnPagoOtroMomento.UseVisualStyleBackColor = true;
            this.btnPagoOtroMomento.Click += new System.EventHandler(this.BtnPagoOtroMomentoClick);
            // 
            // btnImprimirCartaPago
            // 
            this.btnImprimirCartaPago.AutoTeclaRapida = true;
            this.btnImprimirCartaPago.Euskera = "Ordain gutuna inprimatu";
            this.btnImprimirCartaPago.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimirCartaPago.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimirCartaPago.Location = new System.Drawing.Point(26, 365);
            this.btnImprimirCartaPago.Name = "btnImprimirCartaPago";
            this.btnImprimirCartaPago.Size = new System.Drawing.Size(114, 38);
            this.btnImprimirCartaPago.TabIndex = 104;
            this.btnImprimirCartaPago.Tamanio = BotonConFormato.TipoTamanio.LibreC;
            this.btnImprimirCartaPago.Text = "Imprimir carta pago";
            this.btnImprimirCartaPago.UseVisualStyleBackColor = true;
            this.btnImprimirCartaPago.Click += new System.EventHandler(this.BtnImprimirCartaPagoClick);
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.AutoTeclaRapida = true;
            this.btnFinalizar.Euskera = "Amaitu";
            this.btnFinalizar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinalizar.Location = new System.Drawing.Point(26, 409);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(114, 38);
            this.btnFinalizar.TabIndex = 103;
            this.btnFinalizar.Tamanio = BotonConFormato.TipoTamanio.LibreC;
            this.btnFinalizar.Text = "Finalizar";
            this.btnFinalizar.UseVisualStyleBackColor = true;
            this.btnFinalizar.Click += new System.EventHandler(this.BtnFinalizarClick);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoTeclaRapida = true;
            this.btnCancelar.Euskera = "Kantzelatu";
            this.btnCancelar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(26, 447);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(114, 38);
            this.btnCancelar.TabIndex = 102;
            this.btnCancelar.Tamanio = BotonConFormato.TipoTamanio.LibreC;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.BtnPagoOtroMomentoClick);
            // 
            // btnEstado
            // 
            this.btnEstado.AutoTeclaRapida = true;
            this.btnEstado.Euskera = "Ordainketaren egoera";
            this.btnEstado.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEstado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEstado.Location = new System.Drawing.Point(390, 207);
            this.btnEstado.Name = "btnEstado";
            this.btnEstado.Size = new System.Drawing.Size(114, 38);
            this.btnEstado.TabIndex = 101;
            this.btnEstado.Tamanio = BotonConFormato.TipoTamanio.LibreC;
            this.btnEstado.Text = "Estado del pago";
            this.btnEstado.UseVisualStyleBackColor = true;
            this.btnEstado.Click += new System.EventHandler(this.BtnEstadoClick);
            // 
            // lblVerificando
            // 
            this.lblVerificando.BackColor = System.Drawing.Color.Transparent;
            this.lblVerificando.Bloqueado = false;
            this.lblVerificando.Euskera = "... Ordainketaren egoera egiaztatzen ...";
            this.lblVerificando.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerificando.Location = new System.Drawing.Point(553, 200);
            this.lblVerificando.Name = "lblVerificando";
            this.lblVerificando.Obligatorio = false;
            this.lblVerificando.Size = new System.Drawing.Size(204, 13);
            this.lblVerificando.TabIndex = 78;
            this.lblVerificando.Text = "... Verificando estado de pago ...";
            this.lblVerificando.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProceso
            // 
            this.lblProceso.BackColor = System.Drawing.Color.Transparent;
            this.lblProceso.Bloqueado = false;
            this.lblProceso.Euskera = ". . . Prozesatzen. Itxaron, mesedez . . .";
            this.lblProceso.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProceso.Location = new System.Drawing.Point(245, 450);
            this.lblProceso.Name = "lblProceso";
            this.lblProceso.Obligatorio = false;
            this.lblProceso.Size = new System.Drawing.Size(249, 30);
            this.lblProceso.TabIndex = 70;
            this.lblProceso.Text = "... En proceso, espere por favor ...";
            this.lblProceso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgv0Declaraciones
            // 
            this.dgv0Declaraciones.BackgroundColor = System.Drawing.Color.White;
            this.dgv0Declaraciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv0Declaraciones.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv0Declaraciones.Location = new System.Drawing.Point(57, 11);
            this.dgv0Declaraciones.MultiSelect = false;
            this.dgv0Declaraciones.Name = "dgv0Declaraciones";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgv0Declaraciones.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv0Declaraciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv0Declaraciones.Size = new System.Drawing.Size(780, 186);
            this.dgv0Declaraciones.TabIndex = 25;
            this.dgv0Declaraciones.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv0Declaraciones_CellBeginEdit);
            this.dgv0Declaraciones.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv0Declaraciones_CellClick);
            this.dgv0Declaraciones.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv0Declaraciones_CellClick);
            this.dgv0Declaraciones.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv0Declaraciones_CellFormatting);
            // 
            // lblAviso
            // 
            this.lblAviso.BackColor = System.Drawing.Color.Transparent;
            this.lblAviso.Bloqueado = false;
            this.lblAviso.Euskera = "Oharra:";
            this.lblAviso.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAviso.Location = new System.Drawing.Point(166, 406);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Obligatorio = false;
            this.lblAviso.Size = new System.Drawing.Size(46, 30);
            this.lblAviso.TabIndex = 24;
            this.lblAviso.Text = "Aviso:";
            this.lblAviso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInformacion
            // 
            this.lblInformacion.BackColor = System.Drawing.Color.Transparent;
            this.lblInformacion.Bloqueado = false;
            this.lblInformacion.Euskera = "lblInformacionEuskera";
            this.lblInformacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblInformacion.Location = new System.Drawing.Point(57, 247);
            this.lblInformacion.Name = "lblInformacion";
            this.lblInformacion.Obligatorio = false;
            this.lblInformacion.Size = new System.Drawing.Size(780, 161);
            this.lblInformacion.TabIndex = 18;
            this.lblInformacion.Text = "lblInformacionCastellano";
            this.lblInformacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTextoAviso
            // 
            this.lblTextoAviso.BackColor = System.Drawing.Color.Transparent;
            this.lblTextoAviso.Bloqueado = false;
            this.lblTextoAviso.Euskera = "<Ordainketa Pasabidearen bitartez> botoia sakatzen duzunean, ez da aitorpena aldatzerik egongo.";
            this.lblTextoAviso.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblTextoAviso.Location = new System.Drawing.Point(210, 406);
            this.lblTextoAviso.Name = "lblTextoAviso";
            this.lblTextoAviso.Obligatorio = false;
            this.lblTextoAviso.Size = new System.Drawing.Size(571, 30);
            this.lblTextoAviso.TabIndex = 17;
            this.lblTextoAviso.Text = "Cuando pulse el botón <Pago con Pasarela>, no se permitirá modificar la declaración.";
            this.lblTextoAviso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPagoPasarela
            // 
            this.btnPagoPasarela.AutoTeclaRapida = true;
            this.btnPagoPasarela.Euskera = "Ordainketa Pasabidearen bitartez";
            this.btnPagoPasarela.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPagoPasarela.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPagoPasarela.Location = new System.Drawing.Point(668, 447);
            this.btnPagoPasarela.Name = "btnPagoPasarela";
            this.btnPagoPasarela.Size = new System.Drawing.Size(148, 38);
            this.btnPagoPasarela.TabIndex = 107;
            this.btnPagoPasarela.Tamanio = BotonConFormato.TipoTamanio.LibreC;
            this.btnPagoPasarela.Text = "Pago por Pasarela";
            this.btnPagoPasarela.UseVisualStyleBackColor = true;
            this.btnPagoPasarela.Click += new System.EventHandler(this.BtnPagoPasarelaClick);
            // 
            // HAPFFrm28PasarelaPagos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(899, 494);
            this.ControlBox = false;
            this.Controls.Add(this.btnComprobarPagoRealizado);
            this.Controls.Add(this.btnPagoOtroMomento);
            this.Controls.Add(this.btnImprimirCartaPago);
            this.Controls.Add(this.btnFinalizar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnEstado);
            this.Controls.Add(this.lblVerificando);
            this.Controls.Add(this.pbVerificando);
            this.Controls.Add(this.lblProceso);
            this.Controls.Add(this.dgv0Declaraciones);
            this.Controls.Add(this.lblAviso);
            this.Controls.Add(this.lblInformacion);
            this.Controls.Add(this.lblTextoAviso);
            this.Controls.Add(this.btnPagoPasarela);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPFFrm28PasarelaPagos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Pasarela de Pagos";
            this.Activated += new System.EventHandler(this.HAPFFrm28PasarelaPagosActivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HAPFFrm28PasarelaPagos_FormClosed);
            this.Load += new System.EventHandler(this.HAPFFrm28PasarelaPagosLoad);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HAPFFrm28PasarelaPagos_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.dgv0Declaraciones)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
