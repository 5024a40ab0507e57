namespace HAPF00.Presentacion
{
    partial class HAPFFrm42MotivosLP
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
            this.lblNumEnl = new LabelConFormato();
            this.dgv0Motivos = new System.Windows.Forms.DataGridView();
            this.colAsignado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTexto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnGuardar = new BotonConFormato();
            this.btnSalir = new BotonConFormato();
            ((System.ComponentModel.ISupportInitialize)(this.dgv0Motivos)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNumEnl
            // 
            this.lblNumEnl.Bloqueado = false;
            this.lblNumEnl.Euskera = "Markatu behin-behineko likidazioaren arrazoiak.";
            this.lblNumEnl.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNumEnl.Location = new System.Drawing.Point(12, 14);
            this.lblNumEnl.Name = "lblNumEnl";
            this.lblNumEnl.Obligatorio = false;
            this.lblNumEnl.Size = new System.Drawing.Size(760, 20);
            this.lblNumEnl.TabIndex = 0;
            this.lblNumEnl.Text = "Marque los motivos de la liquidación provisional.";
            // 
            // dgv0Motivos
            // 
            this.dgv0Motivos.AllowUserToAddRows = false;
            this.dgv0Motivos.AllowUserToDeleteRows = false;
            this.dgv0Motivos.BackgroundColor = System.Drawing.Color.White;
            this.dgv0Motivos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAsignado,
            this.colTipo,
            this.colCodigo,
            this.colTexto});
            this.dgv0Motivos.Location = new System.Drawing.Point(12, 44);
            this.dgv0Motivos.MultiSelect = false;
            this.dgv0Motivos.Name = "dgv0Motivos";
            this.dgv0Motivos.RowHeadersVisible = false;
            this.dgv0Motivos.Size = new System.Drawing.Size(760, 300);
            this.dgv0Motivos.TabIndex = 1;
            // 
            // colAsignado
            // 
            this.colAsignado.HeaderText = "";
            this.colAsignado.Name = "colAsignado";
            this.colAsignado.Width = 40;
            // 
            // colTipo
            // 
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Width = 50;
            // 
            // colCodigo
            // 
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 70;
            // 
            // colTexto
            // 
            this.colTexto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTexto.HeaderText = "Motivo";
            this.colTexto.Name = "colTexto";
            this.colTexto.ReadOnly = true;
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnGuardar);
            this.pnlBotones.Controls.Add(this.btnSalir);
            this.pnlBotones.Location = new System.Drawing.Point(12, 356);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(760, 54);
            this.pnlBotones.TabIndex = 2;
            // 
            // btnGuardar
            // 
            this.btnGuardar.AutoTeclaRapida = true;
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.Euskera = "&Gorde";
            this.btnGuardar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnGuardar.Image = global::HAPF00.Presentacion.Properties.Resources.aceptar;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(520, 8);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(105, 36);
            this.btnGuardar.TabIndex = 0;
            this.btnGuardar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.BtnGuardarClick);
            // 
            // btnSalir
            // 
            this.btnSalir.AutoTeclaRapida = true;
            this.btnSalir.BackColor = System.Drawing.Color.Transparent;
            this.btnSalir.Euskera = "&Irten";
            this.btnSalir.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnSalir.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(640, 8);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(105, 36);
            this.btnSalir.TabIndex = 1;
            this.btnSalir.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.UseVisualStyleBackColor = false;
            this.btnSalir.Click += new System.EventHandler(this.BtnSalirClick);
            // 
            // HAPFFrm42MotivosLP
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblNumEnl);
            this.Controls.Add(this.dgv0Motivos);
            this.Controls.Add(this.pnlBotones);
            this.Name = "HAPFFrm42MotivosLP";
            this.Size = new System.Drawing.Size(790, 420);
            this.Load += new System.EventHandler(this.HAPFFrm42MotivosLPLoad);
            ((System.ComponentModel.ISupportInitialize)(this.dgv0Motivos)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LabelConFormato lblNumEnl;
        private System.Windows.Forms.DataGridView dgv0Motivos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAsignado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTexto;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnGuardar;
        private BotonConFormato btnSalir;
    }
}
