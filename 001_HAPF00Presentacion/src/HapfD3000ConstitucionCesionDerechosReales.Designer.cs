namespace HAPF00.Presentacion
{
    partial class HapfD3000ConstitucionCesionDerechosReales
    {
        private System.Windows.Forms.Panel panel1;
        private ErrorProviderConFormato epResultadoError;
        private TabControlPaneles tabControlPaneles1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private LabelConFormato lblIdentificacionInmueble;
        private LabelConFormato lblReferenciaCatastral;
        private LabelConFormato labelConFormato17;
        private LabelConFormato lblRendimientoCapital;
        private TextBoxConFormato txt1PORCEN;
        private TextBoxConFormato txt1RENDIM;
        private LabelConFormato lblRestoInmuebles;
        private TextBoxConFormato txt1IDENTI;
        private TextBoxConFormato txt1IMPORT;
        private BotonConFormato btnResumen;

        #region Disposed
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        private System.ComponentModel.IContainer components = null;

        #region InitializeComponent

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel1 = new System.Windows.Forms.Panel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            lblRestoInmuebles = new LabelConFormato();
            lblIdentificacionInmueble = new LabelConFormato();
            txt1IMPORT = new TextBoxConFormato();
            labelConFormato17 = new LabelConFormato();
            lblRendimientoCapital = new LabelConFormato();
            txt1PORCEN = new TextBoxConFormato();
            txt1RENDIM = new TextBoxConFormato();
            lblReferenciaCatastral = new LabelConFormato();
            txt1IDENTI = new TextBoxConFormato();
            btnResumen = new BotonConFormato();
            tabControlPaneles1 = new TabControlPaneles();
            epResultadoError = new ErrorProviderConFormato(components);
            panel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(epResultadoError)).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.AutoScroll = true;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(tableLayoutPanel2);
            panel1.Location = new System.Drawing.Point(19, 109);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(953, 521);
            panel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoScroll = true;
            tableLayoutPanel2.ColumnCount = 11;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.63289F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.68925F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.85854F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.39387F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.613452F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.812002F));
            tableLayoutPanel2.Controls.Add(lblRestoInmuebles, 1, 1);
            tableLayoutPanel2.Controls.Add(lblIdentificacionInmueble, 1, 5);
            tableLayoutPanel2.Controls.Add(txt1IMPORT, 2, 5);
            tableLayoutPanel2.Controls.Add(labelConFormato17, 6, 4);
            tableLayoutPanel2.Controls.Add(lblRendimientoCapital, 7, 4);
            tableLayoutPanel2.Controls.Add(txt1PORCEN, 6, 5);
            tableLayoutPanel2.Controls.Add(txt1RENDIM, 7, 5);
            tableLayoutPanel2.Controls.Add(lblReferenciaCatastral, 1, 3);
            tableLayoutPanel2.Controls.Add(txt1IDENTI, 2, 3);
            tableLayoutPanel2.Controls.Add(btnResumen, 6, 7);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 8;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(951, 519);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // lblRestoInmuebles
            // 
            lblRestoInmuebles.Bloqueado = false;
            tableLayoutPanel2.SetColumnSpan(lblRestoInmuebles, 9);
            lblRestoInmuebles.Dock = System.Windows.Forms.DockStyle.Fill;
            lblRestoInmuebles.Euskera = "HIGIEZINEN GAINEKO ESKUBIDE ERREALEN ERAKETA EDO LAGAPENA";
            lblRestoInmuebles.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            lblRestoInmuebles.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            lblRestoInmuebles.Location = new System.Drawing.Point(33, 20);
            lblRestoInmuebles.Name = "lblRestoInmuebles";
            lblRestoInmuebles.Obligatorio = false;
            lblRestoInmuebles.Size = new System.Drawing.Size(867, 20);
            lblRestoInmuebles.TabIndex = 8;
            lblRestoInmuebles.Text = "CONSTITUCIÓN O CESIÓN DE DERECHOS REALES SOBRE INMUEBLES";
            lblRestoInmuebles.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblIdentificacionInmueble
            // 
            lblIdentificacionInmueble.Bloqueado = false;
            lblIdentificacionInmueble.Euskera = "Jasotako kopurua";
            lblIdentificacionInmueble.Font = new System.Drawing.Font("Roboto", 9.75F);
            lblIdentificacionInmueble.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            lblIdentificacionInmueble.Location = new System.Drawing.Point(33, 137);
            lblIdentificacionInmueble.Name = "lblIdentificacionInmueble";
            lblIdentificacionInmueble.Obligatorio = true;
            lblIdentificacionInmueble.Size = new System.Drawing.Size(168, 15);
            lblIdentificacionInmueble.TabIndex = 1;
            lblIdentificacionInmueble.Text = "Importe percibido";
            // 
            // txt1IMPORT
            // 
            txt1IMPORT.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutPanel2.SetColumnSpan(txt1IMPORT, 3);
            txt1IMPORT.Decimals = 2;
            txt1IMPORT.DecSeparator = ',';
            txt1IMPORT.Dock = System.Windows.Forms.DockStyle.Fill;
            txt1IMPORT.Error = "";
            txt1IMPORT.Font = new System.Drawing.Font("Roboto", 9.75F);
            txt1IMPORT.Format = TBFormats.Importe;
            txt1IMPORT.Guardar = true;
            txt1IMPORT.Location = new System.Drawing.Point(253, 140);
            txt1IMPORT.MaxLength = 21;
            txt1IMPORT.MoveNext = true;
            txt1IMPORT.Name = "txt1IMPORT";
            txt1IMPORT.Obligatorio = true;
            txt1IMPORT.PermitirGuardarCero = false;
            txt1IMPORT.Size = new System.Drawing.Size(139, 23);
            txt1IMPORT.TabIndex = 19;
            txt1IMPORT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt1IMPORT.UserValues = "";
            // 
            // labelConFormato17
            // 
            labelConFormato17.Bloqueado = false;
            labelConFormato17.Euskera = "Titulartasun %";
            labelConFormato17.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelConFormato17.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            labelConFormato17.Location = new System.Drawing.Point(502, 118);
            labelConFormato17.Name = "labelConFormato17";
            labelConFormato17.Obligatorio = true;
            labelConFormato17.Size = new System.Drawing.Size(123, 16);
            labelConFormato17.TabIndex = 10;
            labelConFormato17.Text = "% Titularidad";
            // 
            // lblRendimientoCapital
            // 
            lblRendimientoCapital.AutoSize = true;
            lblRendimientoCapital.Bloqueado = false;
            lblRendimientoCapital.Euskera = "Etekina";
            lblRendimientoCapital.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblRendimientoCapital.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            lblRendimientoCapital.Location = new System.Drawing.Point(687, 118);
            lblRendimientoCapital.Name = "lblRendimientoCapital";
            lblRendimientoCapital.Obligatorio = false;
            lblRendimientoCapital.Size = new System.Drawing.Size(78, 15);
            lblRendimientoCapital.TabIndex = 9;
            lblRendimientoCapital.Text = "Rendimiento";
            lblRendimientoCapital.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txt1PORCEN
            // 
            txt1PORCEN.BackColor = System.Drawing.SystemColors.Window;
            txt1PORCEN.Decimals = 2;
            txt1PORCEN.DecSeparator = ',';
            txt1PORCEN.Dock = System.Windows.Forms.DockStyle.Left;
            txt1PORCEN.Error = "";
            txt1PORCEN.Font = new System.Drawing.Font("Roboto", 9.75F);
            txt1PORCEN.Format = TBFormats.Porcentaje;
            txt1PORCEN.Guardar = true;
            txt1PORCEN.Location = new System.Drawing.Point(502, 140);
            txt1PORCEN.MaxLength = 6;
            txt1PORCEN.MoveNext = true;
            txt1PORCEN.Name = "txt1PORCEN";
            txt1PORCEN.Obligatorio = true;
            txt1PORCEN.PermitirGuardarCero = false;
            txt1PORCEN.Size = new System.Drawing.Size(97, 23);
            txt1PORCEN.TabIndex = 20;
            txt1PORCEN.Text = "100,00";
            txt1PORCEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt1PORCEN.UserValues = "";
            // 
            // txt1RENDIM
            // 
            txt1RENDIM.BackColor = System.Drawing.SystemColors.Window;
            txt1RENDIM.Decimals = 2;
            txt1RENDIM.DecSeparator = ',';
            txt1RENDIM.Enabled = false;
            txt1RENDIM.Error = "";
            txt1RENDIM.Font = new System.Drawing.Font("Roboto", 9.75F);
            txt1RENDIM.Format = TBFormats.Importe;
            txt1RENDIM.Guardar = true;
            txt1RENDIM.Location = new System.Drawing.Point(687, 140);
            txt1RENDIM.MaxLength = 21;
            txt1RENDIM.MoveNext = true;
            txt1RENDIM.Name = "txt1RENDIM";
            txt1RENDIM.Obligatorio = false;
            txt1RENDIM.PermitirGuardarCero = false;
            txt1RENDIM.Size = new System.Drawing.Size(139, 23);
            txt1RENDIM.TabIndex = 21;
            txt1RENDIM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt1RENDIM.UserValues = "";
            // 
            // lblReferenciaCatastral
            // 
            lblReferenciaCatastral.Bloqueado = false;
            lblReferenciaCatastral.Euskera = "Identifikazioa";
            lblReferenciaCatastral.Font = new System.Drawing.Font("Roboto", 9.75F);
            lblReferenciaCatastral.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            lblReferenciaCatastral.Location = new System.Drawing.Point(33, 70);
            lblReferenciaCatastral.Name = "lblReferenciaCatastral";
            lblReferenciaCatastral.Obligatorio = false;
            lblReferenciaCatastral.Size = new System.Drawing.Size(168, 15);
            lblReferenciaCatastral.TabIndex = 0;
            lblReferenciaCatastral.Text = "Identificación";
            // 
            // txt1IDENTI
            // 
            txt1IDENTI.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutPanel2.SetColumnSpan(txt1IDENTI, 6);
            txt1IDENTI.Decimals = 2;
            txt1IDENTI.DecSeparator = ',';
            txt1IDENTI.Dock = System.Windows.Forms.DockStyle.Fill;
            txt1IDENTI.Error = "";
            txt1IDENTI.Font = new System.Drawing.Font("Roboto", 9.75F);
            txt1IDENTI.Format = TBFormats.Normal;
            txt1IDENTI.Guardar = true;
            txt1IDENTI.Location = new System.Drawing.Point(253, 73);
            txt1IDENTI.MaxLength = 50;
            txt1IDENTI.MoveNext = true;
            txt1IDENTI.Name = "txt1IDENTI";
            txt1IDENTI.Obligatorio = false;
            txt1IDENTI.PermitirGuardarCero = false;
            txt1IDENTI.Size = new System.Drawing.Size(574, 23);
            txt1IDENTI.TabIndex = 14;
            txt1IDENTI.UserValues = "";
            // 
            // btnResumen
            // 
            btnResumen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnResumen.AutoTeclaRapida = true;
            tableLayoutPanel2.SetColumnSpan(btnResumen, 2);
            btnResumen.Euskera = "";
            btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnResumen.Image = Properties.Resources.ico_Volver;
            btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnResumen.Location = new System.Drawing.Point(692, 205);
            btnResumen.Name = "btnResumen";
            btnResumen.Size = new System.Drawing.Size(135, 40);
            btnResumen.TabIndex = 40;
            btnResumen.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            btnResumen.Text = "&Volver";
            btnResumen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnResumen.UseVisualStyleBackColor = true;
            btnResumen.Click += new System.EventHandler(BtnResumenClick);
            // 
            // tabControlPaneles1
            // 
            tabControlPaneles1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabControlPaneles1.Campo = "";
            tabControlPaneles1.EpResultadoError = null;
            tabControlPaneles1.Location = new System.Drawing.Point(0, 0);
            tabControlPaneles1.MaxNumSec = 6;
            tabControlPaneles1.Name = "tabControlPaneles1";
            tabControlPaneles1.PaginasConAutoScroll = false;
            tabControlPaneles1.Size = new System.Drawing.Size(984, 642);
            tabControlPaneles1.TabIndex = 0;
            // 
            // epResultadoError
            // 
            epResultadoError.ContainerControl = this;
            // 
            // HapfD3000ConstitucionCesionDerechosReales
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panel1);
            Controls.Add(tabControlPaneles1);
            Name = "HapfD3000ConstitucionCesionDerechosReales";
            Size = new System.Drawing.Size(984, 642);
            Load += new System.EventHandler(HAPFD3000ConstitucionCesionDerechosRealesLoad);
            panel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(epResultadoError)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
