namespace HAPF00.Presentacion
{
    partial class HapfFrm05SeleccionDetalle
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnGuardarCancelarIndex1 = new BotonConFormato();
            this.btnGuardarCancelarIndex0 = new BotonConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.msg1Bienes = new SortedDataGridView();
            this.lblTipo = new LabelConFormato();
            this.txt0Total = new TextBoxConFormato();
            this.btnModificacion = new BotonConFormato();
            this.btnBaja = new BotonConFormato();
            this.btnAlta = new BotonConFormato();
            this.lblTotal = new LabelConFormato();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt0CodNIFD = new TextBoxConFormato();
            this.txt0NombreD = new TextBoxConFormato();
            this.lblDeclarante = new LabelConFormato();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msg1Bienes)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnGuardarCancelarIndex1);
            this.panel4.Controls.Add(this.btnGuardarCancelarIndex0);
            this.panel4.Location = new System.Drawing.Point(12, 608);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(994, 46);
            this.panel4.TabIndex = 1;
            // 
            // btnGuardarCancelarIndex1
            // 
            this.btnGuardarCancelarIndex1.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex1.Euskera = "&Kantzelatu";
            this.btnGuardarCancelarIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarCancelarIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
            this.btnGuardarCancelarIndex1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex1.Location = new System.Drawing.Point(884, 3);
            this.btnGuardarCancelarIndex1.Name = "btnGuardarCancelarIndex1";
            this.btnGuardarCancelarIndex1.Size = new System.Drawing.Size(103, 36);
            this.btnGuardarCancelarIndex1.TabIndex = 1;
            this.btnGuardarCancelarIndex1.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex1.Text = "&Cancelar";
            this.btnGuardarCancelarIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex1.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex1.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
            // 
            // btnGuardarCancelarIndex0
            // 
            this.btnGuardarCancelarIndex0.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex0.Euskera = "&Gorde";
            this.btnGuardarCancelarIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarCancelarIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.aceptar;
            this.btnGuardarCancelarIndex0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex0.Location = new System.Drawing.Point(775, 3);
            this.btnGuardarCancelarIndex0.Name = "btnGuardarCancelarIndex0";
            this.btnGuardarCancelarIndex0.Size = new System.Drawing.Size(103, 36);
            this.btnGuardarCancelarIndex0.TabIndex = 0;
            this.btnGuardarCancelarIndex0.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex0.Text = "&Guardar";
            this.btnGuardarCancelarIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex0.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex0.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.msg1Bienes);
            this.panel2.Controls.Add(this.lblTipo);
            this.panel2.Controls.Add(this.txt0Total);
            this.panel2.Controls.Add(this.btnModificacion);
            this.panel2.Controls.Add(this.btnBaja);
            this.panel2.Controls.Add(this.btnAlta);
            this.panel2.Controls.Add(this.lblTotal);
            this.panel2.Location = new System.Drawing.Point(12, 68);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(994, 534);
            this.panel2.TabIndex = 1;
            // 
            // msg1Bienes
            // 
            this.msg1Bienes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.msg1Bienes.Location = new System.Drawing.Point(14, 30);
            this.msg1Bienes.Name = "msg1Bienes";
            this.msg1Bienes.Size = new System.Drawing.Size(965, 428);
            this.msg1Bienes.TabIndex = 7;
            this.msg1Bienes.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Msg1BienesRowEnter);
            this.msg1Bienes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Msg1BienesCellDoubleClick);
            this.msg1Bienes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Msg1BienesCellFormatting);
            // 
            // lblTipo
            // 
            this.lblTipo.Euskera = "...";
            this.lblTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo.Location = new System.Drawing.Point(13, 7);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(965, 20);
            this.lblTipo.TabIndex = 6;
            this.lblTipo.Text = "...";
            this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0Total
            // 
            this.txt0Total.BackColor = System.Drawing.Color.LightGray;
            this.txt0Total.Decimals = 2;
            this.txt0Total.DecSeparator = ',';
            this.txt0Total.Error = "";
            this.txt0Total.Format = TBFormats.Normal;
            this.txt0Total.Location = new System.Drawing.Point(874, 465);
            this.txt0Total.MaxLength = 12;
            this.txt0Total.MoveNext = true;
            this.txt0Total.Name = "txt0Total";
            this.txt0Total.Obligatorio = false;
            this.txt0Total.ReadOnly = true;
            this.txt0Total.Size = new System.Drawing.Size(105, 20);
            this.txt0Total.TabIndex = 2;
            this.txt0Total.TabStop = false;
            this.txt0Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0Total.UserValues = "";
            // 
            // btnModificacion
            // 
            this.btnModificacion.AutoTeclaRapida = true;
            this.btnModificacion.Euskera = "A&ldatu";
            this.btnModificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModificacion.Image = global::HAPF00.Presentacion.Properties.Resources.Modificacion;
            this.btnModificacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificacion.Location = new System.Drawing.Point(842, 491);
            this.btnModificacion.Name = "btnModificacion";
            this.btnModificacion.Size = new System.Drawing.Size(138, 36);
            this.btnModificacion.TabIndex = 5;
            this.btnModificacion.Tamanio = BotonConFormato.TipoTamanio.Intermedio;
            this.btnModificacion.Text = "&Modificacion";
            this.btnModificacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModificacion.UseVisualStyleBackColor = true;
            this.btnModificacion.Click += new System.EventHandler(this.BtnModificacionClick);
            // 
            // btnBaja
            // 
            this.btnBaja.AutoTeclaRapida = true;
            this.btnBaja.Euskera = "&Baja";
            this.btnBaja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaja.Image = global::HAPF00.Presentacion.Properties.Resources.Baja;
            this.btnBaja.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaja.Location = new System.Drawing.Point(733, 491);
            this.btnBaja.Name = "btnBaja";
            this.btnBaja.Size = new System.Drawing.Size(103, 36);
            this.btnBaja.TabIndex = 4;
            this.btnBaja.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnBaja.Text = "&Baja";
            this.btnBaja.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBaja.UseVisualStyleBackColor = true;
            this.btnBaja.Click += new System.EventHandler(this.BtnBajaClick);
            // 
            // btnAlta
            // 
            this.btnAlta.AutoTeclaRapida = true;
            this.btnAlta.Euskera = "&Alta";
            this.btnAlta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlta.Image = global::HAPF00.Presentacion.Properties.Resources.Alta;
            this.btnAlta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAlta.Location = new System.Drawing.Point(622, 491);
            this.btnAlta.Name = "btnAlta";
            this.btnAlta.Size = new System.Drawing.Size(103, 36);
            this.btnAlta.TabIndex = 3;
            this.btnAlta.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnAlta.Text = "&Alta";
            this.btnAlta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAlta.UseVisualStyleBackColor = true;
            this.btnAlta.Click += new System.EventHandler(this.BtnAltaClick);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Euskera = "Guztira";
            this.lblTotal.Location = new System.Drawing.Point(836, 468);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "Total";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txt0CodNIFD);
            this.panel1.Controls.Add(this.txt0NombreD);
            this.panel1.Controls.Add(this.lblDeclarante);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(994, 50);
            this.panel1.TabIndex = 0;
            // 
            // txt0CodNIFD
            // 
            this.txt0CodNIFD.BackColor = System.Drawing.Color.LightGray;
            this.txt0CodNIFD.Decimals = 2;
            this.txt0CodNIFD.DecSeparator = ',';
            this.txt0CodNIFD.Error = "";
            this.txt0CodNIFD.ForeColor = System.Drawing.Color.Blue;
            this.txt0CodNIFD.Format = TBFormats.Normal;
            this.txt0CodNIFD.Location = new System.Drawing.Point(282, 14);
            this.txt0CodNIFD.MaxLength = 9;
            this.txt0CodNIFD.MoveNext = true;
            this.txt0CodNIFD.Name = "txt0CodNIFD";
            this.txt0CodNIFD.Obligatorio = false;
            this.txt0CodNIFD.ReadOnly = true;
            this.txt0CodNIFD.Size = new System.Drawing.Size(69, 20);
            this.txt0CodNIFD.TabIndex = 1;
            this.txt0CodNIFD.TabStop = false;
            this.txt0CodNIFD.UserValues = "";
            // 
            // txt0NombreD
            // 
            this.txt0NombreD.BackColor = System.Drawing.Color.LightGray;
            this.txt0NombreD.Decimals = 2;
            this.txt0NombreD.DecSeparator = ',';
            this.txt0NombreD.Error = "";
            this.txt0NombreD.ForeColor = System.Drawing.Color.Blue;
            this.txt0NombreD.Format = TBFormats.Normal;
            this.txt0NombreD.Location = new System.Drawing.Point(357, 14);
            this.txt0NombreD.MaxLength = 19;
            this.txt0NombreD.MoveNext = true;
            this.txt0NombreD.Name = "txt0NombreD";
            this.txt0NombreD.Obligatorio = false;
            this.txt0NombreD.ReadOnly = true;
            this.txt0NombreD.Size = new System.Drawing.Size(417, 20);
            this.txt0NombreD.TabIndex = 2;
            this.txt0NombreD.TabStop = false;
            this.txt0NombreD.UserValues = "";
            // 
            // lblDeclarante
            // 
            this.lblDeclarante.AutoSize = true;
            this.lblDeclarante.Euskera = "Aitortzailea";
            this.lblDeclarante.Location = new System.Drawing.Point(219, 17);
            this.lblDeclarante.Name = "lblDeclarante";
            this.lblDeclarante.Size = new System.Drawing.Size(59, 13);
            this.lblDeclarante.TabIndex = 0;
            this.lblDeclarante.Text = "Declarante";
            // 
            // HapfFrm05SeleccionDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 661);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Name = "HapfFrm05SeleccionDetalle";
            this.Tag = "1";
            this.Load += new System.EventHandler(this.HapfFrm05SeleccionDetalleLoad);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msg1Bienes)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private BotonConFormato btnGuardarCancelarIndex1;
        private BotonConFormato btnGuardarCancelarIndex0;
        private System.Windows.Forms.Panel panel2;
        private BotonConFormato btnBaja;
        private BotonConFormato btnAlta;
        private LabelConFormato lblTotal;
        private System.Windows.Forms.Panel panel1;
        private TextBoxConFormato txt0CodNIFD;
        private TextBoxConFormato txt0NombreD;
        private LabelConFormato lblDeclarante;
        private BotonConFormato btnModificacion;
        private TextBoxConFormato txt0Total;
        private LabelConFormato lblTipo;
        private SortedDataGridView msg1Bienes;
    }
}
