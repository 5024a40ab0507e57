namespace HAPF00.Presentacion
{
    partial class HapfD0000CapitalInmobiliario
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private ErrorProviderConFormato epResultadoError;
        private TabControlContribuyentes tabControlContribuyentes;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato labelConFormato12;
        private LabelConFormato labelConFormato1;
        private LabelConFormato labelConFormato2;
        private LabelConFormato lblArrendados;
        private LabelConFormato lblRestoArrendados;
        private LabelConFormato lblParticipaciones;
        private TextBoxConFormato txt1GASARR;
        private TextBoxConFormato txt1INTARR;
        private TextBoxConFormato txt1RETARR;
        private TextBoxConFormato txt1INTNAR;
        private LabelConFormato labelConFormato3;
        private TextBoxConFormato txt1NETARR;
        private TextBoxConFormato txt1GASNAR;
        private TextBoxConFormato txt1NETNAR;
        private TextBoxConFormato txt1NETDRE;
        private BotonConFormato btnCapitalIndex0;
        private BotonConFormato btnCapitalIndex1;
        private BotonConFormato btnCapitalIndex2;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HapfD0000CapitalInmobiliario));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelConFormato12 = new LabelConFormato();
            this.labelConFormato1 = new LabelConFormato();
            this.labelConFormato2 = new LabelConFormato();
            this.lblArrendados = new LabelConFormato();
            this.lblRestoArrendados = new LabelConFormato();
            this.lblParticipaciones = new LabelConFormato();
            this.txt1INTARR = new TextBoxConFormato();
            this.txt1INTNAR = new TextBoxConFormato();
            this.labelConFormato3 = new LabelConFormato();
            this.txt1GASARR = new TextBoxConFormato();
            this.txt1NETARR = new TextBoxConFormato();
            this.txt1GASNAR = new TextBoxConFormato();
            this.txt1NETNAR = new TextBoxConFormato();
            this.txt1NETDRE = new TextBoxConFormato();
            this.txt1RETARR = new TextBoxConFormato();
            this.btnCapitalIndex0 = new BotonConFormato();
            this.btnCapitalIndex1 = new BotonConFormato();
            this.btnCapitalIndex2 = new BotonConFormato();
            this.tabControlContribuyentes = new TabControlContribuyentes();
            this.epResultadoError = new ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 565);
            this.panel1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.712443F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.76331F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.758089F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.712813F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.16949F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.62795F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.62795F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.62795F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato12, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato1, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato2, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblArrendados, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblRestoArrendados, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblParticipaciones, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt1INTARR, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1INTNAR, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato3, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt1GASARR, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1NETARR, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1GASNAR, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1NETNAR, 7, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1NETDRE, 7, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt1RETARR, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnCapitalIndex0, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnCapitalIndex1, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnCapitalIndex2, 3, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(951, 563);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelConFormato12
            // 
            this.labelConFormato12.AutoSize = true;
            this.labelConFormato12.Bloqueado = false;
            this.labelConFormato12.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelConFormato12.Euskera = "ATXIKIPENA";
            this.labelConFormato12.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelConFormato12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato12.Location = new System.Drawing.Point(360, 20);
            this.labelConFormato12.Name = "labelConFormato12";
            this.labelConFormato12.Obligatorio = false;
            this.labelConFormato12.Size = new System.Drawing.Size(126, 18);
            this.labelConFormato12.TabIndex = 61;
            this.labelConFormato12.Text = "RETENCIÓN";
            this.labelConFormato12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.AutoSize = true;
            this.labelConFormato1.Bloqueado = false;
            this.labelConFormato1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelConFormato1.Euskera = "ETEKIN OSOA";
            this.labelConFormato1.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelConFormato1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato1.Location = new System.Drawing.Point(492, 20);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Obligatorio = false;
            this.labelConFormato1.Size = new System.Drawing.Size(121, 36);
            this.labelConFormato1.TabIndex = 62;
            this.labelConFormato1.Text = "RENDIMIENTOS ÍNTEGROS";
            this.labelConFormato1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelConFormato2
            // 
            this.labelConFormato2.AutoSize = true;
            this.labelConFormato2.Bloqueado = false;
            this.labelConFormato2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelConFormato2.Euskera = "GASTUAK / HOBARIA";
            this.labelConFormato2.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelConFormato2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato2.Location = new System.Drawing.Point(619, 20);
            this.labelConFormato2.Name = "labelConFormato2";
            this.labelConFormato2.Obligatorio = false;
            this.labelConFormato2.Size = new System.Drawing.Size(121, 36);
            this.labelConFormato2.TabIndex = 63;
            this.labelConFormato2.Text = "GASTOS / BONIFICACIÓN";
            this.labelConFormato2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblArrendados
            // 
            this.lblArrendados.Bloqueado = false;
            this.lblArrendados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblArrendados.Euskera = "Etxebizitzaren alokairua";
            this.lblArrendados.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblArrendados.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblArrendados.Location = new System.Drawing.Point(35, 80);
            this.lblArrendados.Name = "lblArrendados";
            this.lblArrendados.Obligatorio = false;
            this.lblArrendados.Size = new System.Drawing.Size(263, 60);
            this.lblArrendados.TabIndex = 64;
            this.lblArrendados.Text = "Arrendamiento vivienda";
            // 
            // lblRestoArrendados
            // 
            this.lblRestoArrendados.Bloqueado = false;
            this.lblRestoArrendados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRestoArrendados.Euskera = "Gainerako higiez. errentamendua";
            this.lblRestoArrendados.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblRestoArrendados.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRestoArrendados.Location = new System.Drawing.Point(35, 140);
            this.lblRestoArrendados.Name = "lblRestoArrendados";
            this.lblRestoArrendados.Obligatorio = false;
            this.lblRestoArrendados.Size = new System.Drawing.Size(263, 60);
            this.lblRestoArrendados.TabIndex = 65;
            this.lblRestoArrendados.Text = "Arrendamiento resto de inmuebles";
            // 
            // lblParticipaciones
            // 
            this.lblParticipaciones.Bloqueado = false;
            this.lblParticipaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParticipaciones.Euskera = "Higiezinen gaineko eskubide errealen eraketa edo lagapena";
            this.lblParticipaciones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblParticipaciones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblParticipaciones.Location = new System.Drawing.Point(35, 200);
            this.lblParticipaciones.Name = "lblParticipaciones";
            this.lblParticipaciones.Obligatorio = false;
            this.lblParticipaciones.Size = new System.Drawing.Size(263, 60);
            this.lblParticipaciones.TabIndex = 66;
            this.lblParticipaciones.Text = "Constitución o cesión de derechos reales s/bienes inmuebles";
            // 
            // txt1INTARR
            // 
            this.txt1INTARR.BackColor = System.Drawing.SystemColors.Window;
            this.txt1INTARR.Decimals = 2;
            this.txt1INTARR.DecSeparator = ',';
            this.txt1INTARR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1INTARR.Enabled = false;
            this.txt1INTARR.Error = "";
            this.txt1INTARR.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1INTARR.Format = TBFormats.Importe;
            this.txt1INTARR.Location = new System.Drawing.Point(492, 83);
            this.txt1INTARR.MaxLength = 21;
            this.txt1INTARR.MoveNext = true;
            this.txt1INTARR.Name = "txt1INTARR";
            this.txt1INTARR.Obligatorio = false;
            this.txt1INTARR.Size = new System.Drawing.Size(121, 23);
            this.txt1INTARR.TabIndex = 1;
            this.txt1INTARR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1INTARR.UserValues = "";
            // 
            // txt1INTNAR
            // 
            this.txt1INTNAR.BackColor = System.Drawing.SystemColors.Window;
            this.txt1INTNAR.Decimals = 2;
            this.txt1INTNAR.DecSeparator = ',';
            this.txt1INTNAR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1INTNAR.Enabled = false;
            this.txt1INTNAR.Error = "";
            this.txt1INTNAR.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1INTNAR.Format = TBFormats.Importe;
            this.txt1INTNAR.Location = new System.Drawing.Point(492, 143);
            this.txt1INTNAR.MaxLength = 21;
            this.txt1INTNAR.MoveNext = true;
            this.txt1INTNAR.Name = "txt1INTNAR";
            this.txt1INTNAR.Obligatorio = false;
            this.txt1INTNAR.Size = new System.Drawing.Size(121, 23);
            this.txt1INTNAR.TabIndex = 4;
            this.txt1INTNAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1INTNAR.UserValues = "";
            // 
            // labelConFormato3
            // 
            this.labelConFormato3.AutoSize = true;
            this.labelConFormato3.Bloqueado = false;
            this.labelConFormato3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelConFormato3.Euskera = "ETEKIN GARBIA";
            this.labelConFormato3.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelConFormato3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato3.Location = new System.Drawing.Point(746, 20);
            this.labelConFormato3.Name = "labelConFormato3";
            this.labelConFormato3.Obligatorio = false;
            this.labelConFormato3.Size = new System.Drawing.Size(121, 36);
            this.labelConFormato3.TabIndex = 63;
            this.labelConFormato3.Text = "RENDIMIENTO NETO";
            this.labelConFormato3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txt1GASARR
            // 
            this.txt1GASARR.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GASARR.Decimals = 2;
            this.txt1GASARR.DecSeparator = ',';
            this.txt1GASARR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GASARR.Enabled = false;
            this.txt1GASARR.Error = "";
            this.txt1GASARR.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GASARR.Format = TBFormats.Importe;
            this.txt1GASARR.Location = new System.Drawing.Point(619, 83);
            this.txt1GASARR.MaxLength = 21;
            this.txt1GASARR.MoveNext = true;
            this.txt1GASARR.Name = "txt1GASARR";
            this.txt1GASARR.Obligatorio = false;
            this.txt1GASARR.Size = new System.Drawing.Size(121, 23);
            this.txt1GASARR.TabIndex = 2;
            this.txt1GASARR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GASARR.UserValues = "";
            // 
            // txt1NETARR
            // 
            this.txt1NETARR.BackColor = System.Drawing.SystemColors.Window;
            this.txt1NETARR.Decimals = 2;
            this.txt1NETARR.DecSeparator = ',';
            this.txt1NETARR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1NETARR.Enabled = false;
            this.txt1NETARR.Error = "";
            this.txt1NETARR.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NETARR.Format = TBFormats.Importe;
            this.txt1NETARR.Location = new System.Drawing.Point(746, 83);
            this.txt1NETARR.MaxLength = 21;
            this.txt1NETARR.MoveNext = true;
            this.txt1NETARR.Name = "txt1NETARR";
            this.txt1NETARR.Obligatorio = false;
            this.txt1NETARR.Size = new System.Drawing.Size(121, 23);
            this.txt1NETARR.TabIndex = 3;
            this.txt1NETARR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1NETARR.UserValues = "";
            // 
            // txt1GASNAR
            // 
            this.txt1GASNAR.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GASNAR.Decimals = 2;
            this.txt1GASNAR.DecSeparator = ',';
            this.txt1GASNAR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GASNAR.Enabled = false;
            this.txt1GASNAR.Error = "";
            this.txt1GASNAR.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GASNAR.Format = TBFormats.Importe;
            this.txt1GASNAR.Location = new System.Drawing.Point(619, 143);
            this.txt1GASNAR.MaxLength = 21;
            this.txt1GASNAR.MoveNext = true;
            this.txt1GASNAR.Name = "txt1GASNAR";
            this.txt1GASNAR.Obligatorio = false;
            this.txt1GASNAR.Size = new System.Drawing.Size(121, 23);
            this.txt1GASNAR.TabIndex = 5;
            this.txt1GASNAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GASNAR.UserValues = "";
            // 
            // txt1NETNAR
            // 
            this.txt1NETNAR.BackColor = System.Drawing.SystemColors.Window;
            this.txt1NETNAR.Decimals = 2;
            this.txt1NETNAR.DecSeparator = ',';
            this.txt1NETNAR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1NETNAR.Enabled = false;
            this.txt1NETNAR.Error = "";
            this.txt1NETNAR.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NETNAR.Format = TBFormats.Importe;
            this.txt1NETNAR.Location = new System.Drawing.Point(746, 143);
            this.txt1NETNAR.MaxLength = 21;
            this.txt1NETNAR.MoveNext = true;
            this.txt1NETNAR.Name = "txt1NETNAR";
            this.txt1NETNAR.Obligatorio = false;
            this.txt1NETNAR.Size = new System.Drawing.Size(121, 23);
            this.txt1NETNAR.TabIndex = 6;
            this.txt1NETNAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1NETNAR.UserValues = "";
            // 
            // txt1NETDRE
            // 
            this.txt1NETDRE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1NETDRE.Decimals = 2;
            this.txt1NETDRE.DecSeparator = ',';
            this.txt1NETDRE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1NETDRE.Enabled = false;
            this.txt1NETDRE.Error = "";
            this.txt1NETDRE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NETDRE.Format = TBFormats.Importe;
            this.txt1NETDRE.Location = new System.Drawing.Point(746, 203);
            this.txt1NETDRE.MaxLength = 21;
            this.txt1NETDRE.MoveNext = true;
            this.txt1NETDRE.Name = "txt1NETDRE";
            this.txt1NETDRE.Obligatorio = false;
            this.txt1NETDRE.Size = new System.Drawing.Size(121, 23);
            this.txt1NETDRE.TabIndex = 85;
            this.txt1NETDRE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1NETDRE.UserValues = "";
            // 
            // txt1RETARR
            // 
            this.txt1RETARR.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RETARR.Decimals = 2;
            this.txt1RETARR.DecSeparator = ',';
            this.txt1RETARR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RETARR.Enabled = false;
            this.txt1RETARR.Error = "";
            this.txt1RETARR.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RETARR.Format = TBFormats.Importe;
            this.txt1RETARR.Location = new System.Drawing.Point(360, 143);
            this.txt1RETARR.MaxLength = 21;
            this.txt1RETARR.MoveNext = true;
            this.txt1RETARR.Name = "txt1RETARR";
            this.txt1RETARR.Obligatorio = false;
            this.txt1RETARR.Size = new System.Drawing.Size(126, 23);
            this.txt1RETARR.TabIndex = 9;
            this.txt1RETARR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RETARR.UserValues = "";
            // 
            // btnCapitalIndex0
            // 
            this.btnCapitalIndex0.AutoTeclaRapida = true;
            this.btnCapitalIndex0.Euskera = "";
            this.btnCapitalIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapitalIndex0.Image = ((System.Drawing.Image)(resources.GetObject("btnCapitalIndex0.Image")));
            this.btnCapitalIndex0.Location = new System.Drawing.Point(328, 83);
            this.btnCapitalIndex0.Name = "btnCapitalIndex0";
            this.btnCapitalIndex0.Size = new System.Drawing.Size(24, 21);
            this.btnCapitalIndex0.TabIndex = 106;
            this.btnCapitalIndex0.TabStop = false;
            this.btnCapitalIndex0.Tamanio = BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnCapitalIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapitalIndex0.Click += new System.EventHandler(this.SSCmdBotonesClick);
            // 
            // btnCapitalIndex1
            // 
            this.btnCapitalIndex1.AutoTeclaRapida = true;
            this.btnCapitalIndex1.Euskera = "";
            this.btnCapitalIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapitalIndex1.Image = ((System.Drawing.Image)(resources.GetObject("btnCapitalIndex1.Image")));
            this.btnCapitalIndex1.Location = new System.Drawing.Point(328, 143);
            this.btnCapitalIndex1.Name = "btnCapitalIndex1";
            this.btnCapitalIndex1.Size = new System.Drawing.Size(24, 21);
            this.btnCapitalIndex1.TabIndex = 107;
            this.btnCapitalIndex1.TabStop = false;
            this.btnCapitalIndex1.Tamanio = BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnCapitalIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapitalIndex1.Click += new System.EventHandler(this.SSCmdBotonesClick);
            // 
            // btnCapitalIndex2
            // 
            this.btnCapitalIndex2.AutoTeclaRapida = true;
            this.btnCapitalIndex2.Euskera = "";
            this.btnCapitalIndex2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapitalIndex2.Image = ((System.Drawing.Image)(resources.GetObject("btnCapitalIndex2.Image")));
            this.btnCapitalIndex2.Location = new System.Drawing.Point(328, 203);
            this.btnCapitalIndex2.Name = "btnCapitalIndex2";
            this.btnCapitalIndex2.Size = new System.Drawing.Size(24, 21);
            this.btnCapitalIndex2.TabIndex = 108;
            this.btnCapitalIndex2.TabStop = false;
            this.btnCapitalIndex2.Tamanio = BotonConFormato.TipoTamanio.SubpantallaR;
            this.btnCapitalIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapitalIndex2.Click += new System.EventHandler(this.SSCmdBotonesClick);
            // 
            // tabControlContribuyentes
            // 
            this.tabControlContribuyentes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlContribuyentes.Campo = "";
            this.tabControlContribuyentes.Location = new System.Drawing.Point(12, 12);
            this.tabControlContribuyentes.Name = "tabControlContribuyentes";
            this.tabControlContribuyentes.Size = new System.Drawing.Size(969, 618);
            this.tabControlContribuyentes.TabIndex = 0;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HapfD0000CapitalInmobiliario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 642);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "HapfD0000CapitalInmobiliario";
            this.Load += new System.EventHandler(this.HapfD0000CapitalInmobiliarioLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
