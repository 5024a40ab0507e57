using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    partial class HapfD1000ArrendamientoVivienda
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HapfD1000ArrendamientoVivienda));
            this.lblCargandoVivi = new LabelConFormato();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt1ARRANT = new TextBoxConFormato();
            this.txt1REFCAT = new TextBoxConFormato();
            this.lblImporteArrendamiento = new LabelConFormato();
            this.lblArrendamientoAnterior = new LabelConFormato();
            this.lblReferenciaCatastral = new LabelConFormato();
            this.lblArrendamientoVivienda = new LabelConFormato();
            this.lblIdentificacionInmueble = new LabelConFormato();
            this.txt1IDENTI = new TextBoxConFormato();
            this.txt1IMPORT = new TextBoxConFormato();
            this.lblBonificacionDt2 = new LabelConFormato();
            this.lblBonificacion321 = new LabelConFormato();
            this.lblInteresesGastosFinanciacion = new LabelConFormato();
            this.txt1BONIF2 = new TextBoxConFormato();
            this.txt1BONIF1 = new TextBoxConFormato();
            this.txt1INTERE = new TextBoxConFormato();
            this.lblGastosDeducibles = new LabelConFormato();
            this.txt1PORCEN = new TextBoxConFormato();
            this.labelConFormato17 = new LabelConFormato();
            this.lblRendimientoCapital = new LabelConFormato();
            this.txt1RENDIM = new TextBoxConFormato();
            this.lblGastos = new LabelConFormato();
            this.txt1RENINT = new TextBoxConFormato();
            this.txt1RENBO1 = new TextBoxConFormato();
            this.txt1RENBO2 = new TextBoxConFormato();
            this.txt1GASDED = new TextBoxConFormato();
            this.lblRendimientoNeto = new LabelConFormato();
            this.txt1RENNET = new TextBoxConFormato();
            this.opt0ARRANTIndex0 = new RadioButtonConFormato();
            this.opt0ARRANTIndex1 = new RadioButtonConFormato();
            this.cmdInmuebles = new BotonConFormato();
            this.btnInfoIndex0 = new BotonConFormato();
            this.btnResumen = new BotonConFormato();
            this.tabControlPaneles1 = new TabControlPaneles();
            this.epResultadoError = new ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCargandoVivi
            // 
            this.lblCargandoVivi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCargandoVivi.Bloqueado = false;
            this.lblCargandoVivi.Euskera = "Etxebizitzaren datuak kargatzen...";
            this.lblCargandoVivi.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCargandoVivi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblCargandoVivi.Location = new System.Drawing.Point(650, 50);
            this.lblCargandoVivi.Name = "lblCargandoVivi";
            this.lblCargandoVivi.Obligatorio = false;
            this.lblCargandoVivi.Size = new System.Drawing.Size(300, 26);
            this.lblCargandoVivi.TabIndex = 2;
            this.lblCargandoVivi.Text = "Cargando datos de vivienda...";
            this.lblCargandoVivi.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Location = new System.Drawing.Point(19, 109);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 521);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoScroll = true;
            this.tableLayoutPanel2.ColumnCount = 11;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.85894F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 278F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.89302F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.15258F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.43542F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.00001F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.66002F));
            this.tableLayoutPanel2.Controls.Add(this.txt1ARRANT, 4, 5);
            this.tableLayoutPanel2.Controls.Add(this.txt1REFCAT, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblImporteArrendamiento, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblArrendamientoAnterior, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblReferenciaCatastral, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblArrendamientoVivienda, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblIdentificacionInmueble, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1IDENTI, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1IMPORT, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblBonificacionDt2, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.lblBonificacion321, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.lblInteresesGastosFinanciacion, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.txt1BONIF2, 2, 10);
            this.tableLayoutPanel2.Controls.Add(this.txt1BONIF1, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.txt1INTERE, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.lblGastosDeducibles, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.txt1PORCEN, 5, 6);
            this.tableLayoutPanel2.Controls.Add(this.labelConFormato17, 5, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblRendimientoCapital, 7, 5);
            this.tableLayoutPanel2.Controls.Add(this.txt1RENDIM, 7, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblGastos, 7, 7);
            this.tableLayoutPanel2.Controls.Add(this.txt1RENINT, 7, 8);
            this.tableLayoutPanel2.Controls.Add(this.txt1RENBO1, 7, 9);
            this.tableLayoutPanel2.Controls.Add(this.txt1RENBO2, 7, 10);
            this.tableLayoutPanel2.Controls.Add(this.txt1GASDED, 7, 11);
            this.tableLayoutPanel2.Controls.Add(this.lblRendimientoNeto, 7, 13);
            this.tableLayoutPanel2.Controls.Add(this.txt1RENNET, 7, 14);
            this.tableLayoutPanel2.Controls.Add(this.opt0ARRANTIndex0, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.opt0ARRANTIndex1, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.cmdInmuebles, 7, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnInfoIndex0, 7, 4);
            this.tableLayoutPanel2.Controls.Add(this.btnResumen, 7, 16);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 17;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(951, 519);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // txt1ARRANT
            // 
            this.txt1ARRANT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1ARRANT.Decimals = 2;
            this.txt1ARRANT.DecSeparator = ',';
            this.txt1ARRANT.Error = "";
            this.txt1ARRANT.Format = TBFormats.Normal;
            this.txt1ARRANT.Guardar = true;
            this.txt1ARRANT.Location = new System.Drawing.Point(395, 146);
            this.txt1ARRANT.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.txt1ARRANT.MaxLength = 50;
            this.txt1ARRANT.MoveNext = true;
            this.txt1ARRANT.Name = "txt1ARRANT";
            this.txt1ARRANT.Obligatorio = true;
            this.txt1ARRANT.PermitirGuardarCero = false;
            this.txt1ARRANT.Size = new System.Drawing.Size(0, 20);
            this.txt1ARRANT.TabIndex = 30;
            this.txt1ARRANT.TabStop = false;
            this.txt1ARRANT.UserValues = "";
            // 
            // txt1REFCAT
            // 
            this.txt1REFCAT.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1REFCAT, 5);
            this.txt1REFCAT.Decimals = 2;
            this.txt1REFCAT.DecSeparator = ',';
            this.txt1REFCAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1REFCAT.Error = "";
            this.txt1REFCAT.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1REFCAT.Format = TBFormats.Normal;
            this.txt1REFCAT.Guardar = true;
            this.txt1REFCAT.Location = new System.Drawing.Point(304, 43);
            this.txt1REFCAT.MaxLength = 50;
            this.txt1REFCAT.MoveNext = true;
            this.txt1REFCAT.Name = "txt1REFCAT";
            this.txt1REFCAT.Obligatorio = true;
            this.txt1REFCAT.PermitirGuardarCero = false;
            this.txt1REFCAT.Size = new System.Drawing.Size(371, 23);
            this.txt1REFCAT.TabIndex = 12;
            this.txt1REFCAT.UserValues = "";
            // 
            // lblImporteArrendamiento
            // 
            this.lblImporteArrendamiento.Bloqueado = false;
            this.lblImporteArrendamiento.Euskera = "Alokairuaren zenbatekoa";
            this.lblImporteArrendamiento.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblImporteArrendamiento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImporteArrendamiento.Location = new System.Drawing.Point(26, 172);
            this.lblImporteArrendamiento.Name = "lblImporteArrendamiento";
            this.lblImporteArrendamiento.Obligatorio = true;
            this.lblImporteArrendamiento.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblImporteArrendamiento.Size = new System.Drawing.Size(248, 30);
            this.lblImporteArrendamiento.TabIndex = 3;
            this.lblImporteArrendamiento.Text = "Importe del arrendamiento";
            // 
            // lblArrendamientoAnterior
            // 
            this.lblArrendamientoAnterior.Bloqueado = false;
            this.lblArrendamientoAnterior.Euskera = "85-05-09 baino lehenagoko errentamendua";
            this.lblArrendamientoAnterior.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblArrendamientoAnterior.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblArrendamientoAnterior.Location = new System.Drawing.Point(26, 140);
            this.lblArrendamientoAnterior.Name = "lblArrendamientoAnterior";
            this.lblArrendamientoAnterior.Obligatorio = true;
            this.lblArrendamientoAnterior.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblArrendamientoAnterior.Size = new System.Drawing.Size(248, 30);
            this.lblArrendamientoAnterior.TabIndex = 2;
            this.lblArrendamientoAnterior.Text = "Arrendamiento anterior a 09-05-85";
            // 
            // lblReferenciaCatastral
            // 
            this.lblReferenciaCatastral.Bloqueado = false;
            this.lblReferenciaCatastral.Euskera = "Katastro erreferentzia";
            this.lblReferenciaCatastral.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblReferenciaCatastral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblReferenciaCatastral.Location = new System.Drawing.Point(26, 40);
            this.lblReferenciaCatastral.Name = "lblReferenciaCatastral";
            this.lblReferenciaCatastral.Obligatorio = true;
            this.lblReferenciaCatastral.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblReferenciaCatastral.Size = new System.Drawing.Size(248, 30);
            this.lblReferenciaCatastral.TabIndex = 0;
            this.lblReferenciaCatastral.Text = "Referencia catastral";
            // 
            // lblArrendamientoVivienda
            // 
            this.lblArrendamientoVivienda.Bloqueado = false;
            this.tableLayoutPanel2.SetColumnSpan(this.lblArrendamientoVivienda, 5);
            this.lblArrendamientoVivienda.Euskera = "ETXEBIZITZAREN ALOKAIRUA";
            this.lblArrendamientoVivienda.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblArrendamientoVivienda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblArrendamientoVivienda.Location = new System.Drawing.Point(304, 20);
            this.lblArrendamientoVivienda.Name = "lblArrendamientoVivienda";
            this.lblArrendamientoVivienda.Obligatorio = false;
            this.lblArrendamientoVivienda.Size = new System.Drawing.Size(371, 20);
            this.lblArrendamientoVivienda.TabIndex = 8;
            this.lblArrendamientoVivienda.Text = "ARRENDAMIENTO VIVIENDA";
            this.lblArrendamientoVivienda.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblIdentificacionInmueble
            // 
            this.lblIdentificacionInmueble.Bloqueado = false;
            this.lblIdentificacionInmueble.Euskera = "Higiezinaren identifikazioa";
            this.lblIdentificacionInmueble.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIdentificacionInmueble.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIdentificacionInmueble.Location = new System.Drawing.Point(26, 70);
            this.lblIdentificacionInmueble.Name = "lblIdentificacionInmueble";
            this.lblIdentificacionInmueble.Obligatorio = false;
            this.lblIdentificacionInmueble.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblIdentificacionInmueble.Size = new System.Drawing.Size(248, 30);
            this.lblIdentificacionInmueble.TabIndex = 1;
            this.lblIdentificacionInmueble.Text = "Identificación del inmueble";
            // 
            // txt1IDENTI
            // 
            this.txt1IDENTI.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1IDENTI, 5);
            this.txt1IDENTI.Decimals = 2;
            this.txt1IDENTI.DecSeparator = ',';
            this.txt1IDENTI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IDENTI.Error = "";
            this.txt1IDENTI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IDENTI.Format = TBFormats.Normal;
            this.txt1IDENTI.Guardar = true;
            this.txt1IDENTI.Location = new System.Drawing.Point(304, 73);
            this.txt1IDENTI.MaxLength = 50;
            this.txt1IDENTI.MoveNext = true;
            this.txt1IDENTI.Name = "txt1IDENTI";
            this.txt1IDENTI.Obligatorio = false;
            this.txt1IDENTI.PermitirGuardarCero = false;
            this.txt1IDENTI.Size = new System.Drawing.Size(371, 23);
            this.txt1IDENTI.TabIndex = 14;
            this.txt1IDENTI.UserValues = "";
            // 
            // txt1IMPORT
            // 
            this.txt1IMPORT.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1IMPORT, 3);
            this.txt1IMPORT.Decimals = 2;
            this.txt1IMPORT.DecSeparator = ',';
            this.txt1IMPORT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IMPORT.Error = "";
            this.txt1IMPORT.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IMPORT.Format = TBFormats.Importe;
            this.txt1IMPORT.Guardar = true;
            this.txt1IMPORT.Location = new System.Drawing.Point(304, 175);
            this.txt1IMPORT.MaxLength = 21;
            this.txt1IMPORT.MoveNext = true;
            this.txt1IMPORT.Name = "txt1IMPORT";
            this.txt1IMPORT.Obligatorio = true;
            this.txt1IMPORT.PermitirGuardarCero = false;
            this.txt1IMPORT.Size = new System.Drawing.Size(149, 23);
            this.txt1IMPORT.TabIndex = 19;
            this.txt1IMPORT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPORT.UserValues = "";
            // 
            // lblBonificacionDt2
            // 
            this.lblBonificacionDt2.Bloqueado = false;
            this.lblBonificacionDt2.Euskera = "2. xed. iragankorreko hobaria";
            this.lblBonificacionDt2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblBonificacionDt2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBonificacionDt2.Location = new System.Drawing.Point(26, 278);
            this.lblBonificacionDt2.Name = "lblBonificacionDt2";
            this.lblBonificacionDt2.Obligatorio = false;
            this.lblBonificacionDt2.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblBonificacionDt2.Size = new System.Drawing.Size(248, 30);
            this.lblBonificacionDt2.TabIndex = 6;
            this.lblBonificacionDt2.Text = "Bonificación DT 2ª";
            // 
            // lblBonificacion321
            // 
            this.lblBonificacion321.Bloqueado = false;
            this.lblBonificacion321.Euskera = "32.1. artikuluko hobaria";
            this.lblBonificacion321.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblBonificacion321.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBonificacion321.Location = new System.Drawing.Point(26, 248);
            this.lblBonificacion321.Name = "lblBonificacion321";
            this.lblBonificacion321.Obligatorio = false;
            this.lblBonificacion321.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblBonificacion321.Size = new System.Drawing.Size(248, 30);
            this.lblBonificacion321.TabIndex = 5;
            this.lblBonificacion321.Text = "Bonificación art 32.1";
            // 
            // lblInteresesGastosFinanciacion
            // 
            this.lblInteresesGastosFinanciacion.Bloqueado = false;
            this.lblInteresesGastosFinanciacion.Euskera = "Korrituak eta finantzaketa gastuak";
            this.lblInteresesGastosFinanciacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblInteresesGastosFinanciacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblInteresesGastosFinanciacion.Location = new System.Drawing.Point(26, 218);
            this.lblInteresesGastosFinanciacion.Name = "lblInteresesGastosFinanciacion";
            this.lblInteresesGastosFinanciacion.Obligatorio = false;
            this.lblInteresesGastosFinanciacion.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblInteresesGastosFinanciacion.Size = new System.Drawing.Size(248, 30);
            this.lblInteresesGastosFinanciacion.TabIndex = 4;
            this.lblInteresesGastosFinanciacion.Text = "Intereses y gastos de financiación";
            // 
            // txt1BONIF2
            // 
            this.txt1BONIF2.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1BONIF2, 3);
            this.txt1BONIF2.Decimals = 2;
            this.txt1BONIF2.DecSeparator = ',';
            this.txt1BONIF2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1BONIF2.Enabled = false;
            this.txt1BONIF2.Error = "";
            this.txt1BONIF2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BONIF2.Format = TBFormats.Importe;
            this.txt1BONIF2.Guardar = true;
            this.txt1BONIF2.Location = new System.Drawing.Point(304, 281);
            this.txt1BONIF2.MaxLength = 21;
            this.txt1BONIF2.MoveNext = true;
            this.txt1BONIF2.Name = "txt1BONIF2";
            this.txt1BONIF2.Obligatorio = false;
            this.txt1BONIF2.PermitirGuardarCero = false;
            this.txt1BONIF2.Size = new System.Drawing.Size(149, 23);
            this.txt1BONIF2.TabIndex = 26;
            this.txt1BONIF2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BONIF2.UserValues = "";
            // 
            // txt1BONIF1
            // 
            this.txt1BONIF1.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1BONIF1, 3);
            this.txt1BONIF1.Decimals = 2;
            this.txt1BONIF1.DecSeparator = ',';
            this.txt1BONIF1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1BONIF1.Enabled = false;
            this.txt1BONIF1.Error = "";
            this.txt1BONIF1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BONIF1.Format = TBFormats.Importe;
            this.txt1BONIF1.Guardar = true;
            this.txt1BONIF1.Location = new System.Drawing.Point(304, 251);
            this.txt1BONIF1.MaxLength = 21;
            this.txt1BONIF1.MoveNext = true;
            this.txt1BONIF1.Name = "txt1BONIF1";
            this.txt1BONIF1.Obligatorio = false;
            this.txt1BONIF1.PermitirGuardarCero = false;
            this.txt1BONIF1.Size = new System.Drawing.Size(149, 23);
            this.txt1BONIF1.TabIndex = 24;
            this.txt1BONIF1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BONIF1.UserValues = "";
            // 
            // txt1INTERE
            // 
            this.txt1INTERE.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1INTERE, 3);
            this.txt1INTERE.Decimals = 2;
            this.txt1INTERE.DecSeparator = ',';
            this.txt1INTERE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1INTERE.Error = "";
            this.txt1INTERE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1INTERE.Format = TBFormats.Importe;
            this.txt1INTERE.Guardar = true;
            this.txt1INTERE.Location = new System.Drawing.Point(304, 221);
            this.txt1INTERE.MaxLength = 21;
            this.txt1INTERE.MoveNext = true;
            this.txt1INTERE.Name = "txt1INTERE";
            this.txt1INTERE.Obligatorio = false;
            this.txt1INTERE.PermitirGuardarCero = false;
            this.txt1INTERE.Size = new System.Drawing.Size(149, 23);
            this.txt1INTERE.TabIndex = 22;
            this.txt1INTERE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1INTERE.UserValues = "";
            // 
            // lblGastosDeducibles
            // 
            this.lblGastosDeducibles.Bloqueado = false;
            this.lblGastosDeducibles.Euskera = "Gastu kengarriak sarrera mugagatik";
            this.lblGastosDeducibles.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblGastosDeducibles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblGastosDeducibles.Location = new System.Drawing.Point(26, 308);
            this.lblGastosDeducibles.Name = "lblGastosDeducibles";
            this.lblGastosDeducibles.Obligatorio = false;
            this.lblGastosDeducibles.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblGastosDeducibles.Size = new System.Drawing.Size(248, 40);
            this.lblGastosDeducibles.TabIndex = 7;
            this.lblGastosDeducibles.Text = "Gastos deducibles por limitación de ingresos";
            // 
            // txt1PORCEN
            // 
            this.txt1PORCEN.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PORCEN.Decimals = 2;
            this.txt1PORCEN.DecSeparator = ',';
            this.txt1PORCEN.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt1PORCEN.Error = "";
            this.txt1PORCEN.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PORCEN.Format = TBFormats.Porcentaje;
            this.txt1PORCEN.Guardar = true;
            this.txt1PORCEN.Location = new System.Drawing.Point(476, 175);
            this.txt1PORCEN.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.txt1PORCEN.MaxLength = 6;
            this.txt1PORCEN.MoveNext = true;
            this.txt1PORCEN.Name = "txt1PORCEN";
            this.txt1PORCEN.Obligatorio = true;
            this.txt1PORCEN.PermitirGuardarCero = false;
            this.txt1PORCEN.Size = new System.Drawing.Size(97, 23);
            this.txt1PORCEN.TabIndex = 20;
            this.txt1PORCEN.Text = "100,00";
            this.txt1PORCEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORCEN.UserValues = "";
            // 
            // labelConFormato17
            // 
            this.labelConFormato17.Bloqueado = false;
            this.labelConFormato17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelConFormato17.Euskera = "Titulartasun %";
            this.labelConFormato17.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato17.Location = new System.Drawing.Point(476, 153);
            this.labelConFormato17.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.labelConFormato17.Name = "labelConFormato17";
            this.labelConFormato17.Obligatorio = true;
            this.labelConFormato17.Size = new System.Drawing.Size(124, 16);
            this.labelConFormato17.TabIndex = 10;
            this.labelConFormato17.Text = "% Titularidad";
            // 
            // lblRendimientoCapital
            // 
            this.lblRendimientoCapital.AutoSize = true;
            this.lblRendimientoCapital.Bloqueado = false;
            this.tableLayoutPanel2.SetColumnSpan(this.lblRendimientoCapital, 3);
            this.lblRendimientoCapital.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblRendimientoCapital.Euskera = "Etekin osoa";
            this.lblRendimientoCapital.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRendimientoCapital.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRendimientoCapital.Location = new System.Drawing.Point(681, 157);
            this.lblRendimientoCapital.Name = "lblRendimientoCapital";
            this.lblRendimientoCapital.Obligatorio = false;
            this.lblRendimientoCapital.Size = new System.Drawing.Size(209, 15);
            this.lblRendimientoCapital.TabIndex = 9;
            this.lblRendimientoCapital.Text = "Rendimiento integro";
            this.lblRendimientoCapital.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txt1RENDIM
            // 
            this.txt1RENDIM.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1RENDIM, 2);
            this.txt1RENDIM.Decimals = 2;
            this.txt1RENDIM.DecSeparator = ',';
            this.txt1RENDIM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENDIM.Enabled = false;
            this.txt1RENDIM.Error = "";
            this.txt1RENDIM.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENDIM.Format = TBFormats.Importe;
            this.txt1RENDIM.Guardar = true;
            this.txt1RENDIM.Location = new System.Drawing.Point(681, 175);
            this.txt1RENDIM.MaxLength = 21;
            this.txt1RENDIM.MoveNext = true;
            this.txt1RENDIM.Name = "txt1RENDIM";
            this.txt1RENDIM.Obligatorio = false;
            this.txt1RENDIM.PermitirGuardarCero = false;
            this.txt1RENDIM.Size = new System.Drawing.Size(169, 23);
            this.txt1RENDIM.TabIndex = 21;
            this.txt1RENDIM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENDIM.UserValues = "";
            // 
            // lblGastos
            // 
            this.lblGastos.AutoSize = true;
            this.lblGastos.Bloqueado = false;
            this.tableLayoutPanel2.SetColumnSpan(this.lblGastos, 3);
            this.lblGastos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblGastos.Euskera = "Gastu kengarriak / Hobaria";
            this.lblGastos.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGastos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblGastos.Location = new System.Drawing.Point(681, 203);
            this.lblGastos.Name = "lblGastos";
            this.lblGastos.Obligatorio = false;
            this.lblGastos.Size = new System.Drawing.Size(209, 15);
            this.lblGastos.TabIndex = 11;
            this.lblGastos.Text = "Gastos deducibles / Bonificación";
            this.lblGastos.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txt1RENINT
            // 
            this.txt1RENINT.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1RENINT, 2);
            this.txt1RENINT.Decimals = 2;
            this.txt1RENINT.DecSeparator = ',';
            this.txt1RENINT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENINT.Enabled = false;
            this.txt1RENINT.Error = "";
            this.txt1RENINT.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENINT.Format = TBFormats.Importe;
            this.txt1RENINT.Guardar = true;
            this.txt1RENINT.Location = new System.Drawing.Point(681, 221);
            this.txt1RENINT.MaxLength = 21;
            this.txt1RENINT.MoveNext = true;
            this.txt1RENINT.Name = "txt1RENINT";
            this.txt1RENINT.Obligatorio = false;
            this.txt1RENINT.PermitirGuardarCero = false;
            this.txt1RENINT.Size = new System.Drawing.Size(169, 23);
            this.txt1RENINT.TabIndex = 23;
            this.txt1RENINT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENINT.UserValues = "";
            // 
            // txt1RENBO1
            // 
            this.txt1RENBO1.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1RENBO1, 2);
            this.txt1RENBO1.Decimals = 2;
            this.txt1RENBO1.DecSeparator = ',';
            this.txt1RENBO1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENBO1.Enabled = false;
            this.txt1RENBO1.Error = "";
            this.txt1RENBO1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENBO1.Format = TBFormats.Importe;
            this.txt1RENBO1.Guardar = true;
            this.txt1RENBO1.Location = new System.Drawing.Point(681, 251);
            this.txt1RENBO1.MaxLength = 21;
            this.txt1RENBO1.MoveNext = true;
            this.txt1RENBO1.Name = "txt1RENBO1";
            this.txt1RENBO1.Obligatorio = false;
            this.txt1RENBO1.PermitirGuardarCero = false;
            this.txt1RENBO1.Size = new System.Drawing.Size(169, 23);
            this.txt1RENBO1.TabIndex = 25;
            this.txt1RENBO1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENBO1.UserValues = "";
            // 
            // txt1RENBO2
            // 
            this.txt1RENBO2.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1RENBO2, 2);
            this.txt1RENBO2.Decimals = 2;
            this.txt1RENBO2.DecSeparator = ',';
            this.txt1RENBO2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENBO2.Enabled = false;
            this.txt1RENBO2.Error = "";
            this.txt1RENBO2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENBO2.Format = TBFormats.Importe;
            this.txt1RENBO2.Guardar = true;
            this.txt1RENBO2.Location = new System.Drawing.Point(681, 281);
            this.txt1RENBO2.MaxLength = 21;
            this.txt1RENBO2.MoveNext = true;
            this.txt1RENBO2.Name = "txt1RENBO2";
            this.txt1RENBO2.Obligatorio = false;
            this.txt1RENBO2.PermitirGuardarCero = false;
            this.txt1RENBO2.Size = new System.Drawing.Size(169, 23);
            this.txt1RENBO2.TabIndex = 27;
            this.txt1RENBO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENBO2.UserValues = "";
            // 
            // txt1GASDED
            // 
            this.txt1GASDED.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1GASDED, 2);
            this.txt1GASDED.Decimals = 2;
            this.txt1GASDED.DecSeparator = ',';
            this.txt1GASDED.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GASDED.Enabled = false;
            this.txt1GASDED.Error = "";
            this.txt1GASDED.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GASDED.Format = TBFormats.Importe;
            this.txt1GASDED.Guardar = true;
            this.txt1GASDED.Location = new System.Drawing.Point(681, 311);
            this.txt1GASDED.MaxLength = 21;
            this.txt1GASDED.MoveNext = true;
            this.txt1GASDED.Name = "txt1GASDED";
            this.txt1GASDED.Obligatorio = false;
            this.txt1GASDED.PermitirGuardarCero = false;
            this.txt1GASDED.Size = new System.Drawing.Size(169, 23);
            this.txt1GASDED.TabIndex = 28;
            this.txt1GASDED.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GASDED.UserValues = "";
            // 
            // lblRendimientoNeto
            // 
            this.lblRendimientoNeto.AutoSize = true;
            this.lblRendimientoNeto.Bloqueado = false;
            this.tableLayoutPanel2.SetColumnSpan(this.lblRendimientoNeto, 2);
            this.lblRendimientoNeto.Euskera = "Etekin garbia";
            this.lblRendimientoNeto.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRendimientoNeto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRendimientoNeto.Location = new System.Drawing.Point(681, 374);
            this.lblRendimientoNeto.Name = "lblRendimientoNeto";
            this.lblRendimientoNeto.Obligatorio = false;
            this.lblRendimientoNeto.Size = new System.Drawing.Size(108, 15);
            this.lblRendimientoNeto.TabIndex = 11;
            this.lblRendimientoNeto.Text = "Rendimiento Neto";
            // 
            // txt1RENNET
            // 
            this.txt1RENNET.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.SetColumnSpan(this.txt1RENNET, 2);
            this.txt1RENNET.Decimals = 2;
            this.txt1RENNET.DecSeparator = ',';
            this.txt1RENNET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENNET.Enabled = false;
            this.txt1RENNET.Error = "";
            this.txt1RENNET.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENNET.Format = TBFormats.Importe;
            this.txt1RENNET.Guardar = true;
            this.txt1RENNET.Location = new System.Drawing.Point(681, 398);
            this.txt1RENNET.MaxLength = 21;
            this.txt1RENNET.MoveNext = true;
            this.txt1RENNET.Name = "txt1RENNET";
            this.txt1RENNET.Obligatorio = false;
            this.txt1RENNET.PermitirGuardarCero = false;
            this.txt1RENNET.Size = new System.Drawing.Size(169, 23);
            this.txt1RENNET.TabIndex = 29;
            this.txt1RENNET.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENNET.UserValues = "";
            // 
            // opt0ARRANTIndex0
            // 
            this.opt0ARRANTIndex0.Euskera = "BAI";
            this.opt0ARRANTIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.opt0ARRANTIndex0.Location = new System.Drawing.Point(304, 143);
            this.opt0ARRANTIndex0.Name = "opt0ARRANTIndex0";
            this.opt0ARRANTIndex0.Obligatorio = false;
            this.opt0ARRANTIndex0.Size = new System.Drawing.Size(37, 24);
            this.opt0ARRANTIndex0.StrTextoAMostrar = "SI";
            this.opt0ARRANTIndex0.TabIndex = 16;
            this.opt0ARRANTIndex0.Texto = "SI";
            this.opt0ARRANTIndex0.UseVisualStyleBackColor = true;
            this.opt0ARRANTIndex0.CheckedChanged += new System.EventHandler(this.Opt0ARRANTIndex0CheckedChanged);
            // 
            // opt0ARRANTIndex1
            // 
            this.opt0ARRANTIndex1.Euskera = "EZ";
            this.opt0ARRANTIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.opt0ARRANTIndex1.Location = new System.Drawing.Point(348, 143);
            this.opt0ARRANTIndex1.Name = "opt0ARRANTIndex1";
            this.opt0ARRANTIndex1.Obligatorio = false;
            this.opt0ARRANTIndex1.Size = new System.Drawing.Size(41, 24);
            this.opt0ARRANTIndex1.StrTextoAMostrar = "NO";
            this.opt0ARRANTIndex1.TabIndex = 17;
            this.opt0ARRANTIndex1.Texto = "NO";
            this.opt0ARRANTIndex1.UseVisualStyleBackColor = true;
            this.opt0ARRANTIndex1.CheckedChanged += new System.EventHandler(this.Opt0ARRANTIndex1CheckedChanged);
            // 
            // cmdInmuebles
            // 
            this.cmdInmuebles.AutoTeclaRapida = true;
            this.tableLayoutPanel2.SetColumnSpan(this.cmdInmuebles, 3);
            this.cmdInmuebles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdInmuebles.Euskera = "Zergadunaren ondasun higiezinak";
            this.cmdInmuebles.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmdInmuebles.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.cmdInmuebles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.cmdInmuebles.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdInmuebles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdInmuebles.Location = new System.Drawing.Point(681, 43);
            this.cmdInmuebles.Name = "cmdInmuebles";
            this.tableLayoutPanel2.SetRowSpan(this.cmdInmuebles, 2);
            this.cmdInmuebles.Size = new System.Drawing.Size(209, 54);
            this.cmdInmuebles.TabIndex = 13;
            this.cmdInmuebles.Tamanio = BotonConFormato.TipoTamanio.MaslargoR;
            this.cmdInmuebles.Text = "Inmuebles del Contribuyente";
            this.cmdInmuebles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdInmuebles.UseVisualStyleBackColor = true;
            this.cmdInmuebles.Click += new System.EventHandler(this.BtnCapitalIndex0Click);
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
            this.btnInfoIndex0.Location = new System.Drawing.Point(681, 103);
            this.btnInfoIndex0.Name = "btnInfoIndex0";
            this.btnInfoIndex0.Size = new System.Drawing.Size(20, 20);
            this.btnInfoIndex0.TabIndex = 15;
            this.btnInfoIndex0.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex0.UseVisualStyleBackColor = true;
            this.btnInfoIndex0.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // btnResumen
            // 
            this.btnResumen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResumen.AutoTeclaRapida = true;
            this.tableLayoutPanel2.SetColumnSpan(this.btnResumen, 2);
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Location = new System.Drawing.Point(715, 441);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(135, 40);
            this.btnResumen.TabIndex = 38;
            this.btnResumen.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnResumen.Text = "&Volver";
            this.btnResumen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResumen.UseVisualStyleBackColor = true;
            this.btnResumen.Click += new System.EventHandler(this.BtnResumenClick);
            // 
            // tabControlPaneles1
            // 
            this.tabControlPaneles1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlPaneles1.Campo = "";
            this.tabControlPaneles1.EpResultadoError = null;
            this.tabControlPaneles1.Location = new System.Drawing.Point(0, 0);
            this.tabControlPaneles1.MaxNumSec = 6;
            this.tabControlPaneles1.Name = "tabControlPaneles1";
            this.tabControlPaneles1.PaginasConAutoScroll = false;
            this.tabControlPaneles1.Size = new System.Drawing.Size(984, 642);
            this.tabControlPaneles1.TabIndex = 0;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HapfD1000ArrendamientoVivienda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCargandoVivi);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlPaneles1);
            this.Name = "HapfD1000ArrendamientoVivienda";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.HapfD1000ArrendamientoViviendaLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private ErrorProviderConFormato epResultadoError;
        private TabControlPaneles tabControlPaneles1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private LabelConFormato lblArrendamientoAnterior;
        private LabelConFormato lblIdentificacionInmueble;
        private LabelConFormato lblReferenciaCatastral;
        private LabelConFormato labelConFormato17;
        private LabelConFormato lblRendimientoCapital;
        private TextBoxConFormato txt1PORCEN;
        private TextBoxConFormato txt1RENDIM;
        private BotonConFormato btnInfoIndex0;
        private LabelConFormato lblImporteArrendamiento;
        private LabelConFormato lblInteresesGastosFinanciacion;
        private LabelConFormato lblBonificacion321;
        private LabelConFormato lblBonificacionDt2;
        private LabelConFormato lblGastosDeducibles;
        private TextBoxConFormato txt1REFCAT;
        private LabelConFormato lblArrendamientoVivienda;
        private TextBoxConFormato txt1IDENTI;
        private TextBoxConFormato txt1IMPORT;
        private TextBoxConFormato txt1BONIF2;
        private TextBoxConFormato txt1BONIF1;
        private TextBoxConFormato txt1INTERE;
        private LabelConFormato lblGastos;
        private TextBoxConFormato txt1RENINT;
        private TextBoxConFormato txt1RENBO1;
        private TextBoxConFormato txt1RENBO2;
        private TextBoxConFormato txt1GASDED;
        private LabelConFormato lblRendimientoNeto;
        private TextBoxConFormato txt1RENNET;
        private RadioButtonConFormato opt0ARRANTIndex0;
        private RadioButtonConFormato opt0ARRANTIndex1;
        private BotonConFormato cmdInmuebles;
        private TextBoxConFormato txt1ARRANT;
        private LabelConFormato lblCargandoVivi;
        private BotonConFormato btnResumen;
    }
}
