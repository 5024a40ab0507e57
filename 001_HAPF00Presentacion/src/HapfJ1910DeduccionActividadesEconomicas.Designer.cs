namespace HAPF00.Presentacion
{
    partial class HapfJ1910DeduccionActividadesEconomicas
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
            this.lblDescripcion = new LabelConFormato();
            this.lblBase = new LabelConFormato();
            this.lblPorcentaje = new LabelConFormato();
            this.lblImporte = new LabelConFormato();
            this.lblDeduccion = new LabelConFormato();
            this.lblInversion = new LabelConFormato();
            this.txt0INDESC = new TextBoxConFormato();
            this.txt0INBASE = new TextBoxConFormato();
            this.txt0INTIPO = new TextBoxConFormato();
            this.txt0INIMPO = new TextBoxConFormato();
            this.txt0INDEDU = new TextBoxConFormato();
            this.lblCreacionEmpleo = new LabelConFormato();
            this.txt0CEDESC = new TextBoxConFormato();
            this.txt0CEBASE = new TextBoxConFormato();
            this.txt0CEIMPO = new TextBoxConFormato();
            this.txt0CEDEDU = new TextBoxConFormato();
            this.lblFormacion = new LabelConFormato();
            this.txt0GFDESC = new TextBoxConFormato();
            this.txt0GFBASE = new TextBoxConFormato();
            this.txt0GFTIPO = new TextBoxConFormato();
            this.txt0GFIMPO = new TextBoxConFormato();
            this.txt0GFDEDU = new TextBoxConFormato();
            this.btnDedEjerAnt = new BotonConFormato();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Controls.Add(this.lblDescripcion, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblBase, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPorcentaje, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblImporte, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDeduccion, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblInversion, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt0INDESC, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt0INBASE, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt0INTIPO, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt0INIMPO, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt0INDEDU, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCreacionEmpleo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt0CEDESC, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt0CEBASE, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt0CEIMPO, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt0CEDEDU, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFormacion, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt0GFDESC, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt0GFBASE, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt0GFTIPO, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt0GFIMPO, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt0GFDEDU, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnDedEjerAnt, 2, 4);
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Bloqueado = false;
            this.lblDescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescripcion.Euskera = "";
            this.lblDescripcion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblDescripcion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Obligatorio = false;
            this.lblDescripcion.TabIndex = 1;
            this.lblDescripcion.Text = "";
            this.lblDescripcion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBase
            // 
            this.lblBase.Bloqueado = false;
            this.lblBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBase.Euskera = "";
            this.lblBase.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBase.Name = "lblBase";
            this.lblBase.Obligatorio = false;
            this.lblBase.TabIndex = 2;
            this.lblBase.Text = "";
            this.lblBase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPorcentaje
            // 
            this.lblPorcentaje.Bloqueado = false;
            this.lblPorcentaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPorcentaje.Euskera = "";
            this.lblPorcentaje.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPorcentaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.Obligatorio = false;
            this.lblPorcentaje.TabIndex = 3;
            this.lblPorcentaje.Text = "";
            this.lblPorcentaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImporte
            // 
            this.lblImporte.Bloqueado = false;
            this.lblImporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImporte.Euskera = "";
            this.lblImporte.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblImporte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Obligatorio = false;
            this.lblImporte.TabIndex = 4;
            this.lblImporte.Text = "";
            this.lblImporte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDeduccion
            // 
            this.lblDeduccion.Bloqueado = false;
            this.lblDeduccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeduccion.Euskera = "";
            this.lblDeduccion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblDeduccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDeduccion.Name = "lblDeduccion";
            this.lblDeduccion.Obligatorio = false;
            this.lblDeduccion.TabIndex = 5;
            this.lblDeduccion.Text = "";
            this.lblDeduccion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInversion
            // 
            this.lblInversion.Bloqueado = false;
            this.lblInversion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInversion.Euskera = "";
            this.lblInversion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblInversion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblInversion.Name = "lblInversion";
            this.lblInversion.Obligatorio = false;
            this.lblInversion.TabIndex = 6;
            this.lblInversion.Text = "";
            this.lblInversion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0INDESC
            // 
            this.txt0INDESC.BackColor = System.Drawing.SystemColors.Window;
            this.txt0INDESC.Decimals = 2;
            this.txt0INDESC.DecSeparator = ',';
            this.txt0INDESC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0INDESC.Error = "";
            this.txt0INDESC.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INDESC.Format = TBFormats.Normal;
            this.txt0INDESC.Guardar = true;
            this.txt0INDESC.MaxLength = 40;
            this.txt0INDESC.MoveNext = true;
            this.txt0INDESC.Name = "txt0INDESC";
            this.txt0INDESC.Obligatorio = false;
            this.txt0INDESC.PermitirGuardarCero = false;
            this.txt0INDESC.TabIndex = 7;
            this.txt0INDESC.UserValues = "";
            // 
            // txt0INBASE
            // 
            this.txt0INBASE.BackColor = System.Drawing.SystemColors.Window;
            this.txt0INBASE.Decimals = 2;
            this.txt0INBASE.DecSeparator = ',';
            this.txt0INBASE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0INBASE.Error = "";
            this.txt0INBASE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INBASE.Format = TBFormats.Importe;
            this.txt0INBASE.Guardar = true;
            this.txt0INBASE.MaxLength = 21;
            this.txt0INBASE.MoveNext = true;
            this.txt0INBASE.Name = "txt0INBASE";
            this.txt0INBASE.Obligatorio = false;
            this.txt0INBASE.PermitirGuardarCero = false;
            this.txt0INBASE.TabIndex = 8;
            this.txt0INBASE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0INBASE.UserValues = "";
            // 
            // txt0INTIPO
            // 
            this.txt0INTIPO.BackColor = System.Drawing.SystemColors.Window;
            this.txt0INTIPO.Decimals = 2;
            this.txt0INTIPO.DecSeparator = ',';
            this.txt0INTIPO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0INTIPO.Error = "";
            this.txt0INTIPO.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INTIPO.Format = TBFormats.Porcentaje;
            this.txt0INTIPO.Guardar = true;
            this.txt0INTIPO.MaxLength = 6;
            this.txt0INTIPO.MoveNext = true;
            this.txt0INTIPO.Name = "txt0INTIPO";
            this.txt0INTIPO.Obligatorio = false;
            this.txt0INTIPO.PermitirGuardarCero = false;
            this.txt0INTIPO.TabIndex = 9;
            this.txt0INTIPO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0INTIPO.UserValues = "";
            // 
            // txt0INIMPO
            // 
            this.txt0INIMPO.BackColor = System.Drawing.SystemColors.Window;
            this.txt0INIMPO.Decimals = 2;
            this.txt0INIMPO.DecSeparator = ',';
            this.txt0INIMPO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0INIMPO.Error = "";
            this.txt0INIMPO.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INIMPO.Format = TBFormats.Importe;
            this.txt0INIMPO.Guardar = true;
            this.txt0INIMPO.MaxLength = 21;
            this.txt0INIMPO.MoveNext = true;
            this.txt0INIMPO.Name = "txt0INIMPO";
            this.txt0INIMPO.Obligatorio = false;
            this.txt0INIMPO.PermitirGuardarCero = false;
            this.txt0INIMPO.TabIndex = 10;
            this.txt0INIMPO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0INIMPO.Enabled = false;
            this.txt0INIMPO.UserValues = "";
            // 
            // txt0INDEDU
            // 
            this.txt0INDEDU.BackColor = System.Drawing.SystemColors.Window;
            this.txt0INDEDU.Decimals = 2;
            this.txt0INDEDU.DecSeparator = ',';
            this.txt0INDEDU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0INDEDU.Error = "";
            this.txt0INDEDU.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INDEDU.Format = TBFormats.Importe;
            this.txt0INDEDU.Guardar = true;
            this.txt0INDEDU.MaxLength = 21;
            this.txt0INDEDU.MoveNext = true;
            this.txt0INDEDU.Name = "txt0INDEDU";
            this.txt0INDEDU.Obligatorio = false;
            this.txt0INDEDU.PermitirGuardarCero = false;
            this.txt0INDEDU.TabIndex = 11;
            this.txt0INDEDU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0INDEDU.Enabled = false;
            this.txt0INDEDU.UserValues = "";
            // 
            // lblCreacionEmpleo
            // 
            this.lblCreacionEmpleo.Bloqueado = false;
            this.lblCreacionEmpleo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreacionEmpleo.Euskera = "";
            this.lblCreacionEmpleo.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblCreacionEmpleo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCreacionEmpleo.Name = "lblCreacionEmpleo";
            this.lblCreacionEmpleo.Obligatorio = false;
            this.lblCreacionEmpleo.TabIndex = 12;
            this.lblCreacionEmpleo.Text = "";
            this.lblCreacionEmpleo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0CEDESC
            // 
            this.txt0CEDESC.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CEDESC.Decimals = 2;
            this.txt0CEDESC.DecSeparator = ',';
            this.txt0CEDESC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CEDESC.Error = "";
            this.txt0CEDESC.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0CEDESC.Format = TBFormats.Normal;
            this.txt0CEDESC.Guardar = true;
            this.txt0CEDESC.MaxLength = 40;
            this.txt0CEDESC.MoveNext = true;
            this.txt0CEDESC.Name = "txt0CEDESC";
            this.txt0CEDESC.Obligatorio = false;
            this.txt0CEDESC.PermitirGuardarCero = false;
            this.txt0CEDESC.TabIndex = 13;
            this.txt0CEDESC.UserValues = "";
            // 
            // txt0CEBASE
            // 
            this.txt0CEBASE.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CEBASE.Decimals = 2;
            this.txt0CEBASE.DecSeparator = ',';
            this.txt0CEBASE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CEBASE.Error = "";
            this.txt0CEBASE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0CEBASE.Format = TBFormats.Importe;
            this.txt0CEBASE.Guardar = true;
            this.txt0CEBASE.MaxLength = 21;
            this.txt0CEBASE.MoveNext = true;
            this.txt0CEBASE.Name = "txt0CEBASE";
            this.txt0CEBASE.Obligatorio = false;
            this.txt0CEBASE.PermitirGuardarCero = false;
            this.txt0CEBASE.TabIndex = 14;
            this.txt0CEBASE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0CEBASE.UserValues = "";
            // 
            // txt0CEIMPO
            // 
            this.txt0CEIMPO.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CEIMPO.Decimals = 2;
            this.txt0CEIMPO.DecSeparator = ',';
            this.txt0CEIMPO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CEIMPO.Error = "";
            this.txt0CEIMPO.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0CEIMPO.Format = TBFormats.Importe;
            this.txt0CEIMPO.Guardar = true;
            this.txt0CEIMPO.MaxLength = 21;
            this.txt0CEIMPO.MoveNext = true;
            this.txt0CEIMPO.Name = "txt0CEIMPO";
            this.txt0CEIMPO.Obligatorio = false;
            this.txt0CEIMPO.PermitirGuardarCero = false;
            this.txt0CEIMPO.TabIndex = 15;
            this.txt0CEIMPO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0CEIMPO.Enabled = false;
            this.txt0CEIMPO.UserValues = "";
            // 
            // txt0CEDEDU
            // 
            this.txt0CEDEDU.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CEDEDU.Decimals = 2;
            this.txt0CEDEDU.DecSeparator = ',';
            this.txt0CEDEDU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CEDEDU.Error = "";
            this.txt0CEDEDU.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0CEDEDU.Format = TBFormats.Importe;
            this.txt0CEDEDU.Guardar = true;
            this.txt0CEDEDU.MaxLength = 21;
            this.txt0CEDEDU.MoveNext = true;
            this.txt0CEDEDU.Name = "txt0CEDEDU";
            this.txt0CEDEDU.Obligatorio = false;
            this.txt0CEDEDU.PermitirGuardarCero = false;
            this.txt0CEDEDU.TabIndex = 16;
            this.txt0CEDEDU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0CEDEDU.Enabled = false;
            this.txt0CEDEDU.UserValues = "";
            // 
            // lblFormacion
            // 
            this.lblFormacion.Bloqueado = false;
            this.lblFormacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFormacion.Euskera = "";
            this.lblFormacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblFormacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFormacion.Name = "lblFormacion";
            this.lblFormacion.Obligatorio = false;
            this.lblFormacion.TabIndex = 17;
            this.lblFormacion.Text = "";
            this.lblFormacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0GFDESC
            // 
            this.txt0GFDESC.BackColor = System.Drawing.SystemColors.Window;
            this.txt0GFDESC.Decimals = 2;
            this.txt0GFDESC.DecSeparator = ',';
            this.txt0GFDESC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0GFDESC.Error = "";
            this.txt0GFDESC.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0GFDESC.Format = TBFormats.Normal;
            this.txt0GFDESC.Guardar = true;
            this.txt0GFDESC.MaxLength = 40;
            this.txt0GFDESC.MoveNext = true;
            this.txt0GFDESC.Name = "txt0GFDESC";
            this.txt0GFDESC.Obligatorio = false;
            this.txt0GFDESC.PermitirGuardarCero = false;
            this.txt0GFDESC.TabIndex = 18;
            this.txt0GFDESC.UserValues = "";
            // 
            // txt0GFBASE
            // 
            this.txt0GFBASE.BackColor = System.Drawing.SystemColors.Window;
            this.txt0GFBASE.Decimals = 2;
            this.txt0GFBASE.DecSeparator = ',';
            this.txt0GFBASE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0GFBASE.Error = "";
            this.txt0GFBASE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0GFBASE.Format = TBFormats.Importe;
            this.txt0GFBASE.Guardar = true;
            this.txt0GFBASE.MaxLength = 21;
            this.txt0GFBASE.MoveNext = true;
            this.txt0GFBASE.Name = "txt0GFBASE";
            this.txt0GFBASE.Obligatorio = false;
            this.txt0GFBASE.PermitirGuardarCero = false;
            this.txt0GFBASE.TabIndex = 19;
            this.txt0GFBASE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0GFBASE.UserValues = "";
            // 
            // txt0GFTIPO
            // 
            this.txt0GFTIPO.BackColor = System.Drawing.SystemColors.Window;
            this.txt0GFTIPO.Decimals = 2;
            this.txt0GFTIPO.DecSeparator = ',';
            this.txt0GFTIPO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0GFTIPO.Error = "";
            this.txt0GFTIPO.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0GFTIPO.Format = TBFormats.Porcentaje;
            this.txt0GFTIPO.Guardar = true;
            this.txt0GFTIPO.MaxLength = 6;
            this.txt0GFTIPO.MoveNext = true;
            this.txt0GFTIPO.Name = "txt0GFTIPO";
            this.txt0GFTIPO.Obligatorio = false;
            this.txt0GFTIPO.PermitirGuardarCero = false;
            this.txt0GFTIPO.TabIndex = 20;
            this.txt0GFTIPO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0GFTIPO.UserValues = "";
            // 
            // txt0GFIMPO
            // 
            this.txt0GFIMPO.BackColor = System.Drawing.SystemColors.Window;
            this.txt0GFIMPO.Decimals = 2;
            this.txt0GFIMPO.DecSeparator = ',';
            this.txt0GFIMPO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0GFIMPO.Error = "";
            this.txt0GFIMPO.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0GFIMPO.Format = TBFormats.Importe;
            this.txt0GFIMPO.Guardar = true;
            this.txt0GFIMPO.MaxLength = 21;
            this.txt0GFIMPO.MoveNext = true;
            this.txt0GFIMPO.Name = "txt0GFIMPO";
            this.txt0GFIMPO.Obligatorio = false;
            this.txt0GFIMPO.PermitirGuardarCero = false;
            this.txt0GFIMPO.TabIndex = 21;
            this.txt0GFIMPO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0GFIMPO.Enabled = false;
            this.txt0GFIMPO.UserValues = "";
            // 
            // txt0GFDEDU
            // 
            this.txt0GFDEDU.BackColor = System.Drawing.SystemColors.Window;
            this.txt0GFDEDU.Decimals = 2;
            this.txt0GFDEDU.DecSeparator = ',';
            this.txt0GFDEDU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0GFDEDU.Error = "";
            this.txt0GFDEDU.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0GFDEDU.Format = TBFormats.Importe;
            this.txt0GFDEDU.Guardar = true;
            this.txt0GFDEDU.MaxLength = 21;
            this.txt0GFDEDU.MoveNext = true;
            this.txt0GFDEDU.Name = "txt0GFDEDU";
            this.txt0GFDEDU.Obligatorio = false;
            this.txt0GFDEDU.PermitirGuardarCero = false;
            this.txt0GFDEDU.TabIndex = 22;
            this.txt0GFDEDU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0GFDEDU.Enabled = false;
            this.txt0GFDEDU.UserValues = "";
            // 
            // btnDedEjerAnt
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btnDedEjerAnt, 3);
            this.btnDedEjerAnt.AutoTeclaRapida = true;
            this.btnDedEjerAnt.Euskera = "";
            this.btnDedEjerAnt.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnDedEjerAnt.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Desplegar;
            this.btnDedEjerAnt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDedEjerAnt.Name = "btnDedEjerAnt";
            this.btnDedEjerAnt.Size = new System.Drawing.Size(300, 40);
            this.btnDedEjerAnt.TabIndex = 23;
            this.btnDedEjerAnt.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnDedEjerAnt.Text = "";
            this.btnDedEjerAnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDedEjerAnt.UseVisualStyleBackColor = true;
            this.btnDedEjerAnt.Click += new System.EventHandler(this.BtnDedEjerAntClick);
            // 
            // HapfJ1910DeduccionActividadesEconomicas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "HapfJ1910DeduccionActividadesEconomicas";
            this.Size = new System.Drawing.Size(924, 417);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato lblDescripcion;
        private LabelConFormato lblBase;
        private LabelConFormato lblPorcentaje;
        private LabelConFormato lblImporte;
        private LabelConFormato lblDeduccion;
        private LabelConFormato lblInversion;
        public TextBoxConFormato txt0INDESC;
        public TextBoxConFormato txt0INBASE;
        public TextBoxConFormato txt0INTIPO;
        private TextBoxConFormato txt0INIMPO;
        private TextBoxConFormato txt0INDEDU;
        private LabelConFormato lblCreacionEmpleo;
        public TextBoxConFormato txt0CEDESC;
        public TextBoxConFormato txt0CEBASE;
        private TextBoxConFormato txt0CEIMPO;
        private TextBoxConFormato txt0CEDEDU;
        private LabelConFormato lblFormacion;
        public TextBoxConFormato txt0GFDESC;
        public TextBoxConFormato txt0GFBASE;
        public TextBoxConFormato txt0GFTIPO;
        private TextBoxConFormato txt0GFIMPO;
        private TextBoxConFormato txt0GFDEDU;
        private BotonConFormato btnDedEjerAnt;
    }
}
