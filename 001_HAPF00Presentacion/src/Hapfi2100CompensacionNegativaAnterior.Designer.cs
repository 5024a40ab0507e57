namespace HAPF00.Presentacion
{
	/// <summary>
	/// Class Hapfi2100CompensacionNegativaAnterior.
	/// </summary>
	public partial class Hapfi2100CompensacionNegativaAnterior
	{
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

		private HAPF00.Presentacion.ErrorProviderConFormato epResultadoError;
		private HAPF00.Presentacion.TabControlContribuyentes tabControlContribuyentes;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private HAPF00.Presentacion.TextBoxConFormato txt1BLRA99;
		private HAPF00.Presentacion.TextBoxConFormato txt1BLRA95;
		private HAPF00.Presentacion.TextBoxConFormato txt1BLRA96;
		private HAPF00.Presentacion.TextBoxConFormato txt1BLRA97;
		private HAPF00.Presentacion.TextBoxConFormato txt0BLRACO;
		private HAPF00.Presentacion.LabelConFormato lbl0EjerIndex1;
		private HAPF00.Presentacion.LabelConFormato lbl0EjerIndex2;
		private HAPF00.Presentacion.LabelConFormato lbl0EjerIndex3;
		private HAPF00.Presentacion.LabelConFormato lbl0EjerIndex4;
		private HAPF00.Presentacion.LabelConFormato lblEjercicio;
		private HAPF00.Presentacion.LabelConFormato lblTotal;
		private HAPF00.Presentacion.LabelConFormato lblCompensar;
		private HAPF00.Presentacion.LabelConFormato lblCompensada;
		private HAPF00.Presentacion.LabelConFormato lblCompensadaConjunta;
		private HAPF00.Presentacion.LabelConFormato lblIndividual;
		private HAPF00.Presentacion.LabelConFormato lblConjunta;
		private HAPF00.Presentacion.TextBoxConFormato txt0BLRC4Index0;
		private HAPF00.Presentacion.TextBoxConFormato txt0BLRC3Index0;
		private HAPF00.Presentacion.TextBoxConFormato txt0BLRC2Index0;
		private HAPF00.Presentacion.TextBoxConFormato txt0BLRC1Index0;
		private HAPF00.Presentacion.TextBoxConFormato txt0BLRC99Index0;
		private HAPF00.Presentacion.TextBoxConFormato txt0BLRC4Index1;
		private HAPF00.Presentacion.TextBoxConFormato txt0BLRC3Index1;
		private HAPF00.Presentacion.TextBoxConFormato txt0BLRC2Index1;
		private HAPF00.Presentacion.TextBoxConFormato txt0BLRC1Index1;
		private HAPF00.Presentacion.TextBoxConFormato txt0BLRC99Index1;
        private HAPF00.Presentacion.BotonConFormato btnVolver;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Código generado por el Diseñador de componentes

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lbl0EjerIndex1 = new HAPF00.Presentacion.LabelConFormato();
			this.txt1BLRA99 = new HAPF00.Presentacion.TextBoxConFormato();
			this.lbl0EjerIndex2 = new HAPF00.Presentacion.LabelConFormato();
			this.txt1BLRA95 = new HAPF00.Presentacion.TextBoxConFormato();
			this.lbl0EjerIndex3 = new HAPF00.Presentacion.LabelConFormato();
			this.txt1BLRA96 = new HAPF00.Presentacion.TextBoxConFormato();
			this.lbl0EjerIndex4 = new HAPF00.Presentacion.LabelConFormato();
			this.txt1BLRA97 = new HAPF00.Presentacion.TextBoxConFormato();
			this.lblTotal = new HAPF00.Presentacion.LabelConFormato();
			this.txt0BLRACO = new HAPF00.Presentacion.TextBoxConFormato();
			this.lblCompensar = new HAPF00.Presentacion.LabelConFormato();
			this.lblEjercicio = new HAPF00.Presentacion.LabelConFormato();
			this.lblCompensada = new HAPF00.Presentacion.LabelConFormato();
			this.lblIndividual = new HAPF00.Presentacion.LabelConFormato();
			this.txt0BLRC4Index0 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0BLRC3Index0 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0BLRC2Index0 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0BLRC1Index0 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0BLRC99Index0 = new HAPF00.Presentacion.TextBoxConFormato();
			this.lblCompensadaConjunta = new HAPF00.Presentacion.LabelConFormato();
			this.lblConjunta = new HAPF00.Presentacion.LabelConFormato();
			this.txt0BLRC4Index1 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0BLRC3Index1 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0BLRC2Index1 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0BLRC1Index1 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0BLRC99Index1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnVolver = new HAPF00.Presentacion.BotonConFormato();
			this.tabControlContribuyentes = new HAPF00.Presentacion.TabControlContribuyentes();
			this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
			this.panel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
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
			this.panel1.Location = new System.Drawing.Point(20, 55);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(953, 654);
			this.panel1.TabIndex = 3;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.87F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.06F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.4F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.4F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.4F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.87F));
			this.tableLayoutPanel1.Controls.Add(this.lbl0EjerIndex1, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.txt1BLRA99, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.lbl0EjerIndex2, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.txt1BLRA95, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.lbl0EjerIndex3, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.txt1BLRA96, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.lbl0EjerIndex4, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.txt1BLRA97, 2, 6);
			this.tableLayoutPanel1.Controls.Add(this.lblTotal, 1, 7);
			this.tableLayoutPanel1.Controls.Add(this.txt0BLRACO, 2, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblCompensar, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblEjercicio, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblCompensada, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblIndividual, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.txt0BLRC4Index0, 3, 3);
			this.tableLayoutPanel1.Controls.Add(this.txt0BLRC3Index0, 3, 4);
			this.tableLayoutPanel1.Controls.Add(this.txt0BLRC2Index0, 3, 5);
			this.tableLayoutPanel1.Controls.Add(this.txt0BLRC1Index0, 3, 6);
			this.tableLayoutPanel1.Controls.Add(this.txt0BLRC99Index0, 3, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblCompensadaConjunta, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblConjunta, 4, 2);
			this.tableLayoutPanel1.Controls.Add(this.txt0BLRC4Index1, 4, 3);
			this.tableLayoutPanel1.Controls.Add(this.txt0BLRC3Index1, 4, 4);
			this.tableLayoutPanel1.Controls.Add(this.txt0BLRC2Index1, 4, 5);
			this.tableLayoutPanel1.Controls.Add(this.txt0BLRC1Index1, 4, 6);
			this.tableLayoutPanel1.Controls.Add(this.txt0BLRC99Index1, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnVolver, 4, 9);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 10;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.34123F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.75356F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(951, 652);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// lbl0EjerIndex1
			// 
			this.lbl0EjerIndex1.Bloqueado = false;
			this.lbl0EjerIndex1.Euskera = "<EJER-4>";
			this.lbl0EjerIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
			this.lbl0EjerIndex1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.lbl0EjerIndex1.Location = new System.Drawing.Point(144, 164);
			this.lbl0EjerIndex1.Name = "lbl0EjerIndex1";
			this.lbl0EjerIndex1.Obligatorio = false;
			this.lbl0EjerIndex1.Size = new System.Drawing.Size(132, 23);
			this.lbl0EjerIndex1.TabIndex = 4;
			this.lbl0EjerIndex1.Text = "<EJER-4>";
			// 
			// txt1BLRA99
			// 
			this.txt1BLRA99.BackColor = System.Drawing.SystemColors.Window;
			this.txt1BLRA99.Decimals = 2;
			this.txt1BLRA99.DecSeparator = ',';
			this.txt1BLRA99.Error = "";
			this.txt1BLRA99.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt1BLRA99.ForeColor = System.Drawing.Color.Black;
			this.txt1BLRA99.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt1BLRA99.Guardar = true;
			this.txt1BLRA99.Location = new System.Drawing.Point(287, 167);
			this.txt1BLRA99.MaxLength = 21;
			this.txt1BLRA99.MoveNext = true;
			this.txt1BLRA99.Name = "txt1BLRA99";
			this.txt1BLRA99.Obligatorio = false;
			this.txt1BLRA99.Size = new System.Drawing.Size(163, 24);
			this.txt1BLRA99.TabIndex = 5;
			this.txt1BLRA99.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1BLRA99.UserValues = "";
			// 
			// lbl0EjerIndex2
			// 
			this.lbl0EjerIndex2.Bloqueado = false;
			this.lbl0EjerIndex2.Euskera = "<EJER-3>";
			this.lbl0EjerIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
			this.lbl0EjerIndex2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.lbl0EjerIndex2.Location = new System.Drawing.Point(144, 194);
			this.lbl0EjerIndex2.Name = "lbl0EjerIndex2";
			this.lbl0EjerIndex2.Obligatorio = false;
			this.lbl0EjerIndex2.Size = new System.Drawing.Size(132, 23);
			this.lbl0EjerIndex2.TabIndex = 8;
			this.lbl0EjerIndex2.Text = "<EJER-3>";
			// 
			// txt1BLRA95
			// 
			this.txt1BLRA95.BackColor = System.Drawing.SystemColors.Window;
			this.txt1BLRA95.Decimals = 2;
			this.txt1BLRA95.DecSeparator = ',';
			this.txt1BLRA95.Error = "";
			this.txt1BLRA95.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt1BLRA95.ForeColor = System.Drawing.Color.Black;
			this.txt1BLRA95.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt1BLRA95.Guardar = true;
			this.txt1BLRA95.Location = new System.Drawing.Point(287, 197);
			this.txt1BLRA95.MaxLength = 21;
			this.txt1BLRA95.MoveNext = true;
			this.txt1BLRA95.Name = "txt1BLRA95";
			this.txt1BLRA95.Obligatorio = false;
			this.txt1BLRA95.Size = new System.Drawing.Size(163, 24);
			this.txt1BLRA95.TabIndex = 9;
			this.txt1BLRA95.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1BLRA95.UserValues = "";
			// 
			// lbl0EjerIndex3
			// 
			this.lbl0EjerIndex3.Bloqueado = false;
			this.lbl0EjerIndex3.Euskera = "<EJER-2>";
			this.lbl0EjerIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
			this.lbl0EjerIndex3.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.lbl0EjerIndex3.Location = new System.Drawing.Point(144, 224);
			this.lbl0EjerIndex3.Name = "lbl0EjerIndex3";
			this.lbl0EjerIndex3.Obligatorio = false;
			this.lbl0EjerIndex3.Size = new System.Drawing.Size(132, 23);
			this.lbl0EjerIndex3.TabIndex = 12;
			this.lbl0EjerIndex3.Text = "<EJER-2>";
			// 
			// txt1BLRA96
			// 
			this.txt1BLRA96.BackColor = System.Drawing.SystemColors.Window;
			this.txt1BLRA96.Decimals = 2;
			this.txt1BLRA96.DecSeparator = ',';
			this.txt1BLRA96.Error = "";
			this.txt1BLRA96.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt1BLRA96.ForeColor = System.Drawing.Color.Black;
			this.txt1BLRA96.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt1BLRA96.Guardar = true;
			this.txt1BLRA96.Location = new System.Drawing.Point(287, 227);
			this.txt1BLRA96.MaxLength = 21;
			this.txt1BLRA96.MoveNext = true;
			this.txt1BLRA96.Name = "txt1BLRA96";
			this.txt1BLRA96.Obligatorio = false;
			this.txt1BLRA96.Size = new System.Drawing.Size(163, 24);
			this.txt1BLRA96.TabIndex = 13;
			this.txt1BLRA96.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1BLRA96.UserValues = "";
			// 
			// lbl0EjerIndex4
			// 
			this.lbl0EjerIndex4.Bloqueado = false;
			this.lbl0EjerIndex4.Euskera = "<EJER-1>";
			this.lbl0EjerIndex4.Font = new System.Drawing.Font("Roboto", 9.75F);
			this.lbl0EjerIndex4.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.lbl0EjerIndex4.Location = new System.Drawing.Point(144, 254);
			this.lbl0EjerIndex4.Name = "lbl0EjerIndex4";
			this.lbl0EjerIndex4.Obligatorio = false;
			this.lbl0EjerIndex4.Size = new System.Drawing.Size(132, 23);
			this.lbl0EjerIndex4.TabIndex = 16;
			this.lbl0EjerIndex4.Text = "<EJER-1>";
			// 
			// txt1BLRA97
			// 
			this.txt1BLRA97.BackColor = System.Drawing.SystemColors.Window;
			this.txt1BLRA97.Decimals = 2;
			this.txt1BLRA97.DecSeparator = ',';
			this.txt1BLRA97.Error = "";
			this.txt1BLRA97.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt1BLRA97.ForeColor = System.Drawing.Color.Black;
			this.txt1BLRA97.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt1BLRA97.Guardar = true;
			this.txt1BLRA97.Location = new System.Drawing.Point(287, 257);
			this.txt1BLRA97.MaxLength = 21;
			this.txt1BLRA97.MoveNext = true;
			this.txt1BLRA97.Name = "txt1BLRA97";
			this.txt1BLRA97.Obligatorio = false;
			this.txt1BLRA97.Size = new System.Drawing.Size(163, 24);
			this.txt1BLRA97.TabIndex = 17;
			this.txt1BLRA97.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1BLRA97.UserValues = "";
			// 
			// lblTotal
			// 
			this.lblTotal.Bloqueado = false;
			this.lblTotal.Euskera = "GUZTIRA";
			this.lblTotal.Font = new System.Drawing.Font("Roboto", 9.75F);
			this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.lblTotal.Location = new System.Drawing.Point(144, 284);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Obligatorio = false;
			this.lblTotal.Size = new System.Drawing.Size(132, 23);
			this.lblTotal.TabIndex = 20;
			this.lblTotal.Text = "TOTAL";
			// 
			// txt0BLRACO
			// 
			this.txt0BLRACO.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txt0BLRACO.Decimals = 2;
			this.txt0BLRACO.DecSeparator = ',';
			this.txt0BLRACO.Error = "";
			this.txt0BLRACO.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0BLRACO.ForeColor = System.Drawing.Color.Black;
			this.txt0BLRACO.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0BLRACO.Guardar = true;
			this.txt0BLRACO.Location = new System.Drawing.Point(287, 287);
			this.txt0BLRACO.MaxLength = 21;
			this.txt0BLRACO.MoveNext = true;
			this.txt0BLRACO.Name = "txt0BLRACO";
			this.txt0BLRACO.Obligatorio = false;
			this.txt0BLRACO.ReadOnly = true;
			this.txt0BLRACO.Size = new System.Drawing.Size(163, 24);
			this.txt0BLRACO.TabIndex = 21;
			this.txt0BLRACO.TabStop = false;
			this.txt0BLRACO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0BLRACO.UserValues = "";
			// 
			// lblCompensar
			// 
			this.lblCompensar.Bloqueado = false;
			this.lblCompensar.Euskera = "Konpentsatzeko den <EJER-4> eta <EJER-1> bitarteko likidazio oinarri orokor negat" +
    "iboa";
			this.lblCompensar.Font = new System.Drawing.Font("Roboto", 9.75F);
			this.lblCompensar.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.lblCompensar.Location = new System.Drawing.Point(287, 84);
			this.lblCompensar.Name = "lblCompensar";
			this.lblCompensar.Obligatorio = false;
			this.tableLayoutPanel1.SetRowSpan(this.lblCompensar, 2);
			this.lblCompensar.Size = new System.Drawing.Size(163, 80);
			this.lblCompensar.TabIndex = 1;
			this.lblCompensar.Text = "Base liquidable general negativa <EJER-4> a <EJER-1> a compensar";
			this.lblCompensar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblEjercicio
			// 
			this.lblEjercicio.Bloqueado = false;
			this.lblEjercicio.Euskera = "Ekitaldia";
			this.lblEjercicio.Font = new System.Drawing.Font("Roboto", 9.75F);
			this.lblEjercicio.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.lblEjercicio.Location = new System.Drawing.Point(144, 84);
			this.lblEjercicio.Name = "lblEjercicio";
			this.lblEjercicio.Obligatorio = false;
			this.tableLayoutPanel1.SetRowSpan(this.lblEjercicio, 2);
			this.lblEjercicio.Size = new System.Drawing.Size(132, 80);
			this.lblEjercicio.TabIndex = 0;
			this.lblEjercicio.Text = "Ejercicio";
			this.lblEjercicio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCompensada
			// 
			this.lblCompensada.Bloqueado = false;
			this.lblCompensada.Euskera = "Konpentsatzen den <EJER-4> eta <EJER-1> bitarteko likidazio oinarri orokor negati" +
    "boa";
			this.lblCompensada.Font = new System.Drawing.Font("Roboto", 9.75F);
			this.lblCompensada.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.lblCompensada.Location = new System.Drawing.Point(461, 84);
			this.lblCompensada.Name = "lblCompensada";
			this.lblCompensada.Obligatorio = false;
			this.lblCompensada.Size = new System.Drawing.Size(168, 60);
			this.lblCompensada.TabIndex = 2;
			this.lblCompensada.Text = "Base liquidable general negativa <EJER-4> a <EJER-1> que se compensa";
			this.lblCompensada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblIndividual
			// 
			this.lblIndividual.Bloqueado = false;
			this.lblIndividual.Euskera = "BANAKO ZERGA-ORD";
			this.lblIndividual.Font = new System.Drawing.Font("Roboto", 9.75F);
			this.lblIndividual.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.lblIndividual.Location = new System.Drawing.Point(461, 144);
			this.lblIndividual.Name = "lblIndividual";
			this.lblIndividual.Obligatorio = false;
			this.lblIndividual.Size = new System.Drawing.Size(168, 20);
			this.lblIndividual.TabIndex = 20;
			this.lblIndividual.Text = "T. INDIVIDUAL";
			this.lblIndividual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt0BLRC4Index0
			// 
			this.txt0BLRC4Index0.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txt0BLRC4Index0.Decimals = 2;
			this.txt0BLRC4Index0.DecSeparator = ',';
			this.txt0BLRC4Index0.Error = "";
			this.txt0BLRC4Index0.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0BLRC4Index0.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0BLRC4Index0.Guardar = true;
			this.txt0BLRC4Index0.Location = new System.Drawing.Point(461, 167);
			this.txt0BLRC4Index0.MaxLength = 21;
			this.txt0BLRC4Index0.MoveNext = true;
			this.txt0BLRC4Index0.Name = "txt0BLRC4Index0";
			this.txt0BLRC4Index0.Obligatorio = false;
			this.txt0BLRC4Index0.ReadOnly = true;
			this.txt0BLRC4Index0.Size = new System.Drawing.Size(163, 24);
			this.txt0BLRC4Index0.TabIndex = 6;
			this.txt0BLRC4Index0.TabStop = false;
			this.txt0BLRC4Index0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0BLRC4Index0.UserValues = "";
			// 
			// txt0BLRC3Index0
			// 
			this.txt0BLRC3Index0.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txt0BLRC3Index0.Decimals = 2;
			this.txt0BLRC3Index0.DecSeparator = ',';
			this.txt0BLRC3Index0.Error = "";
			this.txt0BLRC3Index0.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0BLRC3Index0.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0BLRC3Index0.Guardar = true;
			this.txt0BLRC3Index0.Location = new System.Drawing.Point(461, 197);
			this.txt0BLRC3Index0.MaxLength = 21;
			this.txt0BLRC3Index0.MoveNext = true;
			this.txt0BLRC3Index0.Name = "txt0BLRC3Index0";
			this.txt0BLRC3Index0.Obligatorio = false;
			this.txt0BLRC3Index0.ReadOnly = true;
			this.txt0BLRC3Index0.Size = new System.Drawing.Size(163, 24);
			this.txt0BLRC3Index0.TabIndex = 10;
			this.txt0BLRC3Index0.TabStop = false;
			this.txt0BLRC3Index0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0BLRC3Index0.UserValues = "";
			// 
			// txt0BLRC2Index0
			// 
			this.txt0BLRC2Index0.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txt0BLRC2Index0.Decimals = 2;
			this.txt0BLRC2Index0.DecSeparator = ',';
			this.txt0BLRC2Index0.Error = "";
			this.txt0BLRC2Index0.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0BLRC2Index0.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0BLRC2Index0.Guardar = true;
			this.txt0BLRC2Index0.Location = new System.Drawing.Point(461, 227);
			this.txt0BLRC2Index0.MaxLength = 21;
			this.txt0BLRC2Index0.MoveNext = true;
			this.txt0BLRC2Index0.Name = "txt0BLRC2Index0";
			this.txt0BLRC2Index0.Obligatorio = false;
			this.txt0BLRC2Index0.ReadOnly = true;
			this.txt0BLRC2Index0.Size = new System.Drawing.Size(163, 24);
			this.txt0BLRC2Index0.TabIndex = 14;
			this.txt0BLRC2Index0.TabStop = false;
			this.txt0BLRC2Index0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0BLRC2Index0.UserValues = "";
			// 
			// txt0BLRC1Index0
			// 
			this.txt0BLRC1Index0.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txt0BLRC1Index0.Decimals = 2;
			this.txt0BLRC1Index0.DecSeparator = ',';
			this.txt0BLRC1Index0.Error = "";
			this.txt0BLRC1Index0.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0BLRC1Index0.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0BLRC1Index0.Guardar = true;
			this.txt0BLRC1Index0.Location = new System.Drawing.Point(461, 257);
			this.txt0BLRC1Index0.MaxLength = 21;
			this.txt0BLRC1Index0.MoveNext = true;
			this.txt0BLRC1Index0.Name = "txt0BLRC1Index0";
			this.txt0BLRC1Index0.Obligatorio = false;
			this.txt0BLRC1Index0.ReadOnly = true;
			this.txt0BLRC1Index0.Size = new System.Drawing.Size(163, 24);
			this.txt0BLRC1Index0.TabIndex = 18;
			this.txt0BLRC1Index0.TabStop = false;
			this.txt0BLRC1Index0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0BLRC1Index0.UserValues = "";
			// 
			// txt0BLRC99Index0
			// 
			this.txt0BLRC99Index0.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txt0BLRC99Index0.Decimals = 2;
			this.txt0BLRC99Index0.DecSeparator = ',';
			this.txt0BLRC99Index0.Error = "";
			this.txt0BLRC99Index0.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0BLRC99Index0.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0BLRC99Index0.Guardar = true;
			this.txt0BLRC99Index0.Location = new System.Drawing.Point(461, 287);
			this.txt0BLRC99Index0.MaxLength = 21;
			this.txt0BLRC99Index0.MoveNext = true;
			this.txt0BLRC99Index0.Name = "txt0BLRC99Index0";
			this.txt0BLRC99Index0.Obligatorio = false;
			this.txt0BLRC99Index0.ReadOnly = true;
			this.txt0BLRC99Index0.Size = new System.Drawing.Size(163, 24);
			this.txt0BLRC99Index0.TabIndex = 22;
			this.txt0BLRC99Index0.TabStop = false;
			this.txt0BLRC99Index0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0BLRC99Index0.UserValues = "";
			// 
			// lblCompensadaConjunta
			// 
			this.lblCompensadaConjunta.Bloqueado = false;
			this.lblCompensadaConjunta.Euskera = "Konpentsatzen den <EJER-4> eta <EJER-1> bitarteko likidazio oinarri orokor negati" +
    "boa";
			this.lblCompensadaConjunta.Font = new System.Drawing.Font("Roboto", 9.75F);
			this.lblCompensadaConjunta.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.lblCompensadaConjunta.Location = new System.Drawing.Point(635, 84);
			this.lblCompensadaConjunta.Name = "lblCompensadaConjunta";
			this.lblCompensadaConjunta.Obligatorio = false;
			this.lblCompensadaConjunta.Size = new System.Drawing.Size(168, 60);
			this.lblCompensadaConjunta.TabIndex = 3;
			this.lblCompensadaConjunta.Text = "Base liquidable general negativa <EJER-4> a <EJER-1> que se compensa";
			this.lblCompensadaConjunta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblConjunta
			// 
			this.lblConjunta.Bloqueado = false;
			this.lblConjunta.Euskera = "BATERAKO ZERGA-ORD.";
			this.lblConjunta.Font = new System.Drawing.Font("Roboto", 9.75F);
			this.lblConjunta.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.lblConjunta.Location = new System.Drawing.Point(635, 144);
			this.lblConjunta.Name = "lblConjunta";
			this.lblConjunta.Obligatorio = false;
			this.lblConjunta.Size = new System.Drawing.Size(168, 20);
			this.lblConjunta.TabIndex = 27;
			this.lblConjunta.Text = "T. CONJUNTA";
			this.lblConjunta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt0BLRC4Index1
			// 
			this.txt0BLRC4Index1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txt0BLRC4Index1.Decimals = 2;
			this.txt0BLRC4Index1.DecSeparator = ',';
			this.txt0BLRC4Index1.Error = "";
			this.txt0BLRC4Index1.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0BLRC4Index1.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0BLRC4Index1.Guardar = true;
			this.txt0BLRC4Index1.Location = new System.Drawing.Point(635, 167);
			this.txt0BLRC4Index1.MaxLength = 21;
			this.txt0BLRC4Index1.MoveNext = true;
			this.txt0BLRC4Index1.Name = "txt0BLRC4Index1";
			this.txt0BLRC4Index1.Obligatorio = false;
			this.txt0BLRC4Index1.ReadOnly = true;
			this.txt0BLRC4Index1.Size = new System.Drawing.Size(163, 24);
			this.txt0BLRC4Index1.TabIndex = 7;
			this.txt0BLRC4Index1.TabStop = false;
			this.txt0BLRC4Index1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0BLRC4Index1.UserValues = "";
			// 
			// txt0BLRC3Index1
			// 
			this.txt0BLRC3Index1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txt0BLRC3Index1.Decimals = 2;
			this.txt0BLRC3Index1.DecSeparator = ',';
			this.txt0BLRC3Index1.Error = "";
			this.txt0BLRC3Index1.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0BLRC3Index1.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0BLRC3Index1.Guardar = true;
			this.txt0BLRC3Index1.Location = new System.Drawing.Point(635, 197);
			this.txt0BLRC3Index1.MaxLength = 21;
			this.txt0BLRC3Index1.MoveNext = true;
			this.txt0BLRC3Index1.Name = "txt0BLRC3Index1";
			this.txt0BLRC3Index1.Obligatorio = false;
			this.txt0BLRC3Index1.ReadOnly = true;
			this.txt0BLRC3Index1.Size = new System.Drawing.Size(163, 24);
			this.txt0BLRC3Index1.TabIndex = 11;
			this.txt0BLRC3Index1.TabStop = false;
			this.txt0BLRC3Index1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0BLRC3Index1.UserValues = "";
			// 
			// txt0BLRC2Index1
			// 
			this.txt0BLRC2Index1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txt0BLRC2Index1.Decimals = 2;
			this.txt0BLRC2Index1.DecSeparator = ',';
			this.txt0BLRC2Index1.Error = "";
			this.txt0BLRC2Index1.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0BLRC2Index1.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0BLRC2Index1.Guardar = true;
			this.txt0BLRC2Index1.Location = new System.Drawing.Point(635, 227);
			this.txt0BLRC2Index1.MaxLength = 21;
			this.txt0BLRC2Index1.MoveNext = true;
			this.txt0BLRC2Index1.Name = "txt0BLRC2Index1";
			this.txt0BLRC2Index1.Obligatorio = false;
			this.txt0BLRC2Index1.ReadOnly = true;
			this.txt0BLRC2Index1.Size = new System.Drawing.Size(163, 24);
			this.txt0BLRC2Index1.TabIndex = 15;
			this.txt0BLRC2Index1.TabStop = false;
			this.txt0BLRC2Index1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0BLRC2Index1.UserValues = "";
			// 
			// txt0BLRC1Index1
			// 
			this.txt0BLRC1Index1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txt0BLRC1Index1.Decimals = 2;
			this.txt0BLRC1Index1.DecSeparator = ',';
			this.txt0BLRC1Index1.Error = "";
			this.txt0BLRC1Index1.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0BLRC1Index1.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0BLRC1Index1.Guardar = true;
			this.txt0BLRC1Index1.Location = new System.Drawing.Point(635, 257);
			this.txt0BLRC1Index1.MaxLength = 21;
			this.txt0BLRC1Index1.MoveNext = true;
			this.txt0BLRC1Index1.Name = "txt0BLRC1Index1";
			this.txt0BLRC1Index1.Obligatorio = false;
			this.txt0BLRC1Index1.ReadOnly = true;
			this.txt0BLRC1Index1.Size = new System.Drawing.Size(163, 24);
			this.txt0BLRC1Index1.TabIndex = 19;
			this.txt0BLRC1Index1.TabStop = false;
			this.txt0BLRC1Index1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0BLRC1Index1.UserValues = "";
			// 
			// txt0BLRC99Index1
			// 
			this.txt0BLRC99Index1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txt0BLRC99Index1.Decimals = 2;
			this.txt0BLRC99Index1.DecSeparator = ',';
			this.txt0BLRC99Index1.Error = "";
			this.txt0BLRC99Index1.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0BLRC99Index1.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0BLRC99Index1.Guardar = true;
			this.txt0BLRC99Index1.Location = new System.Drawing.Point(635, 287);
			this.txt0BLRC99Index1.MaxLength = 21;
			this.txt0BLRC99Index1.MoveNext = true;
			this.txt0BLRC99Index1.Name = "txt0BLRC99Index1";
			this.txt0BLRC99Index1.Obligatorio = false;
			this.txt0BLRC99Index1.ReadOnly = true;
			this.txt0BLRC99Index1.Size = new System.Drawing.Size(163, 24);
			this.txt0BLRC99Index1.TabIndex = 23;
			this.txt0BLRC99Index1.TabStop = false;
			this.txt0BLRC99Index1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0BLRC99Index1.UserValues = "";
            //
            // btnVolver
            // 
            this.btnVolver.AutoTeclaRapida = true;
            this.btnVolver.Euskera = "";
            this.btnVolver.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnVolver.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnVolver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVolver.Location = new System.Drawing.Point(635, 520);
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(135, 40);
            this.btnVolver.TabIndex = 34;
            this.btnVolver.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnVolver.Text = "&Volver";
            this.btnVolver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVolver.UseVisualStyleBackColor = true;
            this.btnVolver.Click += new System.EventHandler(this.BtnVolverClick);
			// 
			// tabControlContribuyentes
			// 
			this.tabControlContribuyentes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControlContribuyentes.Campo = "";
			this.tabControlContribuyentes.EpResultadoError = null;
			this.tabControlContribuyentes.Location = new System.Drawing.Point(0, 0);
			this.tabControlContribuyentes.Name = "tabControlContribuyentes";
			this.tabControlContribuyentes.PaginasConAutoScroll = false;
			this.tabControlContribuyentes.Size = new System.Drawing.Size(984, 730);
			this.tabControlContribuyentes.TabIndex = 4;
			// 
			// epResultadoError
			// 
			this.epResultadoError.ContainerControl = this;
			// 
			// Hapfi2100CompensacionNegativaAnterior
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.tabControlContribuyentes);
			this.Name = "Hapfi2100CompensacionNegativaAnterior";
			this.Size = new System.Drawing.Size(984, 730);
			this.Load += new System.EventHandler(this.Hapfi2100CompensacionNegativaAnteriorLoad);
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion
	}
}
