namespace HAPF00.Presentacion
{
    public partial class Hapff0000GananciasPerdidasPatrimoniales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hapff0000GananciasPerdidasPatrimoniales));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnResumenIntegracion = new HAPF00.Presentacion.BotonConFormato();
            this.btnInfoIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.btnSiguienteIndex10 = new HAPF00.Presentacion.BotonConFormato();
            this.btnSiguienteIndex9 = new HAPF00.Presentacion.BotonConFormato();
            this.btnSiguienteIndex8 = new HAPF00.Presentacion.BotonConFormato();
            this.btnSiguienteIndex7 = new HAPF00.Presentacion.BotonConFormato();
            this.btnSiguienteIndex6 = new HAPF00.Presentacion.BotonConFormato();
            this.btnSiguienteIndex5 = new HAPF00.Presentacion.BotonConFormato();
            this.btnSiguienteIndex4 = new HAPF00.Presentacion.BotonConFormato();
            this.btnSiguienteIndex3 = new HAPF00.Presentacion.BotonConFormato();
            this.btnSiguienteIndex2 = new HAPF00.Presentacion.BotonConFormato();
            this.btnSiguienteIndex1 = new HAPF00.Presentacion.BotonConFormato();
            this.btnSiguienteIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.msg0Individual = new SortedDataGridView();
            this.msg0Conjunta = new SortedDataGridView();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msg0Individual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.msg0Conjunta)).BeginInit();
            this.SuspendLayout();
            // 
            // btnResumenIntegracion
            // 
            this.btnResumenIntegracion.AutoTeclaRapida = true;
            this.btnResumenIntegracion.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnResumenIntegracion.Euskera = "Ondare galera eta irabazien integrazio eta konpentsazioaren laburpena";
            this.btnResumenIntegracion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResumenIntegracion.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnResumenIntegracion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumenIntegracion.Location = new System.Drawing.Point(427, 289);
            this.btnResumenIntegracion.MinimumSize = new System.Drawing.Size(315, 47);
            this.btnResumenIntegracion.Name = "btnResumenIntegracion";
            this.btnResumenIntegracion.Size = new System.Drawing.Size(315, 47);
            this.btnResumenIntegracion.TabIndex = 76;
            this.btnResumenIntegracion.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnResumenIntegracion.Text = "Resumen de integración y compensación de Ganancias y Pérdidas Patrimoniales";
            this.btnResumenIntegracion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResumenIntegracion.UseVisualStyleBackColor = true;
            this.btnResumenIntegracion.Click += new System.EventHandler(this.btnResumenIntegracion_Click);
            // 
            // btnInfoIndex0
            // 
            this.btnInfoIndex0.AutoTeclaRapida = true;
            this.btnInfoIndex0.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.Euskera = "";
            this.btnInfoIndex0.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex0.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex0.Image")));
            this.btnInfoIndex0.Location = new System.Drawing.Point(370, 683);
            this.btnInfoIndex0.Name = "btnInfoIndex0";
            this.btnInfoIndex0.Size = new System.Drawing.Size(20, 20);
            this.btnInfoIndex0.TabIndex = 75;
            this.btnInfoIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex0.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnInfoIndex0.UseVisualStyleBackColor = true;
            this.btnInfoIndex0.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // btnSiguienteIndex10
            // 
            this.btnSiguienteIndex10.AutoTeclaRapida = true;
            this.btnSiguienteIndex10.Euskera = "";
            this.btnSiguienteIndex10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSiguienteIndex10.Image = ((System.Drawing.Image)(resources.GetObject("btnSiguienteIndex10.Image")));
            this.btnSiguienteIndex10.Location = new System.Drawing.Point(330, 682);
            this.btnSiguienteIndex10.Name = "btnSiguienteIndex10";
            this.btnSiguienteIndex10.Size = new System.Drawing.Size(24, 21);
            this.btnSiguienteIndex10.TabIndex = 79;
            this.btnSiguienteIndex10.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnSiguienteIndex10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguienteIndex10.Click += new System.EventHandler(this.BtnSiguienteClick);
            // 
            // btnSiguienteIndex9
            // 
            this.btnSiguienteIndex9.AutoTeclaRapida = true;
            this.btnSiguienteIndex9.Euskera = "";
            this.btnSiguienteIndex9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSiguienteIndex9.Image = ((System.Drawing.Image)(resources.GetObject("btnSiguienteIndex9.Image")));
            this.btnSiguienteIndex9.Location = new System.Drawing.Point(300, 682);
            this.btnSiguienteIndex9.Name = "btnSiguienteIndex9";
            this.btnSiguienteIndex9.Size = new System.Drawing.Size(24, 21);
            this.btnSiguienteIndex9.TabIndex = 14;
            this.btnSiguienteIndex9.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnSiguienteIndex9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguienteIndex9.Click += new System.EventHandler(this.BtnSiguienteClick);
            // 
            // btnSiguienteIndex8
            // 
            this.btnSiguienteIndex8.AutoTeclaRapida = true;
            this.btnSiguienteIndex8.Euskera = "";
            this.btnSiguienteIndex8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSiguienteIndex8.Image = ((System.Drawing.Image)(resources.GetObject("btnSiguienteIndex8.Image")));
            this.btnSiguienteIndex8.Location = new System.Drawing.Point(270, 682);
            this.btnSiguienteIndex8.Name = "btnSiguienteIndex8";
            this.btnSiguienteIndex8.Size = new System.Drawing.Size(24, 21);
            this.btnSiguienteIndex8.TabIndex = 13;
            this.btnSiguienteIndex8.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnSiguienteIndex8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguienteIndex8.Click += new System.EventHandler(this.BtnSiguienteClick);
            // 
            // btnSiguienteIndex7
            // 
            this.btnSiguienteIndex7.AutoTeclaRapida = true;
            this.btnSiguienteIndex7.Euskera = "";
            this.btnSiguienteIndex7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSiguienteIndex7.Image = ((System.Drawing.Image)(resources.GetObject("btnSiguienteIndex7.Image")));
            this.btnSiguienteIndex7.Location = new System.Drawing.Point(240, 682);
            this.btnSiguienteIndex7.Name = "btnSiguienteIndex7";
            this.btnSiguienteIndex7.Size = new System.Drawing.Size(24, 21);
            this.btnSiguienteIndex7.TabIndex = 12;
            this.btnSiguienteIndex7.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnSiguienteIndex7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguienteIndex7.Click += new System.EventHandler(this.BtnSiguienteClick);
            // 
            // btnSiguienteIndex6
            // 
            this.btnSiguienteIndex6.AutoTeclaRapida = true;
            this.btnSiguienteIndex6.Euskera = "";
            this.btnSiguienteIndex6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSiguienteIndex6.Image = ((System.Drawing.Image)(resources.GetObject("btnSiguienteIndex6.Image")));
            this.btnSiguienteIndex6.Location = new System.Drawing.Point(210, 682);
            this.btnSiguienteIndex6.Name = "btnSiguienteIndex6";
            this.btnSiguienteIndex6.Size = new System.Drawing.Size(24, 21);
            this.btnSiguienteIndex6.TabIndex = 11;
            this.btnSiguienteIndex6.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnSiguienteIndex6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguienteIndex6.Click += new System.EventHandler(this.BtnSiguienteClick);
            // 
            // btnSiguienteIndex5
            // 
            this.btnSiguienteIndex5.AutoTeclaRapida = true;
            this.btnSiguienteIndex5.Euskera = "";
            this.btnSiguienteIndex5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSiguienteIndex5.Image = ((System.Drawing.Image)(resources.GetObject("btnSiguienteIndex5.Image")));
            this.btnSiguienteIndex5.Location = new System.Drawing.Point(174, 682);
            this.btnSiguienteIndex5.Name = "btnSiguienteIndex5";
            this.btnSiguienteIndex5.Size = new System.Drawing.Size(24, 21);
            this.btnSiguienteIndex5.TabIndex = 10;
            this.btnSiguienteIndex5.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnSiguienteIndex5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguienteIndex5.Click += new System.EventHandler(this.BtnSiguienteClick);
            // 
            // btnSiguienteIndex4
            // 
            this.btnSiguienteIndex4.AutoTeclaRapida = true;
            this.btnSiguienteIndex4.Euskera = "";
            this.btnSiguienteIndex4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSiguienteIndex4.Image = ((System.Drawing.Image)(resources.GetObject("btnSiguienteIndex4.Image")));
            this.btnSiguienteIndex4.Location = new System.Drawing.Point(144, 682);
            this.btnSiguienteIndex4.Name = "btnSiguienteIndex4";
            this.btnSiguienteIndex4.Size = new System.Drawing.Size(24, 21);
            this.btnSiguienteIndex4.TabIndex = 9;
            this.btnSiguienteIndex4.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnSiguienteIndex4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguienteIndex4.Click += new System.EventHandler(this.BtnSiguienteClick);
            // 
            // btnSiguienteIndex3
            // 
            this.btnSiguienteIndex3.AutoTeclaRapida = true;
            this.btnSiguienteIndex3.Euskera = "";
            this.btnSiguienteIndex3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSiguienteIndex3.Image = ((System.Drawing.Image)(resources.GetObject("btnSiguienteIndex3.Image")));
            this.btnSiguienteIndex3.Location = new System.Drawing.Point(114, 682);
            this.btnSiguienteIndex3.Name = "btnSiguienteIndex3";
            this.btnSiguienteIndex3.Size = new System.Drawing.Size(24, 21);
            this.btnSiguienteIndex3.TabIndex = 8;
            this.btnSiguienteIndex3.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnSiguienteIndex3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguienteIndex3.Click += new System.EventHandler(this.BtnSiguienteClick);
            // 
            // btnSiguienteIndex2
            // 
            this.btnSiguienteIndex2.AutoTeclaRapida = true;
            this.btnSiguienteIndex2.Euskera = "";
            this.btnSiguienteIndex2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSiguienteIndex2.Image = ((System.Drawing.Image)(resources.GetObject("btnSiguienteIndex2.Image")));
            this.btnSiguienteIndex2.Location = new System.Drawing.Point(84, 682);
            this.btnSiguienteIndex2.Name = "btnSiguienteIndex2";
            this.btnSiguienteIndex2.Size = new System.Drawing.Size(24, 21);
            this.btnSiguienteIndex2.TabIndex = 7;
            this.btnSiguienteIndex2.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnSiguienteIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguienteIndex2.Click += new System.EventHandler(this.BtnSiguienteClick);
            // 
            // btnSiguienteIndex1
            // 
            this.btnSiguienteIndex1.AutoTeclaRapida = true;
            this.btnSiguienteIndex1.Euskera = "";
            this.btnSiguienteIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSiguienteIndex1.Image = ((System.Drawing.Image)(resources.GetObject("btnSiguienteIndex1.Image")));
            this.btnSiguienteIndex1.Location = new System.Drawing.Point(54, 682);
            this.btnSiguienteIndex1.Name = "btnSiguienteIndex1";
            this.btnSiguienteIndex1.Size = new System.Drawing.Size(24, 21);
            this.btnSiguienteIndex1.TabIndex = 6;
            this.btnSiguienteIndex1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnSiguienteIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguienteIndex1.Click += new System.EventHandler(this.BtnSiguienteClick);
            // 
            // btnSiguienteIndex0
            // 
            this.btnSiguienteIndex0.AutoTeclaRapida = true;
            this.btnSiguienteIndex0.Euskera = "";
            this.btnSiguienteIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSiguienteIndex0.Image = ((System.Drawing.Image)(resources.GetObject("btnSiguienteIndex0.Image")));
            this.btnSiguienteIndex0.Location = new System.Drawing.Point(24, 682);
            this.btnSiguienteIndex0.Name = "btnSiguienteIndex0";
            this.btnSiguienteIndex0.Size = new System.Drawing.Size(24, 21);
            this.btnSiguienteIndex0.TabIndex = 5;
            this.btnSiguienteIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnSiguienteIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguienteIndex0.Click += new System.EventHandler(this.BtnSiguienteClick);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 730);
            this.panel1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnResumenIntegracion, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.msg0Individual, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.msg0Conjunta, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(982, 728);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // msg0Individual
            // 
            this.msg0Individual.BackgroundColor = System.Drawing.Color.White;
            this.msg0Individual.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.msg0Individual.Location = new System.Drawing.Point(269, 133);
            this.msg0Individual.Name = "msg0Individual";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msg0Individual.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.msg0Individual.Size = new System.Drawing.Size(473, 150);
            this.msg0Individual.TabIndex = 0;
            this.msg0Individual.LocationChanged += new System.EventHandler(this.Hapff700IntegracionResize);
            // 
            // msg0Conjunta
            // 
            this.msg0Conjunta.BackgroundColor = System.Drawing.Color.White;
            this.msg0Conjunta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.msg0Conjunta.Enabled = false;
            this.msg0Conjunta.Location = new System.Drawing.Point(23, 133);
            this.msg0Conjunta.Name = "msg0Conjunta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msg0Conjunta.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msg0Conjunta.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.msg0Conjunta.Size = new System.Drawing.Size(240, 150);
            this.msg0Conjunta.TabIndex = 0;
            // 
            // Hapff0000GananciasPerdidasPatrimoniales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnInfoIndex0);
            this.Controls.Add(this.btnSiguienteIndex10);
            this.Controls.Add(this.btnSiguienteIndex9);
            this.Controls.Add(this.btnSiguienteIndex8);
            this.Controls.Add(this.btnSiguienteIndex7);
            this.Controls.Add(this.btnSiguienteIndex6);
            this.Controls.Add(this.btnSiguienteIndex5);
            this.Controls.Add(this.btnSiguienteIndex4);
            this.Controls.Add(this.btnSiguienteIndex3);
            this.Controls.Add(this.btnSiguienteIndex2);
            this.Controls.Add(this.btnSiguienteIndex1);
            this.Controls.Add(this.btnSiguienteIndex0);
            this.Controls.Add(this.panel1);
            this.Name = "Hapff0000GananciasPerdidasPatrimoniales";
            this.Size = new System.Drawing.Size(984, 730);
            this.Load += new System.EventHandler(this.Hapff0000GananciasPerdidasPatrimonialesLoad);
            this.Resize += new System.EventHandler(this.Hapff700IntegracionResize);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.msg0Individual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.msg0Conjunta)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SortedDataGridView msg0Individual;
        private SortedDataGridView msg0Conjunta;
        private BotonConFormato btnSiguienteIndex0;
        private BotonConFormato btnSiguienteIndex1;
        private BotonConFormato btnSiguienteIndex2;
        private BotonConFormato btnSiguienteIndex3;
        private BotonConFormato btnSiguienteIndex4;
        private BotonConFormato btnSiguienteIndex5;
        private BotonConFormato btnSiguienteIndex9;
        private BotonConFormato btnSiguienteIndex8;
        private BotonConFormato btnSiguienteIndex7;
        private BotonConFormato btnSiguienteIndex6;
        private BotonConFormato btnInfoIndex0;
        private BotonConFormato btnResumenIntegracion;
        private BotonConFormato btnSiguienteIndex10;
    }
}
