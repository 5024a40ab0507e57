namespace HAPF00.Presentacion
{
    partial class Hapfc1000ActividadesEconomicas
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hapfc1000ActividadesEconomicas));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDatosEconomicos = new System.Windows.Forms.TabPage();
            this.hapfc2000DatosEconomicos1 = new HAPF00.Presentacion.Hapfc2000DatosEconomicos();
            this.tabRendimientoNeto = new System.Windows.Forms.TabPage();
            this.hapfC3000RendimientoNeto1 = new HAPF00.Presentacion.Hapfc3000RendimientoNeto();
            this.tabSocCivil = new System.Windows.Forms.TabPage();
            this.hapfC1200SociedadCivil1 = new HAPF00.Presentacion.Hapfc1200SociedadCivil();
            this.tabDeducciones = new System.Windows.Forms.TabPage();
            this.hapfJ1910DeduccionActividadesEconomicas1 = new HAPF00.Presentacion.HapfJ1910DeduccionActividadesEconomicas();
            this.tabLibros = new System.Windows.Forms.TabPage();
            this.hapfC3200Libros1 = new HAPF00.Presentacion.HapfC3200Libros();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cbo0ACTIVI = new HAPF00.Presentacion.ComboBoxConFormato();
            this.lblActividad = new HAPF00.Presentacion.LabelConFormato();
            this.btnAceptar = new HAPF00.Presentacion.BotonConFormato();
            this.cbo0TIPEST = new HAPF00.Presentacion.ComboBoxConFormato();
            this.txt0NOMBREEPIGRAFE = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0NUMEPI = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblModalidad = new HAPF00.Presentacion.LabelConFormato();
            this.lblEpigrafe = new HAPF00.Presentacion.LabelConFormato();
            this.lblDomicilio = new HAPF00.Presentacion.LabelConFormato();
            this.txt1DOMICI = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1CODPOS = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NOMMUN = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblCPostal = new HAPF00.Presentacion.LabelConFormato();
            this.lblMunicipio = new HAPF00.Presentacion.LabelConFormato();
            this.txt1POBLAC = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblPoblacion = new HAPF00.Presentacion.LabelConFormato();
            this.btnEpigrafe = new HAPF00.Presentacion.BotonConFormato();
            this.txt1NUMEPI = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1PORPAR = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblPorcentaje = new HAPF00.Presentacion.LabelConFormato();
            this.txt1NUMSEC = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1TIPEST = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0ACTIVI = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1SOCCIV = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1ACTIVI = new HAPF00.Presentacion.TextBoxConFormato();
            this.tabControlPaneles1 = new HAPF00.Presentacion.TabControlPaneles();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabDatosEconomicos.SuspendLayout();
            this.tabRendimientoNeto.SuspendLayout();
            this.tabSocCivil.SuspendLayout();
            this.tabDeducciones.SuspendLayout();
            this.tabLibros.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(12, 93);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(960, 631);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(958, 629);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDatosEconomicos);
            this.tabControl1.Controls.Add(this.tabRendimientoNeto);
            this.tabControl1.Controls.Add(this.tabSocCivil);
            this.tabControl1.Controls.Add(this.tabDeducciones);
            this.tabControl1.Controls.Add(this.tabLibros);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Roboto Slab", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.Location = new System.Drawing.Point(3, 178);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(952, 448);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Visible = false;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TabControl1Selecting);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TabControl1DesSelecting);
            // 
            // tabDatosEconomicos
            // 
            this.tabDatosEconomicos.AutoScroll = true;
            this.tabDatosEconomicos.Controls.Add(this.hapfc2000DatosEconomicos1);
            this.tabDatosEconomicos.Location = new System.Drawing.Point(4, 29);
            this.tabDatosEconomicos.Name = "tabDatosEconomicos";
            this.tabDatosEconomicos.Padding = new System.Windows.Forms.Padding(3);
            this.tabDatosEconomicos.Size = new System.Drawing.Size(944, 415);
            this.tabDatosEconomicos.TabIndex = 0;
            this.tabDatosEconomicos.Text = "Datos Económicos";
            this.tabDatosEconomicos.UseVisualStyleBackColor = true;
            this.tabDatosEconomicos.Scroll += new System.Windows.Forms.ScrollEventHandler(this.TabDatosEconomicosScroll);
            // 
            // hapfc2000DatosEconomicos1
            // 
            this.hapfc2000DatosEconomicos1.AutoScroll = true;
            this.hapfc2000DatosEconomicos1.BackColor = System.Drawing.Color.White;
            this.hapfc2000DatosEconomicos1.Location = new System.Drawing.Point(3, 0);
            this.hapfc2000DatosEconomicos1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hapfc2000DatosEconomicos1.Name = "hapfc2000DatosEconomicos1";
            this.hapfc2000DatosEconomicos1.Size = new System.Drawing.Size(917, 500);
            this.hapfc2000DatosEconomicos1.TabIndex = 0;
            // 
            // tabRendimientoNeto
            // 
            this.tabRendimientoNeto.AutoScroll = true;
            this.tabRendimientoNeto.Controls.Add(this.hapfC3000RendimientoNeto1);
            this.tabRendimientoNeto.Location = new System.Drawing.Point(4, 29);
            this.tabRendimientoNeto.Name = "tabRendimientoNeto";
            this.tabRendimientoNeto.Padding = new System.Windows.Forms.Padding(3);
            this.tabRendimientoNeto.Size = new System.Drawing.Size(944, 415);
            this.tabRendimientoNeto.TabIndex = 1;
            this.tabRendimientoNeto.Text = "Rendimiento Neto";
            this.tabRendimientoNeto.UseVisualStyleBackColor = true;
            this.tabRendimientoNeto.Scroll += new System.Windows.Forms.ScrollEventHandler(this.TabDatosEconomicosScroll);
            // 
            // hapfC3000RendimientoNeto1
            // 
            this.hapfC3000RendimientoNeto1.BackColor = System.Drawing.Color.White;
            this.hapfC3000RendimientoNeto1.Font = new System.Drawing.Font("Roboto Slab", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hapfC3000RendimientoNeto1.Location = new System.Drawing.Point(3, 0);
            this.hapfC3000RendimientoNeto1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hapfC3000RendimientoNeto1.Name = "hapfC3000RendimientoNeto1";
            this.hapfC3000RendimientoNeto1.Size = new System.Drawing.Size(921, 700);
            this.hapfC3000RendimientoNeto1.TabIndex = 0;
            // 
            // tabSocCivil
            // 
            this.tabSocCivil.AutoScroll = true;
            this.tabSocCivil.Controls.Add(this.hapfC1200SociedadCivil1);
            this.tabSocCivil.Location = new System.Drawing.Point(4, 29);
            this.tabSocCivil.Name = "tabSocCivil";
            this.tabSocCivil.Size = new System.Drawing.Size(944, 415);
            this.tabSocCivil.TabIndex = 2;
            this.tabSocCivil.Text = "Sociedad Civil/Comunidad de bienes";
            this.tabSocCivil.UseVisualStyleBackColor = true;
            this.tabSocCivil.Scroll += new System.Windows.Forms.ScrollEventHandler(this.TabDatosEconomicosScroll);
            // 
            // hapfC1200SociedadCivil1
            // 
            this.hapfC1200SociedadCivil1.BackColor = System.Drawing.Color.White;
            this.hapfC1200SociedadCivil1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hapfC1200SociedadCivil1.Location = new System.Drawing.Point(0, 0);
            this.hapfC1200SociedadCivil1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hapfC1200SociedadCivil1.Name = "hapfC1200SociedadCivil1";
            this.hapfC1200SociedadCivil1.Size = new System.Drawing.Size(923, 500);
            this.hapfC1200SociedadCivil1.TabIndex = 0;
            // 
            // tabDeducciones
            // 
            this.tabDeducciones.AutoScroll = true;
            this.tabDeducciones.Controls.Add(this.hapfJ1910DeduccionActividadesEconomicas1);
            this.tabDeducciones.Location = new System.Drawing.Point(4, 29);
            this.tabDeducciones.Name = "tabDeducciones";
            this.tabDeducciones.Size = new System.Drawing.Size(944, 415);
            this.tabDeducciones.TabIndex = 4;
            this.tabDeducciones.Text = "Deducciones";
            this.tabDeducciones.UseVisualStyleBackColor = true;
            this.tabDeducciones.Scroll += new System.Windows.Forms.ScrollEventHandler(this.TabDatosEconomicosScroll);
            // 
            // hapfJ1910DeduccionActividadesEconomicas1
            // 
            this.hapfJ1910DeduccionActividadesEconomicas1.BackColor = System.Drawing.Color.White;
            this.hapfJ1910DeduccionActividadesEconomicas1.Location = new System.Drawing.Point(0, 0);
            this.hapfJ1910DeduccionActividadesEconomicas1.Name = "hapfJ1910DeduccionActividadesEconomicas1";
            this.hapfJ1910DeduccionActividadesEconomicas1.Size = new System.Drawing.Size(924, 417);
            this.hapfJ1910DeduccionActividadesEconomicas1.TabIndex = 0;
            this.hapfJ1910DeduccionActividadesEconomicas1.DedEjerAntClick += new HAPF00.Presentacion.HapfJ1910DeduccionActividadesEconomicas.DedEjerAntClickHandler(this.HapfJ1910DeduccionActividadesEconomicas1DedEjerAntClick);
            // 
            // tabLibros
            // 
            this.tabLibros.AutoScroll = true;
            this.tabLibros.Controls.Add(this.hapfC3200Libros1);
            this.tabLibros.Location = new System.Drawing.Point(4, 29);
            this.tabLibros.Name = "tabLibros";
            this.tabLibros.Size = new System.Drawing.Size(944, 415);
            this.tabLibros.TabIndex = 3;
            this.tabLibros.Text = "Libros/Registro";
            this.tabLibros.UseVisualStyleBackColor = true;
            this.tabLibros.Scroll += new System.Windows.Forms.ScrollEventHandler(this.TabDatosEconomicosScroll);
            // 
            // hapfC3200Libros1
            // 
            this.hapfC3200Libros1.Location = new System.Drawing.Point(0, 0);
            this.hapfC3200Libros1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hapfC3200Libros1.Name = "hapfC3200Libros1";
            this.hapfC3200Libros1.Size = new System.Drawing.Size(924, 865);
            this.hapfC3200Libros1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(952, 169);
            this.panel2.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 17;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Controls.Add(this.cbo0ACTIVI, 12, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblActividad, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnAceptar, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.cbo0TIPEST, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0NOMBREEPIGRAFE, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0NUMEPI, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblModalidad, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblEpigrafe, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblDomicilio, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DOMICI, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1CODPOS, 6, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1NOMMUN, 10, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblCPostal, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblMunicipio, 10, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1POBLAC, 14, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblPoblacion, 14, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnEpigrafe, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1NUMEPI, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt1PORPAR, 15, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblPorcentaje, 12, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1NUMSEC, 6, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt1TIPEST, 10, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt0ACTIVI, 14, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt1SOCCIV, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt1ACTIVI, 4, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(950, 167);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // cbo0ACTIVI
            // 
            this.cbo0ACTIVI.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.cbo0ACTIVI, 4);
            this.cbo0ACTIVI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo0ACTIVI.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo0ACTIVI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0ACTIVI.Enabled = false;
            this.cbo0ACTIVI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.cbo0ACTIVI.Location = new System.Drawing.Point(603, 3);
            this.cbo0ACTIVI.Name = "cbo0ACTIVI";
            this.cbo0ACTIVI.Obligatorio = true;
            this.cbo0ACTIVI.Size = new System.Drawing.Size(310, 24);
            this.cbo0ACTIVI.TabIndex = 3;
            this.cbo0ACTIVI.SelectedIndexChanged += new System.EventHandler(this.Cbo0ACTIVISelectedIndexChanged);
            // 
            // lblActividad
            // 
            this.lblActividad.Bloqueado = false;
            this.tableLayoutPanel2.SetColumnSpan(this.lblActividad, 3);
            this.lblActividad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblActividad.Euskera = "Jarduera";
            this.lblActividad.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblActividad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblActividad.Location = new System.Drawing.Point(501, 0);
            this.lblActividad.Name = "lblActividad";
            this.lblActividad.Obligatorio = true;
            this.lblActividad.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblActividad.Size = new System.Drawing.Size(86, 32);
            this.lblActividad.TabIndex = 2;
            this.lblActividad.Text = "Actividad";
            this.lblActividad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoTeclaRapida = true;
            this.btnAceptar.BackColor = System.Drawing.Color.White;
            this.btnAceptar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAceptar.Euskera = "Onartu";
            this.btnAceptar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnAceptar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnAceptar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnAceptar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAceptar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceptar.Location = new System.Drawing.Point(3, 128);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(105, 36);
            this.btnAceptar.TabIndex = 18;
            this.btnAceptar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.PeqR;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // cbo0TIPEST
            // 
            this.cbo0TIPEST.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.cbo0TIPEST, 6);
            this.cbo0TIPEST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo0TIPEST.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo0TIPEST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0TIPEST.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.cbo0TIPEST.Location = new System.Drawing.Point(186, 3);
            this.cbo0TIPEST.Name = "cbo0TIPEST";
            this.cbo0TIPEST.Obligatorio = true;
            this.cbo0TIPEST.Size = new System.Drawing.Size(299, 24);
            this.cbo0TIPEST.TabIndex = 1;
            this.cbo0TIPEST.SelectedIndexChanged += new System.EventHandler(this.Cbo0TIPESTSelectedIndexChanged);
            // 
            // txt0NOMBREEPIGRAFE
            // 
            this.txt0NOMBREEPIGRAFE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tableLayoutPanel2.SetColumnSpan(this.txt0NOMBREEPIGRAFE, 7);
            this.txt0NOMBREEPIGRAFE.Decimals = 2;
            this.txt0NOMBREEPIGRAFE.DecSeparator = ',';
            this.txt0NOMBREEPIGRAFE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0NOMBREEPIGRAFE.Error = "";
            this.txt0NOMBREEPIGRAFE.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0NOMBREEPIGRAFE.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NOMBREEPIGRAFE.Guardar = true;
            this.txt0NOMBREEPIGRAFE.Location = new System.Drawing.Point(299, 35);
            this.txt0NOMBREEPIGRAFE.MaxLength = 4;
            this.txt0NOMBREEPIGRAFE.MoveNext = true;
            this.txt0NOMBREEPIGRAFE.Name = "txt0NOMBREEPIGRAFE";
            this.txt0NOMBREEPIGRAFE.Obligatorio = false;
            this.txt0NOMBREEPIGRAFE.PermitirGuardarCero = false;
            this.txt0NOMBREEPIGRAFE.ReadOnly = true;
            this.txt0NOMBREEPIGRAFE.Size = new System.Drawing.Size(288, 24);
            this.txt0NOMBREEPIGRAFE.TabIndex = 7;
            this.txt0NOMBREEPIGRAFE.TabStop = false;
            this.txt0NOMBREEPIGRAFE.UserValues = "";
            // 
            // txt0NUMEPI
            // 
            this.txt0NUMEPI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0NUMEPI.Decimals = 2;
            this.txt0NUMEPI.DecSeparator = ',';
            this.txt0NUMEPI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0NUMEPI.Error = "";
            this.txt0NUMEPI.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0NUMEPI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt0NUMEPI.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt0NUMEPI.Guardar = true;
            this.txt0NUMEPI.Location = new System.Drawing.Point(186, 35);
            this.txt0NUMEPI.MaxLength = 6;
            this.txt0NUMEPI.MoveNext = true;
            this.txt0NUMEPI.Name = "txt0NUMEPI";
            this.txt0NUMEPI.Obligatorio = false;
            this.txt0NUMEPI.PermitirGuardarCero = false;
            this.txt0NUMEPI.ReadOnly = true;
            this.txt0NUMEPI.Size = new System.Drawing.Size(68, 23);
            this.txt0NUMEPI.TabIndex = 5;
            this.txt0NUMEPI.TabStop = false;
            this.txt0NUMEPI.UserValues = "";
            this.txt0NUMEPI.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0NUMEPIValidating);
            // 
            // lblModalidad
            // 
            this.lblModalidad.Bloqueado = false;
            this.lblModalidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModalidad.Euskera = "Berrikusi beharrekoa.";
            this.lblModalidad.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblModalidad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblModalidad.Location = new System.Drawing.Point(3, 0);
            this.lblModalidad.Name = "lblModalidad";
            this.lblModalidad.Obligatorio = true;
            this.lblModalidad.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblModalidad.Size = new System.Drawing.Size(177, 32);
            this.lblModalidad.TabIndex = 0;
            this.lblModalidad.Text = "Modalidad de Estimación";
            this.lblModalidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEpigrafe
            // 
            this.lblEpigrafe.Bloqueado = false;
            this.lblEpigrafe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEpigrafe.Euskera = "EJZ epigrafea";
            this.lblEpigrafe.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEpigrafe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblEpigrafe.Location = new System.Drawing.Point(3, 32);
            this.lblEpigrafe.Name = "lblEpigrafe";
            this.lblEpigrafe.Obligatorio = true;
            this.lblEpigrafe.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblEpigrafe.Size = new System.Drawing.Size(177, 32);
            this.lblEpigrafe.TabIndex = 4;
            this.lblEpigrafe.Text = "Epígrafe I.A.E.";
            this.lblEpigrafe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDomicilio
            // 
            this.lblDomicilio.Bloqueado = false;
            this.tableLayoutPanel2.SetColumnSpan(this.lblDomicilio, 5);
            this.lblDomicilio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDomicilio.Euskera = "Jardueraren helbidea";
            this.lblDomicilio.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblDomicilio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDomicilio.Location = new System.Drawing.Point(3, 64);
            this.lblDomicilio.Name = "lblDomicilio";
            this.lblDomicilio.Obligatorio = true;
            this.lblDomicilio.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblDomicilio.Size = new System.Drawing.Size(439, 32);
            this.lblDomicilio.TabIndex = 10;
            this.lblDomicilio.Text = "Domicilio de la actividad";
            this.lblDomicilio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1DOMICI
            // 
            this.txt1DOMICI.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1DOMICI, 5);
            this.txt1DOMICI.Decimals = 2;
            this.txt1DOMICI.DecSeparator = ',';
            this.txt1DOMICI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DOMICI.Error = "";
            this.txt1DOMICI.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1DOMICI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt1DOMICI.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DOMICI.Guardar = true;
            this.txt1DOMICI.Location = new System.Drawing.Point(3, 99);
            this.txt1DOMICI.MaxLength = 50;
            this.txt1DOMICI.MoveNext = true;
            this.txt1DOMICI.Name = "txt1DOMICI";
            this.txt1DOMICI.Obligatorio = true;
            this.txt1DOMICI.PermitirGuardarCero = false;
            this.txt1DOMICI.Size = new System.Drawing.Size(439, 23);
            this.txt1DOMICI.TabIndex = 14;
            this.txt1DOMICI.UserValues = "";
            // 
            // txt1CODPOS
            // 
            this.txt1CODPOS.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1CODPOS, 3);
            this.txt1CODPOS.Decimals = 2;
            this.txt1CODPOS.DecSeparator = ',';
            this.txt1CODPOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1CODPOS.Error = "";
            this.txt1CODPOS.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1CODPOS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt1CODPOS.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt1CODPOS.Guardar = true;
            this.txt1CODPOS.Location = new System.Drawing.Point(458, 99);
            this.txt1CODPOS.MaxLength = 5;
            this.txt1CODPOS.MoveNext = true;
            this.txt1CODPOS.Name = "txt1CODPOS";
            this.txt1CODPOS.Obligatorio = true;
            this.txt1CODPOS.PermitirGuardarCero = false;
            this.txt1CODPOS.Size = new System.Drawing.Size(78, 23);
            this.txt1CODPOS.TabIndex = 15;
            this.txt1CODPOS.UserValues = "";
            // 
            // txt1NOMMUN
            // 
            this.txt1NOMMUN.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1NOMMUN, 3);
            this.txt1NOMMUN.Decimals = 2;
            this.txt1NOMMUN.DecSeparator = ',';
            this.txt1NOMMUN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1NOMMUN.Error = "";
            this.txt1NOMMUN.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1NOMMUN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt1NOMMUN.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NOMMUN.Guardar = true;
            this.txt1NOMMUN.Location = new System.Drawing.Point(552, 99);
            this.txt1NOMMUN.MaxLength = 20;
            this.txt1NOMMUN.MoveNext = true;
            this.txt1NOMMUN.Name = "txt1NOMMUN";
            this.txt1NOMMUN.Obligatorio = true;
            this.txt1NOMMUN.PermitirGuardarCero = false;
            this.txt1NOMMUN.Size = new System.Drawing.Size(86, 23);
            this.txt1NOMMUN.TabIndex = 16;
            this.txt1NOMMUN.UserValues = "";
            // 
            // lblCPostal
            // 
            this.lblCPostal.Bloqueado = false;
            this.tableLayoutPanel2.SetColumnSpan(this.lblCPostal, 3);
            this.lblCPostal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCPostal.Euskera = "Posta k.";
            this.lblCPostal.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblCPostal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCPostal.Location = new System.Drawing.Point(458, 64);
            this.lblCPostal.Name = "lblCPostal";
            this.lblCPostal.Obligatorio = true;
            this.lblCPostal.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblCPostal.Size = new System.Drawing.Size(78, 32);
            this.lblCPostal.TabIndex = 11;
            this.lblCPostal.Text = "C. Postal";
            this.lblCPostal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMunicipio
            // 
            this.lblMunicipio.Bloqueado = false;
            this.tableLayoutPanel2.SetColumnSpan(this.lblMunicipio, 3);
            this.lblMunicipio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMunicipio.Euskera = "Udalerria";
            this.lblMunicipio.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblMunicipio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblMunicipio.Location = new System.Drawing.Point(552, 64);
            this.lblMunicipio.Name = "lblMunicipio";
            this.lblMunicipio.Obligatorio = true;
            this.lblMunicipio.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblMunicipio.Size = new System.Drawing.Size(86, 32);
            this.lblMunicipio.TabIndex = 12;
            this.lblMunicipio.Text = "Municipio";
            this.lblMunicipio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1POBLAC
            // 
            this.txt1POBLAC.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1POBLAC, 2);
            this.txt1POBLAC.Decimals = 2;
            this.txt1POBLAC.DecSeparator = ',';
            this.txt1POBLAC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1POBLAC.Error = "";
            this.txt1POBLAC.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1POBLAC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt1POBLAC.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1POBLAC.Guardar = true;
            this.txt1POBLAC.Location = new System.Drawing.Point(654, 99);
            this.txt1POBLAC.MaxLength = 20;
            this.txt1POBLAC.MoveNext = true;
            this.txt1POBLAC.Name = "txt1POBLAC";
            this.txt1POBLAC.Obligatorio = false;
            this.txt1POBLAC.PermitirGuardarCero = false;
            this.txt1POBLAC.Size = new System.Drawing.Size(259, 23);
            this.txt1POBLAC.TabIndex = 17;
            this.txt1POBLAC.UserValues = "";
            // 
            // lblPoblacion
            // 
            this.lblPoblacion.Bloqueado = false;
            this.tableLayoutPanel2.SetColumnSpan(this.lblPoblacion, 2);
            this.lblPoblacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPoblacion.Euskera = "Herria";
            this.lblPoblacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPoblacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPoblacion.Location = new System.Drawing.Point(654, 64);
            this.lblPoblacion.Name = "lblPoblacion";
            this.lblPoblacion.Obligatorio = false;
            this.lblPoblacion.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblPoblacion.Size = new System.Drawing.Size(259, 32);
            this.lblPoblacion.TabIndex = 13;
            this.lblPoblacion.Text = "Población";
            this.lblPoblacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEpigrafe
            // 
            this.btnEpigrafe.AutoTeclaRapida = true;
            this.btnEpigrafe.Enabled = false;
            this.btnEpigrafe.Euskera = "";
            this.btnEpigrafe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEpigrafe.Image = ((System.Drawing.Image)(resources.GetObject("btnEpigrafe.Image")));
            this.btnEpigrafe.Location = new System.Drawing.Point(267, 35);
            this.btnEpigrafe.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.btnEpigrafe.Name = "btnEpigrafe";
            this.btnEpigrafe.Size = new System.Drawing.Size(24, 21);
            this.btnEpigrafe.TabIndex = 6;
            this.btnEpigrafe.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnEpigrafe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEpigrafe.Click += new System.EventHandler(this.BtnEpigrafe);
            // 
            // txt1NUMEPI
            // 
            this.txt1NUMEPI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1NUMEPI.Decimals = 2;
            this.txt1NUMEPI.DecSeparator = ',';
            this.txt1NUMEPI.Enabled = false;
            this.txt1NUMEPI.Error = "";
            this.txt1NUMEPI.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1NUMEPI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt1NUMEPI.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMEPI.Guardar = true;
            this.txt1NUMEPI.Location = new System.Drawing.Point(186, 128);
            this.txt1NUMEPI.MaxLength = 21;
            this.txt1NUMEPI.MoveNext = true;
            this.txt1NUMEPI.Name = "txt1NUMEPI";
            this.txt1NUMEPI.Obligatorio = false;
            this.txt1NUMEPI.PermitirGuardarCero = false;
            this.txt1NUMEPI.Size = new System.Drawing.Size(45, 23);
            this.txt1NUMEPI.TabIndex = 19;
            this.txt1NUMEPI.UserValues = "";
            this.txt1NUMEPI.Visible = false;
            // 
            // txt1PORPAR
            // 
            this.txt1PORPAR.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PORPAR.Decimals = 2;
            this.txt1PORPAR.DecSeparator = ',';
            this.txt1PORPAR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1PORPAR.Error = "";
            this.txt1PORPAR.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1PORPAR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt1PORPAR.Format = HAPF00.Presentacion.TBFormats.Porcentaje;
            this.txt1PORPAR.Guardar = true;
            this.txt1PORPAR.Location = new System.Drawing.Point(853, 35);
            this.txt1PORPAR.MaxLength = 6;
            this.txt1PORPAR.MoveNext = true;
            this.txt1PORPAR.Name = "txt1PORPAR";
            this.txt1PORPAR.Obligatorio = true;
            this.txt1PORPAR.PermitirGuardarCero = false;
            this.txt1PORPAR.Size = new System.Drawing.Size(60, 23);
            this.txt1PORPAR.TabIndex = 9;
            this.txt1PORPAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORPAR.UserValues = "";
            this.txt1PORPAR.Leave += new System.EventHandler(this.txt1PORPARLeave);
            this.txt1PORPAR.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1PORPARValidating);
            // 
            // lblPorcentaje
            // 
            this.lblPorcentaje.Bloqueado = false;
            this.tableLayoutPanel2.SetColumnSpan(this.lblPorcentaje, 3);
            this.lblPorcentaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPorcentaje.Euskera = "Partaidetza ehunekoa jardueran";
            this.lblPorcentaje.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPorcentaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPorcentaje.Location = new System.Drawing.Point(603, 32);
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.Obligatorio = true;
            this.lblPorcentaje.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblPorcentaje.Size = new System.Drawing.Size(244, 32);
            this.lblPorcentaje.TabIndex = 8;
            this.lblPorcentaje.Text = "Porcentaje participación en la actividad";
            this.lblPorcentaje.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1NUMSEC
            // 
            this.txt1NUMSEC.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1NUMSEC, 3);
            this.txt1NUMSEC.Decimals = 2;
            this.txt1NUMSEC.DecSeparator = ',';
            this.txt1NUMSEC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1NUMSEC.Error = "";
            this.txt1NUMSEC.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1NUMSEC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt1NUMSEC.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt1NUMSEC.Guardar = true;
            this.txt1NUMSEC.Location = new System.Drawing.Point(458, 128);
            this.txt1NUMSEC.MaxLength = 21;
            this.txt1NUMSEC.MoveNext = true;
            this.txt1NUMSEC.Name = "txt1NUMSEC";
            this.txt1NUMSEC.Obligatorio = false;
            this.txt1NUMSEC.PermitirGuardarCero = false;
            this.txt1NUMSEC.Size = new System.Drawing.Size(78, 23);
            this.txt1NUMSEC.TabIndex = 21;
            this.txt1NUMSEC.UserValues = "";
            this.txt1NUMSEC.Visible = false;
            // 
            // txt1TIPEST
            // 
            this.txt1TIPEST.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1TIPEST, 3);
            this.txt1TIPEST.Decimals = 2;
            this.txt1TIPEST.DecSeparator = ',';
            this.txt1TIPEST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1TIPEST.Error = "";
            this.txt1TIPEST.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1TIPEST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt1TIPEST.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt1TIPEST.Guardar = true;
            this.txt1TIPEST.Location = new System.Drawing.Point(552, 128);
            this.txt1TIPEST.MaxLength = 21;
            this.txt1TIPEST.MoveNext = true;
            this.txt1TIPEST.Name = "txt1TIPEST";
            this.txt1TIPEST.Obligatorio = false;
            this.txt1TIPEST.PermitirGuardarCero = false;
            this.txt1TIPEST.Size = new System.Drawing.Size(86, 23);
            this.txt1TIPEST.TabIndex = 22;
            this.txt1TIPEST.UserValues = "";
            this.txt1TIPEST.Visible = false;
            // 
            // txt0ACTIVI
            // 
            this.txt0ACTIVI.BackColor = System.Drawing.SystemColors.Window;
            this.txt0ACTIVI.Decimals = 2;
            this.txt0ACTIVI.DecSeparator = ',';
            this.txt0ACTIVI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ACTIVI.Error = "";
            this.txt0ACTIVI.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0ACTIVI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt0ACTIVI.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt0ACTIVI.Guardar = true;
            this.txt0ACTIVI.Location = new System.Drawing.Point(654, 128);
            this.txt0ACTIVI.MaxLength = 21;
            this.txt0ACTIVI.MoveNext = true;
            this.txt0ACTIVI.Name = "txt0ACTIVI";
            this.txt0ACTIVI.Obligatorio = false;
            this.txt0ACTIVI.PermitirGuardarCero = false;
            this.txt0ACTIVI.Size = new System.Drawing.Size(193, 23);
            this.txt0ACTIVI.TabIndex = 24;
            this.txt0ACTIVI.UserValues = "";
            this.txt0ACTIVI.Visible = false;
            this.txt0ACTIVI.TextChanged += new System.EventHandler(this.Txt0ACTIVITextChanged);
            // 
            // txt1SOCCIV
            // 
            this.txt1SOCCIV.BackColor = System.Drawing.SystemColors.Window;
            this.txt1SOCCIV.Decimals = 2;
            this.txt1SOCCIV.DecSeparator = ',';
            this.txt1SOCCIV.Error = "";
            this.txt1SOCCIV.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1SOCCIV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt1SOCCIV.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1SOCCIV.Guardar = true;
            this.txt1SOCCIV.Location = new System.Drawing.Point(270, 128);
            this.txt1SOCCIV.MaxLength = 3;
            this.txt1SOCCIV.MoveNext = true;
            this.txt1SOCCIV.Name = "txt1SOCCIV";
            this.txt1SOCCIV.Obligatorio = true;
            this.txt1SOCCIV.PermitirGuardarCero = false;
            this.txt1SOCCIV.Size = new System.Drawing.Size(23, 23);
            this.txt1SOCCIV.TabIndex = 20;
            this.txt1SOCCIV.UserValues = "";
            this.txt1SOCCIV.Visible = false;
            // 
            // txt1ACTIVI
            // 
            this.txt1ACTIVI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1ACTIVI.Decimals = 2;
            this.txt1ACTIVI.DecSeparator = ',';
            this.txt1ACTIVI.Error = "";
            this.txt1ACTIVI.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1ACTIVI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt1ACTIVI.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt1ACTIVI.Guardar = true;
            this.txt1ACTIVI.Location = new System.Drawing.Point(299, 128);
            this.txt1ACTIVI.MaxLength = 21;
            this.txt1ACTIVI.MoveNext = true;
            this.txt1ACTIVI.Name = "txt1ACTIVI";
            this.txt1ACTIVI.Obligatorio = false;
            this.txt1ACTIVI.PermitirGuardarCero = false;
            this.txt1ACTIVI.Size = new System.Drawing.Size(53, 23);
            this.txt1ACTIVI.TabIndex = 23;
            this.txt1ACTIVI.UserValues = "";
            this.txt1ACTIVI.Visible = false;
            // 
            // tabControlPaneles1
            // 
            this.tabControlPaneles1.Campo = "";
            this.tabControlPaneles1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPaneles1.EpResultadoError = null;
            this.tabControlPaneles1.Location = new System.Drawing.Point(0, 0);
            this.tabControlPaneles1.MaxNumSec = 6;
            this.tabControlPaneles1.Name = "tabControlPaneles1";
            this.tabControlPaneles1.PaginasConAutoScroll = false;
            this.tabControlPaneles1.Size = new System.Drawing.Size(984, 730);
            this.tabControlPaneles1.TabIndex = 0;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // Hapfc1000ActividadesEconomicas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlPaneles1);
            this.Name = "Hapfc1000ActividadesEconomicas";
            this.Size = new System.Drawing.Size(984, 730);
            this.Load += new System.EventHandler(this.HAPFC1000ActividadesEconomicasLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabDatosEconomicos.ResumeLayout(false);
            this.tabRendimientoNeto.ResumeLayout(false);
            this.tabSocCivil.ResumeLayout(false);
            this.tabDeducciones.ResumeLayout(false);
            this.tabLibros.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

		private TabControlPaneles tabControlPaneles1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDatosEconomicos;
        private System.Windows.Forms.TabPage tabRendimientoNeto;
        private System.Windows.Forms.TabPage tabSocCivil;
        private System.Windows.Forms.TabPage tabLibros;
        private System.Windows.Forms.Panel panel2;
		private ErrorProviderConFormato epResultadoError;
        private Hapfc3000RendimientoNeto hapfC3000RendimientoNeto1;
        private Hapfc1200SociedadCivil hapfC1200SociedadCivil1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private TextBoxConFormato txt0ACTIVI;
        private TextBoxConFormato txt1ACTIVI;
        private TextBoxConFormato txt1TIPEST;
        private TextBoxConFormato txt1NUMSEC;
        private TextBoxConFormato txt1PORPAR;
        private LabelConFormato lblPorcentaje;
		private ComboBoxConFormato cbo0ACTIVI;
        private LabelConFormato lblActividad;
		
        private BotonConFormato btnAceptar;
		private ComboBoxConFormato cbo0TIPEST;
		private TextBoxConFormato txt0NOMBREEPIGRAFE;
		private TextBoxConFormato txt0NUMEPI;
		private LabelConFormato lblModalidad;
		private LabelConFormato lblEpigrafe;
		private LabelConFormato lblDomicilio;
		private TextBoxConFormato txt1DOMICI;
		private TextBoxConFormato txt1CODPOS;
		private TextBoxConFormato txt1NOMMUN;
		private LabelConFormato lblCPostal;
		private LabelConFormato lblMunicipio;
		private TextBoxConFormato txt1POBLAC;
		private LabelConFormato lblPoblacion;
        private BotonConFormato btnEpigrafe;
		private TextBoxConFormato txt1NUMEPI;
		private HapfC3200Libros hapfC3200Libros1;
        private System.Windows.Forms.TabPage tabDeducciones;
        private HapfJ1910DeduccionActividadesEconomicas hapfJ1910DeduccionActividadesEconomicas1;
        private Hapfc2000DatosEconomicos hapfc2000DatosEconomicos1;

        private TextBoxConFormato txt1SOCCIV;
    }
}
