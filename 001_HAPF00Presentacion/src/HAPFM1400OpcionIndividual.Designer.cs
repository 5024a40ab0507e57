namespace HAPF00.Presentacion {
    partial class Hapfm1400OpcionIndividual {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelConFormato1 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato2 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato3 = new HAPF00.Presentacion.LabelConFormato();
            this.chk0REALIndex0 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0REALIndex1 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0REALIndex2 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0REALIndex3 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0REALIndex4 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0REALIndex5 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0REALIndex6 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.txt0ContribuyenteIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0ContribuyenteIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0ContribuyenteIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0ContribuyenteIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0ContribuyenteIndex4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0ContribuyenteIndex5 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0ContribuyenteIndex6 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0RESULTIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0RESULTIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0RESULTIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0RESULTIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0RESULTIndex4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0RESULTIndex5 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0RESULTIndex6 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0NUMPERIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0NUMPERIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0NUMPERIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0NUMPERIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0NUMPERIndex4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0NUMPERIndex5 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0NUMPERIndex6 = new HAPF00.Presentacion.TextBoxConFormato();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnGuardarCancelarIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.btnGuardarCancelarIndex1 = new HAPF00.Presentacion.BotonConFormato();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(26, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(706, 362);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.391892F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.013514F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.855856F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.463964F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.93182F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.136364F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.0991F));
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato2, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato3, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.chk0REALIndex0, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.chk0REALIndex1, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.chk0REALIndex2, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.chk0REALIndex3, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.chk0REALIndex4, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.chk0REALIndex5, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.chk0REALIndex6, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt0ContribuyenteIndex0, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt0ContribuyenteIndex1, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt0ContribuyenteIndex2, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt0ContribuyenteIndex3, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt0ContribuyenteIndex4, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt0ContribuyenteIndex5, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt0ContribuyenteIndex6, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt0RESULTIndex0, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt0RESULTIndex1, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt0RESULTIndex2, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt0RESULTIndex3, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt0RESULTIndex4, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt0RESULTIndex5, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt0RESULTIndex6, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt0NUMPERIndex0, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt0NUMPERIndex1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt0NUMPERIndex2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt0NUMPERIndex3, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt0NUMPERIndex4, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt0NUMPERIndex5, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt0NUMPERIndex6, 0, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(704, 360);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.Bloqueado = false;
            this.tableLayoutPanel1.SetColumnSpan(this.labelConFormato1, 4);
            this.labelConFormato1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato1.Euskera = "Aitorpena aurkeztea";
            this.labelConFormato1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.labelConFormato1.Location = new System.Drawing.Point(3, 0);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Obligatorio = false;
            this.labelConFormato1.Size = new System.Drawing.Size(82, 36);
            this.labelConFormato1.TabIndex = 0;
            this.labelConFormato1.Text = "Presentar declaración";
            this.labelConFormato1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConFormato2
            // 
            this.labelConFormato2.Bloqueado = false;
            this.labelConFormato2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato2.Euskera = "Zergaduna";
            this.labelConFormato2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.labelConFormato2.Location = new System.Drawing.Point(91, 0);
            this.labelConFormato2.Name = "labelConFormato2";
            this.labelConFormato2.Obligatorio = false;
            this.labelConFormato2.Size = new System.Drawing.Size(430, 36);
            this.labelConFormato2.TabIndex = 1;
            this.labelConFormato2.Text = "Contribuyente";
            this.labelConFormato2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConFormato3
            // 
            this.labelConFormato3.Bloqueado = false;
            this.labelConFormato3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato3.Euskera = "Emaitza";
            this.labelConFormato3.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.labelConFormato3.Location = new System.Drawing.Point(535, 0);
            this.labelConFormato3.Name = "labelConFormato3";
            this.labelConFormato3.Obligatorio = false;
            this.labelConFormato3.Size = new System.Drawing.Size(166, 36);
            this.labelConFormato3.TabIndex = 2;
            this.labelConFormato3.Text = "Resultado";
            this.labelConFormato3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chk0REALIndex0
            // 
            this.chk0REALIndex0.BolPrimeraVez = true;
            this.chk0REALIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0REALIndex0.Enabled = false;
            this.chk0REALIndex0.Euskera = "";
            this.chk0REALIndex0.Location = new System.Drawing.Point(40, 39);
            this.chk0REALIndex0.Name = "chk0REALIndex0";
            this.chk0REALIndex0.Obligatorio = false;
            this.chk0REALIndex0.Size = new System.Drawing.Size(35, 30);
            this.chk0REALIndex0.StrTextoAMostrar = "";
            this.chk0REALIndex0.TabIndex = 3;
            this.chk0REALIndex0.Texto = "";
            this.chk0REALIndex0.UseVisualStyleBackColor = true;
            // 
            // chk0REALIndex1
            // 
            this.chk0REALIndex1.BolPrimeraVez = true;
            this.chk0REALIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0REALIndex1.Enabled = false;
            this.chk0REALIndex1.Euskera = "";
            this.chk0REALIndex1.Location = new System.Drawing.Point(40, 75);
            this.chk0REALIndex1.Name = "chk0REALIndex1";
            this.chk0REALIndex1.Obligatorio = false;
            this.chk0REALIndex1.Size = new System.Drawing.Size(35, 30);
            this.chk0REALIndex1.StrTextoAMostrar = "";
            this.chk0REALIndex1.TabIndex = 4;
            this.chk0REALIndex1.Texto = "";
            this.chk0REALIndex1.UseVisualStyleBackColor = true;
            // 
            // chk0REALIndex2
            // 
            this.chk0REALIndex2.BolPrimeraVez = true;
            this.chk0REALIndex2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0REALIndex2.Enabled = false;
            this.chk0REALIndex2.Euskera = "";
            this.chk0REALIndex2.Location = new System.Drawing.Point(40, 111);
            this.chk0REALIndex2.Name = "chk0REALIndex2";
            this.chk0REALIndex2.Obligatorio = false;
            this.chk0REALIndex2.Size = new System.Drawing.Size(35, 30);
            this.chk0REALIndex2.StrTextoAMostrar = "";
            this.chk0REALIndex2.TabIndex = 5;
            this.chk0REALIndex2.Texto = "";
            this.chk0REALIndex2.UseVisualStyleBackColor = true;
            // 
            // chk0REALIndex3
            // 
            this.chk0REALIndex3.BolPrimeraVez = true;
            this.chk0REALIndex3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0REALIndex3.Enabled = false;
            this.chk0REALIndex3.Euskera = "";
            this.chk0REALIndex3.Location = new System.Drawing.Point(40, 147);
            this.chk0REALIndex3.Name = "chk0REALIndex3";
            this.chk0REALIndex3.Obligatorio = false;
            this.chk0REALIndex3.Size = new System.Drawing.Size(35, 30);
            this.chk0REALIndex3.StrTextoAMostrar = "";
            this.chk0REALIndex3.TabIndex = 6;
            this.chk0REALIndex3.Texto = "";
            this.chk0REALIndex3.UseVisualStyleBackColor = true;
            // 
            // chk0REALIndex4
            // 
            this.chk0REALIndex4.BolPrimeraVez = true;
            this.chk0REALIndex4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0REALIndex4.Enabled = false;
            this.chk0REALIndex4.Euskera = "";
            this.chk0REALIndex4.Location = new System.Drawing.Point(40, 183);
            this.chk0REALIndex4.Name = "chk0REALIndex4";
            this.chk0REALIndex4.Obligatorio = false;
            this.chk0REALIndex4.Size = new System.Drawing.Size(35, 30);
            this.chk0REALIndex4.StrTextoAMostrar = "";
            this.chk0REALIndex4.TabIndex = 7;
            this.chk0REALIndex4.Texto = "";
            this.chk0REALIndex4.UseVisualStyleBackColor = true;
            // 
            // chk0REALIndex5
            // 
            this.chk0REALIndex5.BolPrimeraVez = true;
            this.chk0REALIndex5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0REALIndex5.Enabled = false;
            this.chk0REALIndex5.Euskera = "";
            this.chk0REALIndex5.Location = new System.Drawing.Point(40, 219);
            this.chk0REALIndex5.Name = "chk0REALIndex5";
            this.chk0REALIndex5.Obligatorio = false;
            this.chk0REALIndex5.Size = new System.Drawing.Size(35, 30);
            this.chk0REALIndex5.StrTextoAMostrar = "";
            this.chk0REALIndex5.TabIndex = 8;
            this.chk0REALIndex5.Texto = "";
            this.chk0REALIndex5.UseVisualStyleBackColor = true;
            // 
            // chk0REALIndex6
            // 
            this.chk0REALIndex6.BolPrimeraVez = true;
            this.chk0REALIndex6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk0REALIndex6.Enabled = false;
            this.chk0REALIndex6.Euskera = "";
            this.chk0REALIndex6.Location = new System.Drawing.Point(40, 255);
            this.chk0REALIndex6.Name = "chk0REALIndex6";
            this.chk0REALIndex6.Obligatorio = false;
            this.chk0REALIndex6.Size = new System.Drawing.Size(35, 30);
            this.chk0REALIndex6.StrTextoAMostrar = "";
            this.chk0REALIndex6.TabIndex = 9;
            this.chk0REALIndex6.Texto = "";
            this.chk0REALIndex6.UseVisualStyleBackColor = true;
            // 
            // txt0ContribuyenteIndex0
            // 
            this.txt0ContribuyenteIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt0ContribuyenteIndex0.Decimals = 2;
            this.txt0ContribuyenteIndex0.DecSeparator = ',';
            this.txt0ContribuyenteIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ContribuyenteIndex0.Enabled = false;
            this.txt0ContribuyenteIndex0.Error = "";
            this.txt0ContribuyenteIndex0.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0ContribuyenteIndex0.ForeColor = System.Drawing.Color.Black;
            this.txt0ContribuyenteIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ContribuyenteIndex0.Guardar = true;
            this.txt0ContribuyenteIndex0.Location = new System.Drawing.Point(91, 39);
            this.txt0ContribuyenteIndex0.MoveNext = true;
            this.txt0ContribuyenteIndex0.Name = "txt0ContribuyenteIndex0";
            this.txt0ContribuyenteIndex0.Obligatorio = false;
            this.txt0ContribuyenteIndex0.PermitirGuardarCero = false;
            this.txt0ContribuyenteIndex0.Size = new System.Drawing.Size(430, 24);
            this.txt0ContribuyenteIndex0.TabIndex = 12;
            this.txt0ContribuyenteIndex0.UserValues = "";
            // 
            // txt0ContribuyenteIndex1
            // 
            this.txt0ContribuyenteIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0ContribuyenteIndex1.Decimals = 2;
            this.txt0ContribuyenteIndex1.DecSeparator = ',';
            this.txt0ContribuyenteIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ContribuyenteIndex1.Enabled = false;
            this.txt0ContribuyenteIndex1.Error = "";
            this.txt0ContribuyenteIndex1.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0ContribuyenteIndex1.ForeColor = System.Drawing.Color.Black;
            this.txt0ContribuyenteIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ContribuyenteIndex1.Guardar = true;
            this.txt0ContribuyenteIndex1.Location = new System.Drawing.Point(91, 75);
            this.txt0ContribuyenteIndex1.MoveNext = true;
            this.txt0ContribuyenteIndex1.Name = "txt0ContribuyenteIndex1";
            this.txt0ContribuyenteIndex1.Obligatorio = false;
            this.txt0ContribuyenteIndex1.PermitirGuardarCero = false;
            this.txt0ContribuyenteIndex1.Size = new System.Drawing.Size(430, 24);
            this.txt0ContribuyenteIndex1.TabIndex = 13;
            this.txt0ContribuyenteIndex1.UserValues = "";
            // 
            // txt0ContribuyenteIndex2
            // 
            this.txt0ContribuyenteIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt0ContribuyenteIndex2.Decimals = 2;
            this.txt0ContribuyenteIndex2.DecSeparator = ',';
            this.txt0ContribuyenteIndex2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ContribuyenteIndex2.Enabled = false;
            this.txt0ContribuyenteIndex2.Error = "";
            this.txt0ContribuyenteIndex2.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0ContribuyenteIndex2.ForeColor = System.Drawing.Color.Black;
            this.txt0ContribuyenteIndex2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ContribuyenteIndex2.Guardar = true;
            this.txt0ContribuyenteIndex2.Location = new System.Drawing.Point(91, 111);
            this.txt0ContribuyenteIndex2.MoveNext = true;
            this.txt0ContribuyenteIndex2.Name = "txt0ContribuyenteIndex2";
            this.txt0ContribuyenteIndex2.Obligatorio = false;
            this.txt0ContribuyenteIndex2.PermitirGuardarCero = false;
            this.txt0ContribuyenteIndex2.Size = new System.Drawing.Size(430, 24);
            this.txt0ContribuyenteIndex2.TabIndex = 14;
            this.txt0ContribuyenteIndex2.UserValues = "";
            // 
            // txt0ContribuyenteIndex3
            // 
            this.txt0ContribuyenteIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt0ContribuyenteIndex3.Decimals = 2;
            this.txt0ContribuyenteIndex3.DecSeparator = ',';
            this.txt0ContribuyenteIndex3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ContribuyenteIndex3.Enabled = false;
            this.txt0ContribuyenteIndex3.Error = "";
            this.txt0ContribuyenteIndex3.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0ContribuyenteIndex3.ForeColor = System.Drawing.Color.Black;
            this.txt0ContribuyenteIndex3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ContribuyenteIndex3.Guardar = true;
            this.txt0ContribuyenteIndex3.Location = new System.Drawing.Point(91, 147);
            this.txt0ContribuyenteIndex3.MoveNext = true;
            this.txt0ContribuyenteIndex3.Name = "txt0ContribuyenteIndex3";
            this.txt0ContribuyenteIndex3.Obligatorio = false;
            this.txt0ContribuyenteIndex3.PermitirGuardarCero = false;
            this.txt0ContribuyenteIndex3.Size = new System.Drawing.Size(430, 24);
            this.txt0ContribuyenteIndex3.TabIndex = 15;
            this.txt0ContribuyenteIndex3.UserValues = "";
            // 
            // txt0ContribuyenteIndex4
            // 
            this.txt0ContribuyenteIndex4.BackColor = System.Drawing.SystemColors.Window;
            this.txt0ContribuyenteIndex4.Decimals = 2;
            this.txt0ContribuyenteIndex4.DecSeparator = ',';
            this.txt0ContribuyenteIndex4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ContribuyenteIndex4.Enabled = false;
            this.txt0ContribuyenteIndex4.Error = "";
            this.txt0ContribuyenteIndex4.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0ContribuyenteIndex4.ForeColor = System.Drawing.Color.Black;
            this.txt0ContribuyenteIndex4.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ContribuyenteIndex4.Guardar = true;
            this.txt0ContribuyenteIndex4.Location = new System.Drawing.Point(91, 183);
            this.txt0ContribuyenteIndex4.MoveNext = true;
            this.txt0ContribuyenteIndex4.Name = "txt0ContribuyenteIndex4";
            this.txt0ContribuyenteIndex4.Obligatorio = false;
            this.txt0ContribuyenteIndex4.PermitirGuardarCero = false;
            this.txt0ContribuyenteIndex4.Size = new System.Drawing.Size(430, 24);
            this.txt0ContribuyenteIndex4.TabIndex = 16;
            this.txt0ContribuyenteIndex4.UserValues = "";
            // 
            // txt0ContribuyenteIndex5
            // 
            this.txt0ContribuyenteIndex5.BackColor = System.Drawing.SystemColors.Window;
            this.txt0ContribuyenteIndex5.Decimals = 2;
            this.txt0ContribuyenteIndex5.DecSeparator = ',';
            this.txt0ContribuyenteIndex5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ContribuyenteIndex5.Enabled = false;
            this.txt0ContribuyenteIndex5.Error = "";
            this.txt0ContribuyenteIndex5.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0ContribuyenteIndex5.ForeColor = System.Drawing.Color.Black;
            this.txt0ContribuyenteIndex5.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ContribuyenteIndex5.Guardar = true;
            this.txt0ContribuyenteIndex5.Location = new System.Drawing.Point(91, 219);
            this.txt0ContribuyenteIndex5.MoveNext = true;
            this.txt0ContribuyenteIndex5.Name = "txt0ContribuyenteIndex5";
            this.txt0ContribuyenteIndex5.Obligatorio = false;
            this.txt0ContribuyenteIndex5.PermitirGuardarCero = false;
            this.txt0ContribuyenteIndex5.Size = new System.Drawing.Size(430, 24);
            this.txt0ContribuyenteIndex5.TabIndex = 17;
            this.txt0ContribuyenteIndex5.UserValues = "";
            // 
            // txt0ContribuyenteIndex6
            // 
            this.txt0ContribuyenteIndex6.BackColor = System.Drawing.SystemColors.Window;
            this.txt0ContribuyenteIndex6.Decimals = 2;
            this.txt0ContribuyenteIndex6.DecSeparator = ',';
            this.txt0ContribuyenteIndex6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ContribuyenteIndex6.Enabled = false;
            this.txt0ContribuyenteIndex6.Error = "";
            this.txt0ContribuyenteIndex6.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0ContribuyenteIndex6.ForeColor = System.Drawing.Color.Black;
            this.txt0ContribuyenteIndex6.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ContribuyenteIndex6.Guardar = true;
            this.txt0ContribuyenteIndex6.Location = new System.Drawing.Point(91, 255);
            this.txt0ContribuyenteIndex6.MoveNext = true;
            this.txt0ContribuyenteIndex6.Name = "txt0ContribuyenteIndex6";
            this.txt0ContribuyenteIndex6.Obligatorio = false;
            this.txt0ContribuyenteIndex6.PermitirGuardarCero = false;
            this.txt0ContribuyenteIndex6.Size = new System.Drawing.Size(430, 24);
            this.txt0ContribuyenteIndex6.TabIndex = 18;
            this.txt0ContribuyenteIndex6.UserValues = "";
            // 
            // txt0RESULTIndex0
            // 
            this.txt0RESULTIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt0RESULTIndex0.Decimals = 2;
            this.txt0RESULTIndex0.DecSeparator = ',';
            this.txt0RESULTIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0RESULTIndex0.Enabled = false;
            this.txt0RESULTIndex0.Error = "";
            this.txt0RESULTIndex0.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0RESULTIndex0.ForeColor = System.Drawing.Color.Black;
            this.txt0RESULTIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0RESULTIndex0.Guardar = true;
            this.txt0RESULTIndex0.Location = new System.Drawing.Point(535, 39);
            this.txt0RESULTIndex0.MaxLength = 21;
            this.txt0RESULTIndex0.MoveNext = true;
            this.txt0RESULTIndex0.Name = "txt0RESULTIndex0";
            this.txt0RESULTIndex0.Obligatorio = false;
            this.txt0RESULTIndex0.PermitirGuardarCero = false;
            this.txt0RESULTIndex0.Size = new System.Drawing.Size(166, 24);
            this.txt0RESULTIndex0.TabIndex = 21;
            this.txt0RESULTIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0RESULTIndex0.UserValues = "";
            // 
            // txt0RESULTIndex1
            // 
            this.txt0RESULTIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0RESULTIndex1.Decimals = 2;
            this.txt0RESULTIndex1.DecSeparator = ',';
            this.txt0RESULTIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0RESULTIndex1.Enabled = false;
            this.txt0RESULTIndex1.Error = "";
            this.txt0RESULTIndex1.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0RESULTIndex1.ForeColor = System.Drawing.Color.Black;
            this.txt0RESULTIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0RESULTIndex1.Guardar = true;
            this.txt0RESULTIndex1.Location = new System.Drawing.Point(535, 75);
            this.txt0RESULTIndex1.MaxLength = 21;
            this.txt0RESULTIndex1.MoveNext = true;
            this.txt0RESULTIndex1.Name = "txt0RESULTIndex1";
            this.txt0RESULTIndex1.Obligatorio = false;
            this.txt0RESULTIndex1.PermitirGuardarCero = false;
            this.txt0RESULTIndex1.Size = new System.Drawing.Size(166, 24);
            this.txt0RESULTIndex1.TabIndex = 22;
            this.txt0RESULTIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0RESULTIndex1.UserValues = "";
            // 
            // txt0RESULTIndex2
            // 
            this.txt0RESULTIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt0RESULTIndex2.Decimals = 2;
            this.txt0RESULTIndex2.DecSeparator = ',';
            this.txt0RESULTIndex2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0RESULTIndex2.Enabled = false;
            this.txt0RESULTIndex2.Error = "";
            this.txt0RESULTIndex2.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0RESULTIndex2.ForeColor = System.Drawing.Color.Black;
            this.txt0RESULTIndex2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0RESULTIndex2.Guardar = true;
            this.txt0RESULTIndex2.Location = new System.Drawing.Point(535, 111);
            this.txt0RESULTIndex2.MaxLength = 21;
            this.txt0RESULTIndex2.MoveNext = true;
            this.txt0RESULTIndex2.Name = "txt0RESULTIndex2";
            this.txt0RESULTIndex2.Obligatorio = false;
            this.txt0RESULTIndex2.PermitirGuardarCero = false;
            this.txt0RESULTIndex2.Size = new System.Drawing.Size(166, 24);
            this.txt0RESULTIndex2.TabIndex = 23;
            this.txt0RESULTIndex2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0RESULTIndex2.UserValues = "";
            // 
            // txt0RESULTIndex3
            // 
            this.txt0RESULTIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt0RESULTIndex3.Decimals = 2;
            this.txt0RESULTIndex3.DecSeparator = ',';
            this.txt0RESULTIndex3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0RESULTIndex3.Enabled = false;
            this.txt0RESULTIndex3.Error = "";
            this.txt0RESULTIndex3.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0RESULTIndex3.ForeColor = System.Drawing.Color.Black;
            this.txt0RESULTIndex3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0RESULTIndex3.Guardar = true;
            this.txt0RESULTIndex3.Location = new System.Drawing.Point(535, 147);
            this.txt0RESULTIndex3.MaxLength = 21;
            this.txt0RESULTIndex3.MoveNext = true;
            this.txt0RESULTIndex3.Name = "txt0RESULTIndex3";
            this.txt0RESULTIndex3.Obligatorio = false;
            this.txt0RESULTIndex3.PermitirGuardarCero = false;
            this.txt0RESULTIndex3.Size = new System.Drawing.Size(166, 24);
            this.txt0RESULTIndex3.TabIndex = 24;
            this.txt0RESULTIndex3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0RESULTIndex3.UserValues = "";
            // 
            // txt0RESULTIndex4
            // 
            this.txt0RESULTIndex4.BackColor = System.Drawing.SystemColors.Window;
            this.txt0RESULTIndex4.Decimals = 2;
            this.txt0RESULTIndex4.DecSeparator = ',';
            this.txt0RESULTIndex4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0RESULTIndex4.Enabled = false;
            this.txt0RESULTIndex4.Error = "";
            this.txt0RESULTIndex4.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0RESULTIndex4.ForeColor = System.Drawing.Color.Black;
            this.txt0RESULTIndex4.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0RESULTIndex4.Guardar = true;
            this.txt0RESULTIndex4.Location = new System.Drawing.Point(535, 183);
            this.txt0RESULTIndex4.MaxLength = 21;
            this.txt0RESULTIndex4.MoveNext = true;
            this.txt0RESULTIndex4.Name = "txt0RESULTIndex4";
            this.txt0RESULTIndex4.Obligatorio = false;
            this.txt0RESULTIndex4.PermitirGuardarCero = false;
            this.txt0RESULTIndex4.Size = new System.Drawing.Size(166, 24);
            this.txt0RESULTIndex4.TabIndex = 25;
            this.txt0RESULTIndex4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0RESULTIndex4.UserValues = "";
            // 
            // txt0RESULTIndex5
            // 
            this.txt0RESULTIndex5.BackColor = System.Drawing.SystemColors.Window;
            this.txt0RESULTIndex5.Decimals = 2;
            this.txt0RESULTIndex5.DecSeparator = ',';
            this.txt0RESULTIndex5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0RESULTIndex5.Enabled = false;
            this.txt0RESULTIndex5.Error = "";
            this.txt0RESULTIndex5.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0RESULTIndex5.ForeColor = System.Drawing.Color.Black;
            this.txt0RESULTIndex5.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0RESULTIndex5.Guardar = true;
            this.txt0RESULTIndex5.Location = new System.Drawing.Point(535, 219);
            this.txt0RESULTIndex5.MaxLength = 21;
            this.txt0RESULTIndex5.MoveNext = true;
            this.txt0RESULTIndex5.Name = "txt0RESULTIndex5";
            this.txt0RESULTIndex5.Obligatorio = false;
            this.txt0RESULTIndex5.PermitirGuardarCero = false;
            this.txt0RESULTIndex5.Size = new System.Drawing.Size(166, 24);
            this.txt0RESULTIndex5.TabIndex = 26;
            this.txt0RESULTIndex5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0RESULTIndex5.UserValues = "";
            // 
            // txt0RESULTIndex6
            // 
            this.txt0RESULTIndex6.BackColor = System.Drawing.SystemColors.Window;
            this.txt0RESULTIndex6.Decimals = 2;
            this.txt0RESULTIndex6.DecSeparator = ',';
            this.txt0RESULTIndex6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0RESULTIndex6.Enabled = false;
            this.txt0RESULTIndex6.Error = "";
            this.txt0RESULTIndex6.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0RESULTIndex6.ForeColor = System.Drawing.Color.Black;
            this.txt0RESULTIndex6.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0RESULTIndex6.Guardar = true;
            this.txt0RESULTIndex6.Location = new System.Drawing.Point(535, 255);
            this.txt0RESULTIndex6.MaxLength = 21;
            this.txt0RESULTIndex6.MoveNext = true;
            this.txt0RESULTIndex6.Name = "txt0RESULTIndex6";
            this.txt0RESULTIndex6.Obligatorio = false;
            this.txt0RESULTIndex6.PermitirGuardarCero = false;
            this.txt0RESULTIndex6.Size = new System.Drawing.Size(166, 24);
            this.txt0RESULTIndex6.TabIndex = 27;
            this.txt0RESULTIndex6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0RESULTIndex6.UserValues = "";
            // 
            // txt0NUMPERIndex0
            // 
            this.txt0NUMPERIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NUMPERIndex0.Decimals = 2;
            this.txt0NUMPERIndex0.DecSeparator = ',';
            this.txt0NUMPERIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0NUMPERIndex0.Enabled = false;
            this.txt0NUMPERIndex0.Error = "";
            this.txt0NUMPERIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NUMPERIndex0.Guardar = true;
            this.txt0NUMPERIndex0.Location = new System.Drawing.Point(3, 39);
            this.txt0NUMPERIndex0.MoveNext = true;
            this.txt0NUMPERIndex0.Name = "txt0NUMPERIndex0";
            this.txt0NUMPERIndex0.Obligatorio = false;
            this.txt0NUMPERIndex0.PermitirGuardarCero = false;
            this.txt0NUMPERIndex0.Size = new System.Drawing.Size(24, 20);
            this.txt0NUMPERIndex0.TabIndex = 29;
            this.txt0NUMPERIndex0.UserValues = "";
            this.txt0NUMPERIndex0.Visible = false;
            // 
            // txt0NUMPERIndex1
            // 
            this.txt0NUMPERIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NUMPERIndex1.Decimals = 2;
            this.txt0NUMPERIndex1.DecSeparator = ',';
            this.txt0NUMPERIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0NUMPERIndex1.Enabled = false;
            this.txt0NUMPERIndex1.Error = "";
            this.txt0NUMPERIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NUMPERIndex1.Guardar = true;
            this.txt0NUMPERIndex1.Location = new System.Drawing.Point(3, 75);
            this.txt0NUMPERIndex1.MoveNext = true;
            this.txt0NUMPERIndex1.Name = "txt0NUMPERIndex1";
            this.txt0NUMPERIndex1.Obligatorio = false;
            this.txt0NUMPERIndex1.PermitirGuardarCero = false;
            this.txt0NUMPERIndex1.Size = new System.Drawing.Size(24, 20);
            this.txt0NUMPERIndex1.TabIndex = 30;
            this.txt0NUMPERIndex1.UserValues = "";
            this.txt0NUMPERIndex1.Visible = false;
            // 
            // txt0NUMPERIndex2
            // 
            this.txt0NUMPERIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NUMPERIndex2.Decimals = 2;
            this.txt0NUMPERIndex2.DecSeparator = ',';
            this.txt0NUMPERIndex2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0NUMPERIndex2.Enabled = false;
            this.txt0NUMPERIndex2.Error = "";
            this.txt0NUMPERIndex2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NUMPERIndex2.Guardar = true;
            this.txt0NUMPERIndex2.Location = new System.Drawing.Point(3, 111);
            this.txt0NUMPERIndex2.MoveNext = true;
            this.txt0NUMPERIndex2.Name = "txt0NUMPERIndex2";
            this.txt0NUMPERIndex2.Obligatorio = false;
            this.txt0NUMPERIndex2.PermitirGuardarCero = false;
            this.txt0NUMPERIndex2.Size = new System.Drawing.Size(24, 20);
            this.txt0NUMPERIndex2.TabIndex = 31;
            this.txt0NUMPERIndex2.UserValues = "";
            this.txt0NUMPERIndex2.Visible = false;
            // 
            // txt0NUMPERIndex3
            // 
            this.txt0NUMPERIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NUMPERIndex3.Decimals = 2;
            this.txt0NUMPERIndex3.DecSeparator = ',';
            this.txt0NUMPERIndex3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0NUMPERIndex3.Enabled = false;
            this.txt0NUMPERIndex3.Error = "";
            this.txt0NUMPERIndex3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NUMPERIndex3.Guardar = true;
            this.txt0NUMPERIndex3.Location = new System.Drawing.Point(3, 147);
            this.txt0NUMPERIndex3.MoveNext = true;
            this.txt0NUMPERIndex3.Name = "txt0NUMPERIndex3";
            this.txt0NUMPERIndex3.Obligatorio = false;
            this.txt0NUMPERIndex3.PermitirGuardarCero = false;
            this.txt0NUMPERIndex3.Size = new System.Drawing.Size(24, 20);
            this.txt0NUMPERIndex3.TabIndex = 32;
            this.txt0NUMPERIndex3.UserValues = "";
            this.txt0NUMPERIndex3.Visible = false;
            // 
            // txt0NUMPERIndex4
            // 
            this.txt0NUMPERIndex4.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NUMPERIndex4.Decimals = 2;
            this.txt0NUMPERIndex4.DecSeparator = ',';
            this.txt0NUMPERIndex4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0NUMPERIndex4.Enabled = false;
            this.txt0NUMPERIndex4.Error = "";
            this.txt0NUMPERIndex4.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NUMPERIndex4.Guardar = true;
            this.txt0NUMPERIndex4.Location = new System.Drawing.Point(3, 183);
            this.txt0NUMPERIndex4.MoveNext = true;
            this.txt0NUMPERIndex4.Name = "txt0NUMPERIndex4";
            this.txt0NUMPERIndex4.Obligatorio = false;
            this.txt0NUMPERIndex4.PermitirGuardarCero = false;
            this.txt0NUMPERIndex4.Size = new System.Drawing.Size(24, 20);
            this.txt0NUMPERIndex4.TabIndex = 33;
            this.txt0NUMPERIndex4.UserValues = "";
            this.txt0NUMPERIndex4.Visible = false;
            // 
            // txt0NUMPERIndex5
            // 
            this.txt0NUMPERIndex5.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NUMPERIndex5.Decimals = 2;
            this.txt0NUMPERIndex5.DecSeparator = ',';
            this.txt0NUMPERIndex5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0NUMPERIndex5.Enabled = false;
            this.txt0NUMPERIndex5.Error = "";
            this.txt0NUMPERIndex5.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NUMPERIndex5.Guardar = true;
            this.txt0NUMPERIndex5.Location = new System.Drawing.Point(3, 219);
            this.txt0NUMPERIndex5.MoveNext = true;
            this.txt0NUMPERIndex5.Name = "txt0NUMPERIndex5";
            this.txt0NUMPERIndex5.Obligatorio = false;
            this.txt0NUMPERIndex5.PermitirGuardarCero = false;
            this.txt0NUMPERIndex5.Size = new System.Drawing.Size(24, 20);
            this.txt0NUMPERIndex5.TabIndex = 34;
            this.txt0NUMPERIndex5.UserValues = "";
            this.txt0NUMPERIndex5.Visible = false;
            // 
            // txt0NUMPERIndex6
            // 
            this.txt0NUMPERIndex6.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NUMPERIndex6.Decimals = 2;
            this.txt0NUMPERIndex6.DecSeparator = ',';
            this.txt0NUMPERIndex6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0NUMPERIndex6.Enabled = false;
            this.txt0NUMPERIndex6.Error = "";
            this.txt0NUMPERIndex6.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NUMPERIndex6.Guardar = true;
            this.txt0NUMPERIndex6.Location = new System.Drawing.Point(3, 255);
            this.txt0NUMPERIndex6.MoveNext = true;
            this.txt0NUMPERIndex6.Name = "txt0NUMPERIndex6";
            this.txt0NUMPERIndex6.Obligatorio = false;
            this.txt0NUMPERIndex6.PermitirGuardarCero = false;
            this.txt0NUMPERIndex6.Size = new System.Drawing.Size(24, 20);
            this.txt0NUMPERIndex6.TabIndex = 35;
            this.txt0NUMPERIndex6.UserValues = "";
            this.txt0NUMPERIndex6.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.tableLayoutPanel2);
            this.panel4.Location = new System.Drawing.Point(26, 411);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(705, 42);
            this.panel4.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel2.Controls.Add(this.btnGuardarCancelarIndex0, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnGuardarCancelarIndex1, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(703, 40);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // btnGuardarCancelarIndex0
            // 
            this.btnGuardarCancelarIndex0.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGuardarCancelarIndex0.Euskera = "&Onartu";
            this.btnGuardarCancelarIndex0.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarCancelarIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnGuardarCancelarIndex0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex0.Location = new System.Drawing.Point(456, 3);
            this.btnGuardarCancelarIndex0.Name = "btnGuardarCancelarIndex0";
            this.btnGuardarCancelarIndex0.Size = new System.Drawing.Size(119, 34);
            this.btnGuardarCancelarIndex0.TabIndex = 2;
            this.btnGuardarCancelarIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.PeqR;
            this.btnGuardarCancelarIndex0.Text = "&Aceptar";
            this.btnGuardarCancelarIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex0.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex0.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
            // 
            // btnGuardarCancelarIndex1
            // 
            this.btnGuardarCancelarIndex1.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGuardarCancelarIndex1.Euskera = "&Kantzelatu";
            this.btnGuardarCancelarIndex1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarCancelarIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Cancelar;
            this.btnGuardarCancelarIndex1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex1.Location = new System.Drawing.Point(581, 3);
            this.btnGuardarCancelarIndex1.Name = "btnGuardarCancelarIndex1";
            this.btnGuardarCancelarIndex1.Size = new System.Drawing.Size(119, 34);
            this.btnGuardarCancelarIndex1.TabIndex = 3;
            this.btnGuardarCancelarIndex1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.PeqR;
            this.btnGuardarCancelarIndex1.Text = "&Cancelar";
            this.btnGuardarCancelarIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex1.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex1.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
            // 
            // Hapfm1400OpcionIndividual
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(749, 478);
            this.ControlBox = false;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hapfm1400OpcionIndividual";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Opción Individual";
            this.Load += new System.EventHandler(this.HAPFM1400OpcionIndividualLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato labelConFormato1;
        private LabelConFormato labelConFormato2;
        private LabelConFormato labelConFormato3;
        private CheckBoxConFormato chk0REALIndex0;
        private CheckBoxConFormato chk0REALIndex1;
        private CheckBoxConFormato chk0REALIndex2;
        private CheckBoxConFormato chk0REALIndex3;
        private CheckBoxConFormato chk0REALIndex4;
        private CheckBoxConFormato chk0REALIndex5;
        private CheckBoxConFormato chk0REALIndex6;
        private TextBoxConFormato txt0ContribuyenteIndex0;
        private TextBoxConFormato txt0ContribuyenteIndex1;
        private TextBoxConFormato txt0ContribuyenteIndex2;
        private TextBoxConFormato txt0ContribuyenteIndex3;
        private TextBoxConFormato txt0ContribuyenteIndex4;
        private TextBoxConFormato txt0ContribuyenteIndex5;
        private TextBoxConFormato txt0ContribuyenteIndex6;
        private TextBoxConFormato txt0RESULTIndex0;
        private TextBoxConFormato txt0RESULTIndex1;
        private TextBoxConFormato txt0RESULTIndex2;
        private TextBoxConFormato txt0RESULTIndex3;
        private TextBoxConFormato txt0RESULTIndex4;
        private TextBoxConFormato txt0RESULTIndex5;
        private TextBoxConFormato txt0RESULTIndex6;
        private System.Windows.Forms.Panel panel4;
        private BotonConFormato btnGuardarCancelarIndex1;
        private BotonConFormato btnGuardarCancelarIndex0;
        private TextBoxConFormato txt0NUMPERIndex0;
        private TextBoxConFormato txt0NUMPERIndex1;
        private TextBoxConFormato txt0NUMPERIndex2;
        private TextBoxConFormato txt0NUMPERIndex3;
        private TextBoxConFormato txt0NUMPERIndex4;
        private TextBoxConFormato txt0NUMPERIndex5;
        private TextBoxConFormato txt0NUMPERIndex6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
