namespace HAPF00.Presentacion
{
    partial class HapfI1100RendNegActividadesEconomicas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPendientes = new HAPF00.Presentacion.LabelConFormato();
            this.lblCompensan = new HAPF00.Presentacion.LabelConFormato();
            this.lblQuedan = new HAPF00.Presentacion.LabelConFormato();
            this.lblEjercicioIndex0 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1BLRA98 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DPCO95 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DEDCEM = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblEjercicioIndex1 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1BLRC99 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DPCO96 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0PPGM2G = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblEjercicioIndex2 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1BLRAP1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DPCO97 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0PPAM1G = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblEjercicioIndex3 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1BLRAP2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DPCO98 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0PPAM2G = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblPositivo = new HAPF00.Presentacion.LabelConFormato();
            this.txt0PPCM1E = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblTotal = new HAPF00.Presentacion.LabelConFormato();
            this.txt0EXCAPP = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnVolver = new HAPF00.Presentacion.BotonConFormato();
            this.tabControlContribuyentes = new HAPF00.Presentacion.TabControlContribuyentes();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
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
            this.panel1.Controls.Add(this.lblPendientes);
            this.panel1.Controls.Add(this.lblCompensan);
            this.panel1.Controls.Add(this.lblQuedan);
            this.panel1.Controls.Add(this.lblEjercicioIndex0);
            this.panel1.Controls.Add(this.txt1BLRA98);
            this.panel1.Controls.Add(this.txt0DPCO95);
            this.panel1.Controls.Add(this.txt0DEDCEM);
            this.panel1.Controls.Add(this.lblEjercicioIndex1);
            this.panel1.Controls.Add(this.txt1BLRC99);
            this.panel1.Controls.Add(this.txt0DPCO96);
            this.panel1.Controls.Add(this.txt0PPGM2G);
            this.panel1.Controls.Add(this.lblEjercicioIndex2);
            this.panel1.Controls.Add(this.txt1BLRAP1);
            this.panel1.Controls.Add(this.txt0DPCO97);
            this.panel1.Controls.Add(this.txt0PPAM1G);
            this.panel1.Controls.Add(this.lblEjercicioIndex3);
            this.panel1.Controls.Add(this.txt1BLRAP2);
            this.panel1.Controls.Add(this.txt0DPCO98);
            this.panel1.Controls.Add(this.txt0PPAM2G);
            this.panel1.Controls.Add(this.lblPositivo);
            this.panel1.Controls.Add(this.txt0PPCM1E);
            this.panel1.Controls.Add(this.lblTotal);
            this.panel1.Controls.Add(this.txt0EXCAPP);
            this.panel1.Controls.Add(this.btnVolver);
            this.panel1.Location = new System.Drawing.Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 560);
            this.panel1.TabIndex = 1;
            // 
            // lblPendientes
            // 
            this.lblPendientes.Bloqueado = false;
            this.lblPendientes.Euskera = "";
            this.lblPendientes.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPendientes.Location = new System.Drawing.Point(20, 10);
            this.lblPendientes.Name = "lblPendientes";
            this.lblPendientes.Obligatorio = false;
            this.lblPendientes.Size = new System.Drawing.Size(330, 23);
            this.lblPendientes.TabIndex = 1;
            this.lblPendientes.Text = "Rendimientos negativos de <EJER-4> a <EJER-1> a compensar";
            this.lblPendientes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompensan
            // 
            this.lblCompensan.Bloqueado = false;
            this.lblCompensan.Euskera = "";
            this.lblCompensan.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblCompensan.Location = new System.Drawing.Point(360, 10);
            this.lblCompensan.Name = "lblCompensan";
            this.lblCompensan.Obligatorio = false;
            this.lblCompensan.Size = new System.Drawing.Size(200, 23);
            this.lblCompensan.TabIndex = 2;
            this.lblCompensan.Text = "Rendimientos negativos que se compensan";
            this.lblCompensan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQuedan
            // 
            this.lblQuedan.Bloqueado = false;
            this.lblQuedan.Euskera = "";
            this.lblQuedan.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblQuedan.Location = new System.Drawing.Point(570, 10);
            this.lblQuedan.Name = "lblQuedan";
            this.lblQuedan.Obligatorio = false;
            this.lblQuedan.Size = new System.Drawing.Size(200, 23);
            this.lblQuedan.TabIndex = 3;
            this.lblQuedan.Text = "Rendimientos negativos pendientes de compensar";
            this.lblQuedan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEjercicioIndex0
            // 
            this.lblEjercicioIndex0.Bloqueado = false;
            this.lblEjercicioIndex0.Euskera = "";
            this.lblEjercicioIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicioIndex0.Location = new System.Drawing.Point(20, 40);
            this.lblEjercicioIndex0.Name = "lblEjercicioIndex0";
            this.lblEjercicioIndex0.Obligatorio = false;
            this.lblEjercicioIndex0.Size = new System.Drawing.Size(180, 23);
            this.lblEjercicioIndex0.TabIndex = 4;
            this.lblEjercicioIndex0.Text = "Ejercicio <EJER-4>";
            this.lblEjercicioIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1BLRA98
            // 
            this.txt1BLRA98.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BLRA98.Decimals = 2;
            this.txt1BLRA98.DecSeparator = ',';
            this.txt1BLRA98.Error = "";
            this.txt1BLRA98.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BLRA98.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1BLRA98.Guardar = true;
            this.txt1BLRA98.Location = new System.Drawing.Point(210, 40);
            this.txt1BLRA98.MaxLength = 21;
            this.txt1BLRA98.MoveNext = true;
            this.txt1BLRA98.Name = "txt1BLRA98";
            this.txt1BLRA98.Obligatorio = false;
            this.txt1BLRA98.PermitirGuardarCero = false;
            this.txt1BLRA98.Size = new System.Drawing.Size(140, 23);
            this.txt1BLRA98.TabIndex = 5;
            this.txt1BLRA98.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BLRA98.UserValues = "";
            // 
            // txt0DPCO95
            // 
            this.txt0DPCO95.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DPCO95.Decimals = 2;
            this.txt0DPCO95.DecSeparator = ',';
            this.txt0DPCO95.Error = "";
            this.txt0DPCO95.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DPCO95.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0DPCO95.Guardar = false;
            this.txt0DPCO95.Location = new System.Drawing.Point(420, 40);
            this.txt0DPCO95.MaxLength = 21;
            this.txt0DPCO95.MoveNext = true;
            this.txt0DPCO95.Name = "txt0DPCO95";
            this.txt0DPCO95.Obligatorio = false;
            this.txt0DPCO95.PermitirGuardarCero = false;
            this.txt0DPCO95.ReadOnly = true;
            this.txt0DPCO95.Size = new System.Drawing.Size(140, 23);
            this.txt0DPCO95.TabIndex = 6;
            this.txt0DPCO95.TabStop = false;
            this.txt0DPCO95.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0DPCO95.UserValues = "";
            // 
            // txt0DEDCEM
            // 
            this.txt0DEDCEM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DEDCEM.Decimals = 2;
            this.txt0DEDCEM.DecSeparator = ',';
            this.txt0DEDCEM.Error = "";
            this.txt0DEDCEM.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DEDCEM.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0DEDCEM.Guardar = false;
            this.txt0DEDCEM.Location = new System.Drawing.Point(630, 40);
            this.txt0DEDCEM.MaxLength = 21;
            this.txt0DEDCEM.MoveNext = true;
            this.txt0DEDCEM.Name = "txt0DEDCEM";
            this.txt0DEDCEM.Obligatorio = false;
            this.txt0DEDCEM.PermitirGuardarCero = false;
            this.txt0DEDCEM.ReadOnly = true;
            this.txt0DEDCEM.Size = new System.Drawing.Size(140, 23);
            this.txt0DEDCEM.TabIndex = 7;
            this.txt0DEDCEM.TabStop = false;
            this.txt0DEDCEM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0DEDCEM.UserValues = "";
            // 
            // lblEjercicioIndex1
            // 
            this.lblEjercicioIndex1.Bloqueado = false;
            this.lblEjercicioIndex1.Euskera = "";
            this.lblEjercicioIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicioIndex1.Location = new System.Drawing.Point(20, 73);
            this.lblEjercicioIndex1.Name = "lblEjercicioIndex1";
            this.lblEjercicioIndex1.Obligatorio = false;
            this.lblEjercicioIndex1.Size = new System.Drawing.Size(180, 23);
            this.lblEjercicioIndex1.TabIndex = 8;
            this.lblEjercicioIndex1.Text = "Ejercicio <EJER-3>";
            this.lblEjercicioIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1BLRC99
            // 
            this.txt1BLRC99.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BLRC99.Decimals = 2;
            this.txt1BLRC99.DecSeparator = ',';
            this.txt1BLRC99.Error = "";
            this.txt1BLRC99.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BLRC99.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1BLRC99.Guardar = true;
            this.txt1BLRC99.Location = new System.Drawing.Point(210, 73);
            this.txt1BLRC99.MaxLength = 21;
            this.txt1BLRC99.MoveNext = true;
            this.txt1BLRC99.Name = "txt1BLRC99";
            this.txt1BLRC99.Obligatorio = false;
            this.txt1BLRC99.PermitirGuardarCero = false;
            this.txt1BLRC99.Size = new System.Drawing.Size(140, 23);
            this.txt1BLRC99.TabIndex = 9;
            this.txt1BLRC99.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BLRC99.UserValues = "";
            // 
            // txt0DPCO96
            // 
            this.txt0DPCO96.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DPCO96.Decimals = 2;
            this.txt0DPCO96.DecSeparator = ',';
            this.txt0DPCO96.Error = "";
            this.txt0DPCO96.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DPCO96.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0DPCO96.Guardar = false;
            this.txt0DPCO96.Location = new System.Drawing.Point(420, 73);
            this.txt0DPCO96.MaxLength = 21;
            this.txt0DPCO96.MoveNext = true;
            this.txt0DPCO96.Name = "txt0DPCO96";
            this.txt0DPCO96.Obligatorio = false;
            this.txt0DPCO96.PermitirGuardarCero = false;
            this.txt0DPCO96.ReadOnly = true;
            this.txt0DPCO96.Size = new System.Drawing.Size(140, 23);
            this.txt0DPCO96.TabIndex = 10;
            this.txt0DPCO96.TabStop = false;
            this.txt0DPCO96.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0DPCO96.UserValues = "";
            // 
            // txt0PPGM2G
            // 
            this.txt0PPGM2G.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0PPGM2G.Decimals = 2;
            this.txt0PPGM2G.DecSeparator = ',';
            this.txt0PPGM2G.Error = "";
            this.txt0PPGM2G.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PPGM2G.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0PPGM2G.Guardar = false;
            this.txt0PPGM2G.Location = new System.Drawing.Point(630, 73);
            this.txt0PPGM2G.MaxLength = 21;
            this.txt0PPGM2G.MoveNext = true;
            this.txt0PPGM2G.Name = "txt0PPGM2G";
            this.txt0PPGM2G.Obligatorio = false;
            this.txt0PPGM2G.PermitirGuardarCero = false;
            this.txt0PPGM2G.ReadOnly = true;
            this.txt0PPGM2G.Size = new System.Drawing.Size(140, 23);
            this.txt0PPGM2G.TabIndex = 11;
            this.txt0PPGM2G.TabStop = false;
            this.txt0PPGM2G.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PPGM2G.UserValues = "";
            // 
            // lblEjercicioIndex2
            // 
            this.lblEjercicioIndex2.Bloqueado = false;
            this.lblEjercicioIndex2.Euskera = "";
            this.lblEjercicioIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicioIndex2.Location = new System.Drawing.Point(20, 106);
            this.lblEjercicioIndex2.Name = "lblEjercicioIndex2";
            this.lblEjercicioIndex2.Obligatorio = false;
            this.lblEjercicioIndex2.Size = new System.Drawing.Size(180, 23);
            this.lblEjercicioIndex2.TabIndex = 12;
            this.lblEjercicioIndex2.Text = "Ejercicio <EJER-2>";
            this.lblEjercicioIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1BLRAP1
            // 
            this.txt1BLRAP1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BLRAP1.Decimals = 2;
            this.txt1BLRAP1.DecSeparator = ',';
            this.txt1BLRAP1.Error = "";
            this.txt1BLRAP1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BLRAP1.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1BLRAP1.Guardar = true;
            this.txt1BLRAP1.Location = new System.Drawing.Point(210, 106);
            this.txt1BLRAP1.MaxLength = 21;
            this.txt1BLRAP1.MoveNext = true;
            this.txt1BLRAP1.Name = "txt1BLRAP1";
            this.txt1BLRAP1.Obligatorio = false;
            this.txt1BLRAP1.PermitirGuardarCero = false;
            this.txt1BLRAP1.Size = new System.Drawing.Size(140, 23);
            this.txt1BLRAP1.TabIndex = 13;
            this.txt1BLRAP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BLRAP1.UserValues = "";
            // 
            // txt0DPCO97
            // 
            this.txt0DPCO97.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DPCO97.Decimals = 2;
            this.txt0DPCO97.DecSeparator = ',';
            this.txt0DPCO97.Error = "";
            this.txt0DPCO97.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DPCO97.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0DPCO97.Guardar = false;
            this.txt0DPCO97.Location = new System.Drawing.Point(420, 106);
            this.txt0DPCO97.MaxLength = 21;
            this.txt0DPCO97.MoveNext = true;
            this.txt0DPCO97.Name = "txt0DPCO97";
            this.txt0DPCO97.Obligatorio = false;
            this.txt0DPCO97.PermitirGuardarCero = false;
            this.txt0DPCO97.ReadOnly = true;
            this.txt0DPCO97.Size = new System.Drawing.Size(140, 23);
            this.txt0DPCO97.TabIndex = 14;
            this.txt0DPCO97.TabStop = false;
            this.txt0DPCO97.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0DPCO97.UserValues = "";
            // 
            // txt0PPAM1G
            // 
            this.txt0PPAM1G.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0PPAM1G.Decimals = 2;
            this.txt0PPAM1G.DecSeparator = ',';
            this.txt0PPAM1G.Error = "";
            this.txt0PPAM1G.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PPAM1G.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0PPAM1G.Guardar = false;
            this.txt0PPAM1G.Location = new System.Drawing.Point(630, 106);
            this.txt0PPAM1G.MaxLength = 21;
            this.txt0PPAM1G.MoveNext = true;
            this.txt0PPAM1G.Name = "txt0PPAM1G";
            this.txt0PPAM1G.Obligatorio = false;
            this.txt0PPAM1G.PermitirGuardarCero = false;
            this.txt0PPAM1G.ReadOnly = true;
            this.txt0PPAM1G.Size = new System.Drawing.Size(140, 23);
            this.txt0PPAM1G.TabIndex = 15;
            this.txt0PPAM1G.TabStop = false;
            this.txt0PPAM1G.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PPAM1G.UserValues = "";
            // 
            // lblEjercicioIndex3
            // 
            this.lblEjercicioIndex3.Bloqueado = false;
            this.lblEjercicioIndex3.Euskera = "";
            this.lblEjercicioIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicioIndex3.Location = new System.Drawing.Point(20, 139);
            this.lblEjercicioIndex3.Name = "lblEjercicioIndex3";
            this.lblEjercicioIndex3.Obligatorio = false;
            this.lblEjercicioIndex3.Size = new System.Drawing.Size(180, 23);
            this.lblEjercicioIndex3.TabIndex = 16;
            this.lblEjercicioIndex3.Text = "Ejercicio <EJER-1>";
            this.lblEjercicioIndex3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1BLRAP2
            // 
            this.txt1BLRAP2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BLRAP2.Decimals = 2;
            this.txt1BLRAP2.DecSeparator = ',';
            this.txt1BLRAP2.Error = "";
            this.txt1BLRAP2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BLRAP2.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1BLRAP2.Guardar = true;
            this.txt1BLRAP2.Location = new System.Drawing.Point(210, 139);
            this.txt1BLRAP2.MaxLength = 21;
            this.txt1BLRAP2.MoveNext = true;
            this.txt1BLRAP2.Name = "txt1BLRAP2";
            this.txt1BLRAP2.Obligatorio = false;
            this.txt1BLRAP2.PermitirGuardarCero = false;
            this.txt1BLRAP2.Size = new System.Drawing.Size(140, 23);
            this.txt1BLRAP2.TabIndex = 17;
            this.txt1BLRAP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BLRAP2.UserValues = "";
            // 
            // txt0DPCO98
            // 
            this.txt0DPCO98.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DPCO98.Decimals = 2;
            this.txt0DPCO98.DecSeparator = ',';
            this.txt0DPCO98.Error = "";
            this.txt0DPCO98.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DPCO98.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0DPCO98.Guardar = false;
            this.txt0DPCO98.Location = new System.Drawing.Point(420, 139);
            this.txt0DPCO98.MaxLength = 21;
            this.txt0DPCO98.MoveNext = true;
            this.txt0DPCO98.Name = "txt0DPCO98";
            this.txt0DPCO98.Obligatorio = false;
            this.txt0DPCO98.PermitirGuardarCero = false;
            this.txt0DPCO98.ReadOnly = true;
            this.txt0DPCO98.Size = new System.Drawing.Size(140, 23);
            this.txt0DPCO98.TabIndex = 18;
            this.txt0DPCO98.TabStop = false;
            this.txt0DPCO98.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0DPCO98.UserValues = "";
            // 
            // txt0PPAM2G
            // 
            this.txt0PPAM2G.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0PPAM2G.Decimals = 2;
            this.txt0PPAM2G.DecSeparator = ',';
            this.txt0PPAM2G.Error = "";
            this.txt0PPAM2G.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PPAM2G.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0PPAM2G.Guardar = false;
            this.txt0PPAM2G.Location = new System.Drawing.Point(630, 139);
            this.txt0PPAM2G.MaxLength = 21;
            this.txt0PPAM2G.MoveNext = true;
            this.txt0PPAM2G.Name = "txt0PPAM2G";
            this.txt0PPAM2G.Obligatorio = false;
            this.txt0PPAM2G.PermitirGuardarCero = false;
            this.txt0PPAM2G.ReadOnly = true;
            this.txt0PPAM2G.Size = new System.Drawing.Size(140, 23);
            this.txt0PPAM2G.TabIndex = 19;
            this.txt0PPAM2G.TabStop = false;
            this.txt0PPAM2G.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PPAM2G.UserValues = "";
            // 
            // lblPositivo
            // 
            this.lblPositivo.Bloqueado = false;
            this.lblPositivo.Euskera = "";
            this.lblPositivo.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPositivo.Location = new System.Drawing.Point(20, 180);
            this.lblPositivo.Name = "lblPositivo";
            this.lblPositivo.Obligatorio = false;
            this.lblPositivo.Size = new System.Drawing.Size(390, 23);
            this.lblPositivo.TabIndex = 20;
            this.lblPositivo.Text = "Rendimiento neto de actividades económicas";
            this.lblPositivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0PPCM1E
            // 
            this.txt0PPCM1E.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0PPCM1E.Decimals = 2;
            this.txt0PPCM1E.DecSeparator = ',';
            this.txt0PPCM1E.Error = "";
            this.txt0PPCM1E.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PPCM1E.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0PPCM1E.Guardar = false;
            this.txt0PPCM1E.Location = new System.Drawing.Point(420, 180);
            this.txt0PPCM1E.MaxLength = 21;
            this.txt0PPCM1E.MoveNext = true;
            this.txt0PPCM1E.Name = "txt0PPCM1E";
            this.txt0PPCM1E.Obligatorio = false;
            this.txt0PPCM1E.PermitirGuardarCero = false;
            this.txt0PPCM1E.ReadOnly = true;
            this.txt0PPCM1E.Size = new System.Drawing.Size(140, 23);
            this.txt0PPCM1E.TabIndex = 21;
            this.txt0PPCM1E.TabStop = false;
            this.txt0PPCM1E.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PPCM1E.UserValues = "";
            // 
            // lblTotal
            // 
            this.lblTotal.Bloqueado = false;
            this.lblTotal.Euskera = "";
            this.lblTotal.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblTotal.Location = new System.Drawing.Point(20, 213);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Obligatorio = false;
            this.lblTotal.Size = new System.Drawing.Size(390, 23);
            this.lblTotal.TabIndex = 22;
            this.lblTotal.Text = "Total que se compensa";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0EXCAPP
            // 
            this.txt0EXCAPP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0EXCAPP.Decimals = 2;
            this.txt0EXCAPP.DecSeparator = ',';
            this.txt0EXCAPP.Error = "";
            this.txt0EXCAPP.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0EXCAPP.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0EXCAPP.Guardar = false;
            this.txt0EXCAPP.Location = new System.Drawing.Point(420, 213);
            this.txt0EXCAPP.MaxLength = 21;
            this.txt0EXCAPP.MoveNext = true;
            this.txt0EXCAPP.Name = "txt0EXCAPP";
            this.txt0EXCAPP.Obligatorio = false;
            this.txt0EXCAPP.PermitirGuardarCero = false;
            this.txt0EXCAPP.ReadOnly = true;
            this.txt0EXCAPP.Size = new System.Drawing.Size(140, 23);
            this.txt0EXCAPP.TabIndex = 23;
            this.txt0EXCAPP.TabStop = false;
            this.txt0EXCAPP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0EXCAPP.UserValues = "";
            // 
            // btnVolver
            // 
            this.btnVolver.AutoTeclaRapida = true;
            this.btnVolver.Euskera = "";
            this.btnVolver.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnVolver.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnVolver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVolver.Location = new System.Drawing.Point(588, 260);
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(182, 40);
            this.btnVolver.TabIndex = 24;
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
            this.tabControlContribuyentes.Size = new System.Drawing.Size(984, 642);
            this.tabControlContribuyentes.TabIndex = 0;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HapfI1100RendNegActividadesEconomicas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "HapfI1100RendNegActividadesEconomicas";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.HapfI1100RendNegActividadesEconomicasLoad);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private TabControlContribuyentes tabControlContribuyentes;
        private ErrorProviderConFormato epResultadoError;
        private LabelConFormato lblPendientes;
        private LabelConFormato lblCompensan;
        private LabelConFormato lblQuedan;
        private LabelConFormato lblEjercicioIndex0;
        private TextBoxConFormato txt1BLRA98;
        private TextBoxConFormato txt0DPCO95;
        private TextBoxConFormato txt0DEDCEM;
        private LabelConFormato lblEjercicioIndex1;
        private TextBoxConFormato txt1BLRC99;
        private TextBoxConFormato txt0DPCO96;
        private TextBoxConFormato txt0PPGM2G;
        private LabelConFormato lblEjercicioIndex2;
        private TextBoxConFormato txt1BLRAP1;
        private TextBoxConFormato txt0DPCO97;
        private TextBoxConFormato txt0PPAM1G;
        private LabelConFormato lblEjercicioIndex3;
        private TextBoxConFormato txt1BLRAP2;
        private TextBoxConFormato txt0DPCO98;
        private TextBoxConFormato txt0PPAM2G;
        private LabelConFormato lblPositivo;
        private TextBoxConFormato txt0PPCM1E;
        private LabelConFormato lblTotal;
        private TextBoxConFormato txt0EXCAPP;
        private BotonConFormato btnVolver;
    }
}
