namespace HAPF00.Presentacion
{
    partial class Hapf00010Imagen
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblContribuyente = new LabelConFormato();
            this.cbo0Contribuyente = new ComboBoxConFormato();
            this.btnBuscar = new BotonConFormato();
            this.dgv0Imagenes = new System.Windows.Forms.DataGridView();
            this.colEjercicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrigen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFichero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnVer = new BotonConFormato();
            this.btnSalir = new BotonConFormato();
            ((System.ComponentModel.ISupportInitialize)(this.dgv0Imagenes)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblContribuyente
            // 
            this.lblContribuyente.Bloqueado = false;
            this.lblContribuyente.Euskera = "Zergaduna";
            this.lblContribuyente.Location = new System.Drawing.Point(12, 20);
            this.lblContribuyente.Size = new System.Drawing.Size(128, 20);
            this.lblContribuyente.Name = "lblContribuyente";
            this.lblContribuyente.Obligatorio = false;
            this.lblContribuyente.TabIndex = 0;
            this.lblContribuyente.Text = "Contribuyente";
            // 
            // cbo0Contribuyente
            // 
            this.cbo0Contribuyente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0Contribuyente.Location = new System.Drawing.Point(120, 16);
            this.cbo0Contribuyente.Name = "cbo0Contribuyente";
            this.cbo0Contribuyente.Size = new System.Drawing.Size(420, 23);
            this.cbo0Contribuyente.TabIndex = 1;
            // 
            // btnBuscar
            // 
            this.btnBuscar.AutoTeclaRapida = true;
            this.btnBuscar.BackColor = System.Drawing.Color.Transparent;
            this.btnBuscar.Euskera = "&Bilatu";
            this.btnBuscar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnBuscar.Image = global::HAPF00.Presentacion.Properties.Resources.Buscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(552, 10);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(105, 36);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnBuscar.Text = "&Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = false;
            this.btnBuscar.Click += new System.EventHandler(this.BtnBuscarClick);
            // 
            // dgv0Imagenes
            // 
            this.dgv0Imagenes.AllowUserToAddRows = false;
            this.dgv0Imagenes.AllowUserToDeleteRows = false;
            this.dgv0Imagenes.BackgroundColor = System.Drawing.Color.White;
            this.dgv0Imagenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEjercicio,
            this.colFecha,
            this.colOrigen,
            this.colNumero,
            this.colFichero});
            this.dgv0Imagenes.Location = new System.Drawing.Point(12, 56);
            this.dgv0Imagenes.MultiSelect = false;
            this.dgv0Imagenes.Name = "dgv0Imagenes";
            this.dgv0Imagenes.ReadOnly = true;
            this.dgv0Imagenes.RowHeadersVisible = false;
            this.dgv0Imagenes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv0Imagenes.Size = new System.Drawing.Size(646, 240);
            this.dgv0Imagenes.TabIndex = 3;
            this.dgv0Imagenes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv0ImagenesCellDoubleClick);
            this.colEjercicio.HeaderText = "Ejercicio";
            this.colEjercicio.Name = "colEjercicio";
            this.colEjercicio.ReadOnly = true;
            this.colEjercicio.Width = 80;
            this.colFecha.HeaderText = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.ReadOnly = true;
            this.colFecha.Width = 100;
            this.colOrigen.HeaderText = "Origen";
            this.colOrigen.Name = "colOrigen";
            this.colOrigen.ReadOnly = true;
            this.colOrigen.Width = 100;
            this.colNumero.HeaderText = "Número";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            this.colNumero.Width = 100;
            this.colFichero.HeaderText = "Fichero";
            this.colFichero.Name = "colFichero";
            this.colFichero.ReadOnly = true;
            this.colFichero.Width = 240;
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnVer);
            this.pnlBotones.Controls.Add(this.btnSalir);
            this.pnlBotones.Location = new System.Drawing.Point(12, 308);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(646, 54);
            this.pnlBotones.TabIndex = 4;
            // 
            // btnVer
            // 
            this.btnVer.AutoTeclaRapida = true;
            this.btnVer.BackColor = System.Drawing.Color.Transparent;
            this.btnVer.Euskera = "&Ikusi";
            this.btnVer.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnVer.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnVer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVer.Location = new System.Drawing.Point(404, 8);
            this.btnVer.Name = "btnVer";
            this.btnVer.Size = new System.Drawing.Size(105, 36);
            this.btnVer.TabIndex = 0;
            this.btnVer.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnVer.Text = "&Ver";
            this.btnVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVer.UseVisualStyleBackColor = false;
            this.btnVer.Click += new System.EventHandler(this.BtnVerClick);
            // 
            // btnSalir
            // 
            this.btnSalir.AutoTeclaRapida = true;
            this.btnSalir.BackColor = System.Drawing.Color.Transparent;
            this.btnSalir.Euskera = "&Irten";
            this.btnSalir.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnSalir.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Cancelar;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(524, 8);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(105, 36);
            this.btnSalir.TabIndex = 1;
            this.btnSalir.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.UseVisualStyleBackColor = false;
            this.btnSalir.Click += new System.EventHandler(this.BtnSalirClick);
            // 
            // Hapf00010Imagen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(670, 374);
            this.Controls.Add(this.lblContribuyente);
            this.Controls.Add(this.cbo0Contribuyente);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.dgv0Imagenes);
            this.Controls.Add(this.pnlBotones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hapf00010Imagen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imagen";
            this.Load += new System.EventHandler(this.Hapf00010ImagenLoad);
            ((System.ComponentModel.ISupportInitialize)(this.dgv0Imagenes)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LabelConFormato lblContribuyente;
        private ComboBoxConFormato cbo0Contribuyente;
        private BotonConFormato btnBuscar;
        private System.Windows.Forms.DataGridView dgv0Imagenes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEjercicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrigen;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFichero;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnVer;
        private BotonConFormato btnSalir;
    }
}
