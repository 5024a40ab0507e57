namespace HAPF00.Presentacion
{
    partial class HapfFrm18ConsultaDeclaracion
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
            this.pnlBusqueda = new System.Windows.Forms.Panel();
            this.lblNIF = new LabelConFormato();
            this.txt0NIF = new TextBoxConFormato();
            this.btnBuscar = new BotonConFormato();
            this.dgv0Carpetas = new System.Windows.Forms.DataGridView();
            this.colEjercicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCarpeta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFecEnv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFecPre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnAbrir = new BotonConFormato();
            this.btnEliminar = new BotonConFormato();
            this.btnCancelar = new BotonConFormato();
            this.pnlBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv0Carpetas)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBusqueda
            // 
            this.pnlBusqueda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBusqueda.Controls.Add(this.lblNIF);
            this.pnlBusqueda.Controls.Add(this.txt0NIF);
            this.pnlBusqueda.Controls.Add(this.btnBuscar);
            this.pnlBusqueda.Location = new System.Drawing.Point(12, 12);
            this.pnlBusqueda.Name = "pnlBusqueda";
            this.pnlBusqueda.Size = new System.Drawing.Size(760, 54);
            this.pnlBusqueda.TabIndex = 0;
            // 
            // lblNIF
            // 
            this.lblNIF.Bloqueado = false;
            this.lblNIF.Euskera = "IFZ";
            this.lblNIF.Location = new System.Drawing.Point(20, 18);
            this.lblNIF.Size = new System.Drawing.Size(72, 20);
            this.lblNIF.Name = "lblNIF";
            this.lblNIF.Obligatorio = true;
            this.lblNIF.TabIndex = 0;
            this.lblNIF.Text = "N.I.F.";
            // 
            // txt0NIF
            // 
            this.txt0NIF.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NIF.Decimals = 0;
            this.txt0NIF.DecSeparator = ',';
            this.txt0NIF.Error = "";
            this.txt0NIF.Format = TBFormats.AlfanumericoSinEspacio;
            this.txt0NIF.Guardar = false;
            this.txt0NIF.Location = new System.Drawing.Point(100, 14);
            this.txt0NIF.MaxLength = 9;
            this.txt0NIF.Name = "txt0NIF";
            this.txt0NIF.Obligatorio = true;
            this.txt0NIF.Size = new System.Drawing.Size(150, 20);
            this.txt0NIF.TabIndex = 1;
            this.txt0NIF.UserValues = "";
            // 
            // btnBuscar
            // 
            this.btnBuscar.AutoTeclaRapida = true;
            this.btnBuscar.BackColor = System.Drawing.Color.Transparent;
            this.btnBuscar.Euskera = "&Bilatu";
            this.btnBuscar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnBuscar.Image = global::HAPF00.Presentacion.Properties.Resources.Buscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(270, 8);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(105, 36);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnBuscar.Text = "&Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = false;
            this.btnBuscar.Click += new System.EventHandler(this.BtnBuscarClick);
            // 
            // dgv0Carpetas
            // 
            this.dgv0Carpetas.AllowUserToAddRows = false;
            this.dgv0Carpetas.AllowUserToDeleteRows = false;
            this.dgv0Carpetas.BackgroundColor = System.Drawing.Color.White;
            this.dgv0Carpetas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEjercicio,
            this.colCarpeta,
            this.colNif,
            this.colPuesto,
            this.colFecEnv,
            this.colFecPre});
            this.dgv0Carpetas.Location = new System.Drawing.Point(12, 78);
            this.dgv0Carpetas.MultiSelect = false;
            this.dgv0Carpetas.Name = "dgv0Carpetas";
            this.dgv0Carpetas.ReadOnly = true;
            this.dgv0Carpetas.RowHeadersVisible = false;
            this.dgv0Carpetas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv0Carpetas.Size = new System.Drawing.Size(760, 260);
            this.dgv0Carpetas.TabIndex = 1;
            this.dgv0Carpetas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv0CarpetasCellDoubleClick);
            this.colEjercicio.HeaderText = "Ejercicio";
            this.colEjercicio.Name = "colEjercicio";
            this.colEjercicio.ReadOnly = true;
            this.colEjercicio.Width = 80;
            this.colCarpeta.HeaderText = "Carpeta";
            this.colCarpeta.Name = "colCarpeta";
            this.colCarpeta.ReadOnly = true;
            this.colCarpeta.Width = 160;
            this.colNif.HeaderText = "NIF";
            this.colNif.Name = "colNif";
            this.colNif.ReadOnly = true;
            this.colNif.Width = 110;
            this.colPuesto.HeaderText = "Puesto";
            this.colPuesto.Name = "colPuesto";
            this.colPuesto.ReadOnly = true;
            this.colPuesto.Width = 70;
            this.colFecEnv.HeaderText = "Fecha de envío";
            this.colFecEnv.Name = "colFecEnv";
            this.colFecEnv.ReadOnly = true;
            this.colFecEnv.Width = 110;
            this.colFecPre.HeaderText = "Fecha de presentación";
            this.colFecPre.Name = "colFecPre";
            this.colFecPre.ReadOnly = true;
            this.colFecPre.Width = 140;
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnAbrir);
            this.pnlBotones.Controls.Add(this.btnEliminar);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Location = new System.Drawing.Point(12, 350);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(760, 54);
            this.pnlBotones.TabIndex = 2;
            // 
            // btnAbrir
            // 
            this.btnAbrir.AutoTeclaRapida = true;
            this.btnAbrir.BackColor = System.Drawing.Color.Transparent;
            this.btnAbrir.Euskera = "&Ireki";
            this.btnAbrir.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnAbrir.Image = global::HAPF00.Presentacion.Properties.Resources.aceptar;
            this.btnAbrir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAbrir.Location = new System.Drawing.Point(520, 8);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Size = new System.Drawing.Size(105, 36);
            this.btnAbrir.TabIndex = 0;
            this.btnAbrir.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnAbrir.Text = "&Abrir";
            this.btnAbrir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAbrir.UseVisualStyleBackColor = false;
            this.btnAbrir.Click += new System.EventHandler(this.BtnAbrirClick);
            // 
            // btnEliminar
            // 
            this.btnEliminar.AutoTeclaRapida = true;
            this.btnEliminar.BackColor = System.Drawing.Color.Transparent;
            this.btnEliminar.Euskera = "&Ezabatu";
            this.btnEliminar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnEliminar.Image = global::HAPF00.Presentacion.Properties.Resources.aceptar;
            this.btnEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminar.Location = new System.Drawing.Point(520, 8);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(105, 36);
            this.btnEliminar.TabIndex = 1;
            this.btnEliminar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnEliminar.Text = "&Eliminar";
            this.btnEliminar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminar.UseVisualStyleBackColor = false;
            this.btnEliminar.Click += new System.EventHandler(this.BtnEliminarClick);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoTeclaRapida = true;
            this.btnCancelar.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.Euskera = "&Kantzelatu";
            this.btnCancelar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnCancelar.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(640, 8);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(105, 36);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // HapfFrm18ConsultaDeclaracion
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlBusqueda);
            this.Controls.Add(this.dgv0Carpetas);
            this.Controls.Add(this.pnlBotones);
            this.Name = "HapfFrm18ConsultaDeclaracion";
            this.Size = new System.Drawing.Size(790, 420);
            this.Load += new System.EventHandler(this.HapfFrm18ConsultaDeclaracionLoad);
            this.pnlBusqueda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv0Carpetas)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlBusqueda;
        private LabelConFormato lblNIF;
        private TextBoxConFormato txt0NIF;
        private BotonConFormato btnBuscar;
        private System.Windows.Forms.DataGridView dgv0Carpetas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEjercicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCarpeta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNif;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFecEnv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFecPre;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnAbrir;
        private BotonConFormato btnEliminar;
        private BotonConFormato btnCancelar;
    }
}
