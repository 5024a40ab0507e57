namespace HAPF00.Presentacion
{
    partial class Hapfh4000ExcesosEjercicios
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
            this.lblImporte = new HAPF00.Presentacion.LabelConFormato();
            this.lblEjercicioIndex0 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1APORTAIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblEjercicioIndex1 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1APORTAIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblEjercicioIndex2 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1APORTAIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblEjercicioIndex3 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1APORTAIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblEjercicioIndex4 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1APORTAIndex4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnResumen = new HAPF00.Presentacion.BotonConFormato();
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
            this.panel1.Controls.Add(this.lblImporte);
            this.panel1.Controls.Add(this.lblEjercicioIndex0);
            this.panel1.Controls.Add(this.txt1APORTAIndex0);
            this.panel1.Controls.Add(this.txt1NUMELEIndex0);
            this.panel1.Controls.Add(this.lblEjercicioIndex1);
            this.panel1.Controls.Add(this.txt1APORTAIndex1);
            this.panel1.Controls.Add(this.txt1NUMELEIndex1);
            this.panel1.Controls.Add(this.lblEjercicioIndex2);
            this.panel1.Controls.Add(this.txt1APORTAIndex2);
            this.panel1.Controls.Add(this.txt1NUMELEIndex2);
            this.panel1.Controls.Add(this.lblEjercicioIndex3);
            this.panel1.Controls.Add(this.txt1APORTAIndex3);
            this.panel1.Controls.Add(this.txt1NUMELEIndex3);
            this.panel1.Controls.Add(this.lblEjercicioIndex4);
            this.panel1.Controls.Add(this.txt1APORTAIndex4);
            this.panel1.Controls.Add(this.txt1NUMELEIndex4);
            this.panel1.Controls.Add(this.btnResumen);
            this.panel1.Location = new System.Drawing.Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 560);
            this.panel1.TabIndex = 1;
            // 
            // lblImporte
            // 
            this.lblImporte.Bloqueado = false;
            this.lblImporte.Euskera = "";
            this.lblImporte.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblImporte.Location = new System.Drawing.Point(230, 10);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Obligatorio = false;
            this.lblImporte.Size = new System.Drawing.Size(140, 23);
            this.lblImporte.TabIndex = 1;
            this.lblImporte.Text = "Importe";
            this.lblImporte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEjercicioIndex0
            // 
            this.lblEjercicioIndex0.Bloqueado = false;
            this.lblEjercicioIndex0.Euskera = "";
            this.lblEjercicioIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicioIndex0.Location = new System.Drawing.Point(20, 40);
            this.lblEjercicioIndex0.Name = "lblEjercicioIndex0";
            this.lblEjercicioIndex0.Obligatorio = false;
            this.lblEjercicioIndex0.Size = new System.Drawing.Size(200, 23);
            this.lblEjercicioIndex0.TabIndex = 2;
            this.lblEjercicioIndex0.Text = "Ejercicio <EJER-5>";
            this.lblEjercicioIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1APORTAIndex0
            // 
            this.txt1APORTAIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex0.Decimals = 2;
            this.txt1APORTAIndex0.DecSeparator = ',';
            this.txt1APORTAIndex0.Error = "";
            this.txt1APORTAIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APORTAIndex0.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1APORTAIndex0.Guardar = true;
            this.txt1APORTAIndex0.Location = new System.Drawing.Point(230, 40);
            this.txt1APORTAIndex0.MaxLength = 21;
            this.txt1APORTAIndex0.MoveNext = true;
            this.txt1APORTAIndex0.Name = "txt1APORTAIndex0";
            this.txt1APORTAIndex0.Obligatorio = false;
            this.txt1APORTAIndex0.PermitirGuardarCero = false;
            this.txt1APORTAIndex0.Size = new System.Drawing.Size(140, 23);
            this.txt1APORTAIndex0.TabIndex = 3;
            this.txt1APORTAIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex0.UserValues = "";
            // 
            // txt1NUMELEIndex0
            // 
            this.txt1NUMELEIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex0.Decimals = 2;
            this.txt1NUMELEIndex0.DecSeparator = ',';
            this.txt1NUMELEIndex0.Error = "";
            this.txt1NUMELEIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NUMELEIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMELEIndex0.Guardar = true;
            this.txt1NUMELEIndex0.Location = new System.Drawing.Point(380, 40);
            this.txt1NUMELEIndex0.MaxLength = 50;
            this.txt1NUMELEIndex0.MoveNext = true;
            this.txt1NUMELEIndex0.Name = "txt1NUMELEIndex0";
            this.txt1NUMELEIndex0.Obligatorio = false;
            this.txt1NUMELEIndex0.PermitirGuardarCero = false;
            this.txt1NUMELEIndex0.ReadOnly = true;
            this.txt1NUMELEIndex0.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex0.TabIndex = 4;
            this.txt1NUMELEIndex0.TabStop = false;
            this.txt1NUMELEIndex0.UserValues = "";
            this.txt1NUMELEIndex0.Visible = false;
            // 
            // lblEjercicioIndex1
            // 
            this.lblEjercicioIndex1.Bloqueado = false;
            this.lblEjercicioIndex1.Euskera = "";
            this.lblEjercicioIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicioIndex1.Location = new System.Drawing.Point(20, 73);
            this.lblEjercicioIndex1.Name = "lblEjercicioIndex1";
            this.lblEjercicioIndex1.Obligatorio = false;
            this.lblEjercicioIndex1.Size = new System.Drawing.Size(200, 23);
            this.lblEjercicioIndex1.TabIndex = 5;
            this.lblEjercicioIndex1.Text = "Ejercicio <EJER-4>";
            this.lblEjercicioIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1APORTAIndex1
            // 
            this.txt1APORTAIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex1.Decimals = 2;
            this.txt1APORTAIndex1.DecSeparator = ',';
            this.txt1APORTAIndex1.Error = "";
            this.txt1APORTAIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APORTAIndex1.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1APORTAIndex1.Guardar = true;
            this.txt1APORTAIndex1.Location = new System.Drawing.Point(230, 73);
            this.txt1APORTAIndex1.MaxLength = 21;
            this.txt1APORTAIndex1.MoveNext = true;
            this.txt1APORTAIndex1.Name = "txt1APORTAIndex1";
            this.txt1APORTAIndex1.Obligatorio = false;
            this.txt1APORTAIndex1.PermitirGuardarCero = false;
            this.txt1APORTAIndex1.Size = new System.Drawing.Size(140, 23);
            this.txt1APORTAIndex1.TabIndex = 6;
            this.txt1APORTAIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex1.UserValues = "";
            // 
            // txt1NUMELEIndex1
            // 
            this.txt1NUMELEIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex1.Decimals = 2;
            this.txt1NUMELEIndex1.DecSeparator = ',';
            this.txt1NUMELEIndex1.Error = "";
            this.txt1NUMELEIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NUMELEIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMELEIndex1.Guardar = true;
            this.txt1NUMELEIndex1.Location = new System.Drawing.Point(380, 73);
            this.txt1NUMELEIndex1.MaxLength = 50;
            this.txt1NUMELEIndex1.MoveNext = true;
            this.txt1NUMELEIndex1.Name = "txt1NUMELEIndex1";
            this.txt1NUMELEIndex1.Obligatorio = false;
            this.txt1NUMELEIndex1.PermitirGuardarCero = false;
            this.txt1NUMELEIndex1.ReadOnly = true;
            this.txt1NUMELEIndex1.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex1.TabIndex = 7;
            this.txt1NUMELEIndex1.TabStop = false;
            this.txt1NUMELEIndex1.UserValues = "";
            this.txt1NUMELEIndex1.Visible = false;
            // 
            // lblEjercicioIndex2
            // 
            this.lblEjercicioIndex2.Bloqueado = false;
            this.lblEjercicioIndex2.Euskera = "";
            this.lblEjercicioIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicioIndex2.Location = new System.Drawing.Point(20, 106);
            this.lblEjercicioIndex2.Name = "lblEjercicioIndex2";
            this.lblEjercicioIndex2.Obligatorio = false;
            this.lblEjercicioIndex2.Size = new System.Drawing.Size(200, 23);
            this.lblEjercicioIndex2.TabIndex = 8;
            this.lblEjercicioIndex2.Text = "Ejercicio <EJER-3>";
            this.lblEjercicioIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1APORTAIndex2
            // 
            this.txt1APORTAIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex2.Decimals = 2;
            this.txt1APORTAIndex2.DecSeparator = ',';
            this.txt1APORTAIndex2.Error = "";
            this.txt1APORTAIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APORTAIndex2.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1APORTAIndex2.Guardar = true;
            this.txt1APORTAIndex2.Location = new System.Drawing.Point(230, 106);
            this.txt1APORTAIndex2.MaxLength = 21;
            this.txt1APORTAIndex2.MoveNext = true;
            this.txt1APORTAIndex2.Name = "txt1APORTAIndex2";
            this.txt1APORTAIndex2.Obligatorio = false;
            this.txt1APORTAIndex2.PermitirGuardarCero = false;
            this.txt1APORTAIndex2.Size = new System.Drawing.Size(140, 23);
            this.txt1APORTAIndex2.TabIndex = 9;
            this.txt1APORTAIndex2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex2.UserValues = "";
            // 
            // txt1NUMELEIndex2
            // 
            this.txt1NUMELEIndex2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex2.Decimals = 2;
            this.txt1NUMELEIndex2.DecSeparator = ',';
            this.txt1NUMELEIndex2.Error = "";
            this.txt1NUMELEIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NUMELEIndex2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMELEIndex2.Guardar = true;
            this.txt1NUMELEIndex2.Location = new System.Drawing.Point(380, 106);
            this.txt1NUMELEIndex2.MaxLength = 50;
            this.txt1NUMELEIndex2.MoveNext = true;
            this.txt1NUMELEIndex2.Name = "txt1NUMELEIndex2";
            this.txt1NUMELEIndex2.Obligatorio = false;
            this.txt1NUMELEIndex2.PermitirGuardarCero = false;
            this.txt1NUMELEIndex2.ReadOnly = true;
            this.txt1NUMELEIndex2.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex2.TabIndex = 10;
            this.txt1NUMELEIndex2.TabStop = false;
            this.txt1NUMELEIndex2.UserValues = "";
            this.txt1NUMELEIndex2.Visible = false;
            // 
            // lblEjercicioIndex3
            // 
            this.lblEjercicioIndex3.Bloqueado = false;
            this.lblEjercicioIndex3.Euskera = "";
            this.lblEjercicioIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicioIndex3.Location = new System.Drawing.Point(20, 139);
            this.lblEjercicioIndex3.Name = "lblEjercicioIndex3";
            this.lblEjercicioIndex3.Obligatorio = false;
            this.lblEjercicioIndex3.Size = new System.Drawing.Size(200, 23);
            this.lblEjercicioIndex3.TabIndex = 11;
            this.lblEjercicioIndex3.Text = "Ejercicio <EJER-2>";
            this.lblEjercicioIndex3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1APORTAIndex3
            // 
            this.txt1APORTAIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex3.Decimals = 2;
            this.txt1APORTAIndex3.DecSeparator = ',';
            this.txt1APORTAIndex3.Error = "";
            this.txt1APORTAIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APORTAIndex3.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1APORTAIndex3.Guardar = true;
            this.txt1APORTAIndex3.Location = new System.Drawing.Point(230, 139);
            this.txt1APORTAIndex3.MaxLength = 21;
            this.txt1APORTAIndex3.MoveNext = true;
            this.txt1APORTAIndex3.Name = "txt1APORTAIndex3";
            this.txt1APORTAIndex3.Obligatorio = false;
            this.txt1APORTAIndex3.PermitirGuardarCero = false;
            this.txt1APORTAIndex3.Size = new System.Drawing.Size(140, 23);
            this.txt1APORTAIndex3.TabIndex = 12;
            this.txt1APORTAIndex3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex3.UserValues = "";
            // 
            // txt1NUMELEIndex3
            // 
            this.txt1NUMELEIndex3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex3.Decimals = 2;
            this.txt1NUMELEIndex3.DecSeparator = ',';
            this.txt1NUMELEIndex3.Error = "";
            this.txt1NUMELEIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NUMELEIndex3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMELEIndex3.Guardar = true;
            this.txt1NUMELEIndex3.Location = new System.Drawing.Point(380, 139);
            this.txt1NUMELEIndex3.MaxLength = 50;
            this.txt1NUMELEIndex3.MoveNext = true;
            this.txt1NUMELEIndex3.Name = "txt1NUMELEIndex3";
            this.txt1NUMELEIndex3.Obligatorio = false;
            this.txt1NUMELEIndex3.PermitirGuardarCero = false;
            this.txt1NUMELEIndex3.ReadOnly = true;
            this.txt1NUMELEIndex3.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex3.TabIndex = 13;
            this.txt1NUMELEIndex3.TabStop = false;
            this.txt1NUMELEIndex3.UserValues = "";
            this.txt1NUMELEIndex3.Visible = false;
            // 
            // lblEjercicioIndex4
            // 
            this.lblEjercicioIndex4.Bloqueado = false;
            this.lblEjercicioIndex4.Euskera = "";
            this.lblEjercicioIndex4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicioIndex4.Location = new System.Drawing.Point(20, 172);
            this.lblEjercicioIndex4.Name = "lblEjercicioIndex4";
            this.lblEjercicioIndex4.Obligatorio = false;
            this.lblEjercicioIndex4.Size = new System.Drawing.Size(200, 23);
            this.lblEjercicioIndex4.TabIndex = 14;
            this.lblEjercicioIndex4.Text = "Ejercicio <EJER-1>";
            this.lblEjercicioIndex4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1APORTAIndex4
            // 
            this.txt1APORTAIndex4.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex4.Decimals = 2;
            this.txt1APORTAIndex4.DecSeparator = ',';
            this.txt1APORTAIndex4.Error = "";
            this.txt1APORTAIndex4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APORTAIndex4.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1APORTAIndex4.Guardar = true;
            this.txt1APORTAIndex4.Location = new System.Drawing.Point(230, 172);
            this.txt1APORTAIndex4.MaxLength = 21;
            this.txt1APORTAIndex4.MoveNext = true;
            this.txt1APORTAIndex4.Name = "txt1APORTAIndex4";
            this.txt1APORTAIndex4.Obligatorio = false;
            this.txt1APORTAIndex4.PermitirGuardarCero = false;
            this.txt1APORTAIndex4.Size = new System.Drawing.Size(140, 23);
            this.txt1APORTAIndex4.TabIndex = 15;
            this.txt1APORTAIndex4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex4.UserValues = "";
            // 
            // txt1NUMELEIndex4
            // 
            this.txt1NUMELEIndex4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex4.Decimals = 2;
            this.txt1NUMELEIndex4.DecSeparator = ',';
            this.txt1NUMELEIndex4.Error = "";
            this.txt1NUMELEIndex4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NUMELEIndex4.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMELEIndex4.Guardar = true;
            this.txt1NUMELEIndex4.Location = new System.Drawing.Point(380, 172);
            this.txt1NUMELEIndex4.MaxLength = 50;
            this.txt1NUMELEIndex4.MoveNext = true;
            this.txt1NUMELEIndex4.Name = "txt1NUMELEIndex4";
            this.txt1NUMELEIndex4.Obligatorio = false;
            this.txt1NUMELEIndex4.PermitirGuardarCero = false;
            this.txt1NUMELEIndex4.ReadOnly = true;
            this.txt1NUMELEIndex4.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex4.TabIndex = 16;
            this.txt1NUMELEIndex4.TabStop = false;
            this.txt1NUMELEIndex4.UserValues = "";
            this.txt1NUMELEIndex4.Visible = false;
            // 
            // btnResumen
            // 
            this.btnResumen.AutoTeclaRapida = true;
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Location = new System.Drawing.Point(400, 220);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(182, 40);
            this.btnResumen.TabIndex = 17;
            this.btnResumen.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnResumen.Text = "&Volver";
            this.btnResumen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResumen.UseVisualStyleBackColor = true;
            this.btnResumen.Click += new System.EventHandler(this.BtnResumenClick);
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
            // Hapfh4000ExcesosEjercicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "Hapfh4000ExcesosEjercicios";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.Hapfh4000ExcesosEjerciciosLoad);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private TabControlContribuyentes tabControlContribuyentes;
        private ErrorProviderConFormato epResultadoError;
        private LabelConFormato lblImporte;
        private LabelConFormato lblEjercicioIndex0;
        private TextBoxConFormato txt1APORTAIndex0;
        private TextBoxConFormato txt1NUMELEIndex0;
        private LabelConFormato lblEjercicioIndex1;
        private TextBoxConFormato txt1APORTAIndex1;
        private TextBoxConFormato txt1NUMELEIndex1;
        private LabelConFormato lblEjercicioIndex2;
        private TextBoxConFormato txt1APORTAIndex2;
        private TextBoxConFormato txt1NUMELEIndex2;
        private LabelConFormato lblEjercicioIndex3;
        private TextBoxConFormato txt1APORTAIndex3;
        private TextBoxConFormato txt1NUMELEIndex3;
        private LabelConFormato lblEjercicioIndex4;
        private TextBoxConFormato txt1APORTAIndex4;
        private TextBoxConFormato txt1NUMELEIndex4;
        private BotonConFormato btnResumen;
    }
}
