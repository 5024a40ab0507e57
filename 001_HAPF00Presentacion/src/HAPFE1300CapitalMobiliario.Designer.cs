namespace HAPF00.Presentacion
{
	partial class HAPFE1300CapitalMobiliario
	{
		/// <summary> 
		/// Variable del diseñador necesaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Limpiar los recursos que se estén usando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de componentes

		/// <summary> 
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblTitulo = new HAPF00.Presentacion.LabelConFormato();
			this.labelConFormato1 = new HAPF00.Presentacion.LabelConFormato();
			this.pnlEjercicio = new System.Windows.Forms.Panel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.sdg1CapitalPatrimonio = new HAPF00.Presentacion.SortedDataGridView();
			this.txt0Obligatorio = new HAPF00.Presentacion.TextBoxConFormato();
			this.pnlEjerAnteriores = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.botonConFormato1 = new HAPF00.Presentacion.BotonConFormato();
			this.labelConFormato2 = new HAPF00.Presentacion.LabelConFormato();
			this.btnResumen = new HAPF00.Presentacion.BotonConFormato();
			this.tabControlContribuyentes = new HAPF00.Presentacion.TabControlContribuyentes();
			this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
			this.panel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.pnlEjercicio.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sdg1CapitalPatrimonio)).BeginInit();
			this.pnlEjerAnteriores.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.AutoScroll = true;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.tableLayoutPanel1);
			this.panel1.Location = new System.Drawing.Point(10, 42);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(962, 688);
			this.panel1.TabIndex = 1;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Controls.Add(this.lblTitulo, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelConFormato1, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.pnlEjercicio, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.pnlEjerAnteriores, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.labelConFormato2, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.btnResumen, 1, 6);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 7;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 280F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(960, 686);
			this.tableLayoutPanel1.TabIndex = 4;
			// 
			// lblTitulo
			// 
			this.lblTitulo.Bloqueado = false;
			this.tableLayoutPanel1.SetColumnSpan(this.lblTitulo, 2);
			this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTitulo.Euskera = "FINANTZA EKARPEN MENDEKOAK, LEHENTASUNEZKO PARTIZIPAZIOAK ETA ZOR MENDERATUA";
			this.lblTitulo.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblTitulo.Location = new System.Drawing.Point(23, 24);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Obligatorio = false;
			this.lblTitulo.Size = new System.Drawing.Size(934, 24);
			this.lblTitulo.TabIndex = 16;
			this.lblTitulo.Text = "APORTACIONES FINANCIERAS SUBORDINADAS, PARTICIPACIONES PREFERENTES Y DEUDA SUBORDI" +
    "NADA";
			this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelConFormato1
			// 
			this.labelConFormato1.AutoSize = true;
			this.labelConFormato1.Bloqueado = false;
			this.tableLayoutPanel1.SetColumnSpan(this.labelConFormato1, 2);
			this.labelConFormato1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelConFormato1.Euskera = "<EJER>. urteko ekitaldia";
			this.labelConFormato1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelConFormato1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.labelConFormato1.Location = new System.Drawing.Point(23, 48);
			this.labelConFormato1.Name = "labelConFormato1";
			this.labelConFormato1.Obligatorio = false;
			this.labelConFormato1.Size = new System.Drawing.Size(934, 24);
			this.labelConFormato1.TabIndex = 7;
			this.labelConFormato1.Text = "Ejercicio <EJER>";
			this.labelConFormato1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// pnlEjercicio
			// 
			this.pnlEjercicio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlEjercicio.Controls.Add(this.tableLayoutPanel2);
			this.pnlEjercicio.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlEjercicio.Location = new System.Drawing.Point(23, 75);
			this.pnlEjercicio.Name = "pnlEjercicio";
			this.pnlEjercicio.Size = new System.Drawing.Size(914, 274);
			this.pnlEjercicio.TabIndex = 5;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
			this.tableLayoutPanel2.Controls.Add(this.sdg1CapitalPatrimonio, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.txt0Obligatorio, 2, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(912, 272);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// sdg1CapitalPatrimonio
			// 
			this.sdg1CapitalPatrimonio.BackgroundColor = System.Drawing.Color.White;
			this.sdg1CapitalPatrimonio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.sdg1CapitalPatrimonio.DefaultCellStyle = dataGridViewCellStyle1;
			this.sdg1CapitalPatrimonio.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sdg1CapitalPatrimonio.Location = new System.Drawing.Point(208, 3);
			this.sdg1CapitalPatrimonio.Name = "sdg1CapitalPatrimonio";
			this.sdg1CapitalPatrimonio.Size = new System.Drawing.Size(495, 266);
			this.sdg1CapitalPatrimonio.TabIndex = 1;
			this.sdg1CapitalPatrimonio.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCapitalPatrimonioCellContentClick);
			this.sdg1CapitalPatrimonio.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCapitalPatrimonioCellEndEdit);
			this.sdg1CapitalPatrimonio.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EditingControlShowing);
			// 
			// txt0Obligatorio
			// 
			this.txt0Obligatorio.BackColor = System.Drawing.SystemColors.Window;
			this.txt0Obligatorio.Decimals = 2;
			this.txt0Obligatorio.DecSeparator = ',';
			this.txt0Obligatorio.Error = "";
			this.txt0Obligatorio.Format = HAPF00.Presentacion.TBFormats.Normal;
			this.txt0Obligatorio.Guardar = true;
			this.txt0Obligatorio.Location = new System.Drawing.Point(709, 3);
			this.txt0Obligatorio.MoveNext = true;
			this.txt0Obligatorio.Name = "txt0Obligatorio";
			this.txt0Obligatorio.Obligatorio = false;
			this.txt0Obligatorio.Size = new System.Drawing.Size(27, 20);
			this.txt0Obligatorio.TabIndex = 3;
			this.txt0Obligatorio.UserValues = "";
			this.txt0Obligatorio.Visible = false;
			// 
			// pnlEjerAnteriores
			// 
			this.pnlEjerAnteriores.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlEjerAnteriores.Controls.Add(this.tableLayoutPanel3);
			this.pnlEjerAnteriores.Location = new System.Drawing.Point(23, 404);
			this.pnlEjerAnteriores.Name = "pnlEjerAnteriores";
			this.pnlEjerAnteriores.Size = new System.Drawing.Size(914, 73);
			this.pnlEjerAnteriores.TabIndex = 6;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
			this.tableLayoutPanel3.Controls.Add(this.botonConFormato1, 1, 1);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 3;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(912, 71);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// botonConFormato1
			// 
			this.botonConFormato1.AutoTeclaRapida = true;
			this.botonConFormato1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.botonConFormato1.Euskera = "Aurreko ekitaldietatik konpentsatzeke";
			this.botonConFormato1.Font = new System.Drawing.Font("Roboto Slab", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.botonConFormato1.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
			this.botonConFormato1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.botonConFormato1.Location = new System.Drawing.Point(231, 13);
			this.botonConFormato1.Name = "botonConFormato1";
			this.botonConFormato1.Size = new System.Drawing.Size(267, 45);
			this.botonConFormato1.TabIndex = 3;
			this.botonConFormato1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
			this.botonConFormato1.Text = "Pendiente de ejercicios anteriores";
			this.botonConFormato1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.botonConFormato1.UseVisualStyleBackColor = true;
			this.botonConFormato1.Click += new System.EventHandler(this.SSCmdPendienteClick);
			// 
			// labelConFormato2
			// 
			this.labelConFormato2.AutoSize = true;
			this.labelConFormato2.Bloqueado = false;
			this.tableLayoutPanel1.SetColumnSpan(this.labelConFormato2, 2);
			this.labelConFormato2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelConFormato2.Euskera = "Aurreko ekitaldietatik konpentsatzeke";
			this.labelConFormato2.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelConFormato2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.labelConFormato2.Location = new System.Drawing.Point(23, 352);
			this.labelConFormato2.Name = "labelConFormato2";
			this.labelConFormato2.Obligatorio = false;
			this.labelConFormato2.Size = new System.Drawing.Size(934, 49);
			this.labelConFormato2.TabIndex = 8;
			this.labelConFormato2.Text = "Pendiente de ejercicios anteriores";
			this.labelConFormato2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// btnResumen
			// 
			this.btnResumen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnResumen.AutoTeclaRapida = true;
			this.btnResumen.Euskera = "";
			this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
			this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnResumen.Location = new System.Drawing.Point(802, 483);
			this.btnResumen.Name = "btnResumen";
			this.btnResumen.Size = new System.Drawing.Size(135, 40);
			this.btnResumen.TabIndex = 37;
			this.btnResumen.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
			this.btnResumen.Text = "&Volver";
			this.btnResumen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnResumen.UseVisualStyleBackColor = true;
			this.btnResumen.Click += new System.EventHandler(this.BtnResumenClick);
			// 
			// tabControlContribuyentes
			// 
			this.tabControlContribuyentes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
			this.tabControlContribuyentes.Campo = "";
			this.tabControlContribuyentes.EpResultadoError = null;
			this.tabControlContribuyentes.Location = new System.Drawing.Point(0, 0);
			this.tabControlContribuyentes.Name = "tabControlContribuyentes";
			this.tabControlContribuyentes.PaginasConAutoScroll = false;
			this.tabControlContribuyentes.Size = new System.Drawing.Size(984, 730);
			this.tabControlContribuyentes.TabIndex = 0;
			// 
			// epResultadoError
			// 
			this.epResultadoError.ContainerControl = this;
			// 
			// HAPFE1300CapitalMobiliario
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.tabControlContribuyentes);
			this.Name = "HAPFE1300CapitalMobiliario";
			this.Size = new System.Drawing.Size(984, 730);
			this.Load += new System.EventHandler(this.HAPFE1300CapitalMobiliarioLoad);
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.pnlEjercicio.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sdg1CapitalPatrimonio)).EndInit();
			this.pnlEjerAnteriores.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
			this.ResumeLayout(false);
        	
		}
		#endregion

		private System.Windows.Forms.Panel panel1;
		private ErrorProviderConFormato epResultadoError;
		private TabControlContribuyentes tabControlContribuyentes;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private BotonConFormato botonConFormato1;
		private System.Windows.Forms.Panel pnlEjercicio;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private SortedDataGridView sdg1CapitalPatrimonio;
		private System.Windows.Forms.Panel pnlEjerAnteriores;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private LabelConFormato labelConFormato1;
		private LabelConFormato labelConFormato2;
		private TextBoxConFormato txt0Obligatorio;
		private LabelConFormato lblTitulo;
		private BotonConFormato btnResumen;
	}
}
