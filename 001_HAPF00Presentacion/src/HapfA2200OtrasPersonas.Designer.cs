namespace HAPF00.Presentacion
{
	public partial class HapfA2200OtrasPersonas : PantallaMarco
	{
		/// <summary>
		/// Builds the layout; hidden txt1 fields hold values without showing them.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HapfA2200OtrasPersonas));
            this.tlpBotones = new System.Windows.Forms.TableLayoutPanel();
            this.btnAceptar = new HAPF00.Presentacion.BotonConFormato();
            this.btnCancelar = new HAPF00.Presentacion.BotonConFormato();
            this.btnAñadirOtrasPersonas = new HAPF00.Presentacion.BotonConFormato();
            this.btnDescendientes = new HAPF00.Presentacion.BotonConFormato();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.pnlOtrasPersonas = new System.Windows.Forms.Panel();
            this.tlpOtrasPersonas = new System.Windows.Forms.TableLayoutPanel();
            this.dgv1OtrasPersonas = new HAPF00.Presentacion.SortedDataGridView();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.lblCabDatosPersonales = new HAPF00.Presentacion.LabelDesplegable();
            this.pnlDatosPersonales = new System.Windows.Forms.Panel();
            this.tlpDatosPersonales = new System.Windows.Forms.TableLayoutPanel();
            this.lblNif = new HAPF00.Presentacion.LabelConFormato();
            this.txt0CodDni = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblNombre = new HAPF00.Presentacion.LabelConFormato();
            this.txt0Nombre = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMPER = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblApellido1 = new HAPF00.Presentacion.LabelConFormato();
            this.txt0Apellido1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblApellido2 = new HAPF00.Presentacion.LabelConFormato();
            this.txt0Apellido2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblRelaci = new HAPF00.Presentacion.LabelConFormato();
            this.cbo0Relaci = new HAPF00.Presentacion.ComboBoxConFormato();
            this.txt1RELACI = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APENOM = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblFecNac = new HAPF00.Presentacion.LabelConFormato();
            this.txt1FECNAC = new HAPF00.Presentacion.ControlFecha(this.components);
            this.lblFecFal = new HAPF00.Presentacion.LabelConFormato();
            this.txt1FECFAL = new HAPF00.Presentacion.ControlFecha(this.components);
            this.lblPreDec = new HAPF00.Presentacion.LabelConFormato();
            this.chk1PREDEC = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblPariente = new HAPF00.Presentacion.LabelConFormato();
            this.cbo0Pariente = new HAPF00.Presentacion.ComboBoxConFormato();
            this.lblSexo = new HAPF00.Presentacion.LabelConFormato();
            this.cbo1Sexo = new HAPF00.Presentacion.ComboBoxConFormato();
            this.btnHaConvivido = new HAPF00.Presentacion.BotonConFormato();
            this.lblHaConvivido = new HAPF00.Presentacion.LabelConFormato();
            this.txt1LETNIF = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1CODREL = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1CODDNI = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1CODCTR = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblResidencia = new HAPF00.Presentacion.LabelConFormato();
            this.chk0Residencia = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblCabDiscapacidad = new HAPF00.Presentacion.LabelDesplegable();
            this.pnlDiscapacidad = new System.Windows.Forms.Panel();
            this.tlpDiscapacidad = new System.Windows.Forms.TableLayoutPanel();
            this.lblDependencia = new HAPF00.Presentacion.LabelConFormato();
            this.cbo1Gradep = new HAPF00.Presentacion.ComboBoxConFormato();
            this.lblDiscapacidad = new HAPF00.Presentacion.LabelConFormato();
            this.txt1PORMIN = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnInfoPormin = new HAPF00.Presentacion.BotonConFormato();
            this.lblPuntos = new HAPF00.Presentacion.LabelConFormato();
            this.chk0Renun = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblRenuncia = new HAPF00.Presentacion.LabelConFormato();
            this.chk1TRAACT = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblTrabaja = new HAPF00.Presentacion.LabelConFormato();
            this.chk1DIFICUL = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblDificultad = new HAPF00.Presentacion.LabelConFormato();
            this.chk1MINPSI = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblDiscapsiquica = new HAPF00.Presentacion.LabelConFormato();
            this.chk1INCJUD = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblIncapacidad = new HAPF00.Presentacion.LabelConFormato();
            this.chk1ADOPTA = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblAdoptado = new HAPF00.Presentacion.LabelConFormato();
            this.btnCuidadores = new HAPF00.Presentacion.BotonConFormato();
            this.lblCuidadores = new HAPF00.Presentacion.LabelConFormato();
            this.txt1RENUN = new HAPF00.Presentacion.TextBoxConFormato();
            this.chk1STTMIN = new HAPF00.Presentacion.CheckBoxConFormato();
            this.btnInfoCuid = new HAPF00.Presentacion.BotonConFormato();
            this.btnInfoRenun = new HAPF00.Presentacion.BotonConFormato();
            this.btnInfoPuntos = new HAPF00.Presentacion.BotonConFormato();
            this.btnInfoGradep = new HAPF00.Presentacion.BotonConFormato();
            this.txt1Anuali = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1PUNTOS = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnDeclaranteConyuge = new HAPF00.Presentacion.BotonConFormato();
            this.btnOtrasPersonas = new HAPF00.Presentacion.BotonConFormato();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.tlpBotones.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.tlpPrincipal.SuspendLayout();
            this.pnlOtrasPersonas.SuspendLayout();
            this.tlpOtrasPersonas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1OtrasPersonas)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.pnlDatosPersonales.SuspendLayout();
            this.tlpDatosPersonales.SuspendLayout();
            this.pnlDiscapacidad.SuspendLayout();
            this.tlpDiscapacidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpBotones
            // 
            this.tlpBotones.ColumnCount = 4;
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBotones.Controls.Add(this.btnAceptar, 2, 0);
            this.tlpBotones.Controls.Add(this.btnCancelar, 3, 0);
            this.tlpBotones.Controls.Add(this.btnAñadirOtrasPersonas, 1, 0);
            this.tlpBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBotones.Location = new System.Drawing.Point(0, 0);
            this.tlpBotones.Name = "tlpBotones";
            this.tlpBotones.RowCount = 1;
            this.tlpBotones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBotones.Size = new System.Drawing.Size(928, 44);
            this.tlpBotones.TabIndex = 0;
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoTeclaRapida = true;
            this.btnAceptar.BackColor = System.Drawing.Color.White;
            this.btnAceptar.Euskera = "&Onartu";
            this.btnAceptar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnAceptar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnAceptar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnAceptar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAceptar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceptar.Location = new System.Drawing.Point(709, 3);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(105, 36);
            this.btnAceptar.TabIndex = 0;
            this.btnAceptar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.PeqR;
            this.btnAceptar.Text = "Ac&eptar";
            this.btnAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoTeclaRapida = true;
            this.btnCancelar.BackColor = System.Drawing.Color.White;
            this.btnCancelar.Euskera = "&Kantzelatu";
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnCancelar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnCancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCancelar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Cancelar;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(820, 3);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(105, 36);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.PeqR;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // btnAñadirOtrasPersonas
            // 
            this.btnAñadirOtrasPersonas.AutoTeclaRapida = true;
            this.btnAñadirOtrasPersonas.BackColor = System.Drawing.Color.White;
            this.btnAñadirOtrasPersonas.Euskera = "&Gehitu berria";
            this.btnAñadirOtrasPersonas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnAñadirOtrasPersonas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnAñadirOtrasPersonas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnAñadirOtrasPersonas.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAñadirOtrasPersonas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnAñadirOtrasPersonas.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Annadir_Familiar;
            this.btnAñadirOtrasPersonas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAñadirOtrasPersonas.Location = new System.Drawing.Point(568, 3);
            this.btnAñadirOtrasPersonas.Name = "btnAñadirOtrasPersonas";
            this.btnAñadirOtrasPersonas.Size = new System.Drawing.Size(135, 38);
            this.btnAñadirOtrasPersonas.TabIndex = 1;
            this.btnAñadirOtrasPersonas.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnAñadirOtrasPersonas.Text = "&Añadir nuevo";
            this.btnAñadirOtrasPersonas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAñadirOtrasPersonas.UseVisualStyleBackColor = true;
            this.btnAñadirOtrasPersonas.Click += new System.EventHandler(this.BtnAñadirOtrasPersonasClick);
            // 
            // btnDescendientes
            // 
            this.btnDescendientes.AutoTeclaRapida = true;
            this.btnDescendientes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDescendientes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDescendientes.Euskera = "ONDORENGOAK";
            this.btnDescendientes.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnDescendientes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDescendientes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDescendientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDescendientes.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDescendientes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.btnDescendientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDescendientes.Location = new System.Drawing.Point(231, 16);
            this.btnDescendientes.Name = "btnDescendientes";
            this.btnDescendientes.Size = new System.Drawing.Size(220, 36);
            this.btnDescendientes.TabIndex = 2;
            this.btnDescendientes.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.TabDesactivoR;
            this.btnDescendientes.Text = "DESCENDIENTES";
            this.btnDescendientes.UseVisualStyleBackColor = false;
            this.btnDescendientes.Click += new System.EventHandler(this.BtnDescendientesClick);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrincipal.AutoScroll = true;
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrincipal.Controls.Add(this.tlpPrincipal);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 52);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(960, 578);
            this.pnlPrincipal.TabIndex = 0;
            this.pnlPrincipal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.PnlPrincipalScroll);
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.pnlOtrasPersonas, 0, 1);
            this.tlpPrincipal.Controls.Add(this.lblCabDatosPersonales, 0, 2);
            this.tlpPrincipal.Controls.Add(this.pnlDatosPersonales, 0, 3);
            this.tlpPrincipal.Controls.Add(this.lblCabDiscapacidad, 0, 4);
            this.tlpPrincipal.Controls.Add(this.pnlDiscapacidad, 0, 5);
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 7;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 210));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 245));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 297));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10));
            this.tlpPrincipal.Size = new System.Drawing.Size(940, 840);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // pnlOtrasPersonas
            // 
            this.pnlOtrasPersonas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlOtrasPersonas.Controls.Add(this.tlpOtrasPersonas);
            this.pnlOtrasPersonas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOtrasPersonas.Location = new System.Drawing.Point(3, 13);
            this.pnlOtrasPersonas.Name = "pnlOtrasPersonas";
            this.pnlOtrasPersonas.Size = new System.Drawing.Size(934, 204);
            this.pnlOtrasPersonas.TabIndex = 5;
            // 
            // tlpOtrasPersonas
            // 
            this.tlpOtrasPersonas.BackColor = System.Drawing.Color.White;
            this.tlpOtrasPersonas.ColumnCount = 1;
            this.tlpOtrasPersonas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOtrasPersonas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOtrasPersonas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOtrasPersonas.Controls.Add(this.dgv1OtrasPersonas, 0, 1);
            this.tlpOtrasPersonas.Controls.Add(this.pnlBotones, 0, 2);
            this.tlpOtrasPersonas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOtrasPersonas.Location = new System.Drawing.Point(0, 0);
            this.tlpOtrasPersonas.Name = "tlpOtrasPersonas";
            this.tlpOtrasPersonas.RowCount = 3;
            this.tlpOtrasPersonas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tlpOtrasPersonas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOtrasPersonas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpOtrasPersonas.Size = new System.Drawing.Size(934, 204);
            this.tlpOtrasPersonas.TabIndex = 0;
            // 
            // dgv1OtrasPersonas
            // 
            this.dgv1OtrasPersonas.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv1OtrasPersonas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv1OtrasPersonas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1OtrasPersonas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1OtrasPersonas.Location = new System.Drawing.Point(3, 7);
            this.dgv1OtrasPersonas.Name = "dgv1OtrasPersonas";
            this.dgv1OtrasPersonas.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv1OtrasPersonas.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgv1OtrasPersonas.Size = new System.Drawing.Size(928, 144);
            this.dgv1OtrasPersonas.TabIndex = 0;
            this.dgv1OtrasPersonas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv1OtrasPersonasCellClick);
            this.dgv1OtrasPersonas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv1OtrasPersonasCellContentClick);
            // 
            // pnlBotones
            // 
            this.pnlBotones.BackColor = System.Drawing.Color.White;
            this.pnlBotones.Controls.Add(this.tlpBotones);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBotones.Location = new System.Drawing.Point(3, 157);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(928, 44);
            this.pnlBotones.TabIndex = 1;
            // 
            // lblCabDatosPersonales
            // 
            this.lblCabDatosPersonales.AltoTlp = 245F;
            this.lblCabDatosPersonales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCabDatosPersonales.Euskera = "Personala Datuak";
            this.lblCabDatosPersonales.Expandida = true;
            this.lblCabDatosPersonales.FilaTlp = 3;
            this.lblCabDatosPersonales.Font = new System.Drawing.Font("Roboto Slab", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCabDatosPersonales.Location = new System.Drawing.Point(4, 225);
            this.lblCabDatosPersonales.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblCabDatosPersonales.Name = "lblCabDatosPersonales";
            this.lblCabDatosPersonales.PanelAsociado = this.pnlDatosPersonales;
            this.lblCabDatosPersonales.Size = new System.Drawing.Size(932, 30);
            this.lblCabDatosPersonales.TabIndex = 0;
            this.lblCabDatosPersonales.Texto = "Datos Personales";
            this.lblCabDatosPersonales.TlpContenedor = this.tlpPrincipal;
            // 
            // pnlDatosPersonales
            // 
            this.pnlDatosPersonales.AutoScroll = true;
            this.pnlDatosPersonales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDatosPersonales.Controls.Add(this.tlpDatosPersonales);
            this.pnlDatosPersonales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDatosPersonales.Location = new System.Drawing.Point(3, 263);
            this.pnlDatosPersonales.Name = "pnlDatosPersonales";
            this.pnlDatosPersonales.Size = new System.Drawing.Size(934, 239);
            this.pnlDatosPersonales.TabIndex = 8;
            // 
            // tlpDatosPersonales
            // 
            this.tlpDatosPersonales.ColumnCount = 10;
            this.tlpDatosPersonales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDatosPersonales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlpDatosPersonales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tlpDatosPersonales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tlpDatosPersonales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlpDatosPersonales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlpDatosPersonales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tlpDatosPersonales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tlpDatosPersonales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlpDatosPersonales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDatosPersonales.Controls.Add(this.lblNif, 1, 0);
            this.tlpDatosPersonales.Controls.Add(this.txt0CodDni, 2, 0);
            this.tlpDatosPersonales.Controls.Add(this.lblNombre, 4, 0);
            this.tlpDatosPersonales.Controls.Add(this.txt0Nombre, 5, 0);
            this.tlpDatosPersonales.Controls.Add(this.txt1NUMPER, 9, 0);
            this.tlpDatosPersonales.Controls.Add(this.lblApellido1, 1, 1);
            this.tlpDatosPersonales.Controls.Add(this.txt0Apellido1, 2, 1);
            this.tlpDatosPersonales.Controls.Add(this.lblApellido2, 5, 1);
            this.tlpDatosPersonales.Controls.Add(this.txt0Apellido2, 6, 1);
            this.tlpDatosPersonales.Controls.Add(this.lblRelaci, 1, 2);
            this.tlpDatosPersonales.Controls.Add(this.cbo0Relaci, 2, 2);
            this.tlpDatosPersonales.Controls.Add(this.txt1RELACI, 9, 6);
            this.tlpDatosPersonales.Controls.Add(this.txt1APENOM, 9, 1);
            this.tlpDatosPersonales.Controls.Add(this.lblFecNac, 1, 3);
            this.tlpDatosPersonales.Controls.Add(this.txt1FECNAC, 2, 3);
            this.tlpDatosPersonales.Controls.Add(this.lblFecFal, 4, 3);
            this.tlpDatosPersonales.Controls.Add(this.txt1FECFAL, 5, 3);
            this.tlpDatosPersonales.Controls.Add(this.lblPreDec, 7, 3);
            this.tlpDatosPersonales.Controls.Add(this.chk1PREDEC, 8, 3);
            this.tlpDatosPersonales.Controls.Add(this.lblPariente, 1, 4);
            this.tlpDatosPersonales.Controls.Add(this.cbo0Pariente, 2, 4);
            this.tlpDatosPersonales.Controls.Add(this.lblSexo, 1, 5);
            this.tlpDatosPersonales.Controls.Add(this.cbo1Sexo, 2, 5);
            this.tlpDatosPersonales.Controls.Add(this.btnHaConvivido, 0, 6);
            this.tlpDatosPersonales.Controls.Add(this.lblHaConvivido, 1, 6);
            this.tlpDatosPersonales.Controls.Add(this.txt1LETNIF, 9, 2);
            this.tlpDatosPersonales.Controls.Add(this.txt1CODREL, 9, 3);
            this.tlpDatosPersonales.Controls.Add(this.txt1CODDNI, 9, 5);
            this.tlpDatosPersonales.Controls.Add(this.txt1CODCTR, 9, 4);
            this.tlpDatosPersonales.Controls.Add(this.lblResidencia, 4, 5);
            this.tlpDatosPersonales.Controls.Add(this.chk0Residencia, 8, 5);
            this.tlpDatosPersonales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDatosPersonales.Location = new System.Drawing.Point(0, 0);
            this.tlpDatosPersonales.Name = "tlpDatosPersonales";
            this.tlpDatosPersonales.RowCount = 7;
            this.tlpDatosPersonales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tlpDatosPersonales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tlpDatosPersonales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tlpDatosPersonales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tlpDatosPersonales.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosPersonales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tlpDatosPersonales.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDatosPersonales.Size = new System.Drawing.Size(932, 237);
            this.tlpDatosPersonales.TabIndex = 96;
            // 
            // lblNif
            // 
            this.lblNif.Bloqueado = false;
            this.lblNif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNif.Euskera = "IFZ";
            this.lblNif.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNif.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNif.Location = new System.Drawing.Point(35, 0);
            this.lblNif.Name = "lblNif";
            this.lblNif.Obligatorio = false;
            this.lblNif.Size = new System.Drawing.Size(106, 33);
            this.lblNif.TabIndex = 0;
            this.lblNif.Text = "N.I.F.";
            this.lblNif.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0CodDni
            // 
            this.txt0CodDni.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodDni.Decimals = 2;
            this.txt0CodDni.DecSeparator = ',';
            this.txt0CodDni.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0CodDni.Error = "";
            this.txt0CodDni.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CodDni.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodDni.Guardar = true;
            this.txt0CodDni.Location = new System.Drawing.Point(147, 3);
            this.txt0CodDni.MaxLength = 9;
            this.txt0CodDni.MoveNext = true;
            this.txt0CodDni.Name = "txt0CodDni";
            this.txt0CodDni.Obligatorio = false;
            this.txt0CodDni.PermitirGuardarCero = false;
            this.txt0CodDni.Size = new System.Drawing.Size(127, 26);
            this.txt0CodDni.TabIndex = 1;
            this.txt0CodDni.UserValues = "";
            this.txt0CodDni.Leave += new System.EventHandler(this.Txt0CodDniLeave);
            this.txt0CodDni.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodDniValidating);
            // 
            // lblNombre
            // 
            this.lblNombre.Bloqueado = false;
            this.lblNombre.Euskera = "Izena";
            this.lblNombre.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNombre.Location = new System.Drawing.Point(337, 0);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Obligatorio = true;
            this.lblNombre.Size = new System.Drawing.Size(130, 33);
            this.lblNombre.TabIndex = 2;
            this.lblNombre.Text = "Nombre";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0Nombre
            // 
            this.txt0Nombre.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDatosPersonales.SetColumnSpan(this.txt0Nombre, 4);
            this.txt0Nombre.Decimals = 2;
            this.txt0Nombre.DecSeparator = ',';
            this.txt0Nombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0Nombre.Error = "";
            this.txt0Nombre.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Nombre.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0Nombre.Guardar = true;
            this.txt0Nombre.Location = new System.Drawing.Point(475, 3);
            this.txt0Nombre.MaxLength = 19;
            this.txt0Nombre.MoveNext = true;
            this.txt0Nombre.Name = "txt0Nombre";
            this.txt0Nombre.Obligatorio = true;
            this.txt0Nombre.PermitirGuardarCero = false;
            this.txt0Nombre.Size = new System.Drawing.Size(418, 26);
            this.txt0Nombre.TabIndex = 3;
            this.txt0Nombre.UserValues = "";
            this.txt0Nombre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt0NombreApellidosKeyPress);
            this.txt0Nombre.Leave += new System.EventHandler(this.TxtNombreApellidosLeave);
            // 
            // txt1NUMPER
            // 
            this.txt1NUMPER.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMPER.Decimals = 2;
            this.txt1NUMPER.DecSeparator = ',';
            this.txt1NUMPER.Error = "";
            this.txt1NUMPER.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1NUMPER.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMPER.Guardar = true;
            this.txt1NUMPER.Location = new System.Drawing.Point(899, 3);
            this.txt1NUMPER.MoveNext = true;
            this.txt1NUMPER.Name = "txt1NUMPER";
            this.txt1NUMPER.Obligatorio = false;
            this.txt1NUMPER.PermitirGuardarCero = false;
            this.txt1NUMPER.ReadOnly = true;
            this.txt1NUMPER.Size = new System.Drawing.Size(26, 26);
            this.txt1NUMPER.TabIndex = 4;
            this.txt1NUMPER.TabStop = false;
            this.txt1NUMPER.UserValues = "";
            this.txt1NUMPER.Visible = false;
            // 
            // lblApellido1
            // 
            this.lblApellido1.Bloqueado = false;
            this.lblApellido1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblApellido1.Euskera = "1. deitura";
            this.lblApellido1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApellido1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblApellido1.Location = new System.Drawing.Point(35, 33);
            this.lblApellido1.Name = "lblApellido1";
            this.lblApellido1.Obligatorio = true;
            this.lblApellido1.Size = new System.Drawing.Size(106, 33);
            this.lblApellido1.TabIndex = 5;
            this.lblApellido1.Text = "Apellido 1º";
            this.lblApellido1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0Apellido1
            // 
            this.txt0Apellido1.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDatosPersonales.SetColumnSpan(this.txt0Apellido1, 3);
            this.txt0Apellido1.Decimals = 2;
            this.txt0Apellido1.DecSeparator = ',';
            this.txt0Apellido1.Error = "";
            this.txt0Apellido1.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Apellido1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0Apellido1.Guardar = true;
            this.txt0Apellido1.Location = new System.Drawing.Point(147, 36);
            this.txt0Apellido1.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.txt0Apellido1.MaxLength = 50;
            this.txt0Apellido1.MoveNext = true;
            this.txt0Apellido1.Name = "txt0Apellido1";
            this.txt0Apellido1.Obligatorio = true;
            this.txt0Apellido1.PermitirGuardarCero = false;
            this.txt0Apellido1.Size = new System.Drawing.Size(309, 26);
            this.txt0Apellido1.TabIndex = 6;
            this.txt0Apellido1.UserValues = "";
            this.txt0Apellido1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt0NombreApellidosKeyPress);
            this.txt0Apellido1.Leave += new System.EventHandler(this.TxtNombreApellidosLeave);
            // 
            // lblApellido2
            // 
            this.lblApellido2.Bloqueado = false;
            this.lblApellido2.Euskera = "2. deitura";
            this.lblApellido2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApellido2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblApellido2.Location = new System.Drawing.Point(475, 33);
            this.lblApellido2.Name = "lblApellido2";
            this.lblApellido2.Obligatorio = true;
            this.lblApellido2.Size = new System.Drawing.Size(142, 33);
            this.lblApellido2.TabIndex = 7;
            this.lblApellido2.Text = "Apellido 2º";
            this.lblApellido2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0Apellido2
            // 
            this.txt0Apellido2.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDatosPersonales.SetColumnSpan(this.txt0Apellido2, 3);
            this.txt0Apellido2.Decimals = 2;
            this.txt0Apellido2.DecSeparator = ',';
            this.txt0Apellido2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0Apellido2.Error = "";
            this.txt0Apellido2.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Apellido2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0Apellido2.Guardar = true;
            this.txt0Apellido2.Location = new System.Drawing.Point(631, 36);
            this.txt0Apellido2.MaxLength = 25;
            this.txt0Apellido2.MoveNext = true;
            this.txt0Apellido2.Name = "txt0Apellido2";
            this.txt0Apellido2.Obligatorio = true;
            this.txt0Apellido2.PermitirGuardarCero = false;
            this.txt0Apellido2.Size = new System.Drawing.Size(262, 26);
            this.txt0Apellido2.TabIndex = 8;
            this.txt0Apellido2.UserValues = "";
            this.txt0Apellido2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt0NombreApellidosKeyPress);
            this.txt0Apellido2.Leave += new System.EventHandler(this.TxtNombreApellidosLeave);
            // 
            // lblRelaci
            // 
            this.lblRelaci.Bloqueado = false;
            this.lblRelaci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRelaci.Euskera = "Lotura";
            this.lblRelaci.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelaci.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRelaci.Location = new System.Drawing.Point(35, 66);
            this.lblRelaci.Name = "lblRelaci";
            this.lblRelaci.Obligatorio = true;
            this.lblRelaci.Size = new System.Drawing.Size(106, 33);
            this.lblRelaci.TabIndex = 10;
            this.lblRelaci.Text = "Relación";
            this.lblRelaci.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo0Relaci
            // 
            this.cbo0Relaci.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDatosPersonales.SetColumnSpan(this.cbo0Relaci, 7);
            this.cbo0Relaci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo0Relaci.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo0Relaci.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0Relaci.Enabled = false;
            this.cbo0Relaci.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.cbo0Relaci.FormattingEnabled = true;
            this.cbo0Relaci.Location = new System.Drawing.Point(147, 69);
            this.cbo0Relaci.MaxLength = 20;
            this.cbo0Relaci.Name = "cbo0Relaci";
            this.cbo0Relaci.Obligatorio = true;
            this.cbo0Relaci.Size = new System.Drawing.Size(746, 27);
            this.cbo0Relaci.TabIndex = 11;
            this.cbo0Relaci.SelectedIndexChanged += new System.EventHandler(this.Cbo0RelaciSelectedIndexChanged);
            this.cbo0Relaci.Leave += new System.EventHandler(this.Cbo0RelaciLeave);
            // 
            // txt1RELACI
            // 
            this.txt1RELACI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1RELACI.Decimals = 2;
            this.txt1RELACI.DecSeparator = ',';
            this.txt1RELACI.Error = "";
            this.txt1RELACI.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1RELACI.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1RELACI.Guardar = true;
            this.txt1RELACI.Location = new System.Drawing.Point(899, 201);
            this.txt1RELACI.MoveNext = true;
            this.txt1RELACI.Name = "txt1RELACI";
            this.txt1RELACI.Obligatorio = false;
            this.txt1RELACI.PermitirGuardarCero = false;
            this.txt1RELACI.ReadOnly = true;
            this.txt1RELACI.Size = new System.Drawing.Size(24, 26);
            this.txt1RELACI.TabIndex = 28;
            this.txt1RELACI.TabStop = false;
            this.txt1RELACI.UserValues = "";
            this.txt1RELACI.Visible = false;
            // 
            // txt1APENOM
            // 
            this.txt1APENOM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1APENOM.Decimals = 2;
            this.txt1APENOM.DecSeparator = ',';
            this.txt1APENOM.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt1APENOM.Error = "";
            this.txt1APENOM.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1APENOM.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1APENOM.Guardar = true;
            this.txt1APENOM.Location = new System.Drawing.Point(899, 36);
            this.txt1APENOM.MoveNext = true;
            this.txt1APENOM.Name = "txt1APENOM";
            this.txt1APENOM.Obligatorio = false;
            this.txt1APENOM.PermitirGuardarCero = false;
            this.txt1APENOM.ReadOnly = true;
            this.txt1APENOM.Size = new System.Drawing.Size(26, 26);
            this.txt1APENOM.TabIndex = 9;
            this.txt1APENOM.TabStop = false;
            this.txt1APENOM.UserValues = "";
            this.txt1APENOM.Visible = false;
            // 
            // lblFecNac
            // 
            this.lblFecNac.Bloqueado = false;
            this.lblFecNac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFecNac.Euskera = "Jaioteguna";
            this.lblFecNac.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFecNac.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFecNac.Location = new System.Drawing.Point(35, 99);
            this.lblFecNac.Name = "lblFecNac";
            this.lblFecNac.Obligatorio = true;
            this.lblFecNac.Size = new System.Drawing.Size(106, 33);
            this.lblFecNac.TabIndex = 13;
            this.lblFecNac.Text = "F. Nacimiento";
            this.lblFecNac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1FECNAC
            // 
            this.txt1FECNAC.Activo = true;
            this.txt1FECNAC.BackColor = System.Drawing.Color.White;
            this.txt1FECNAC.DevolverVacia = true;
            this.txt1FECNAC.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt1FECNAC.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1FECNAC.Location = new System.Drawing.Point(148, 103);
            this.txt1FECNAC.Margin = new System.Windows.Forms.Padding(4);
            this.txt1FECNAC.Name = "txt1FECNAC";
            this.txt1FECNAC.Obligatorio = true;
            this.txt1FECNAC.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FECNAC.Remarcar = true;
            this.txt1FECNAC.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECNAC.Size = new System.Drawing.Size(114, 25);
            this.txt1FECNAC.TabIndex = 14;
            this.txt1FECNAC.TabularALCompletar = true;
            this.txt1FECNAC.ValidarALSalir = true;
            this.txt1FECNAC.Leave += new System.EventHandler(this.Txt1FecNacLeave);
            // 
            // lblFecFal
            // 
            this.lblFecFal.Bloqueado = false;
            this.lblFecFal.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFecFal.Euskera = "Heriotza data";
            this.lblFecFal.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFecFal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFecFal.Location = new System.Drawing.Point(337, 99);
            this.lblFecFal.Name = "lblFecFal";
            this.lblFecFal.Obligatorio = false;
            this.lblFecFal.Size = new System.Drawing.Size(125, 33);
            this.lblFecFal.TabIndex = 15;
            this.lblFecFal.Text = "F. Fallecimiento";
            this.lblFecFal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1FECFAL
            // 
            this.txt1FECFAL.Activo = true;
            this.txt1FECFAL.BackColor = System.Drawing.Color.White;
            this.txt1FECFAL.DevolverVacia = true;
            this.txt1FECFAL.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1FECFAL.Location = new System.Drawing.Point(476, 103);
            this.txt1FECFAL.Margin = new System.Windows.Forms.Padding(4);
            this.txt1FECFAL.Name = "txt1FECFAL";
            this.txt1FECFAL.Obligatorio = false;
            this.txt1FECFAL.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FECFAL.Remarcar = true;
            this.txt1FECFAL.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECFAL.Size = new System.Drawing.Size(114, 25);
            this.txt1FECFAL.TabIndex = 16;
            this.txt1FECFAL.TabularALCompletar = true;
            this.txt1FECFAL.ValidarALSalir = false;
            this.txt1FECFAL.Leave += new System.EventHandler(this.Txt1FecFalLeave);
            // 
            // lblPreDec
            // 
            this.lblPreDec.AutoSize = true;
            this.lblPreDec.Bloqueado = false;
            this.lblPreDec.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPreDec.Euskera = "Aitorpena aurkezten du";
            this.lblPreDec.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreDec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPreDec.Location = new System.Drawing.Point(657, 99);
            this.lblPreDec.Name = "lblPreDec";
            this.lblPreDec.Obligatorio = false;
            this.lblPreDec.Size = new System.Drawing.Size(129, 33);
            this.lblPreDec.TabIndex = 17;
            this.lblPreDec.Text = "Presenta Declaración";
            this.lblPreDec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1PREDEC
            // 
            this.chk1PREDEC.BolPrimeraVez = true;
            this.chk1PREDEC.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1PREDEC.Enabled = false;
            this.chk1PREDEC.Euskera = "";
            this.chk1PREDEC.Location = new System.Drawing.Point(821, 102);
            this.chk1PREDEC.Name = "chk1PREDEC";
            this.chk1PREDEC.Obligatorio = false;
            this.chk1PREDEC.Size = new System.Drawing.Size(15, 27);
            this.chk1PREDEC.StrTextoAMostrar = "";
            this.chk1PREDEC.TabIndex = 18;
            this.chk1PREDEC.Texto = "";
            this.chk1PREDEC.UseVisualStyleBackColor = true;
            this.chk1PREDEC.Click += new System.EventHandler(this.Chk1PreDecClick);
            // 
            // lblPariente
            // 
            this.lblPariente.Bloqueado = false;
            this.lblPariente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPariente.Euskera = "Aurr., ondor. edo ahaidea";
            this.lblPariente.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPariente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPariente.Location = new System.Drawing.Point(35, 132);
            this.lblPariente.Name = "lblPariente";
            this.lblPariente.Obligatorio = false;
            this.lblPariente.Size = new System.Drawing.Size(106, 33);
            this.lblPariente.TabIndex = 20;
            this.lblPariente.Text = "Asc., Desc. o Pariente de";
            this.lblPariente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPariente.Visible = false;
            // 
            // cbo0Pariente
            // 
            this.cbo0Pariente.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDatosPersonales.SetColumnSpan(this.cbo0Pariente, 4);
            this.cbo0Pariente.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbo0Pariente.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo0Pariente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0Pariente.Enabled = false;
            this.cbo0Pariente.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.cbo0Pariente.FormattingEnabled = true;
            this.cbo0Pariente.Location = new System.Drawing.Point(147, 135);
            this.cbo0Pariente.MaxLength = 20;
            this.cbo0Pariente.Name = "cbo0Pariente";
            this.cbo0Pariente.Obligatorio = false;
            this.cbo0Pariente.Size = new System.Drawing.Size(446, 27);
            this.cbo0Pariente.TabIndex = 21;
            this.cbo0Pariente.Visible = false;
            this.cbo0Pariente.Leave += new System.EventHandler(this.Cbo0ParienteLeave);
            // 
            // lblSexo
            // 
            this.lblSexo.Bloqueado = false;
            this.lblSexo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSexo.Euskera = "Sexua";
            this.lblSexo.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSexo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSexo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSexo.Location = new System.Drawing.Point(35, 165);
            this.lblSexo.Name = "lblSexo";
            this.lblSexo.Obligatorio = false;
            this.lblSexo.Size = new System.Drawing.Size(106, 33);
            this.lblSexo.TabIndex = 23;
            this.lblSexo.Text = "Sexo";
            this.lblSexo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo1Sexo
            // 
            this.cbo1Sexo.BackColor = System.Drawing.SystemColors.Window;
            this.cbo1Sexo.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbo1Sexo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo1Sexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1Sexo.Enabled = false;
            this.cbo1Sexo.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo1Sexo.FormattingEnabled = true;
            this.cbo1Sexo.Location = new System.Drawing.Point(147, 168);
            this.cbo1Sexo.MaxLength = 20;
            this.cbo1Sexo.Name = "cbo1Sexo";
            this.cbo1Sexo.Obligatorio = false;
            this.cbo1Sexo.Size = new System.Drawing.Size(120, 27);
            this.cbo1Sexo.TabIndex = 24;
            this.cbo1Sexo.Leave += new System.EventHandler(this.Cbo1SexoLeave);
            // 
            // btnHaConvivido
            // 
            this.btnHaConvivido.AutoTeclaRapida = true;
            this.btnHaConvivido.BackColor = System.Drawing.Color.White;
            this.btnHaConvivido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHaConvivido.Euskera = "";
            this.btnHaConvivido.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHaConvivido.FlatAppearance.BorderSize = 0;
            this.btnHaConvivido.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnHaConvivido.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnHaConvivido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHaConvivido.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHaConvivido.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_AbrisPantalla;
            this.btnHaConvivido.Location = new System.Drawing.Point(1, 202);
            this.btnHaConvivido.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this.btnHaConvivido.Name = "btnHaConvivido";
            this.btnHaConvivido.Size = new System.Drawing.Size(28, 32);
            this.btnHaConvivido.TabIndex = 26;
            this.btnHaConvivido.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.BotonImagenR;
            this.btnHaConvivido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHaConvivido.UseVisualStyleBackColor = false;
            this.btnHaConvivido.Click += new System.EventHandler(this.BtnHaConvividoClick);
            // 
            // lblHaConvivido
            // 
            this.lblHaConvivido.Bloqueado = false;
            this.tlpDatosPersonales.SetColumnSpan(this.lblHaConvivido, 8);
            this.lblHaConvivido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHaConvivido.Euskera = "Aurreko ahaideen kenkariari begira, adieraz ezazu pertsona hori urte natural guz" +
    "tian etengabe eta era iraunkorrean bizi izan denetz maila bereko ondorengo best" +
    "e ahaide batzuekin.";
            this.lblHaConvivido.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHaConvivido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblHaConvivido.Location = new System.Drawing.Point(35, 198);
            this.lblHaConvivido.Name = "lblHaConvivido";
            this.lblHaConvivido.Obligatorio = false;
            this.lblHaConvivido.Size = new System.Drawing.Size(858, 39);
            this.lblHaConvivido.TabIndex = 27;
            this.lblHaConvivido.Text = " A efectos de la deducción por ascendientes, indique si esta persona ha convivido" +
    " de forma continua y permanente durante todo el año natural con otros descendie" +
    "ntes del mismo grado.";
            this.lblHaConvivido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1LETNIF
            // 
            this.txt1LETNIF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1LETNIF.Decimals = 2;
            this.txt1LETNIF.DecSeparator = ',';
            this.txt1LETNIF.Error = "";
            this.txt1LETNIF.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1LETNIF.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1LETNIF.Guardar = true;
            this.txt1LETNIF.Location = new System.Drawing.Point(899, 69);
            this.txt1LETNIF.MoveNext = true;
            this.txt1LETNIF.Name = "txt1LETNIF";
            this.txt1LETNIF.Obligatorio = false;
            this.txt1LETNIF.PermitirGuardarCero = false;
            this.txt1LETNIF.ReadOnly = true;
            this.txt1LETNIF.Size = new System.Drawing.Size(24, 26);
            this.txt1LETNIF.TabIndex = 12;
            this.txt1LETNIF.TabStop = false;
            this.txt1LETNIF.UserValues = "";
            this.txt1LETNIF.Visible = false;
            // 
            // txt1CODREL
            // 
            this.txt1CODREL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1CODREL.Decimals = 2;
            this.txt1CODREL.DecSeparator = ',';
            this.txt1CODREL.Error = "";
            this.txt1CODREL.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1CODREL.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1CODREL.Guardar = true;
            this.txt1CODREL.Location = new System.Drawing.Point(899, 102);
            this.txt1CODREL.MoveNext = true;
            this.txt1CODREL.Name = "txt1CODREL";
            this.txt1CODREL.Obligatorio = false;
            this.txt1CODREL.PermitirGuardarCero = false;
            this.txt1CODREL.ReadOnly = true;
            this.txt1CODREL.Size = new System.Drawing.Size(24, 26);
            this.txt1CODREL.TabIndex = 19;
            this.txt1CODREL.TabStop = false;
            this.txt1CODREL.UserValues = "";
            this.txt1CODREL.Visible = false;
            // 
            // txt1CODDNI
            // 
            this.txt1CODDNI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1CODDNI.Decimals = 2;
            this.txt1CODDNI.DecSeparator = ',';
            this.txt1CODDNI.Error = "";
            this.txt1CODDNI.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt1CODDNI.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1CODDNI.Guardar = true;
            this.txt1CODDNI.Location = new System.Drawing.Point(899, 168);
            this.txt1CODDNI.MoveNext = true;
            this.txt1CODDNI.Name = "txt1CODDNI";
            this.txt1CODDNI.Obligatorio = false;
            this.txt1CODDNI.PermitirGuardarCero = false;
            this.txt1CODDNI.ReadOnly = true;
            this.txt1CODDNI.Size = new System.Drawing.Size(24, 26);
            this.txt1CODDNI.TabIndex = 25;
            this.txt1CODDNI.TabStop = false;
            this.txt1CODDNI.UserValues = "";
            this.txt1CODDNI.Visible = false;
            // 
            // txt1CODCTR
            // 
            this.txt1CODCTR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1CODCTR.Decimals = 2;
            this.txt1CODCTR.DecSeparator = ',';
            this.txt1CODCTR.Error = "";
            this.txt1CODCTR.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1CODCTR.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1CODCTR.Guardar = true;
            this.txt1CODCTR.Location = new System.Drawing.Point(899, 135);
            this.txt1CODCTR.MoveNext = true;
            this.txt1CODCTR.Name = "txt1CODCTR";
            this.txt1CODCTR.Obligatorio = false;
            this.txt1CODCTR.PermitirGuardarCero = false;
            this.txt1CODCTR.ReadOnly = true;
            this.txt1CODCTR.Size = new System.Drawing.Size(24, 26);
            this.txt1CODCTR.TabIndex = 22;
            this.txt1CODCTR.TabStop = false;
            this.txt1CODCTR.UserValues = "";
            this.txt1CODCTR.Visible = false;
            // 
            // lblResidencia
            // 
            this.lblResidencia.Bloqueado = false;
            this.tlpDatosPersonales.SetColumnSpan(this.lblResidencia, 4);
            this.lblResidencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResidencia.Euskera = "Ordaintzen al duzu egoitza gasturik?";
            this.lblResidencia.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResidencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblResidencia.Location = new System.Drawing.Point(337, 165);
            this.lblResidencia.Name = "lblResidencia";
            this.lblResidencia.Obligatorio = false;
            this.lblResidencia.Size = new System.Drawing.Size(478, 33);
            this.lblResidencia.TabIndex = 25;
            this.lblResidencia.Text = "¿Abona usted los gastos de residencia?";
            this.lblResidencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk0Residencia
            // 
            this.chk0Residencia.BolPrimeraVez = true;
            this.chk0Residencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0Residencia.Euskera = "";
            this.chk0Residencia.Location = new System.Drawing.Point(821, 168);
            this.chk0Residencia.Name = "chk0Residencia";
            this.chk0Residencia.Obligatorio = false;
            this.chk0Residencia.Size = new System.Drawing.Size(72, 27);
            this.chk0Residencia.StrTextoAMostrar = "";
            this.chk0Residencia.TabIndex = 24;
            this.chk0Residencia.Texto = "";
            this.chk0Residencia.UseVisualStyleBackColor = true;
            this.chk0Residencia.CheckedChanged += new System.EventHandler(this.Chk0ResidenciaCheckedChanged);
            // 
            // lblCabDiscapacidad
            // 
            this.lblCabDiscapacidad.AltoTlp = 293F;
            this.lblCabDiscapacidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCabDiscapacidad.Euskera = "Ezintasun/Mendekotasun";
            this.lblCabDiscapacidad.Expandida = false;
            this.lblCabDiscapacidad.FilaTlp = 5;
            this.lblCabDiscapacidad.Font = new System.Drawing.Font("Roboto Slab", 11.25F);
            this.lblCabDiscapacidad.Location = new System.Drawing.Point(4, 510);
            this.lblCabDiscapacidad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblCabDiscapacidad.Name = "lblCabDiscapacidad";
            this.lblCabDiscapacidad.PanelAsociado = this.pnlDiscapacidad;
            this.lblCabDiscapacidad.Size = new System.Drawing.Size(932, 30);
            this.lblCabDiscapacidad.TabIndex = 1;
            this.lblCabDiscapacidad.Texto = "Discapacidad/Dependencia";
            this.lblCabDiscapacidad.TlpContenedor = this.tlpPrincipal;
            // 
            // pnlDiscapacidad
            // 
            this.pnlDiscapacidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDiscapacidad.Controls.Add(this.tlpDiscapacidad);
            this.pnlDiscapacidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDiscapacidad.Location = new System.Drawing.Point(3, 548);
            this.pnlDiscapacidad.Name = "pnlDiscapacidad";
            this.pnlDiscapacidad.Size = new System.Drawing.Size(934, 291);
            this.pnlDiscapacidad.TabIndex = 11;
            // 
            // tlpDiscapacidad
            // 
            this.tlpDiscapacidad.ColumnCount = 14;
            this.tlpDiscapacidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpDiscapacidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlpDiscapacidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlpDiscapacidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDiscapacidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpDiscapacidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDiscapacidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpDiscapacidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDiscapacidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlpDiscapacidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlpDiscapacidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDiscapacidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlpDiscapacidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDiscapacidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpDiscapacidad.Controls.Add(this.lblDependencia, 0, 0);
            this.tlpDiscapacidad.Controls.Add(this.cbo1Gradep, 2, 0);
            this.tlpDiscapacidad.Controls.Add(this.lblDiscapacidad, 0, 1);
            this.tlpDiscapacidad.Controls.Add(this.txt1PORMIN, 2, 1);
            this.tlpDiscapacidad.Controls.Add(this.btnInfoPormin, 3, 1);
            this.tlpDiscapacidad.Controls.Add(this.lblPuntos, 4, 1);
            this.tlpDiscapacidad.Controls.Add(this.chk0Renun, 0, 2);
            this.tlpDiscapacidad.Controls.Add(this.lblRenuncia, 1, 2);
            this.tlpDiscapacidad.Controls.Add(this.chk1TRAACT, 0, 3);
            this.tlpDiscapacidad.Controls.Add(this.lblTrabaja, 1, 3);
            this.tlpDiscapacidad.Controls.Add(this.chk1DIFICUL, 0, 4);
            this.tlpDiscapacidad.Controls.Add(this.lblDificultad, 1, 4);
            this.tlpDiscapacidad.Controls.Add(this.chk1MINPSI, 0, 5);
            this.tlpDiscapacidad.Controls.Add(this.lblDiscapsiquica, 1, 5);
            this.tlpDiscapacidad.Controls.Add(this.chk1INCJUD, 0, 6);
            this.tlpDiscapacidad.Controls.Add(this.lblIncapacidad, 1, 6);
            this.tlpDiscapacidad.Controls.Add(this.chk1ADOPTA, 0, 7);
            this.tlpDiscapacidad.Controls.Add(this.lblAdoptado, 1, 7);
            this.tlpDiscapacidad.Controls.Add(this.btnCuidadores, 0, 9);
            this.tlpDiscapacidad.Controls.Add(this.lblCuidadores, 1, 9);
            this.tlpDiscapacidad.Controls.Add(this.txt1RENUN, 13, 2);
            this.tlpDiscapacidad.Controls.Add(this.chk1STTMIN, 13, 1);
            this.tlpDiscapacidad.Controls.Add(this.btnInfoCuid, 12, 9);
            this.tlpDiscapacidad.Controls.Add(this.btnInfoRenun, 7, 2);
            this.tlpDiscapacidad.Controls.Add(this.btnInfoPuntos, 10, 1);
            this.tlpDiscapacidad.Controls.Add(this.btnInfoGradep, 5, 0);
            this.tlpDiscapacidad.Controls.Add(this.txt1Anuali, 13, 8);
            this.tlpDiscapacidad.Controls.Add(this.txt1PUNTOS, 9, 1);
            this.tlpDiscapacidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDiscapacidad.Location = new System.Drawing.Point(0, 0);
            this.tlpDiscapacidad.Name = "tlpDiscapacidad";
            this.tlpDiscapacidad.RowCount = 11;
            this.tlpDiscapacidad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDiscapacidad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDiscapacidad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDiscapacidad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDiscapacidad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDiscapacidad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDiscapacidad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDiscapacidad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDiscapacidad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDiscapacidad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpDiscapacidad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDiscapacidad.Size = new System.Drawing.Size(932, 289);
            this.tlpDiscapacidad.TabIndex = 104;
            // 
            // lblDependencia
            // 
            this.lblDependencia.Bloqueado = false;
            this.tlpDiscapacidad.SetColumnSpan(this.lblDependencia, 2);
            this.lblDependencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDependencia.Euskera = "Mendekotasuna";
            this.lblDependencia.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDependencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDependencia.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDependencia.Location = new System.Drawing.Point(3, 0);
            this.lblDependencia.Name = "lblDependencia";
            this.lblDependencia.Obligatorio = false;
            this.lblDependencia.Size = new System.Drawing.Size(112, 30);
            this.lblDependencia.TabIndex = 0;
            this.lblDependencia.Text = "Dependencia";
            this.lblDependencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo1Gradep
            // 
            this.cbo1Gradep.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDiscapacidad.SetColumnSpan(this.cbo1Gradep, 3);
            this.cbo1Gradep.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbo1Gradep.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo1Gradep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1Gradep.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo1Gradep.FormattingEnabled = true;
            this.cbo1Gradep.Location = new System.Drawing.Point(121, 3);
            this.cbo1Gradep.MaxLength = 20;
            this.cbo1Gradep.Name = "cbo1Gradep";
            this.cbo1Gradep.Obligatorio = false;
            this.cbo1Gradep.Size = new System.Drawing.Size(245, 27);
            this.cbo1Gradep.TabIndex = 1;
            this.cbo1Gradep.SelectedIndexChanged += new System.EventHandler(this.Cbo1GradepSelectedIndexChanged);
            this.cbo1Gradep.Leave += new System.EventHandler(this.Cbo1GradepLeave);
            // 
            // lblDiscapacidad
            // 
            this.lblDiscapacidad.Bloqueado = false;
            this.tlpDiscapacidad.SetColumnSpan(this.lblDiscapacidad, 2);
            this.lblDiscapacidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiscapacidad.Euskera = "% Ezintasun";
            this.lblDiscapacidad.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscapacidad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDiscapacidad.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDiscapacidad.Location = new System.Drawing.Point(3, 30);
            this.lblDiscapacidad.Name = "lblDiscapacidad";
            this.lblDiscapacidad.Obligatorio = false;
            this.lblDiscapacidad.Size = new System.Drawing.Size(112, 30);
            this.lblDiscapacidad.TabIndex = 3;
            this.lblDiscapacidad.Text = "% Discapacidad";
            this.lblDiscapacidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1PORMIN
            // 
            this.txt1PORMIN.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PORMIN.Decimals = 2;
            this.txt1PORMIN.DecSeparator = ',';
            this.txt1PORMIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1PORMIN.Error = "";
            this.txt1PORMIN.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1PORMIN.Format = HAPF00.Presentacion.TBFormats.Porcentaje;
            this.txt1PORMIN.Guardar = true;
            this.txt1PORMIN.Location = new System.Drawing.Point(121, 33);
            this.txt1PORMIN.MaxLength = 6;
            this.txt1PORMIN.MoveNext = true;
            this.txt1PORMIN.Name = "txt1PORMIN";
            this.txt1PORMIN.Obligatorio = false;
            this.txt1PORMIN.PermitirGuardarCero = false;
            this.txt1PORMIN.Size = new System.Drawing.Size(116, 26);
            this.txt1PORMIN.TabIndex = 4;
            this.txt1PORMIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORMIN.UserValues = "";
            this.txt1PORMIN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Txt1PorminKeyUp);
            this.txt1PORMIN.Leave += new System.EventHandler(this.Txt1PorminLeave);
            this.txt1PORMIN.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1PorminValidating);
            // 
            // btnInfoPormin
            // 
            this.btnInfoPormin.AutoTeclaRapida = true;
            this.btnInfoPormin.BackColor = System.Drawing.Color.White;
            this.btnInfoPormin.Euskera = "";
            this.btnInfoPormin.FlatAppearance.BorderSize = 0;
            this.btnInfoPormin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoPormin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoPormin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoPormin.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoPormin.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoPormin.Image")));
            this.btnInfoPormin.Location = new System.Drawing.Point(243, 33);
            this.btnInfoPormin.Name = "btnInfoPormin";
            this.btnInfoPormin.Size = new System.Drawing.Size(20, 20);
            this.btnInfoPormin.TabIndex = 5;
            this.btnInfoPormin.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoPormin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoPormin.UseVisualStyleBackColor = true;
            this.btnInfoPormin.Click += new System.EventHandler(this.BtnInfoPorminClick);
            // 
            // lblPuntos
            // 
            this.lblPuntos.Bloqueado = false;
            this.tlpDiscapacidad.SetColumnSpan(this.lblPuntos, 5);
            this.lblPuntos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPuntos.Euskera = "Beste pertsona baten laguntza puntuak";
            this.lblPuntos.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPuntos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPuntos.Location = new System.Drawing.Point(269, 30);
            this.lblPuntos.Name = "lblPuntos";
            this.lblPuntos.Obligatorio = false;
            this.lblPuntos.Size = new System.Drawing.Size(260, 30);
            this.lblPuntos.TabIndex = 6;
            this.lblPuntos.Text = "Puntos de ayuda de tercera persona";
            this.lblPuntos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk0Renun
            // 
            this.chk0Renun.BolPrimeraVez = true;
            this.chk0Renun.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0Renun.Euskera = "";
            this.chk0Renun.Location = new System.Drawing.Point(3, 63);
            this.chk0Renun.Name = "chk0Renun";
            this.chk0Renun.Obligatorio = false;
            this.chk0Renun.Size = new System.Drawing.Size(17, 19);
            this.chk0Renun.StrTextoAMostrar = "";
            this.chk0Renun.TabIndex = 10;
            this.chk0Renun.Texto = "";
            this.chk0Renun.UseVisualStyleBackColor = true;
            this.chk0Renun.CheckedChanged += new System.EventHandler(this.Chk0RenunCheckedChanged);
            // 
            // lblRenuncia
            // 
            this.lblRenuncia.Bloqueado = false;
            this.tlpDiscapacidad.SetColumnSpan(this.lblRenuncia, 6);
            this.lblRenuncia.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblRenuncia.Euskera = "Ezintasunaren kenkaria banakako aitorpenean aplikatzen du.";
            this.lblRenuncia.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRenuncia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRenuncia.Location = new System.Drawing.Point(37, 60);
            this.lblRenuncia.Name = "lblRenuncia";
            this.lblRenuncia.Obligatorio = false;
            this.lblRenuncia.Size = new System.Drawing.Size(377, 25);
            this.lblRenuncia.TabIndex = 11;
            this.lblRenuncia.Text = "Aplica la deducción por discapacidad en su declaración individual";
            this.lblRenuncia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1TRAACT
            // 
            this.chk1TRAACT.BolPrimeraVez = true;
            this.chk1TRAACT.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1TRAACT.Euskera = "";
            this.chk1TRAACT.Location = new System.Drawing.Point(3, 88);
            this.chk1TRAACT.Name = "chk1TRAACT";
            this.chk1TRAACT.Obligatorio = false;
            this.chk1TRAACT.Size = new System.Drawing.Size(18, 19);
            this.chk1TRAACT.StrTextoAMostrar = "";
            this.chk1TRAACT.TabIndex = 14;
            this.chk1TRAACT.Texto = "";
            this.chk1TRAACT.UseVisualStyleBackColor = true;
            this.chk1TRAACT.Click += new System.EventHandler(this.Chk1TraActClick);
            // 
            // lblTrabaja
            // 
            this.lblTrabaja.Bloqueado = false;
            this.tlpDiscapacidad.SetColumnSpan(this.lblTrabaja, 3);
            this.lblTrabaja.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTrabaja.Euskera = "Jardunean dagoen langilea da?";
            this.lblTrabaja.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrabaja.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTrabaja.Location = new System.Drawing.Point(37, 85);
            this.lblTrabaja.Name = "lblTrabaja";
            this.lblTrabaja.Obligatorio = false;
            this.lblTrabaja.Size = new System.Drawing.Size(164, 25);
            this.lblTrabaja.TabIndex = 15;
            this.lblTrabaja.Text = "¿Es un trabajador en activo?";
            this.lblTrabaja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1DIFICUL
            // 
            this.chk1DIFICUL.BolPrimeraVez = true;
            this.chk1DIFICUL.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1DIFICUL.Euskera = "";
            this.chk1DIFICUL.Location = new System.Drawing.Point(3, 113);
            this.chk1DIFICUL.Name = "chk1DIFICUL";
            this.chk1DIFICUL.Obligatorio = false;
            this.chk1DIFICUL.Size = new System.Drawing.Size(19, 19);
            this.chk1DIFICUL.StrTextoAMostrar = "";
            this.chk1DIFICUL.TabIndex = 16;
            this.chk1DIFICUL.Texto = "";
            this.chk1DIFICUL.UseVisualStyleBackColor = true;
            // 
            // lblDificultad
            // 
            this.lblDificultad.Bloqueado = false;
            this.tlpDiscapacidad.SetColumnSpan(this.lblDificultad, 4);
            this.lblDificultad.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDificultad.Euskera = "Garraio kolektiboa erabiltzeko eragozpenak dauzka";
            this.lblDificultad.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDificultad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDificultad.Location = new System.Drawing.Point(37, 110);
            this.lblDificultad.Name = "lblDificultad";
            this.lblDificultad.Obligatorio = false;
            this.lblDificultad.Size = new System.Drawing.Size(305, 25);
            this.lblDificultad.TabIndex = 17;
            this.lblDificultad.Text = "Tiene dificultades para el uso de transporte colectivo";
            this.lblDificultad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1MINPSI
            // 
            this.chk1MINPSI.BolPrimeraVez = true;
            this.chk1MINPSI.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1MINPSI.Euskera = "";
            this.chk1MINPSI.Location = new System.Drawing.Point(3, 138);
            this.chk1MINPSI.Name = "chk1MINPSI";
            this.chk1MINPSI.Obligatorio = false;
            this.chk1MINPSI.Size = new System.Drawing.Size(18, 19);
            this.chk1MINPSI.StrTextoAMostrar = "";
            this.chk1MINPSI.TabIndex = 18;
            this.chk1MINPSI.Texto = "";
            this.chk1MINPSI.UseVisualStyleBackColor = true;
            // 
            // lblDiscapsiquica
            // 
            this.lblDiscapsiquica.Bloqueado = false;
            this.tlpDiscapacidad.SetColumnSpan(this.lblDiscapsiquica, 2);
            this.lblDiscapsiquica.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDiscapsiquica.Euskera = "Ezintasun psikikoa";
            this.lblDiscapsiquica.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscapsiquica.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDiscapsiquica.Location = new System.Drawing.Point(37, 135);
            this.lblDiscapsiquica.Name = "lblDiscapsiquica";
            this.lblDiscapsiquica.Obligatorio = false;
            this.lblDiscapsiquica.Size = new System.Drawing.Size(136, 25);
            this.lblDiscapsiquica.TabIndex = 19;
            this.lblDiscapsiquica.Text = "Discapacidad psíquica";
            this.lblDiscapsiquica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1INCJUD
            // 
            this.chk1INCJUD.BolPrimeraVez = true;
            this.chk1INCJUD.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1INCJUD.Euskera = "";
            this.chk1INCJUD.Location = new System.Drawing.Point(3, 163);
            this.chk1INCJUD.Name = "chk1INCJUD";
            this.chk1INCJUD.Obligatorio = false;
            this.chk1INCJUD.Size = new System.Drawing.Size(18, 19);
            this.chk1INCJUD.StrTextoAMostrar = "";
            this.chk1INCJUD.TabIndex = 20;
            this.chk1INCJUD.Texto = "";
            this.chk1INCJUD.UseVisualStyleBackColor = true;
            this.chk1INCJUD.Click += new System.EventHandler(this.Chk1IncJudClick);
            // 
            // lblIncapacidad
            // 
            this.lblIncapacidad.Bloqueado = false;
            this.tlpDiscapacidad.SetColumnSpan(this.lblIncapacidad, 4);
            this.lblIncapacidad.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblIncapacidad.Euskera = "Epai bidez aitortutako ezintasuna";
            this.lblIncapacidad.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIncapacidad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIncapacidad.Location = new System.Drawing.Point(37, 160);
            this.lblIncapacidad.Name = "lblIncapacidad";
            this.lblIncapacidad.Obligatorio = false;
            this.lblIncapacidad.Size = new System.Drawing.Size(215, 25);
            this.lblIncapacidad.TabIndex = 21;
            this.lblIncapacidad.Text = "Incapacidad declarada judicialmente";
            this.lblIncapacidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk1ADOPTA
            // 
            this.chk1ADOPTA.BolPrimeraVez = true;
            this.chk1ADOPTA.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1ADOPTA.Euskera = "";
            this.chk1ADOPTA.Location = new System.Drawing.Point(3, 188);
            this.chk1ADOPTA.Name = "chk1ADOPTA";
            this.chk1ADOPTA.Obligatorio = false;
            this.chk1ADOPTA.Size = new System.Drawing.Size(18, 19);
            this.chk1ADOPTA.StrTextoAMostrar = "";
            this.chk1ADOPTA.TabIndex = 22;
            this.chk1ADOPTA.Texto = "";
            this.chk1ADOPTA.UseVisualStyleBackColor = true;
            // 
            // lblAdoptado
            // 
            this.lblAdoptado.Bloqueado = false;
            this.tlpDiscapacidad.SetColumnSpan(this.lblAdoptado, 4);
            this.lblAdoptado.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAdoptado.Euskera = "Ekitaldi honetako epaile erabakiz hartua";
            this.lblAdoptado.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdoptado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAdoptado.Location = new System.Drawing.Point(37, 185);
            this.lblAdoptado.Name = "lblAdoptado";
            this.lblAdoptado.Obligatorio = false;
            this.lblAdoptado.Size = new System.Drawing.Size(258, 25);
            this.lblAdoptado.TabIndex = 23;
            this.lblAdoptado.Text = "Adoptado por resolución judicial del ejercicio";
            this.lblAdoptado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCuidadores
            // 
            this.btnCuidadores.AutoTeclaRapida = true;
            this.btnCuidadores.BackColor = System.Drawing.Color.White;
            this.btnCuidadores.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCuidadores.Euskera = "";
            this.btnCuidadores.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCuidadores.FlatAppearance.BorderSize = 0;
            this.btnCuidadores.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnCuidadores.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCuidadores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCuidadores.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCuidadores.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_AbrisPantalla;
            this.btnCuidadores.Location = new System.Drawing.Point(1, 239);
            this.btnCuidadores.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this.btnCuidadores.Name = "btnCuidadores";
            this.btnCuidadores.Size = new System.Drawing.Size(28, 38);
            this.btnCuidadores.TabIndex = 27;
            this.btnCuidadores.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.BotonImagenR;
            this.btnCuidadores.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCuidadores.UseVisualStyleBackColor = false;
            this.btnCuidadores.Click += new System.EventHandler(this.BtnCuidadoresClick);
            // 
            // lblCuidadores
            // 
            this.lblCuidadores.Bloqueado = false;
            this.tlpDiscapacidad.SetColumnSpan(this.lblCuidadores, 11);
            this.lblCuidadores.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCuidadores.Euskera = "Ezintasunaren edo mendetasunaren kenkariari begira, adieraz ezazu pertsona hori" +
    " beste zergadun batzuekin bizi den.";
            this.lblCuidadores.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuidadores.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCuidadores.Location = new System.Drawing.Point(37, 235);
            this.lblCuidadores.Name = "lblCuidadores";
            this.lblCuidadores.Obligatorio = false;
            this.lblCuidadores.Size = new System.Drawing.Size(817, 45);
            this.lblCuidadores.TabIndex = 28;
            this.lblCuidadores.Text = "A efectos de la deducción por discapacidad o dependencia, indique si esta persona" +
    " convive con otros contribuyentes.";
            this.lblCuidadores.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RENUN
            // 
            this.txt1RENUN.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RENUN.Decimals = 2;
            this.txt1RENUN.DecSeparator = ',';
            this.txt1RENUN.Error = "";
            this.txt1RENUN.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1RENUN.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1RENUN.Guardar = true;
            this.txt1RENUN.Location = new System.Drawing.Point(886, 63);
            this.txt1RENUN.MaxLength = 6;
            this.txt1RENUN.MoveNext = true;
            this.txt1RENUN.Name = "txt1RENUN";
            this.txt1RENUN.Obligatorio = false;
            this.txt1RENUN.PermitirGuardarCero = false;
            this.txt1RENUN.Size = new System.Drawing.Size(20, 26);
            this.txt1RENUN.TabIndex = 13;
            this.txt1RENUN.UserValues = "";
            this.txt1RENUN.Visible = false;
            // 
            // chk1STTMIN
            // 
            this.chk1STTMIN.BolPrimeraVez = true;
            this.chk1STTMIN.Euskera = "";
            this.chk1STTMIN.Location = new System.Drawing.Point(886, 33);
            this.chk1STTMIN.Name = "chk1STTMIN";
            this.chk1STTMIN.Obligatorio = false;
            this.chk1STTMIN.Size = new System.Drawing.Size(17, 24);
            this.chk1STTMIN.StrTextoAMostrar = "";
            this.chk1STTMIN.TabIndex = 9;
            this.chk1STTMIN.Texto = "";
            this.chk1STTMIN.UseVisualStyleBackColor = true;
            this.chk1STTMIN.Visible = false;
            // 
            // btnInfoCuid
            // 
            this.btnInfoCuid.AutoTeclaRapida = true;
            this.btnInfoCuid.BackColor = System.Drawing.Color.White;
            this.btnInfoCuid.Euskera = "";
            this.btnInfoCuid.FlatAppearance.BorderSize = 0;
            this.btnInfoCuid.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoCuid.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoCuid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoCuid.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoCuid.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoCuid.Image")));
            this.btnInfoCuid.Location = new System.Drawing.Point(860, 238);
            this.btnInfoCuid.Name = "btnInfoCuid";
            this.btnInfoCuid.Size = new System.Drawing.Size(20, 20);
            this.btnInfoCuid.TabIndex = 29;
            this.btnInfoCuid.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoCuid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoCuid.UseVisualStyleBackColor = true;
            this.btnInfoCuid.Click += new System.EventHandler(this.BtnInfoCuidClick);
            // 
            // btnInfoRenun
            // 
            this.btnInfoRenun.AutoTeclaRapida = true;
            this.btnInfoRenun.BackColor = System.Drawing.Color.White;
            this.btnInfoRenun.Euskera = "";
            this.btnInfoRenun.FlatAppearance.BorderSize = 0;
            this.btnInfoRenun.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoRenun.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoRenun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoRenun.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoRenun.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoRenun.Image")));
            this.btnInfoRenun.Location = new System.Drawing.Point(425, 63);
            this.btnInfoRenun.Name = "btnInfoRenun";
            this.btnInfoRenun.Size = new System.Drawing.Size(20, 19);
            this.btnInfoRenun.TabIndex = 12;
            this.btnInfoRenun.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoRenun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoRenun.UseVisualStyleBackColor = true;
            this.btnInfoRenun.Click += new System.EventHandler(this.BtnInfoRenunClick);
            // 
            // btnInfoPuntos
            // 
            this.btnInfoPuntos.AutoTeclaRapida = true;
            this.btnInfoPuntos.BackColor = System.Drawing.Color.White;
            this.btnInfoPuntos.Euskera = "";
            this.btnInfoPuntos.FlatAppearance.BorderSize = 0;
            this.btnInfoPuntos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoPuntos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoPuntos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoPuntos.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoPuntos.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoPuntos.Image")));
            this.btnInfoPuntos.Location = new System.Drawing.Point(619, 33);
            this.btnInfoPuntos.Name = "btnInfoPuntos";
            this.btnInfoPuntos.Size = new System.Drawing.Size(20, 20);
            this.btnInfoPuntos.TabIndex = 8;
            this.btnInfoPuntos.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoPuntos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoPuntos.UseVisualStyleBackColor = true;
            this.btnInfoPuntos.Click += new System.EventHandler(this.BtnInfoPuntosClick);
            // 
            // btnInfoGradep
            // 
            this.btnInfoGradep.AutoTeclaRapida = true;
            this.btnInfoGradep.BackColor = System.Drawing.Color.White;
            this.btnInfoGradep.Euskera = "";
            this.btnInfoGradep.FlatAppearance.BorderSize = 0;
            this.btnInfoGradep.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoGradep.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoGradep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoGradep.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoGradep.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoGradep.Image")));
            this.btnInfoGradep.Location = new System.Drawing.Point(384, 3);
            this.btnInfoGradep.Name = "btnInfoGradep";
            this.btnInfoGradep.Size = new System.Drawing.Size(20, 20);
            this.btnInfoGradep.TabIndex = 2;
            this.btnInfoGradep.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoGradep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoGradep.UseVisualStyleBackColor = true;
            this.btnInfoGradep.Click += new System.EventHandler(this.BtnInfoGradepClick);
            // 
            // txt1Anuali
            // 
            this.txt1Anuali.BackColor = System.Drawing.SystemColors.Window;
            this.txt1Anuali.Decimals = 2;
            this.txt1Anuali.DecSeparator = ',';
            this.txt1Anuali.Enabled = false;
            this.txt1Anuali.Error = "";
            this.txt1Anuali.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1Anuali.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1Anuali.Guardar = true;
            this.txt1Anuali.Location = new System.Drawing.Point(886, 213);
            this.txt1Anuali.MaxLength = 18;
            this.txt1Anuali.MoveNext = true;
            this.txt1Anuali.Name = "txt1Anuali";
            this.txt1Anuali.Obligatorio = true;
            this.txt1Anuali.PermitirGuardarCero = false;
            this.txt1Anuali.Size = new System.Drawing.Size(20, 26);
            this.txt1Anuali.TabIndex = 26;
            this.txt1Anuali.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1Anuali.UserValues = "";
            this.txt1Anuali.Visible = false;
            // 
            // txt1PUNTOS
            // 
            this.txt1PUNTOS.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PUNTOS.Decimals = 2;
            this.txt1PUNTOS.DecSeparator = ',';
            this.txt1PUNTOS.Error = "";
            this.txt1PUNTOS.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1PUNTOS.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt1PUNTOS.Guardar = true;
            this.txt1PUNTOS.Location = new System.Drawing.Point(535, 33);
            this.txt1PUNTOS.MaxLength = 2;
            this.txt1PUNTOS.MoveNext = true;
            this.txt1PUNTOS.Name = "txt1PUNTOS";
            this.txt1PUNTOS.Obligatorio = false;
            this.txt1PUNTOS.PermitirGuardarCero = false;
            this.txt1PUNTOS.Size = new System.Drawing.Size(70, 26);
            this.txt1PUNTOS.TabIndex = 7;
            this.txt1PUNTOS.UserValues = "";
            // 
            // btnDeclaranteConyuge
            // 
            this.btnDeclaranteConyuge.AutoTeclaRapida = true;
            this.btnDeclaranteConyuge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDeclaranteConyuge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeclaranteConyuge.Euskera = "AITORTZAILEAK";
            this.btnDeclaranteConyuge.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnDeclaranteConyuge.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDeclaranteConyuge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDeclaranteConyuge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeclaranteConyuge.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeclaranteConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.btnDeclaranteConyuge.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeclaranteConyuge.Location = new System.Drawing.Point(12, 16);
            this.btnDeclaranteConyuge.Name = "btnDeclaranteConyuge";
            this.btnDeclaranteConyuge.Size = new System.Drawing.Size(220, 36);
            this.btnDeclaranteConyuge.TabIndex = 1;
            this.btnDeclaranteConyuge.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.TabDesactivoR;
            this.btnDeclaranteConyuge.Text = "DECLARANTES";
            this.btnDeclaranteConyuge.UseVisualStyleBackColor = false;
            this.btnDeclaranteConyuge.Click += new System.EventHandler(this.BtnDeclaranteConyugeClick);
            // 
            // btnOtrasPersonas
            // 
            this.btnOtrasPersonas.AutoTeclaRapida = true;
            this.btnOtrasPersonas.BackColor = System.Drawing.Color.White;
            this.btnOtrasPersonas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOtrasPersonas.Euskera = "BESTE PERTSONAK";
            this.btnOtrasPersonas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnOtrasPersonas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnOtrasPersonas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnOtrasPersonas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOtrasPersonas.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOtrasPersonas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.btnOtrasPersonas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOtrasPersonas.Location = new System.Drawing.Point(450, 12);
            this.btnOtrasPersonas.Name = "btnOtrasPersonas";
            this.btnOtrasPersonas.Size = new System.Drawing.Size(220, 40);
            this.btnOtrasPersonas.TabIndex = 3;
            this.btnOtrasPersonas.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.TabR;
            this.btnOtrasPersonas.Text = "OTRAS PERSONAS";
            this.btnOtrasPersonas.UseVisualStyleBackColor = false;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HapfA2200OtrasPersonas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnDescendientes);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.btnDeclaranteConyuge);
            this.Controls.Add(this.btnOtrasPersonas);
            this.Name = "HapfA2200OtrasPersonas";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.HapfA2200OtrasPersonasLoad);
            this.Resize += new System.EventHandler(this.HapfA2200OtrasPersonasResize);
            this.tlpBotones.ResumeLayout(false);
            this.pnlPrincipal.ResumeLayout(false);
            this.tlpPrincipal.ResumeLayout(false);
            this.pnlOtrasPersonas.ResumeLayout(false);
            this.tlpOtrasPersonas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1OtrasPersonas)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.pnlDatosPersonales.ResumeLayout(false);
            this.tlpDatosPersonales.ResumeLayout(false);
            this.tlpDatosPersonales.PerformLayout();
            this.pnlDiscapacidad.ResumeLayout(false);
            this.tlpDiscapacidad.ResumeLayout(false);
            this.tlpDiscapacidad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
