namespace HAPF00.Presentacion
{
    partial class Hapfj1200DeduccionAlquiler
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hapfj1200DeduccionAlquiler));
            this.panelMecenazgo = new System.Windows.Forms.Panel();
            this.tlpMecenazgo = new System.Windows.Forms.TableLayoutPanel();
            this.lblDonativoNF162004 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato1 = new HAPF00.Presentacion.LabelConFormato();
            this.txt0Obligatorio = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DONA10 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DONATI = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblTituloVentana4 = new HAPF00.Presentacion.LabelConFormato();
            this.pnlDonativos = new System.Windows.Forms.Panel();
            this.sdg1Donativos = new HAPF00.Presentacion.SortedDataGridView();
            this.panelViviendaHabitual = new System.Windows.Forms.Panel();
            this.tlpViviendaHabitual = new System.Windows.Forms.TableLayoutPanel();
            this.lblNifArrendador = new HAPF00.Presentacion.LabelConFormato();
            this.lblDireccionAlquiler = new HAPF00.Presentacion.LabelConFormato();
            this.lblAlquiler = new HAPF00.Presentacion.LabelConFormato();
            this.txt1DNIAR1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DIRECC1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IMPAL1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIAR2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DIRECC2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IMPAL2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblTituloVentana3 = new HAPF00.Presentacion.LabelConFormato();
            this.panelDobleImpInternacional = new System.Windows.Forms.Panel();
            this.tlpDobleImpInternacional = new System.Windows.Forms.TableLayoutPanel();
            this.lblRendimiento = new HAPF00.Presentacion.LabelConFormato();
            this.btnInfoIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.lblBaseAhorro = new HAPF00.Presentacion.LabelConFormato();
            this.txt1GANPM2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblBaseGeneral = new HAPF00.Presentacion.LabelConFormato();
            this.txt1RESTM2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblImporteImpuesto = new HAPF00.Presentacion.LabelConFormato();
            this.txt1IMPSAT = new HAPF00.Presentacion.TextBoxConFormato();
            this.panelCuentaVivienda = new System.Windows.Forms.Panel();
            this.tlpCuentaVivienda = new System.Windows.Forms.TableLayoutPanel();
            this.labelConFormato2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblPorcentajeTitularidad = new HAPF00.Presentacion.LabelConFormato();
            this.txt1PORCEN = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblPorcentaje = new HAPF00.Presentacion.LabelConFormato();
            this.lblFechaApertura = new HAPF00.Presentacion.LabelConFormato();
            this.lblImposicion = new HAPF00.Presentacion.LabelConFormato();
            this.txt1APOVIV = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblSaldo = new HAPF00.Presentacion.LabelConFormato();
            this.txt1SALDO = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CtoFis = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1FECAPE = new HAPF00.Presentacion.ControlFecha(this.components);
            this.lblObteniendoVivi = new HAPF00.Presentacion.LabelConFormato();
            this.lblTituloVentana1 = new HAPF00.Presentacion.LabelConFormato();
            this.panelTrabajadores = new System.Windows.Forms.Panel();
            this.tlpTrabajadores = new System.Windows.Forms.TableLayoutPanel();
            this.lblMetalico = new HAPF00.Presentacion.LabelConFormato();
            this.txt0APORTATipo9 = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnInfoIndex2 = new HAPF00.Presentacion.BotonConFormato();
            this.lblExcesos = new HAPF00.Presentacion.LabelConFormato();
            this.txt0APORTATipo19 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblPendientes = new HAPF00.Presentacion.LabelConFormato();
            this.txt0APORTATipo39 = new HAPF00.Presentacion.TextBoxConFormato();
            this.labelConFormato3 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato4 = new HAPF00.Presentacion.LabelConFormato();
            this.txt0APORTATipo49 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblTituloVentana2 = new HAPF00.Presentacion.LabelConFormato();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlContribuyentes = new HAPF00.Presentacion.TabControlContribuyentes();
            this.btn0ResumenDeducciones = new HAPF00.Presentacion.BotonConFormato();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.panelMecenazgo.SuspendLayout();
            this.tlpMecenazgo.SuspendLayout();
            this.pnlDonativos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdg1Donativos)).BeginInit();
            this.panelViviendaHabitual.SuspendLayout();
            this.tlpViviendaHabitual.SuspendLayout();
            this.panelDobleImpInternacional.SuspendLayout();
            this.tlpDobleImpInternacional.SuspendLayout();
            this.panelCuentaVivienda.SuspendLayout();
            this.tlpCuentaVivienda.SuspendLayout();
            this.panelTrabajadores.SuspendLayout();
            this.tlpTrabajadores.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMecenazgo
            // 
            this.panelMecenazgo.AutoScroll = true;
            this.panelMecenazgo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMecenazgo.Controls.Add(this.tlpMecenazgo);
            this.panelMecenazgo.Location = new System.Drawing.Point(20, 55);
            this.panelMecenazgo.Name = "panelMecenazgo";
            this.panelMecenazgo.Size = new System.Drawing.Size(953, 517);
            this.panelMecenazgo.TabIndex = 3;
            this.panelMecenazgo.Visible = false;
            // 
            // tlpMecenazgo
            // 
            this.tlpMecenazgo.ColumnCount = 6;
            this.tlpMecenazgo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.66925F));
            this.tlpMecenazgo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.tlpMecenazgo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMecenazgo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMecenazgo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMecenazgo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.33075F));
            this.tlpMecenazgo.Controls.Add(this.lblDonativoNF162004, 1, 3);
            this.tlpMecenazgo.Controls.Add(this.labelConFormato1, 1, 6);
            this.tlpMecenazgo.Controls.Add(this.txt0Obligatorio, 0, 6);
            this.tlpMecenazgo.Controls.Add(this.txt1DONA10, 2, 6);
            this.tlpMecenazgo.Controls.Add(this.txt1DONATI, 3, 6);
            this.tlpMecenazgo.Controls.Add(this.lblTituloVentana4, 0, 1);
            this.tlpMecenazgo.Controls.Add(this.pnlDonativos, 1, 5);
            this.tlpMecenazgo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMecenazgo.Location = new System.Drawing.Point(0, 0);
            this.tlpMecenazgo.Name = "tlpMecenazgo";
            this.tlpMecenazgo.RowCount = 7;
            this.tlpMecenazgo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMecenazgo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMecenazgo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMecenazgo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMecenazgo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMecenazgo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMecenazgo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMecenazgo.Size = new System.Drawing.Size(951, 515);
            this.tlpMecenazgo.TabIndex = 0;
            // 
            // lblDonativoNF162004
            // 
            this.lblDonativoNF162004.Bloqueado = false;
            this.tlpMecenazgo.SetColumnSpan(this.lblDonativoNF162004, 4);
            this.lblDonativoNF162004.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDonativoNF162004.Euskera = "Uztailaren 12ko 16/2004 FAren araberako dohaintzak";
            this.lblDonativoNF162004.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDonativoNF162004.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDonativoNF162004.Location = new System.Drawing.Point(155, 70);
            this.lblDonativoNF162004.Name = "lblDonativoNF162004";
            this.lblDonativoNF162004.Obligatorio = false;
            this.lblDonativoNF162004.Size = new System.Drawing.Size(596, 20);
            this.lblDonativoNF162004.TabIndex = 0;
            this.lblDonativoNF162004.Text = "Donaciones según N.F. 16/2004, de 12 de julio";
            this.lblDonativoNF162004.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.Bloqueado = false;
            this.labelConFormato1.Euskera = "Dohaintzen zenbateko totala";
            this.labelConFormato1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato1.Location = new System.Drawing.Point(155, 386);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Obligatorio = false;
            this.labelConFormato1.Size = new System.Drawing.Size(234, 23);
            this.labelConFormato1.TabIndex = 5;
            this.labelConFormato1.Text = "Importe total de las donaciones";
            this.labelConFormato1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0Obligatorio
            // 
            this.txt0Obligatorio.BackColor = System.Drawing.SystemColors.Window;
            this.txt0Obligatorio.Decimals = ((byte)(2));
            this.txt0Obligatorio.DecSeparator = ',';
            this.txt0Obligatorio.Error = "";
            this.txt0Obligatorio.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0Obligatorio.Guardar = true;
            this.txt0Obligatorio.Location = new System.Drawing.Point(3, 389);
            this.txt0Obligatorio.MoveNext = true;
            this.txt0Obligatorio.Name = "txt0Obligatorio";
            this.txt0Obligatorio.Obligatorio = false;
            this.txt0Obligatorio.PermitirGuardarCero = false;
            this.txt0Obligatorio.Size = new System.Drawing.Size(10, 20);
            this.txt0Obligatorio.TabIndex = 7;
            this.txt0Obligatorio.TabStop = false;
            this.txt0Obligatorio.UserValues = "";
            this.txt0Obligatorio.Visible = false;
            // 
            // txt1DONA10
            // 
            this.txt1DONA10.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DONA10.Decimals = ((byte)(2));
            this.txt1DONA10.DecSeparator = ',';
            this.txt1DONA10.Error = "";
            this.txt1DONA10.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DONA10.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1DONA10.Guardar = true;
            this.txt1DONA10.Location = new System.Drawing.Point(395, 389);
            this.txt1DONA10.MaxLength = 21;
            this.txt1DONA10.MoveNext = true;
            this.txt1DONA10.Name = "txt1DONA10";
            this.txt1DONA10.Obligatorio = false;
            this.txt1DONA10.PermitirGuardarCero = false;
            this.txt1DONA10.Size = new System.Drawing.Size(145, 23);
            this.txt1DONA10.TabIndex = 6;
            this.txt1DONA10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1DONA10.UserValues = "";
            // 
            // txt1DONATI
            // 
            this.txt1DONATI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DONATI.Decimals = ((byte)(2));
            this.txt1DONATI.DecSeparator = ',';
            this.txt1DONATI.Error = "";
            this.txt1DONATI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DONATI.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1DONATI.Guardar = true;
            this.txt1DONATI.Location = new System.Drawing.Point(546, 389);
            this.txt1DONATI.MaxLength = 21;
            this.txt1DONATI.MoveNext = true;
            this.txt1DONATI.Name = "txt1DONATI";
            this.txt1DONATI.Obligatorio = false;
            this.txt1DONATI.PermitirGuardarCero = false;
            this.txt1DONATI.Size = new System.Drawing.Size(145, 23);
            this.txt1DONATI.TabIndex = 0;
            this.txt1DONATI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1DONATI.UserValues = "";
            // 
            // lblTituloVentana4
            // 
            this.lblTituloVentana4.Bloqueado = false;
            this.tlpMecenazgo.SetColumnSpan(this.lblTituloVentana4, 6);
            this.lblTituloVentana4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTituloVentana4.Euskera = "--Titulo de Ventana --";
            this.lblTituloVentana4.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloVentana4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTituloVentana4.Location = new System.Drawing.Point(3, 30);
            this.lblTituloVentana4.Name = "lblTituloVentana4";
            this.lblTituloVentana4.Obligatorio = false;
            this.lblTituloVentana4.Size = new System.Drawing.Size(945, 20);
            this.lblTituloVentana4.TabIndex = 11;
            this.lblTituloVentana4.Text = "--Titulo de Ventana --";
            this.lblTituloVentana4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDonativos
            // 
            this.tlpMecenazgo.SetColumnSpan(this.pnlDonativos, 4);
            this.pnlDonativos.Controls.Add(this.sdg1Donativos);
            this.pnlDonativos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDonativos.Location = new System.Drawing.Point(155, 103);
            this.pnlDonativos.Name = "pnlDonativos";
            this.pnlDonativos.Size = new System.Drawing.Size(596, 280);
            this.pnlDonativos.TabIndex = 12;
            // 
            // sdg1Donativos
            // 
            this.sdg1Donativos.BackgroundColor = System.Drawing.Color.White;
            this.sdg1Donativos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sdg1Donativos.DefaultCellStyle = dataGridViewCellStyle1;
            this.sdg1Donativos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdg1Donativos.Location = new System.Drawing.Point(0, 0);
            this.sdg1Donativos.Name = "sdg1Donativos";
            this.sdg1Donativos.Size = new System.Drawing.Size(596, 280);
            this.sdg1Donativos.TabIndex = 4;
            this.sdg1Donativos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridDonativosCellContentClick);
            this.sdg1Donativos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridDonativosCellEndEdit);
            this.sdg1Donativos.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Msg1DonativosEditingControlShowing);
            // 
            // panelViviendaHabitual
            // 
            this.panelViviendaHabitual.AutoScroll = true;
            this.panelViviendaHabitual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelViviendaHabitual.Controls.Add(this.tlpViviendaHabitual);
            this.panelViviendaHabitual.Location = new System.Drawing.Point(20, 55);
            this.panelViviendaHabitual.Name = "panelViviendaHabitual";
            this.panelViviendaHabitual.Size = new System.Drawing.Size(953, 516);
            this.panelViviendaHabitual.TabIndex = 3;
            this.panelViviendaHabitual.Visible = false;
            // 
            // tlpViviendaHabitual
            // 
            this.tlpViviendaHabitual.ColumnCount = 7;
            this.tlpViviendaHabitual.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.41667F));
            this.tlpViviendaHabitual.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.625F));
            this.tlpViviendaHabitual.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpViviendaHabitual.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.79166F));
            this.tlpViviendaHabitual.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpViviendaHabitual.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.75F));
            this.tlpViviendaHabitual.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.41667F));
            this.tlpViviendaHabitual.Controls.Add(this.lblNifArrendador, 1, 3);
            this.tlpViviendaHabitual.Controls.Add(this.lblDireccionAlquiler, 3, 3);
            this.tlpViviendaHabitual.Controls.Add(this.lblAlquiler, 5, 3);
            this.tlpViviendaHabitual.Controls.Add(this.txt1DNIAR1, 1, 4);
            this.tlpViviendaHabitual.Controls.Add(this.txt0DIRECC1, 3, 4);
            this.tlpViviendaHabitual.Controls.Add(this.txt1IMPAL1, 5, 4);
            this.tlpViviendaHabitual.Controls.Add(this.txt1DNIAR2, 1, 5);
            this.tlpViviendaHabitual.Controls.Add(this.txt0DIRECC2, 3, 5);
            this.tlpViviendaHabitual.Controls.Add(this.txt1IMPAL2, 5, 5);
            this.tlpViviendaHabitual.Controls.Add(this.lblTituloVentana3, 0, 1);
            this.tlpViviendaHabitual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpViviendaHabitual.Location = new System.Drawing.Point(0, 0);
            this.tlpViviendaHabitual.Name = "tlpViviendaHabitual";
            this.tlpViviendaHabitual.RowCount = 7;
            this.tlpViviendaHabitual.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpViviendaHabitual.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpViviendaHabitual.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpViviendaHabitual.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpViviendaHabitual.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpViviendaHabitual.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpViviendaHabitual.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlpViviendaHabitual.Size = new System.Drawing.Size(951, 514);
            this.tlpViviendaHabitual.TabIndex = 0;
            // 
            // lblNifArrendador
            // 
            this.lblNifArrendador.Bloqueado = false;
            this.lblNifArrendador.Euskera = "Errentatzailearen IFZ";
            this.lblNifArrendador.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNifArrendador.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNifArrendador.Location = new System.Drawing.Point(97, 145);
            this.lblNifArrendador.Name = "lblNifArrendador";
            this.lblNifArrendador.Obligatorio = false;
            this.lblNifArrendador.Size = new System.Drawing.Size(136, 23);
            this.lblNifArrendador.TabIndex = 0;
            this.lblNifArrendador.Text = "N.I.F. Arrendador";
            // 
            // lblDireccionAlquiler
            // 
            this.lblDireccionAlquiler.Bloqueado = false;
            this.lblDireccionAlquiler.Euskera = "Alokatutako etxebizitzaren helbidea";
            this.lblDireccionAlquiler.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDireccionAlquiler.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDireccionAlquiler.Location = new System.Drawing.Point(259, 145);
            this.lblDireccionAlquiler.Name = "lblDireccionAlquiler";
            this.lblDireccionAlquiler.Obligatorio = false;
            this.lblDireccionAlquiler.Size = new System.Drawing.Size(385, 23);
            this.lblDireccionAlquiler.TabIndex = 1;
            this.lblDireccionAlquiler.Text = "Dirección vivienda alquilada";
            // 
            // lblAlquiler
            // 
            this.lblAlquiler.Bloqueado = false;
            this.lblAlquiler.Euskera = "Zenbateko kengarria";
            this.lblAlquiler.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlquiler.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAlquiler.Location = new System.Drawing.Point(687, 145);
            this.lblAlquiler.Name = "lblAlquiler";
            this.lblAlquiler.Obligatorio = false;
            this.lblAlquiler.Size = new System.Drawing.Size(164, 23);
            this.lblAlquiler.TabIndex = 2;
            this.lblAlquiler.Text = "Importe deducible";
            // 
            // txt1DNIAR1
            // 
            this.txt1DNIAR1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIAR1.Decimals = ((byte)(2));
            this.txt1DNIAR1.DecSeparator = ',';
            this.txt1DNIAR1.Error = "";
            this.txt1DNIAR1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DNIAR1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNIAR1.Guardar = true;
            this.txt1DNIAR1.Location = new System.Drawing.Point(97, 171);
            this.txt1DNIAR1.MoveNext = true;
            this.txt1DNIAR1.Name = "txt1DNIAR1";
            this.txt1DNIAR1.Obligatorio = false;
            this.txt1DNIAR1.PermitirGuardarCero = false;
            this.txt1DNIAR1.Size = new System.Drawing.Size(136, 23);
            this.txt1DNIAR1.TabIndex = 0;
            this.txt1DNIAR1.UserValues = "";
            this.txt1DNIAR1.TextChanged += new System.EventHandler(this.Txt1DeduccionesViviendaHabitualTextChanged);
            this.txt1DNIAR1.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt0DIRECC1
            // 
            this.txt0DIRECC1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0DIRECC1.Decimals = ((byte)(2));
            this.txt0DIRECC1.DecSeparator = ',';
            this.txt0DIRECC1.Error = "";
            this.txt0DIRECC1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DIRECC1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DIRECC1.Guardar = true;
            this.txt0DIRECC1.Location = new System.Drawing.Point(259, 171);
            this.txt0DIRECC1.MaxLength = 50;
            this.txt0DIRECC1.MoveNext = true;
            this.txt0DIRECC1.Name = "txt0DIRECC1";
            this.txt0DIRECC1.Obligatorio = false;
            this.txt0DIRECC1.PermitirGuardarCero = false;
            this.txt0DIRECC1.Size = new System.Drawing.Size(385, 23);
            this.txt0DIRECC1.TabIndex = 1;
            this.txt0DIRECC1.UserValues = "";
            this.txt0DIRECC1.TextChanged += new System.EventHandler(this.Txt1DeduccionesViviendaHabitualTextChanged);
            // 
            // txt1IMPAL1
            // 
            this.txt1IMPAL1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPAL1.Decimals = ((byte)(2));
            this.txt1IMPAL1.DecSeparator = ',';
            this.txt1IMPAL1.Error = "";
            this.txt1IMPAL1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IMPAL1.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IMPAL1.Guardar = true;
            this.txt1IMPAL1.Location = new System.Drawing.Point(687, 171);
            this.txt1IMPAL1.MaxLength = 21;
            this.txt1IMPAL1.MoveNext = true;
            this.txt1IMPAL1.Name = "txt1IMPAL1";
            this.txt1IMPAL1.Obligatorio = false;
            this.txt1IMPAL1.PermitirGuardarCero = false;
            this.txt1IMPAL1.Size = new System.Drawing.Size(164, 23);
            this.txt1IMPAL1.TabIndex = 2;
            this.txt1IMPAL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPAL1.UserValues = "";
            this.txt1IMPAL1.TextChanged += new System.EventHandler(this.Txt1DeduccionesViviendaHabitualTextChanged);
            // 
            // txt1DNIAR2
            // 
            this.txt1DNIAR2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIAR2.Decimals = ((byte)(2));
            this.txt1DNIAR2.DecSeparator = ',';
            this.txt1DNIAR2.Error = "";
            this.txt1DNIAR2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DNIAR2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNIAR2.Guardar = true;
            this.txt1DNIAR2.Location = new System.Drawing.Point(97, 200);
            this.txt1DNIAR2.MaxLength = 9;
            this.txt1DNIAR2.MoveNext = true;
            this.txt1DNIAR2.Name = "txt1DNIAR2";
            this.txt1DNIAR2.Obligatorio = false;
            this.txt1DNIAR2.PermitirGuardarCero = false;
            this.txt1DNIAR2.Size = new System.Drawing.Size(136, 23);
            this.txt1DNIAR2.TabIndex = 3;
            this.txt1DNIAR2.UserValues = "";
            this.txt1DNIAR2.TextChanged += new System.EventHandler(this.Txt1DeduccionesViviendaHabitualTextChanged);
            this.txt1DNIAR2.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt0DIRECC2
            // 
            this.txt0DIRECC2.BackColor = System.Drawing.SystemColors.Window;
            this.txt0DIRECC2.Decimals = ((byte)(2));
            this.txt0DIRECC2.DecSeparator = ',';
            this.txt0DIRECC2.Error = "";
            this.txt0DIRECC2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DIRECC2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DIRECC2.Guardar = true;
            this.txt0DIRECC2.Location = new System.Drawing.Point(259, 200);
            this.txt0DIRECC2.MaxLength = 50;
            this.txt0DIRECC2.MoveNext = true;
            this.txt0DIRECC2.Name = "txt0DIRECC2";
            this.txt0DIRECC2.Obligatorio = false;
            this.txt0DIRECC2.PermitirGuardarCero = false;
            this.txt0DIRECC2.Size = new System.Drawing.Size(385, 23);
            this.txt0DIRECC2.TabIndex = 4;
            this.txt0DIRECC2.UserValues = "";
            this.txt0DIRECC2.TextChanged += new System.EventHandler(this.Txt1DeduccionesViviendaHabitualTextChanged);
            // 
            // txt1IMPAL2
            // 
            this.txt1IMPAL2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPAL2.Decimals = ((byte)(2));
            this.txt1IMPAL2.DecSeparator = ',';
            this.txt1IMPAL2.Error = "";
            this.txt1IMPAL2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IMPAL2.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IMPAL2.Guardar = true;
            this.txt1IMPAL2.Location = new System.Drawing.Point(687, 200);
            this.txt1IMPAL2.MaxLength = 21;
            this.txt1IMPAL2.MoveNext = true;
            this.txt1IMPAL2.Name = "txt1IMPAL2";
            this.txt1IMPAL2.Obligatorio = false;
            this.txt1IMPAL2.PermitirGuardarCero = false;
            this.txt1IMPAL2.Size = new System.Drawing.Size(164, 23);
            this.txt1IMPAL2.TabIndex = 5;
            this.txt1IMPAL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPAL2.UserValues = "";
            this.txt1IMPAL2.TextChanged += new System.EventHandler(this.Txt1DeduccionesViviendaHabitualTextChanged);
            // 
            // lblTituloVentana3
            // 
            this.lblTituloVentana3.Bloqueado = false;
            this.tlpViviendaHabitual.SetColumnSpan(this.lblTituloVentana3, 6);
            this.lblTituloVentana3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTituloVentana3.Euskera = "--Titulo de Ventana --";
            this.lblTituloVentana3.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloVentana3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTituloVentana3.Location = new System.Drawing.Point(3, 95);
            this.lblTituloVentana3.Name = "lblTituloVentana3";
            this.lblTituloVentana3.Obligatorio = false;
            this.lblTituloVentana3.Size = new System.Drawing.Size(848, 20);
            this.lblTituloVentana3.TabIndex = 8;
            this.lblTituloVentana3.Text = "--Titulo de Ventana --";
            this.lblTituloVentana3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelDobleImpInternacional
            // 
            this.panelDobleImpInternacional.AutoScroll = true;
            this.panelDobleImpInternacional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDobleImpInternacional.Controls.Add(this.tlpDobleImpInternacional);
            this.panelDobleImpInternacional.Location = new System.Drawing.Point(20, 55);
            this.panelDobleImpInternacional.Name = "panelDobleImpInternacional";
            this.panelDobleImpInternacional.Size = new System.Drawing.Size(953, 500);
            this.panelDobleImpInternacional.TabIndex = 3;
            this.panelDobleImpInternacional.Visible = false;
            // 
            // tlpDobleImpInternacional
            // 
            this.tlpDobleImpInternacional.ColumnCount = 7;
            this.tlpDobleImpInternacional.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.66004F));
            this.tlpDobleImpInternacional.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.003619F));
            this.tlpDobleImpInternacional.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.8001F));
            this.tlpDobleImpInternacional.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.93961F));
            this.tlpDobleImpInternacional.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.93659F));
            this.tlpDobleImpInternacional.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpDobleImpInternacional.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.66004F));
            this.tlpDobleImpInternacional.Controls.Add(this.lblRendimiento, 1, 1);
            this.tlpDobleImpInternacional.Controls.Add(this.btnInfoIndex0, 5, 1);
            this.tlpDobleImpInternacional.Controls.Add(this.lblBaseAhorro, 2, 2);
            this.tlpDobleImpInternacional.Controls.Add(this.txt1GANPM2, 3, 2);
            this.tlpDobleImpInternacional.Controls.Add(this.lblBaseGeneral, 2, 3);
            this.tlpDobleImpInternacional.Controls.Add(this.txt1RESTM2, 3, 3);
            this.tlpDobleImpInternacional.Controls.Add(this.lblImporteImpuesto, 2, 4);
            this.tlpDobleImpInternacional.Controls.Add(this.txt1IMPSAT, 3, 4);
            this.tlpDobleImpInternacional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDobleImpInternacional.Location = new System.Drawing.Point(0, 0);
            this.tlpDobleImpInternacional.Name = "tlpDobleImpInternacional";
            this.tlpDobleImpInternacional.RowCount = 6;
            this.tlpDobleImpInternacional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpDobleImpInternacional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpDobleImpInternacional.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDobleImpInternacional.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDobleImpInternacional.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDobleImpInternacional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlpDobleImpInternacional.Size = new System.Drawing.Size(951, 498);
            this.tlpDobleImpInternacional.TabIndex = 0;
            // 
            // lblRendimiento
            // 
            this.lblRendimiento.Bloqueado = false;
            this.tlpDobleImpInternacional.SetColumnSpan(this.lblRendimiento, 4);
            this.lblRendimiento.Euskera = "Atzerrian lortutako eta kargapetutako etekinak edo ondare irabaziak";
            this.lblRendimiento.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRendimiento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRendimiento.Location = new System.Drawing.Point(138, 96);
            this.lblRendimiento.Name = "lblRendimiento";
            this.lblRendimiento.Obligatorio = false;
            this.lblRendimiento.Size = new System.Drawing.Size(646, 23);
            this.lblRendimiento.TabIndex = 0;
            this.lblRendimiento.Text = "Rendimientos o ganancias patrimoniales obtenidos y gravados en el extranjero";
            // 
            // btnInfoIndex0
            // 
            this.btnInfoIndex0.AutoTeclaRapida = true;
            this.btnInfoIndex0.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInfoIndex0.Euskera = "";
            this.btnInfoIndex0.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex0.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex0.Image")));
            this.btnInfoIndex0.Location = new System.Drawing.Point(787, 96);
            this.btnInfoIndex0.Margin = new System.Windows.Forms.Padding(0);
            this.btnInfoIndex0.Name = "btnInfoIndex0";
            this.btnInfoIndex0.Size = new System.Drawing.Size(26, 26);
            this.btnInfoIndex0.TabIndex = 22;
            this.btnInfoIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex0.UseVisualStyleBackColor = true;
            this.btnInfoIndex0.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // lblBaseAhorro
            // 
            this.lblBaseAhorro.Bloqueado = false;
            this.lblBaseAhorro.Euskera = "Aurrezkiaren likidazio oinarria";
            this.lblBaseAhorro.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaseAhorro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBaseAhorro.Location = new System.Drawing.Point(193, 122);
            this.lblBaseAhorro.Name = "lblBaseAhorro";
            this.lblBaseAhorro.Obligatorio = false;
            this.lblBaseAhorro.Size = new System.Drawing.Size(343, 23);
            this.lblBaseAhorro.TabIndex = 0;
            this.lblBaseAhorro.Text = "Base liquidable del ahorro";
            // 
            // txt1GANPM2
            // 
            this.txt1GANPM2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GANPM2.Decimals = ((byte)(2));
            this.txt1GANPM2.DecSeparator = ',';
            this.txt1GANPM2.Error = "";
            this.txt1GANPM2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GANPM2.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1GANPM2.Guardar = true;
            this.txt1GANPM2.Location = new System.Drawing.Point(542, 125);
            this.txt1GANPM2.MaxLength = 21;
            this.txt1GANPM2.MoveNext = true;
            this.txt1GANPM2.Name = "txt1GANPM2";
            this.txt1GANPM2.Obligatorio = false;
            this.txt1GANPM2.PermitirGuardarCero = false;
            this.txt1GANPM2.Size = new System.Drawing.Size(141, 23);
            this.txt1GANPM2.TabIndex = 0;
            this.txt1GANPM2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GANPM2.UserValues = "";
            // 
            // lblBaseGeneral
            // 
            this.lblBaseGeneral.Bloqueado = false;
            this.lblBaseGeneral.Euskera = "Zerga oinarri orokorra";
            this.lblBaseGeneral.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaseGeneral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBaseGeneral.Location = new System.Drawing.Point(193, 151);
            this.lblBaseGeneral.Name = "lblBaseGeneral";
            this.lblBaseGeneral.Obligatorio = false;
            this.lblBaseGeneral.Size = new System.Drawing.Size(343, 23);
            this.lblBaseGeneral.TabIndex = 0;
            this.lblBaseGeneral.Text = "Base liquidable general";
            // 
            // txt1RESTM2
            // 
            this.txt1RESTM2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RESTM2.Decimals = ((byte)(2));
            this.txt1RESTM2.DecSeparator = ',';
            this.txt1RESTM2.Error = "";
            this.txt1RESTM2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RESTM2.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RESTM2.Guardar = true;
            this.txt1RESTM2.Location = new System.Drawing.Point(542, 154);
            this.txt1RESTM2.MaxLength = 21;
            this.txt1RESTM2.MoveNext = true;
            this.txt1RESTM2.Name = "txt1RESTM2";
            this.txt1RESTM2.Obligatorio = false;
            this.txt1RESTM2.PermitirGuardarCero = false;
            this.txt1RESTM2.Size = new System.Drawing.Size(141, 23);
            this.txt1RESTM2.TabIndex = 0;
            this.txt1RESTM2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RESTM2.UserValues = "";
            // 
            // lblImporteImpuesto
            // 
            this.lblImporteImpuesto.Bloqueado = false;
            this.lblImporteImpuesto.Euskera = "Atzerrian ordaindutako kargaren zenbatekoa";
            this.lblImporteImpuesto.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImporteImpuesto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImporteImpuesto.Location = new System.Drawing.Point(193, 180);
            this.lblImporteImpuesto.Name = "lblImporteImpuesto";
            this.lblImporteImpuesto.Obligatorio = false;
            this.lblImporteImpuesto.Size = new System.Drawing.Size(343, 23);
            this.lblImporteImpuesto.TabIndex = 0;
            this.lblImporteImpuesto.Text = "Importe del impuesto satisfecho en el extranjero";
            // 
            // txt1IMPSAT
            // 
            this.txt1IMPSAT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPSAT.Decimals = ((byte)(2));
            this.txt1IMPSAT.DecSeparator = ',';
            this.txt1IMPSAT.Error = "";
            this.txt1IMPSAT.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IMPSAT.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IMPSAT.Guardar = true;
            this.txt1IMPSAT.Location = new System.Drawing.Point(542, 183);
            this.txt1IMPSAT.MaxLength = 21;
            this.txt1IMPSAT.MoveNext = true;
            this.txt1IMPSAT.Name = "txt1IMPSAT";
            this.txt1IMPSAT.Obligatorio = false;
            this.txt1IMPSAT.PermitirGuardarCero = false;
            this.txt1IMPSAT.Size = new System.Drawing.Size(141, 23);
            this.txt1IMPSAT.TabIndex = 0;
            this.txt1IMPSAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPSAT.UserValues = "";
            // 
            // panelCuentaVivienda
            // 
            this.panelCuentaVivienda.AutoScroll = true;
            this.panelCuentaVivienda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCuentaVivienda.Controls.Add(this.tlpCuentaVivienda);
            this.panelCuentaVivienda.Location = new System.Drawing.Point(20, 55);
            this.panelCuentaVivienda.Name = "panelCuentaVivienda";
            this.panelCuentaVivienda.Size = new System.Drawing.Size(953, 500);
            this.panelCuentaVivienda.TabIndex = 3;
            this.panelCuentaVivienda.Visible = false;
            // 
            // tlpCuentaVivienda
            // 
            this.tlpCuentaVivienda.ColumnCount = 6;
            this.tlpCuentaVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.98889F));
            this.tlpCuentaVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.45676F));
            this.tlpCuentaVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.523565F));
            this.tlpCuentaVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.331821F));
            this.tlpCuentaVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.073319F));
            this.tlpCuentaVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.62564F));
            this.tlpCuentaVivienda.Controls.Add(this.labelConFormato2, 1, 7);
            this.tlpCuentaVivienda.Controls.Add(this.lblPorcentajeTitularidad, 1, 3);
            this.tlpCuentaVivienda.Controls.Add(this.txt1PORCEN, 2, 3);
            this.tlpCuentaVivienda.Controls.Add(this.lblPorcentaje, 3, 3);
            this.tlpCuentaVivienda.Controls.Add(this.lblFechaApertura, 1, 4);
            this.tlpCuentaVivienda.Controls.Add(this.lblImposicion, 1, 5);
            this.tlpCuentaVivienda.Controls.Add(this.txt1APOVIV, 2, 5);
            this.tlpCuentaVivienda.Controls.Add(this.lblSaldo, 1, 6);
            this.tlpCuentaVivienda.Controls.Add(this.txt1SALDO, 2, 6);
            this.tlpCuentaVivienda.Controls.Add(this.txt0CtoFis, 2, 7);
            this.tlpCuentaVivienda.Controls.Add(this.txt1FECAPE, 2, 4);
            this.tlpCuentaVivienda.Controls.Add(this.lblObteniendoVivi, 5, 0);
            this.tlpCuentaVivienda.Controls.Add(this.lblTituloVentana1, 0, 1);
            this.tlpCuentaVivienda.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlpCuentaVivienda.Location = new System.Drawing.Point(0, 0);
            this.tlpCuentaVivienda.Name = "tlpCuentaVivienda";
            this.tlpCuentaVivienda.RowCount = 9;
            this.tlpCuentaVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCuentaVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCuentaVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpCuentaVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCuentaVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCuentaVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCuentaVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCuentaVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCuentaVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlpCuentaVivienda.Size = new System.Drawing.Size(951, 498);
            this.tlpCuentaVivienda.TabIndex = 0;
            // 
            // labelConFormato2
            // 
            this.labelConFormato2.Bloqueado = false;
            this.labelConFormato2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato2.Euskera = "Aurreko ekitaldietan erabilitako kreditu fiskala";
            this.labelConFormato2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato2.Location = new System.Drawing.Point(212, 241);
            this.labelConFormato2.Name = "labelConFormato2";
            this.labelConFormato2.Obligatorio = false;
            this.labelConFormato2.Size = new System.Drawing.Size(312, 29);
            this.labelConFormato2.TabIndex = 5;
            this.labelConFormato2.Text = "Crédito fiscal consumido en ejercicios anteriores";
            this.labelConFormato2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPorcentajeTitularidad
            // 
            this.lblPorcentajeTitularidad.Bloqueado = false;
            this.lblPorcentajeTitularidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPorcentajeTitularidad.Euskera = "Titulartasun ehunekoa";
            this.lblPorcentajeTitularidad.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentajeTitularidad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPorcentajeTitularidad.Location = new System.Drawing.Point(212, 125);
            this.lblPorcentajeTitularidad.Name = "lblPorcentajeTitularidad";
            this.lblPorcentajeTitularidad.Obligatorio = false;
            this.lblPorcentajeTitularidad.Size = new System.Drawing.Size(312, 29);
            this.lblPorcentajeTitularidad.TabIndex = 0;
            this.lblPorcentajeTitularidad.Text = "Porcentaje de titularidad";
            this.lblPorcentajeTitularidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1PORCEN
            // 
            this.txt1PORCEN.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PORCEN.Decimals = ((byte)(2));
            this.txt1PORCEN.DecSeparator = ',';
            this.txt1PORCEN.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt1PORCEN.Error = "";
            this.txt1PORCEN.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PORCEN.Format = HAPF00.Presentacion.TBFormats.Porcentaje;
            this.txt1PORCEN.Guardar = true;
            this.txt1PORCEN.Location = new System.Drawing.Point(530, 128);
            this.txt1PORCEN.MaxLength = 6;
            this.txt1PORCEN.MoveNext = true;
            this.txt1PORCEN.Name = "txt1PORCEN";
            this.txt1PORCEN.Obligatorio = false;
            this.txt1PORCEN.PermitirGuardarCero = false;
            this.txt1PORCEN.Size = new System.Drawing.Size(56, 23);
            this.txt1PORCEN.TabIndex = 0;
            this.txt1PORCEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORCEN.UserValues = "";
            this.txt1PORCEN.TextChanged += new System.EventHandler(this.Txt1CuentaViviendaTextChanged);
            // 
            // lblPorcentaje
            // 
            this.lblPorcentaje.Bloqueado = false;
            this.lblPorcentaje.Euskera = "%";
            this.lblPorcentaje.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPorcentaje.Location = new System.Drawing.Point(592, 125);
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.Obligatorio = false;
            this.lblPorcentaje.Size = new System.Drawing.Size(25, 23);
            this.lblPorcentaje.TabIndex = 0;
            this.lblPorcentaje.Text = "%";
            this.lblPorcentaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFechaApertura
            // 
            this.lblFechaApertura.Bloqueado = false;
            this.lblFechaApertura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFechaApertura.Euskera = "Irekitze data";
            this.lblFechaApertura.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaApertura.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFechaApertura.Location = new System.Drawing.Point(212, 154);
            this.lblFechaApertura.Name = "lblFechaApertura";
            this.lblFechaApertura.Obligatorio = false;
            this.lblFechaApertura.Size = new System.Drawing.Size(312, 29);
            this.lblFechaApertura.TabIndex = 0;
            this.lblFechaApertura.Text = "Fecha de apertura";
            this.lblFechaApertura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblImposicion
            // 
            this.lblImposicion.Bloqueado = false;
            this.lblImposicion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImposicion.Euskera = "Ekitaldiko ezarpena";
            this.lblImposicion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImposicion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImposicion.Location = new System.Drawing.Point(212, 183);
            this.lblImposicion.Name = "lblImposicion";
            this.lblImposicion.Obligatorio = false;
            this.lblImposicion.Size = new System.Drawing.Size(312, 29);
            this.lblImposicion.TabIndex = 0;
            this.lblImposicion.Text = "Imposición ejercicio";
            this.lblImposicion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1APOVIV
            // 
            this.txt1APOVIV.BackColor = System.Drawing.SystemColors.Window;
            this.tlpCuentaVivienda.SetColumnSpan(this.txt1APOVIV, 3);
            this.txt1APOVIV.Decimals = ((byte)(2));
            this.txt1APOVIV.DecSeparator = ',';
            this.txt1APOVIV.Error = "";
            this.txt1APOVIV.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APOVIV.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1APOVIV.Guardar = true;
            this.txt1APOVIV.Location = new System.Drawing.Point(530, 186);
            this.txt1APOVIV.MaxLength = 21;
            this.txt1APOVIV.MoveNext = true;
            this.txt1APOVIV.Name = "txt1APOVIV";
            this.txt1APOVIV.Obligatorio = false;
            this.txt1APOVIV.PermitirGuardarCero = false;
            this.txt1APOVIV.Size = new System.Drawing.Size(144, 23);
            this.txt1APOVIV.TabIndex = 2;
            this.txt1APOVIV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APOVIV.UserValues = "";
            // 
            // lblSaldo
            // 
            this.lblSaldo.Bloqueado = false;
            this.lblSaldo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSaldo.Euskera = "Abenduaren 31ko saldoa";
            this.lblSaldo.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSaldo.Location = new System.Drawing.Point(212, 212);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Obligatorio = false;
            this.lblSaldo.Size = new System.Drawing.Size(312, 29);
            this.lblSaldo.TabIndex = 0;
            this.lblSaldo.Text = "Saldo a 31 de Diciembre";
            this.lblSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1SALDO
            // 
            this.txt1SALDO.BackColor = System.Drawing.SystemColors.Window;
            this.tlpCuentaVivienda.SetColumnSpan(this.txt1SALDO, 3);
            this.txt1SALDO.Decimals = ((byte)(2));
            this.txt1SALDO.DecSeparator = ',';
            this.txt1SALDO.Error = "";
            this.txt1SALDO.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1SALDO.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1SALDO.Guardar = true;
            this.txt1SALDO.Location = new System.Drawing.Point(530, 215);
            this.txt1SALDO.MaxLength = 21;
            this.txt1SALDO.MoveNext = true;
            this.txt1SALDO.Name = "txt1SALDO";
            this.txt1SALDO.Obligatorio = false;
            this.txt1SALDO.PermitirGuardarCero = false;
            this.txt1SALDO.Size = new System.Drawing.Size(144, 23);
            this.txt1SALDO.TabIndex = 3;
            this.txt1SALDO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1SALDO.UserValues = "";
            // 
            // txt0CtoFis
            // 
            this.txt0CtoFis.BackColor = System.Drawing.SystemColors.Window;
            this.tlpCuentaVivienda.SetColumnSpan(this.txt0CtoFis, 3);
            this.txt0CtoFis.Decimals = ((byte)(2));
            this.txt0CtoFis.DecSeparator = ',';
            this.txt0CtoFis.Enabled = false;
            this.txt0CtoFis.Error = "";
            this.txt0CtoFis.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0CtoFis.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0CtoFis.Guardar = true;
            this.txt0CtoFis.Location = new System.Drawing.Point(530, 244);
            this.txt0CtoFis.MaxLength = 21;
            this.txt0CtoFis.MoveNext = true;
            this.txt0CtoFis.Name = "txt0CtoFis";
            this.txt0CtoFis.Obligatorio = false;
            this.txt0CtoFis.PermitirGuardarCero = false;
            this.txt0CtoFis.Size = new System.Drawing.Size(144, 23);
            this.txt0CtoFis.TabIndex = 4;
            this.txt0CtoFis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0CtoFis.UserValues = "";
            // 
            // txt1FECAPE
            // 
            this.txt1FECAPE.Activo = true;
            this.txt1FECAPE.BackColor = System.Drawing.Color.White;
            this.tlpCuentaVivienda.SetColumnSpan(this.txt1FECAPE, 2);
            this.txt1FECAPE.DevolverVacia = true;
            this.txt1FECAPE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1FECAPE.Location = new System.Drawing.Point(530, 157);
            this.txt1FECAPE.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txt1FECAPE.Name = "txt1FECAPE";
            this.txt1FECAPE.Obligatorio = false;
            this.txt1FECAPE.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FECAPE.Remarcar = true;
            this.txt1FECAPE.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECAPE.Size = new System.Drawing.Size(90, 23);
            this.txt1FECAPE.TabIndex = 1;
            this.txt1FECAPE.TabularALCompletar = true;
            this.txt1FECAPE.ValidarALSalir = true;
            this.txt1FECAPE.Validated += new System.EventHandler(this.Txt1CuentaViviendaTextChanged);
            // 
            // lblObteniendoVivi
            // 
            this.lblObteniendoVivi.Bloqueado = false;
            this.lblObteniendoVivi.Euskera = "Etxebizitzaren fitxategiko datuak lortzen";
            this.lblObteniendoVivi.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObteniendoVivi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblObteniendoVivi.Location = new System.Drawing.Point(680, 0);
            this.lblObteniendoVivi.Name = "lblObteniendoVivi";
            this.lblObteniendoVivi.Obligatorio = false;
            this.lblObteniendoVivi.Size = new System.Drawing.Size(268, 26);
            this.lblObteniendoVivi.TabIndex = 6;
            this.lblObteniendoVivi.Text = "Obteniendo datos del Fichero de vivienda...";
            this.lblObteniendoVivi.Visible = false;
            // 
            // lblTituloVentana1
            // 
            this.lblTituloVentana1.Bloqueado = false;
            this.tlpCuentaVivienda.SetColumnSpan(this.lblTituloVentana1, 6);
            this.lblTituloVentana1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTituloVentana1.Euskera = "--Titulo de Ventana --";
            this.lblTituloVentana1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloVentana1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTituloVentana1.Location = new System.Drawing.Point(3, 75);
            this.lblTituloVentana1.Name = "lblTituloVentana1";
            this.lblTituloVentana1.Obligatorio = false;
            this.lblTituloVentana1.Size = new System.Drawing.Size(945, 20);
            this.lblTituloVentana1.TabIndex = 7;
            this.lblTituloVentana1.Text = "--Titulo de Ventana --";
            this.lblTituloVentana1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTrabajadores
            // 
            this.panelTrabajadores.AutoScroll = true;
            this.panelTrabajadores.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTrabajadores.Controls.Add(this.tlpTrabajadores);
            this.panelTrabajadores.Location = new System.Drawing.Point(20, 55);
            this.panelTrabajadores.Name = "panelTrabajadores";
            this.panelTrabajadores.Size = new System.Drawing.Size(953, 517);
            this.panelTrabajadores.TabIndex = 3;
            this.panelTrabajadores.Visible = false;
            // 
            // tlpTrabajadores
            // 
            this.tlpTrabajadores.ColumnCount = 6;
            this.tlpTrabajadores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpTrabajadores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpTrabajadores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpTrabajadores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTrabajadores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpTrabajadores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTrabajadores.Controls.Add(this.lblMetalico, 1, 4);
            this.tlpTrabajadores.Controls.Add(this.txt0APORTATipo9, 2, 4);
            this.tlpTrabajadores.Controls.Add(this.btnInfoIndex2, 3, 4);
            this.tlpTrabajadores.Controls.Add(this.lblExcesos, 1, 3);
            this.tlpTrabajadores.Controls.Add(this.txt0APORTATipo19, 2, 3);
            this.tlpTrabajadores.Controls.Add(this.lblPendientes, 1, 6);
            this.tlpTrabajadores.Controls.Add(this.txt0APORTATipo39, 2, 6);
            this.tlpTrabajadores.Controls.Add(this.labelConFormato3, 2, 5);
            this.tlpTrabajadores.Controls.Add(this.labelConFormato4, 4, 5);
            this.tlpTrabajadores.Controls.Add(this.txt0APORTATipo49, 4, 6);
            this.tlpTrabajadores.Controls.Add(this.lblTituloVentana2, 0, 1);
            this.tlpTrabajadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTrabajadores.Location = new System.Drawing.Point(0, 0);
            this.tlpTrabajadores.Name = "tlpTrabajadores";
            this.tlpTrabajadores.RowCount = 9;
            this.tlpTrabajadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTrabajadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTrabajadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpTrabajadores.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTrabajadores.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTrabajadores.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTrabajadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTrabajadores.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTrabajadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlpTrabajadores.Size = new System.Drawing.Size(951, 515);
            this.tlpTrabajadores.TabIndex = 0;
            // 
            // lblMetalico
            // 
            this.lblMetalico.Bloqueado = false;
            this.lblMetalico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMetalico.Euskera = "Eskudiruz ordaindutako kopuruak";
            this.lblMetalico.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetalico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblMetalico.Location = new System.Drawing.Point(142, 170);
            this.lblMetalico.Name = "lblMetalico";
            this.lblMetalico.Obligatorio = false;
            this.lblMetalico.Size = new System.Drawing.Size(273, 29);
            this.lblMetalico.TabIndex = 0;
            this.lblMetalico.Text = "Cantidades satisfechas en metálico";
            this.lblMetalico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0APORTATipo9
            // 
            this.txt0APORTATipo9.BackColor = System.Drawing.SystemColors.Window;
            this.txt0APORTATipo9.Decimals = ((byte)(2));
            this.txt0APORTATipo9.DecSeparator = ',';
            this.txt0APORTATipo9.Error = "";
            this.txt0APORTATipo9.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0APORTATipo9.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0APORTATipo9.Guardar = true;
            this.txt0APORTATipo9.Location = new System.Drawing.Point(421, 173);
            this.txt0APORTATipo9.MaxLength = 21;
            this.txt0APORTATipo9.MoveNext = true;
            this.txt0APORTATipo9.Name = "txt0APORTATipo9";
            this.txt0APORTATipo9.Obligatorio = false;
            this.txt0APORTATipo9.PermitirGuardarCero = false;
            this.txt0APORTATipo9.Size = new System.Drawing.Size(133, 23);
            this.txt0APORTATipo9.TabIndex = 1;
            this.txt0APORTATipo9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0APORTATipo9.UserValues = "";
            // 
            // btnInfoIndex2
            // 
            this.btnInfoIndex2.AutoTeclaRapida = true;
            this.btnInfoIndex2.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInfoIndex2.Euskera = "";
            this.btnInfoIndex2.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex2.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex2.Image")));
            this.btnInfoIndex2.Location = new System.Drawing.Point(557, 170);
            this.btnInfoIndex2.Margin = new System.Windows.Forms.Padding(0);
            this.btnInfoIndex2.Name = "btnInfoIndex2";
            this.btnInfoIndex2.Size = new System.Drawing.Size(20, 29);
            this.btnInfoIndex2.TabIndex = 2;
            this.btnInfoIndex2.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex2.UseVisualStyleBackColor = true;
            this.btnInfoIndex2.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // lblExcesos
            // 
            this.lblExcesos.Bloqueado = false;
            this.lblExcesos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExcesos.Euskera = "Aurreko ekitaldietan sortutako soberakinak";
            this.lblExcesos.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExcesos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblExcesos.Location = new System.Drawing.Point(142, 141);
            this.lblExcesos.Name = "lblExcesos";
            this.lblExcesos.Obligatorio = false;
            this.lblExcesos.Size = new System.Drawing.Size(273, 29);
            this.lblExcesos.TabIndex = 23;
            this.lblExcesos.Text = "Excesos generados en ejercicios anteriores";
            this.lblExcesos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0APORTATipo19
            // 
            this.txt0APORTATipo19.BackColor = System.Drawing.SystemColors.Window;
            this.txt0APORTATipo19.Decimals = ((byte)(2));
            this.txt0APORTATipo19.DecSeparator = ',';
            this.txt0APORTATipo19.Error = "";
            this.txt0APORTATipo19.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0APORTATipo19.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0APORTATipo19.Guardar = true;
            this.txt0APORTATipo19.Location = new System.Drawing.Point(421, 144);
            this.txt0APORTATipo19.MaxLength = 21;
            this.txt0APORTATipo19.MoveNext = true;
            this.txt0APORTATipo19.Name = "txt0APORTATipo19";
            this.txt0APORTATipo19.Obligatorio = false;
            this.txt0APORTATipo19.PermitirGuardarCero = false;
            this.txt0APORTATipo19.Size = new System.Drawing.Size(133, 23);
            this.txt0APORTATipo19.TabIndex = 0;
            this.txt0APORTATipo19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0APORTATipo19.UserValues = "";
            // 
            // lblPendientes
            // 
            this.lblPendientes.Bloqueado = false;
            this.lblPendientes.Euskera = "Aplikatzeke dauden zenbatekoak";
            this.lblPendientes.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPendientes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPendientes.Location = new System.Drawing.Point(142, 219);
            this.lblPendientes.Name = "lblPendientes";
            this.lblPendientes.Obligatorio = false;
            this.lblPendientes.Size = new System.Drawing.Size(257, 20);
            this.lblPendientes.TabIndex = 24;
            this.lblPendientes.Text = "Cantidades pendientes de aplicar";
            this.lblPendientes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0APORTATipo39
            // 
            this.txt0APORTATipo39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0APORTATipo39.Decimals = ((byte)(2));
            this.txt0APORTATipo39.DecSeparator = ',';
            this.txt0APORTATipo39.Error = "";
            this.txt0APORTATipo39.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0APORTATipo39.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0APORTATipo39.Guardar = true;
            this.txt0APORTATipo39.Location = new System.Drawing.Point(421, 222);
            this.txt0APORTATipo39.MaxLength = 21;
            this.txt0APORTATipo39.MoveNext = true;
            this.txt0APORTATipo39.Name = "txt0APORTATipo39";
            this.txt0APORTATipo39.Obligatorio = false;
            this.txt0APORTATipo39.PermitirGuardarCero = false;
            this.txt0APORTATipo39.ReadOnly = true;
            this.txt0APORTATipo39.Size = new System.Drawing.Size(133, 23);
            this.txt0APORTATipo39.TabIndex = 3;
            this.txt0APORTATipo39.TabStop = false;
            this.txt0APORTATipo39.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0APORTATipo39.UserValues = "";
            // 
            // labelConFormato3
            // 
            this.labelConFormato3.Bloqueado = false;
            this.labelConFormato3.Euskera = "Banakakoa";
            this.labelConFormato3.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato3.Location = new System.Drawing.Point(421, 199);
            this.labelConFormato3.Name = "labelConFormato3";
            this.labelConFormato3.Obligatorio = false;
            this.labelConFormato3.Size = new System.Drawing.Size(133, 20);
            this.labelConFormato3.TabIndex = 25;
            this.labelConFormato3.Text = "Individual";
            this.labelConFormato3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConFormato4
            // 
            this.labelConFormato4.Bloqueado = false;
            this.labelConFormato4.Euskera = "Baterakoa";
            this.labelConFormato4.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato4.Location = new System.Drawing.Point(580, 199);
            this.labelConFormato4.Name = "labelConFormato4";
            this.labelConFormato4.Obligatorio = false;
            this.labelConFormato4.Size = new System.Drawing.Size(133, 20);
            this.labelConFormato4.TabIndex = 26;
            this.labelConFormato4.Text = "Conjunta";
            this.labelConFormato4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0APORTATipo49
            // 
            this.txt0APORTATipo49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0APORTATipo49.Decimals = ((byte)(2));
            this.txt0APORTATipo49.DecSeparator = ',';
            this.txt0APORTATipo49.Error = "";
            this.txt0APORTATipo49.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0APORTATipo49.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0APORTATipo49.Guardar = true;
            this.txt0APORTATipo49.Location = new System.Drawing.Point(580, 222);
            this.txt0APORTATipo49.MaxLength = 21;
            this.txt0APORTATipo49.MoveNext = true;
            this.txt0APORTATipo49.Name = "txt0APORTATipo49";
            this.txt0APORTATipo49.Obligatorio = false;
            this.txt0APORTATipo49.PermitirGuardarCero = false;
            this.txt0APORTATipo49.ReadOnly = true;
            this.txt0APORTATipo49.Size = new System.Drawing.Size(133, 23);
            this.txt0APORTATipo49.TabIndex = 27;
            this.txt0APORTATipo49.TabStop = false;
            this.txt0APORTATipo49.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0APORTATipo49.UserValues = "";
            // 
            // lblTituloVentana2
            // 
            this.lblTituloVentana2.Bloqueado = false;
            this.tlpTrabajadores.SetColumnSpan(this.lblTituloVentana2, 6);
            this.lblTituloVentana2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTituloVentana2.Euskera = "--Titulo de Ventana --";
            this.lblTituloVentana2.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloVentana2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTituloVentana2.Location = new System.Drawing.Point(3, 91);
            this.lblTituloVentana2.Name = "lblTituloVentana2";
            this.lblTituloVentana2.Obligatorio = false;
            this.lblTituloVentana2.Size = new System.Drawing.Size(945, 20);
            this.lblTituloVentana2.TabIndex = 28;
            this.lblTituloVentana2.Text = "--Titulo de Ventana --";
            this.lblTituloVentana2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.Controls.Add(this.tabControlContribuyentes, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn0ResumenDeducciones, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 680);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tabControlContribuyentes
            // 
            this.tabControlContribuyentes.Campo = "";
            this.tableLayoutPanel1.SetColumnSpan(this.tabControlContribuyentes, 3);
            this.tabControlContribuyentes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlContribuyentes.EpResultadoError = null;
            this.tabControlContribuyentes.Location = new System.Drawing.Point(3, 3);
            this.tabControlContribuyentes.Name = "tabControlContribuyentes";
            this.tabControlContribuyentes.PaginasConAutoScroll = false;
            this.tabControlContribuyentes.Size = new System.Drawing.Size(994, 615);
            this.tabControlContribuyentes.TabIndex = 4;
            // 
            // btn0ResumenDeducciones
            // 
            this.btn0ResumenDeducciones.AutoTeclaRapida = true;
            this.btn0ResumenDeducciones.Euskera = "Kenkarien laburpena";
            this.btn0ResumenDeducciones.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn0ResumenDeducciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn0ResumenDeducciones.Location = new System.Drawing.Point(844, 624);
            this.btn0ResumenDeducciones.Name = "btn0ResumenDeducciones";
            this.btn0ResumenDeducciones.Size = new System.Drawing.Size(145, 52);
            this.btn0ResumenDeducciones.TabIndex = 104;
            this.btn0ResumenDeducciones.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreR;
            this.btn0ResumenDeducciones.Text = "Resumen deducciones";
            this.btn0ResumenDeducciones.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn0ResumenDeducciones.UseVisualStyleBackColor = true;
            this.btn0ResumenDeducciones.Click += new System.EventHandler(this.Btn0ResumenDeduccionesClick);
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // Hapfj1200DeduccionAlquiler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMecenazgo);
            this.Controls.Add(this.panelTrabajadores);
            this.Controls.Add(this.panelCuentaVivienda);
            this.Controls.Add(this.panelViviendaHabitual);
            this.Controls.Add(this.panelDobleImpInternacional);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Hapfj1200DeduccionAlquiler";
            this.Size = new System.Drawing.Size(1000, 680);
            this.Load += new System.EventHandler(this.Hapfj1200DeduccionAlquilerLoad);
            this.panelMecenazgo.ResumeLayout(false);
            this.tlpMecenazgo.ResumeLayout(false);
            this.tlpMecenazgo.PerformLayout();
            this.pnlDonativos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sdg1Donativos)).EndInit();
            this.panelViviendaHabitual.ResumeLayout(false);
            this.tlpViviendaHabitual.ResumeLayout(false);
            this.tlpViviendaHabitual.PerformLayout();
            this.panelDobleImpInternacional.ResumeLayout(false);
            this.tlpDobleImpInternacional.ResumeLayout(false);
            this.tlpDobleImpInternacional.PerformLayout();
            this.panelCuentaVivienda.ResumeLayout(false);
            this.tlpCuentaVivienda.ResumeLayout(false);
            this.tlpCuentaVivienda.PerformLayout();
            this.panelTrabajadores.ResumeLayout(false);
            this.tlpTrabajadores.ResumeLayout(false);
            this.tlpTrabajadores.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ErrorProviderConFormato epResultadoError;
        private TabControlContribuyentes tabControlContribuyentes;
        private System.Windows.Forms.Panel panelMecenazgo;
        private System.Windows.Forms.TableLayoutPanel tlpMecenazgo;
        private LabelConFormato lblDonativoNF162004;
        private System.Windows.Forms.Panel panelViviendaHabitual;
        private System.Windows.Forms.TableLayoutPanel tlpViviendaHabitual;
        private TextBoxConFormato txt1IMPAL2;
        private TextBoxConFormato txt1DNIAR2;
        private TextBoxConFormato txt1IMPAL1;
        private TextBoxConFormato txt1DNIAR1;
        private LabelConFormato lblAlquiler;
        private LabelConFormato lblNifArrendador;
        private LabelConFormato lblDireccionAlquiler;
        private TextBoxConFormato txt0DIRECC1;
        private TextBoxConFormato txt0DIRECC2;
        private System.Windows.Forms.Panel panelDobleImpInternacional;
        private System.Windows.Forms.TableLayoutPanel tlpDobleImpInternacional;
        private BotonConFormato btnInfoIndex0;
        private TextBoxConFormato txt1IMPSAT;
        private LabelConFormato lblImporteImpuesto;
        private TextBoxConFormato txt1RESTM2;
        private LabelConFormato lblBaseGeneral;
        private LabelConFormato lblRendimiento;
        private TextBoxConFormato txt1GANPM2;
        private LabelConFormato lblBaseAhorro;
        private System.Windows.Forms.Panel panelTrabajadores;
        private System.Windows.Forms.TableLayoutPanel tlpTrabajadores;
        private BotonConFormato btnInfoIndex2;
        private TextBoxConFormato txt0APORTATipo9;
        private LabelConFormato lblMetalico;
        private System.Windows.Forms.Panel panelCuentaVivienda;
        private System.Windows.Forms.TableLayoutPanel tlpCuentaVivienda;
        private ControlFecha txt1FECAPE;
        private TextBoxConFormato txt1SALDO;
        private LabelConFormato lblSaldo;
        private TextBoxConFormato txt1PORCEN;
        private TextBoxConFormato txt1APOVIV;
        private LabelConFormato lblPorcentaje;
        private LabelConFormato lblImposicion;
        private LabelConFormato lblPorcentajeTitularidad;
        private LabelConFormato lblFechaApertura;
        private SortedDataGridView sdg1Donativos;
        private TextBoxConFormato txt1DONATI;
        private LabelConFormato labelConFormato1;
        private TextBoxConFormato txt1DONA10;
        private TextBoxConFormato txt0Obligatorio;
        private LabelConFormato labelConFormato2;
        private TextBoxConFormato txt0CtoFis;
        private LabelConFormato lblObteniendoVivi;
        private BotonConFormato btn0ResumenDeducciones;
        private LabelConFormato lblExcesos;
        private LabelConFormato lblPendientes;
        private TextBoxConFormato txt0APORTATipo19;
        private TextBoxConFormato txt0APORTATipo39;
        private LabelConFormato labelConFormato3;
        private LabelConFormato labelConFormato4;
        private TextBoxConFormato txt0APORTATipo49;
        private LabelConFormato lblTituloVentana1;
        private LabelConFormato lblTituloVentana2;
        private LabelConFormato lblTituloVentana3;
        private LabelConFormato lblTituloVentana4;
        private System.Windows.Forms.Panel pnlDonativos;
    }
}
