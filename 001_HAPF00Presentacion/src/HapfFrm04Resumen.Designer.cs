namespace HAPF00.Presentacion
{
    partial class HapfFrm04Resumen
    {
        private System.Windows.Forms.Panel panel1;
        private TextBoxConFormato txt0CodNIFD;
        private TextBoxConFormato txt0NombreD;
        private LabelConFormato labelConFormato1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private BotonConFormato btnConsulta;
        private BotonConFormato btnCerrar;
        private BotonConFormato btnDuplicar;
        private SortedDataGridView dgv0LiqPatrDer;
        private TextBoxConFormato txt1IMPOR62;
        private SortedDataGridView dgv0LiqPatrIzq;
        private BotonConFormato btnDatosDeclarante;
        private BotonConFormato btnFueraPlazoComp;
        private LabelConFormato lblProceso;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HapfFrm04Resumen));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDatosDeclarante = new BotonConFormato();
            this.txt0CodNIFD = new TextBoxConFormato();
            this.txt0NombreD = new TextBoxConFormato();
            this.labelConFormato1 = new LabelConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblProceso = new LabelConFormato();
            this.btnFueraPlazoComp = new BotonConFormato();
            this.txt1IMPOR62 = new TextBoxConFormato();
            this.dgv0LiqPatrDer = new SortedDataGridView();
            this.dgv0LiqPatrIzq = new SortedDataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnDuplicar = new BotonConFormato();
            this.btnConsulta = new BotonConFormato();
            this.btnCerrar = new BotonConFormato();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv0LiqPatrDer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv0LiqPatrIzq)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnDatosDeclarante);
            this.panel1.Controls.Add(this.txt0CodNIFD);
            this.panel1.Controls.Add(this.txt0NombreD);
            this.panel1.Controls.Add(this.labelConFormato1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(994, 50);
            this.panel1.TabIndex = 0;
            // 
            // btnDatosDeclarante
            // 
            this.btnDatosDeclarante.AutoTeclaRapida = true;
            this.btnDatosDeclarante.Euskera = "";
            this.btnDatosDeclarante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDatosDeclarante.Image = ((System.Drawing.Image)(resources.GetObject("btnDatosDeclarante.Image")));
            this.btnDatosDeclarante.Location = new System.Drawing.Point(726, 15);
            this.btnDatosDeclarante.Name = "btnDatosDeclarante";
            this.btnDatosDeclarante.Size = new System.Drawing.Size(24, 21);
            this.btnDatosDeclarante.TabIndex = 4;
            this.btnDatosDeclarante.Tamanio = BotonConFormato.TipoTamanio.Subpantalla;
            this.btnDatosDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDatosDeclarante.UseVisualStyleBackColor = true;
            this.btnDatosDeclarante.Click += new System.EventHandler(this.BtnDatosDeclaranteClick);
            // 
            // txt0CodNIFD
            // 
            this.txt0CodNIFD.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFD.Decimals = 2;
            this.txt0CodNIFD.DecSeparator = ',';
            this.txt0CodNIFD.Error = "";
            this.txt0CodNIFD.ForeColor = System.Drawing.Color.Blue;
            this.txt0CodNIFD.Format = TBFormats.Normal;
            this.txt0CodNIFD.Location = new System.Drawing.Point(42, 15);
            this.txt0CodNIFD.MaxLength = 9;
            this.txt0CodNIFD.MoveNext = true;
            this.txt0CodNIFD.Name = "txt0CodNIFD";
            this.txt0CodNIFD.Obligatorio = false;
            this.txt0CodNIFD.Size = new System.Drawing.Size(69, 20);
            this.txt0CodNIFD.TabIndex = 1;
            this.txt0CodNIFD.UserValues = "";
            // 
            // txt0NombreD
            // 
            this.txt0NombreD.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NombreD.Decimals = 2;
            this.txt0NombreD.DecSeparator = ',';
            this.txt0NombreD.Error = "";
            this.txt0NombreD.ForeColor = System.Drawing.Color.Blue;
            this.txt0NombreD.Format = TBFormats.Normal;
            this.txt0NombreD.Location = new System.Drawing.Point(117, 15);
            this.txt0NombreD.MaxLength = 50;
            this.txt0NombreD.MoveNext = true;
            this.txt0NombreD.Name = "txt0NombreD";
            this.txt0NombreD.Obligatorio = false;
            this.txt0NombreD.Size = new System.Drawing.Size(580, 20);
            this.txt0NombreD.TabIndex = 2;
            this.txt0NombreD.UserValues = "";
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.AutoSize = true;
            this.labelConFormato1.Euskera = "IFZ";
            this.labelConFormato1.Location = new System.Drawing.Point(3, 18);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Size = new System.Drawing.Size(33, 13);
            this.labelConFormato1.TabIndex = 0;
            this.labelConFormato1.Text = "N.I.F.";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblProceso);
            this.panel2.Controls.Add(this.btnFueraPlazoComp);
            this.panel2.Controls.Add(this.txt1IMPOR62);
            this.panel2.Controls.Add(this.dgv0LiqPatrDer);
            this.panel2.Controls.Add(this.dgv0LiqPatrIzq);
            this.panel2.Location = new System.Drawing.Point(12, 68);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(994, 534);
            this.panel2.TabIndex = 1;
            // 
            // lblProceso
            // 
            this.lblProceso.Euskera = ". . . Prozesatzen. Itxaron, mesedez . . .";
            this.lblProceso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProceso.Location = new System.Drawing.Point(372, 490);
            this.lblProceso.Name = "lblProceso";
            this.lblProceso.Size = new System.Drawing.Size(249, 30);
            this.lblProceso.TabIndex = 71;
            this.lblProceso.Text = "... En proceso, espere por favor ...";
            this.lblProceso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProceso.Visible = false;
            // 
            // btnFueraPlazoComp
            // 
            this.btnFueraPlazoComp.AutoTeclaRapida = true;
            this.btnFueraPlazoComp.Euskera = "&Arauzko epetik kanpoko aitorpena edo aitorpen osagarria";
            this.btnFueraPlazoComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFueraPlazoComp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFueraPlazoComp.Location = new System.Drawing.Point(6, 487);
            this.btnFueraPlazoComp.Name = "btnFueraPlazoComp";
            this.btnFueraPlazoComp.Size = new System.Drawing.Size(205, 36);
            this.btnFueraPlazoComp.TabIndex = 3;
            this.btnFueraPlazoComp.Tamanio = BotonConFormato.TipoTamanio.Maslargo;
            this.btnFueraPlazoComp.Text = "&Declaración fuera del plazo reglamentario o complementaria";
            this.btnFueraPlazoComp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFueraPlazoComp.UseVisualStyleBackColor = true;
            this.btnFueraPlazoComp.Click += new System.EventHandler(this.BtnFueraPlazoCompClick);
            // 
            // txt1IMPOR62
            // 
            this.txt1IMPOR62.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPOR62.Decimals = 2;
            this.txt1IMPOR62.DecSeparator = ',';
            this.txt1IMPOR62.Error = "";
            this.txt1IMPOR62.ForeColor = System.Drawing.Color.Blue;
            this.txt1IMPOR62.Format = TBFormats.Importe;
            this.txt1IMPOR62.Location = new System.Drawing.Point(897, 294);
            this.txt1IMPOR62.MaxLength = 15;
            this.txt1IMPOR62.MoveNext = true;
            this.txt1IMPOR62.Multiline = true;
            this.txt1IMPOR62.Name = "txt1IMPOR62";
            this.txt1IMPOR62.Obligatorio = false;
            this.txt1IMPOR62.Size = new System.Drawing.Size(90, 30);
            this.txt1IMPOR62.TabIndex = 2;
            this.txt1IMPOR62.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR62.UserValues = "";
            this.txt1IMPOR62.Leave += new System.EventHandler(this.Txt1IMPOR62Leave);
            // 
            // dgv0LiqPatrDer
            // 
            this.dgv0LiqPatrDer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv0LiqPatrDer.Location = new System.Drawing.Point(499, 12);
            this.dgv0LiqPatrDer.Name = "dgv0LiqPatrDer";
            this.dgv0LiqPatrDer.Size = new System.Drawing.Size(488, 460);
            this.dgv0LiqPatrDer.TabIndex = 1;
            this.dgv0LiqPatrDer.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DgvLiqPatrDerCellFormatting);
            this.dgv0LiqPatrDer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvLiqPatrDerCellClick);
            this.dgv0LiqPatrDer.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvLiqPatrDerCellEnter);
            // 
            // dgv0LiqPatrIzq
            // 
            this.dgv0LiqPatrIzq.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv0LiqPatrIzq.Location = new System.Drawing.Point(5, 12);
            this.dgv0LiqPatrIzq.Name = "dgv0LiqPatrIzq";
            this.dgv0LiqPatrIzq.Size = new System.Drawing.Size(488, 460);
            this.dgv0LiqPatrIzq.TabIndex = 0;
            this.dgv0LiqPatrIzq.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DgvLiqPatrIzqCellFormatting);
            this.dgv0LiqPatrIzq.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvLiqPatrIzqCellClick);
            this.dgv0LiqPatrIzq.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvLiqPatrIzqCellEnter);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnDuplicar);
            this.panel4.Controls.Add(this.btnConsulta);
            this.panel4.Controls.Add(this.btnCerrar);
            this.panel4.Location = new System.Drawing.Point(12, 608);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(994, 46);
            this.panel4.TabIndex = 2;
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.AutoTeclaRapida = true;
            this.btnDuplicar.Euskera = "&Aitorpena bikoiztu";
            this.btnDuplicar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDuplicar.Image = global::HAPF00.Presentacion.Properties.Resources.aceptar;
            this.btnDuplicar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDuplicar.Location = new System.Drawing.Point(3, 3);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(175, 36);
            this.btnDuplicar.TabIndex = 0;
            this.btnDuplicar.Tamanio = BotonConFormato.TipoTamanio.Largo;
            this.btnDuplicar.Text = "&Duplicar Declaración";
            this.btnDuplicar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDuplicar.UseVisualStyleBackColor = true;
            this.btnDuplicar.Click += new System.EventHandler(this.BtnDuplicarClick);
            // 
            // btnConsulta
            // 
            this.btnConsulta.AutoTeclaRapida = true;
            this.btnConsulta.Euskera = "Aitorpena &kontsultatu";
            this.btnConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsulta.Image = global::HAPF00.Presentacion.Properties.Resources.aceptar;
            this.btnConsulta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConsulta.Location = new System.Drawing.Point(633, 3);
            this.btnConsulta.Name = "btnConsulta";
            this.btnConsulta.Size = new System.Drawing.Size(175, 36);
            this.btnConsulta.TabIndex = 1;
            this.btnConsulta.Tamanio = BotonConFormato.TipoTamanio.Largo;
            this.btnConsulta.Text = "Co&nsultar Declaración";
            this.btnConsulta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConsulta.UseVisualStyleBackColor = true;
            this.btnConsulta.Click += new System.EventHandler(this.BtnConsultaClick);
            // 
            // btnCerrar
            // 
            this.btnCerrar.AutoTeclaRapida = true;
            this.btnCerrar.Euskera = "&Aitorpena Itxi";
            this.btnCerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCerrar.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
            this.btnCerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCerrar.Location = new System.Drawing.Point(814, 3);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(175, 36);
            this.btnCerrar.TabIndex = 2;
            this.btnCerrar.Tamanio = BotonConFormato.TipoTamanio.Largo;
            this.btnCerrar.Text = "&Cerrar Declaración";
            this.btnCerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.BtnCerrarClick);
            // 
            // HapfFrm04Resumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 661);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "HapfFrm04Resumen";
            this.Tag = "1";
            this.Load += new System.EventHandler(this.HapfFrm04ResumenLoad);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv0LiqPatrDer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv0LiqPatrIzq)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
