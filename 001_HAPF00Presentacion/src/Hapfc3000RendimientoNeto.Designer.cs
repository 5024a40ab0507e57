namespace HAPF00.Presentacion
{
    partial class Hapfc3000RendimientoNeto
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblVentas = new LabelConFormato();
            this.txt1VENTAS = new TextBoxConFormato();
            this.lblSubvenciones = new LabelConFormato();
            this.txt1SUBVEN = new TextBoxConFormato();
            this.lblOtrosIngresos = new LabelConFormato();
            this.txt1OTRING = new TextBoxConFormato();
            this.lblPorcentajeRendimiento = new LabelConFormato();
            this.txt1COMPRA = new TextBoxConFormato();
            this.lblRendimientoOrdinario = new LabelConFormato();
            this.txt1RENORD = new TextBoxConFormato();
            this.lblOtrosGastos = new LabelConFormato();
            this.txt1OTRGAS = new TextBoxConFormato();
            this.lblDiferencia = new LabelConFormato();
            this.txt1DIFER2 = new TextBoxConFormato();
            this.lblGananciasPerdidas = new LabelConFormato();
            this.txt1GANPER = new TextBoxConFormato();
            this.lblPrestaciones = new LabelConFormato();
            this.txt1PRESIT = new TextBoxConFormato();
            this.lblRendimientoActividad = new LabelConFormato();
            this.txt1RENACT = new TextBoxConFormato();
            this.lblRendimientoImputable = new LabelConFormato();
            this.txt1RENIMP = new TextBoxConFormato();
            this.lblIrregularDosAnnos = new LabelConFormato();
            this.txt1NETMY2 = new TextBoxConFormato();
            this.lblIrregularCincoAnnos = new LabelConFormato();
            this.txt1NETMY5 = new TextBoxConFormato();
            this.lblRendimientosReducidos = new LabelConFormato();
            this.txt1NETIRR = new TextBoxConFormato();
            this.lblRetenciones = new LabelConFormato();
            this.txt1RETPAG = new TextBoxConFormato();
            this.lblPorcentajeGeneral = new LabelConFormato();
            this.opt0BIENDEIndex0 = new RadioButtonConFormato();
            this.opt0BIENDEIndex1 = new RadioButtonConFormato();
            this.txt1BIENDE = new TextBoxConFormato();
            this.lblSociedadCapital = new LabelConFormato();
            this.opt0SOCCAPIndex0 = new RadioButtonConFormato();
            this.opt0SOCCAPIndex1 = new RadioButtonConFormato();
            this.txt1SOCCAP = new TextBoxConFormato();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Controls.Add(this.lblVentas, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt1VENTAS, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSubvenciones, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt1SUBVEN, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblOtrosIngresos, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt1OTRING, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPorcentajeRendimiento, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1COMPRA, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblRendimientoOrdinario, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1RENORD, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblOtrosGastos, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt1OTRGAS, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDiferencia, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt1DIFER2, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblGananciasPerdidas, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt1GANPER, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblPrestaciones, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt1PRESIT, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblRendimientoActividad, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.txt1RENACT, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblRendimientoImputable, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.txt1RENIMP, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblIrregularDosAnnos, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.txt1NETMY2, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblIrregularCincoAnnos, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.txt1NETMY5, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.lblRendimientosReducidos, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.txt1NETIRR, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.lblRetenciones, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.txt1RETPAG, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.lblPorcentajeGeneral, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.opt0BIENDEIndex0, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.opt0BIENDEIndex1, 3, 15);
            this.tableLayoutPanel1.Controls.Add(this.txt1BIENDE, 4, 15);
            this.tableLayoutPanel1.Controls.Add(this.lblSociedadCapital, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.opt0SOCCAPIndex0, 2, 16);
            this.tableLayoutPanel1.Controls.Add(this.opt0SOCCAPIndex1, 3, 16);
            this.tableLayoutPanel1.Controls.Add(this.txt1SOCCAP, 4, 16);
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 18;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblVentas
            // 
            this.lblVentas.Bloqueado = false;
            this.lblVentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVentas.Euskera = "";
            this.lblVentas.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblVentas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblVentas.Name = "lblVentas";
            this.lblVentas.Obligatorio = false;
            this.lblVentas.TabIndex = 1;
            this.lblVentas.Text = "";
            this.lblVentas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1VENTAS
            // 
            this.txt1VENTAS.BackColor = System.Drawing.SystemColors.Window;
            this.txt1VENTAS.Decimals = 2;
            this.txt1VENTAS.DecSeparator = ',';
            this.txt1VENTAS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1VENTAS.Error = "";
            this.txt1VENTAS.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1VENTAS.Format = TBFormats.Importe;
            this.txt1VENTAS.Guardar = true;
            this.txt1VENTAS.MaxLength = 21;
            this.txt1VENTAS.MoveNext = true;
            this.txt1VENTAS.Name = "txt1VENTAS";
            this.txt1VENTAS.Obligatorio = false;
            this.txt1VENTAS.PermitirGuardarCero = false;
            this.txt1VENTAS.TabIndex = 2;
            this.txt1VENTAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VENTAS.UserValues = "";
            // 
            // lblSubvenciones
            // 
            this.lblSubvenciones.Bloqueado = false;
            this.lblSubvenciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSubvenciones.Euskera = "";
            this.lblSubvenciones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblSubvenciones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSubvenciones.Name = "lblSubvenciones";
            this.lblSubvenciones.Obligatorio = false;
            this.lblSubvenciones.TabIndex = 3;
            this.lblSubvenciones.Text = "";
            this.lblSubvenciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1SUBVEN
            // 
            this.txt1SUBVEN.BackColor = System.Drawing.SystemColors.Window;
            this.txt1SUBVEN.Decimals = 2;
            this.txt1SUBVEN.DecSeparator = ',';
            this.txt1SUBVEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SUBVEN.Error = "";
            this.txt1SUBVEN.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1SUBVEN.Format = TBFormats.Importe;
            this.txt1SUBVEN.Guardar = true;
            this.txt1SUBVEN.MaxLength = 21;
            this.txt1SUBVEN.MoveNext = true;
            this.txt1SUBVEN.Name = "txt1SUBVEN";
            this.txt1SUBVEN.Obligatorio = false;
            this.txt1SUBVEN.PermitirGuardarCero = false;
            this.txt1SUBVEN.TabIndex = 4;
            this.txt1SUBVEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1SUBVEN.UserValues = "";
            // 
            // lblOtrosIngresos
            // 
            this.lblOtrosIngresos.Bloqueado = false;
            this.lblOtrosIngresos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtrosIngresos.Euskera = "";
            this.lblOtrosIngresos.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblOtrosIngresos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblOtrosIngresos.Name = "lblOtrosIngresos";
            this.lblOtrosIngresos.Obligatorio = false;
            this.lblOtrosIngresos.TabIndex = 5;
            this.lblOtrosIngresos.Text = "";
            this.lblOtrosIngresos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1OTRING
            // 
            this.txt1OTRING.BackColor = System.Drawing.SystemColors.Window;
            this.txt1OTRING.Decimals = 2;
            this.txt1OTRING.DecSeparator = ',';
            this.txt1OTRING.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1OTRING.Error = "";
            this.txt1OTRING.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1OTRING.Format = TBFormats.Importe;
            this.txt1OTRING.Guardar = true;
            this.txt1OTRING.MaxLength = 21;
            this.txt1OTRING.MoveNext = true;
            this.txt1OTRING.Name = "txt1OTRING";
            this.txt1OTRING.Obligatorio = false;
            this.txt1OTRING.PermitirGuardarCero = false;
            this.txt1OTRING.TabIndex = 6;
            this.txt1OTRING.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1OTRING.UserValues = "";
            // 
            // lblPorcentajeRendimiento
            // 
            this.lblPorcentajeRendimiento.Bloqueado = false;
            this.lblPorcentajeRendimiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPorcentajeRendimiento.Euskera = "";
            this.lblPorcentajeRendimiento.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPorcentajeRendimiento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPorcentajeRendimiento.Name = "lblPorcentajeRendimiento";
            this.lblPorcentajeRendimiento.Obligatorio = false;
            this.lblPorcentajeRendimiento.TabIndex = 7;
            this.lblPorcentajeRendimiento.Text = "";
            this.lblPorcentajeRendimiento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1COMPRA
            // 
            this.txt1COMPRA.BackColor = System.Drawing.SystemColors.Window;
            this.txt1COMPRA.Decimals = 2;
            this.txt1COMPRA.DecSeparator = ',';
            this.txt1COMPRA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1COMPRA.Error = "";
            this.txt1COMPRA.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1COMPRA.Format = TBFormats.Porcentaje;
            this.txt1COMPRA.Guardar = true;
            this.txt1COMPRA.MaxLength = 6;
            this.txt1COMPRA.MoveNext = true;
            this.txt1COMPRA.Name = "txt1COMPRA";
            this.txt1COMPRA.Obligatorio = false;
            this.txt1COMPRA.PermitirGuardarCero = false;
            this.txt1COMPRA.TabIndex = 8;
            this.txt1COMPRA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1COMPRA.UserValues = "";
            // 
            // lblRendimientoOrdinario
            // 
            this.lblRendimientoOrdinario.Bloqueado = false;
            this.lblRendimientoOrdinario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRendimientoOrdinario.Euskera = "";
            this.lblRendimientoOrdinario.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblRendimientoOrdinario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRendimientoOrdinario.Name = "lblRendimientoOrdinario";
            this.lblRendimientoOrdinario.Obligatorio = false;
            this.lblRendimientoOrdinario.TabIndex = 9;
            this.lblRendimientoOrdinario.Text = "";
            this.lblRendimientoOrdinario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RENORD
            // 
            this.txt1RENORD.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RENORD.Decimals = 2;
            this.txt1RENORD.DecSeparator = ',';
            this.txt1RENORD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENORD.Error = "";
            this.txt1RENORD.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENORD.Format = TBFormats.ImporteConSigno;
            this.txt1RENORD.Guardar = true;
            this.txt1RENORD.MaxLength = 21;
            this.txt1RENORD.MoveNext = true;
            this.txt1RENORD.Name = "txt1RENORD";
            this.txt1RENORD.Obligatorio = false;
            this.txt1RENORD.PermitirGuardarCero = false;
            this.txt1RENORD.TabIndex = 10;
            this.txt1RENORD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENORD.Enabled = false;
            this.txt1RENORD.UserValues = "";
            // 
            // lblOtrosGastos
            // 
            this.lblOtrosGastos.Bloqueado = false;
            this.lblOtrosGastos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtrosGastos.Euskera = "";
            this.lblOtrosGastos.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblOtrosGastos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblOtrosGastos.Name = "lblOtrosGastos";
            this.lblOtrosGastos.Obligatorio = false;
            this.lblOtrosGastos.TabIndex = 11;
            this.lblOtrosGastos.Text = "";
            this.lblOtrosGastos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1OTRGAS
            // 
            this.txt1OTRGAS.BackColor = System.Drawing.SystemColors.Window;
            this.txt1OTRGAS.Decimals = 2;
            this.txt1OTRGAS.DecSeparator = ',';
            this.txt1OTRGAS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1OTRGAS.Error = "";
            this.txt1OTRGAS.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1OTRGAS.Format = TBFormats.Importe;
            this.txt1OTRGAS.Guardar = true;
            this.txt1OTRGAS.MaxLength = 21;
            this.txt1OTRGAS.MoveNext = true;
            this.txt1OTRGAS.Name = "txt1OTRGAS";
            this.txt1OTRGAS.Obligatorio = false;
            this.txt1OTRGAS.PermitirGuardarCero = false;
            this.txt1OTRGAS.TabIndex = 12;
            this.txt1OTRGAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1OTRGAS.Enabled = false;
            this.txt1OTRGAS.UserValues = "";
            // 
            // lblDiferencia
            // 
            this.lblDiferencia.Bloqueado = false;
            this.lblDiferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiferencia.Euskera = "";
            this.lblDiferencia.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblDiferencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDiferencia.Name = "lblDiferencia";
            this.lblDiferencia.Obligatorio = false;
            this.lblDiferencia.TabIndex = 13;
            this.lblDiferencia.Text = "";
            this.lblDiferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1DIFER2
            // 
            this.txt1DIFER2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DIFER2.Decimals = 2;
            this.txt1DIFER2.DecSeparator = ',';
            this.txt1DIFER2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DIFER2.Error = "";
            this.txt1DIFER2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DIFER2.Format = TBFormats.ImporteConSigno;
            this.txt1DIFER2.Guardar = true;
            this.txt1DIFER2.MaxLength = 21;
            this.txt1DIFER2.MoveNext = true;
            this.txt1DIFER2.Name = "txt1DIFER2";
            this.txt1DIFER2.Obligatorio = false;
            this.txt1DIFER2.PermitirGuardarCero = false;
            this.txt1DIFER2.TabIndex = 14;
            this.txt1DIFER2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1DIFER2.Enabled = false;
            this.txt1DIFER2.UserValues = "";
            // 
            // lblGananciasPerdidas
            // 
            this.lblGananciasPerdidas.Bloqueado = false;
            this.lblGananciasPerdidas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGananciasPerdidas.Euskera = "";
            this.lblGananciasPerdidas.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblGananciasPerdidas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblGananciasPerdidas.Name = "lblGananciasPerdidas";
            this.lblGananciasPerdidas.Obligatorio = false;
            this.lblGananciasPerdidas.TabIndex = 15;
            this.lblGananciasPerdidas.Text = "";
            this.lblGananciasPerdidas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1GANPER
            // 
            this.txt1GANPER.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GANPER.Decimals = 2;
            this.txt1GANPER.DecSeparator = ',';
            this.txt1GANPER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GANPER.Error = "";
            this.txt1GANPER.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GANPER.Format = TBFormats.ImporteConSigno;
            this.txt1GANPER.Guardar = true;
            this.txt1GANPER.MaxLength = 21;
            this.txt1GANPER.MoveNext = true;
            this.txt1GANPER.Name = "txt1GANPER";
            this.txt1GANPER.Obligatorio = false;
            this.txt1GANPER.PermitirGuardarCero = false;
            this.txt1GANPER.TabIndex = 16;
            this.txt1GANPER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GANPER.Enabled = false;
            this.txt1GANPER.UserValues = "";
            // 
            // lblPrestaciones
            // 
            this.lblPrestaciones.Bloqueado = false;
            this.lblPrestaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrestaciones.Euskera = "";
            this.lblPrestaciones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPrestaciones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPrestaciones.Name = "lblPrestaciones";
            this.lblPrestaciones.Obligatorio = false;
            this.lblPrestaciones.TabIndex = 17;
            this.lblPrestaciones.Text = "";
            this.lblPrestaciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1PRESIT
            // 
            this.txt1PRESIT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PRESIT.Decimals = 2;
            this.txt1PRESIT.DecSeparator = ',';
            this.txt1PRESIT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1PRESIT.Error = "";
            this.txt1PRESIT.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PRESIT.Format = TBFormats.Importe;
            this.txt1PRESIT.Guardar = true;
            this.txt1PRESIT.MaxLength = 21;
            this.txt1PRESIT.MoveNext = true;
            this.txt1PRESIT.Name = "txt1PRESIT";
            this.txt1PRESIT.Obligatorio = false;
            this.txt1PRESIT.PermitirGuardarCero = false;
            this.txt1PRESIT.TabIndex = 18;
            this.txt1PRESIT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PRESIT.UserValues = "";
            // 
            // lblRendimientoActividad
            // 
            this.lblRendimientoActividad.Bloqueado = false;
            this.lblRendimientoActividad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRendimientoActividad.Euskera = "";
            this.lblRendimientoActividad.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblRendimientoActividad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRendimientoActividad.Name = "lblRendimientoActividad";
            this.lblRendimientoActividad.Obligatorio = false;
            this.lblRendimientoActividad.TabIndex = 19;
            this.lblRendimientoActividad.Text = "";
            this.lblRendimientoActividad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RENACT
            // 
            this.txt1RENACT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RENACT.Decimals = 2;
            this.txt1RENACT.DecSeparator = ',';
            this.txt1RENACT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENACT.Error = "";
            this.txt1RENACT.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENACT.Format = TBFormats.ImporteConSigno;
            this.txt1RENACT.Guardar = true;
            this.txt1RENACT.MaxLength = 21;
            this.txt1RENACT.MoveNext = true;
            this.txt1RENACT.Name = "txt1RENACT";
            this.txt1RENACT.Obligatorio = false;
            this.txt1RENACT.PermitirGuardarCero = false;
            this.txt1RENACT.TabIndex = 20;
            this.txt1RENACT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENACT.Enabled = false;
            this.txt1RENACT.UserValues = "";
            // 
            // lblRendimientoImputable
            // 
            this.lblRendimientoImputable.Bloqueado = false;
            this.lblRendimientoImputable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRendimientoImputable.Euskera = "";
            this.lblRendimientoImputable.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblRendimientoImputable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRendimientoImputable.Name = "lblRendimientoImputable";
            this.lblRendimientoImputable.Obligatorio = false;
            this.lblRendimientoImputable.TabIndex = 21;
            this.lblRendimientoImputable.Text = "";
            this.lblRendimientoImputable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RENIMP
            // 
            this.txt1RENIMP.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RENIMP.Decimals = 2;
            this.txt1RENIMP.DecSeparator = ',';
            this.txt1RENIMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENIMP.Error = "";
            this.txt1RENIMP.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENIMP.Format = TBFormats.ImporteConSigno;
            this.txt1RENIMP.Guardar = true;
            this.txt1RENIMP.MaxLength = 21;
            this.txt1RENIMP.MoveNext = true;
            this.txt1RENIMP.Name = "txt1RENIMP";
            this.txt1RENIMP.Obligatorio = false;
            this.txt1RENIMP.PermitirGuardarCero = false;
            this.txt1RENIMP.TabIndex = 22;
            this.txt1RENIMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENIMP.Enabled = false;
            this.txt1RENIMP.UserValues = "";
            // 
            // lblIrregularDosAnnos
            // 
            this.lblIrregularDosAnnos.Bloqueado = false;
            this.lblIrregularDosAnnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIrregularDosAnnos.Euskera = "";
            this.lblIrregularDosAnnos.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIrregularDosAnnos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIrregularDosAnnos.Name = "lblIrregularDosAnnos";
            this.lblIrregularDosAnnos.Obligatorio = false;
            this.lblIrregularDosAnnos.TabIndex = 23;
            this.lblIrregularDosAnnos.Text = "";
            this.lblIrregularDosAnnos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1NETMY2
            // 
            this.txt1NETMY2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1NETMY2.Decimals = 2;
            this.txt1NETMY2.DecSeparator = ',';
            this.txt1NETMY2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1NETMY2.Error = "";
            this.txt1NETMY2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NETMY2.Format = TBFormats.Importe;
            this.txt1NETMY2.Guardar = true;
            this.txt1NETMY2.MaxLength = 21;
            this.txt1NETMY2.MoveNext = true;
            this.txt1NETMY2.Name = "txt1NETMY2";
            this.txt1NETMY2.Obligatorio = false;
            this.txt1NETMY2.PermitirGuardarCero = false;
            this.txt1NETMY2.TabIndex = 24;
            this.txt1NETMY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1NETMY2.UserValues = "";
            // 
            // lblIrregularCincoAnnos
            // 
            this.lblIrregularCincoAnnos.Bloqueado = false;
            this.lblIrregularCincoAnnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIrregularCincoAnnos.Euskera = "";
            this.lblIrregularCincoAnnos.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIrregularCincoAnnos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIrregularCincoAnnos.Name = "lblIrregularCincoAnnos";
            this.lblIrregularCincoAnnos.Obligatorio = false;
            this.lblIrregularCincoAnnos.TabIndex = 25;
            this.lblIrregularCincoAnnos.Text = "";
            this.lblIrregularCincoAnnos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1NETMY5
            // 
            this.txt1NETMY5.BackColor = System.Drawing.SystemColors.Window;
            this.txt1NETMY5.Decimals = 2;
            this.txt1NETMY5.DecSeparator = ',';
            this.txt1NETMY5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1NETMY5.Error = "";
            this.txt1NETMY5.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NETMY5.Format = TBFormats.Importe;
            this.txt1NETMY5.Guardar = true;
            this.txt1NETMY5.MaxLength = 21;
            this.txt1NETMY5.MoveNext = true;
            this.txt1NETMY5.Name = "txt1NETMY5";
            this.txt1NETMY5.Obligatorio = false;
            this.txt1NETMY5.PermitirGuardarCero = false;
            this.txt1NETMY5.TabIndex = 26;
            this.txt1NETMY5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1NETMY5.UserValues = "";
            // 
            // lblRendimientosReducidos
            // 
            this.lblRendimientosReducidos.Bloqueado = false;
            this.lblRendimientosReducidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRendimientosReducidos.Euskera = "";
            this.lblRendimientosReducidos.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblRendimientosReducidos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRendimientosReducidos.Name = "lblRendimientosReducidos";
            this.lblRendimientosReducidos.Obligatorio = false;
            this.lblRendimientosReducidos.TabIndex = 27;
            this.lblRendimientosReducidos.Text = "";
            this.lblRendimientosReducidos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1NETIRR
            // 
            this.txt1NETIRR.BackColor = System.Drawing.SystemColors.Window;
            this.txt1NETIRR.Decimals = 2;
            this.txt1NETIRR.DecSeparator = ',';
            this.txt1NETIRR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1NETIRR.Error = "";
            this.txt1NETIRR.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NETIRR.Format = TBFormats.Importe;
            this.txt1NETIRR.Guardar = true;
            this.txt1NETIRR.MaxLength = 21;
            this.txt1NETIRR.MoveNext = true;
            this.txt1NETIRR.Name = "txt1NETIRR";
            this.txt1NETIRR.Obligatorio = false;
            this.txt1NETIRR.PermitirGuardarCero = false;
            this.txt1NETIRR.TabIndex = 28;
            this.txt1NETIRR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1NETIRR.Enabled = false;
            this.txt1NETIRR.UserValues = "";
            // 
            // lblRetenciones
            // 
            this.lblRetenciones.Bloqueado = false;
            this.lblRetenciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRetenciones.Euskera = "";
            this.lblRetenciones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblRetenciones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRetenciones.Name = "lblRetenciones";
            this.lblRetenciones.Obligatorio = false;
            this.lblRetenciones.TabIndex = 29;
            this.lblRetenciones.Text = "";
            this.lblRetenciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RETPAG
            // 
            this.txt1RETPAG.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RETPAG.Decimals = 2;
            this.txt1RETPAG.DecSeparator = ',';
            this.txt1RETPAG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RETPAG.Error = "";
            this.txt1RETPAG.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RETPAG.Format = TBFormats.Importe;
            this.txt1RETPAG.Guardar = true;
            this.txt1RETPAG.MaxLength = 21;
            this.txt1RETPAG.MoveNext = true;
            this.txt1RETPAG.Name = "txt1RETPAG";
            this.txt1RETPAG.Obligatorio = false;
            this.txt1RETPAG.PermitirGuardarCero = false;
            this.txt1RETPAG.TabIndex = 30;
            this.txt1RETPAG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RETPAG.Enabled = false;
            this.txt1RETPAG.UserValues = "";
            // 
            // lblPorcentajeGeneral
            // 
            this.lblPorcentajeGeneral.Bloqueado = false;
            this.lblPorcentajeGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPorcentajeGeneral.Euskera = "";
            this.lblPorcentajeGeneral.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPorcentajeGeneral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPorcentajeGeneral.Name = "lblPorcentajeGeneral";
            this.lblPorcentajeGeneral.Obligatorio = false;
            this.lblPorcentajeGeneral.TabIndex = 31;
            this.lblPorcentajeGeneral.Text = "";
            this.lblPorcentajeGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // opt0BIENDEIndex0
            // 
            this.opt0BIENDEIndex0.Euskera = "";
            this.opt0BIENDEIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.opt0BIENDEIndex0.Name = "opt0BIENDEIndex0";
            this.opt0BIENDEIndex0.Obligatorio = false;
            this.opt0BIENDEIndex0.TabIndex = 32;
            this.opt0BIENDEIndex0.UseVisualStyleBackColor = true;
            this.opt0BIENDEIndex0.CheckedChanged += new System.EventHandler(this.Opt0BIENDECheckedChanged);
            // 
            // opt0BIENDEIndex1
            // 
            this.opt0BIENDEIndex1.Euskera = "";
            this.opt0BIENDEIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.opt0BIENDEIndex1.Name = "opt0BIENDEIndex1";
            this.opt0BIENDEIndex1.Obligatorio = false;
            this.opt0BIENDEIndex1.TabIndex = 33;
            this.opt0BIENDEIndex1.UseVisualStyleBackColor = true;
            this.opt0BIENDEIndex1.CheckedChanged += new System.EventHandler(this.Opt0BIENDECheckedChanged);
            // 
            // txt1BIENDE
            // 
            this.txt1BIENDE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BIENDE.Decimals = 2;
            this.txt1BIENDE.DecSeparator = ',';
            this.txt1BIENDE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1BIENDE.Error = "";
            this.txt1BIENDE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BIENDE.Format = TBFormats.Normal;
            this.txt1BIENDE.Guardar = true;
            this.txt1BIENDE.MaxLength = 1;
            this.txt1BIENDE.MoveNext = true;
            this.txt1BIENDE.Name = "txt1BIENDE";
            this.txt1BIENDE.Obligatorio = false;
            this.txt1BIENDE.PermitirGuardarCero = false;
            this.txt1BIENDE.TabIndex = 34;
            this.txt1BIENDE.Size = new System.Drawing.Size(0, 20);
            this.txt1BIENDE.TabStop = false;
            this.txt1BIENDE.UserValues = "";
            // 
            // lblSociedadCapital
            // 
            this.lblSociedadCapital.Bloqueado = false;
            this.lblSociedadCapital.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSociedadCapital.Euskera = "";
            this.lblSociedadCapital.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblSociedadCapital.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSociedadCapital.Name = "lblSociedadCapital";
            this.lblSociedadCapital.Obligatorio = false;
            this.lblSociedadCapital.TabIndex = 35;
            this.lblSociedadCapital.Text = "";
            this.lblSociedadCapital.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // opt0SOCCAPIndex0
            // 
            this.opt0SOCCAPIndex0.Euskera = "";
            this.opt0SOCCAPIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.opt0SOCCAPIndex0.Name = "opt0SOCCAPIndex0";
            this.opt0SOCCAPIndex0.Obligatorio = false;
            this.opt0SOCCAPIndex0.TabIndex = 36;
            this.opt0SOCCAPIndex0.UseVisualStyleBackColor = true;
            this.opt0SOCCAPIndex0.CheckedChanged += new System.EventHandler(this.Opt0SOCCAPCheckedChanged);
            // 
            // opt0SOCCAPIndex1
            // 
            this.opt0SOCCAPIndex1.Euskera = "";
            this.opt0SOCCAPIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.opt0SOCCAPIndex1.Name = "opt0SOCCAPIndex1";
            this.opt0SOCCAPIndex1.Obligatorio = false;
            this.opt0SOCCAPIndex1.TabIndex = 37;
            this.opt0SOCCAPIndex1.UseVisualStyleBackColor = true;
            this.opt0SOCCAPIndex1.CheckedChanged += new System.EventHandler(this.Opt0SOCCAPCheckedChanged);
            // 
            // txt1SOCCAP
            // 
            this.txt1SOCCAP.BackColor = System.Drawing.SystemColors.Window;
            this.txt1SOCCAP.Decimals = 2;
            this.txt1SOCCAP.DecSeparator = ',';
            this.txt1SOCCAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SOCCAP.Error = "";
            this.txt1SOCCAP.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1SOCCAP.Format = TBFormats.Normal;
            this.txt1SOCCAP.Guardar = true;
            this.txt1SOCCAP.MaxLength = 1;
            this.txt1SOCCAP.MoveNext = true;
            this.txt1SOCCAP.Name = "txt1SOCCAP";
            this.txt1SOCCAP.Obligatorio = false;
            this.txt1SOCCAP.PermitirGuardarCero = false;
            this.txt1SOCCAP.TabIndex = 38;
            this.txt1SOCCAP.Size = new System.Drawing.Size(0, 20);
            this.txt1SOCCAP.TabStop = false;
            this.txt1SOCCAP.UserValues = "";
            // 
            // Hapfc3000RendimientoNeto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Hapfc3000RendimientoNeto";
            this.Size = new System.Drawing.Size(921, 700);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato lblVentas;
        public TextBoxConFormato txt1VENTAS;
        private LabelConFormato lblSubvenciones;
        public TextBoxConFormato txt1SUBVEN;
        private LabelConFormato lblOtrosIngresos;
        public TextBoxConFormato txt1OTRING;
        private LabelConFormato lblPorcentajeRendimiento;
        public TextBoxConFormato txt1COMPRA;
        private LabelConFormato lblRendimientoOrdinario;
        private TextBoxConFormato txt1RENORD;
        private LabelConFormato lblOtrosGastos;
        private TextBoxConFormato txt1OTRGAS;
        private LabelConFormato lblDiferencia;
        private TextBoxConFormato txt1DIFER2;
        private LabelConFormato lblGananciasPerdidas;
        private TextBoxConFormato txt1GANPER;
        private LabelConFormato lblPrestaciones;
        public TextBoxConFormato txt1PRESIT;
        private LabelConFormato lblRendimientoActividad;
        private TextBoxConFormato txt1RENACT;
        private LabelConFormato lblRendimientoImputable;
        private TextBoxConFormato txt1RENIMP;
        private LabelConFormato lblIrregularDosAnnos;
        private TextBoxConFormato txt1NETMY2;
        private LabelConFormato lblIrregularCincoAnnos;
        private TextBoxConFormato txt1NETMY5;
        private LabelConFormato lblRendimientosReducidos;
        private TextBoxConFormato txt1NETIRR;
        private LabelConFormato lblRetenciones;
        private TextBoxConFormato txt1RETPAG;
        private LabelConFormato lblPorcentajeGeneral;
        private RadioButtonConFormato opt0BIENDEIndex0;
        private RadioButtonConFormato opt0BIENDEIndex1;
        public TextBoxConFormato txt1BIENDE;
        private LabelConFormato lblSociedadCapital;
        private RadioButtonConFormato opt0SOCCAPIndex0;
        private RadioButtonConFormato opt0SOCCAPIndex1;
        private TextBoxConFormato txt1SOCCAP;
    }
}
