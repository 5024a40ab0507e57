namespace HAPF00.Presentacion
{
    partial class HapfF4000FondosDeInverison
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitulo = new LabelConFormato();
            this.lblIdentificacion = new LabelConFormato();
            this.txt1IDENTI = new TextBoxConFormato();
            this.lblImporte = new LabelConFormato();
            this.lblPorcentaje = new LabelConFormato();
            this.lblComputable = new LabelConFormato();
            this.lblGanancia = new LabelConFormato();
            this.txt1GABIDE = new TextBoxConFormato();
            this.txt1PORCEN = new TextBoxConFormato();
            this.txt1GABIGI = new TextBoxConFormato();
            this.lblPerdida = new LabelConFormato();
            this.txt1PEBIGE = new TextBoxConFormato();
            this.chk0GABIEI = new CheckBoxConFormato();
            this.txt1PEBIGI = new TextBoxConFormato();
            this.lblRetencion = new LabelConFormato();
            this.txt1GANELE = new TextBoxConFormato();
            this.txt1GANIMP = new TextBoxConFormato();
            this.txt1GABIEI = new TextBoxConFormato();
            this.btnResumen = new BotonConFormato();
            this.tabControlPaneles1 = new TabControlPaneles();
            this.epResultadoError = new ErrorProviderConFormato(this.components);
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
            this.panel1.Location = new System.Drawing.Point(19, 109);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 521);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblTitulo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblIdentificacion, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt1IDENTI, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblImporte, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPorcentaje, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblComputable, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblGanancia, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1GABIDE, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1PORCEN, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1GABIGI, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPerdida, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1PEBIGE, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.chk0GABIEI, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1PEBIGI, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblRetencion, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt1GANELE, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt1GANIMP, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt1GABIEI, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnResumen, 4, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblTitulo, 4);
            this.lblTitulo.Bloqueado = false;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Euskera = "";
            this.lblTitulo.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Obligatorio = false;
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIdentificacion
            // 
            this.lblIdentificacion.Bloqueado = false;
            this.lblIdentificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIdentificacion.Euskera = "";
            this.lblIdentificacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIdentificacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIdentificacion.Name = "lblIdentificacion";
            this.lblIdentificacion.Obligatorio = false;
            this.lblIdentificacion.TabIndex = 2;
            this.lblIdentificacion.Text = "";
            this.lblIdentificacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IDENTI
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txt1IDENTI, 3);
            this.txt1IDENTI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IDENTI.Decimals = 2;
            this.txt1IDENTI.DecSeparator = ',';
            this.txt1IDENTI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IDENTI.Error = "";
            this.txt1IDENTI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IDENTI.Format = TBFormats.Normal;
            this.txt1IDENTI.Guardar = true;
            this.txt1IDENTI.MaxLength = 40;
            this.txt1IDENTI.MoveNext = true;
            this.txt1IDENTI.Name = "txt1IDENTI";
            this.txt1IDENTI.Obligatorio = false;
            this.txt1IDENTI.PermitirGuardarCero = false;
            this.txt1IDENTI.TabIndex = 3;
            this.txt1IDENTI.UserValues = "";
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
            // lblPorcentaje
            // 
            this.lblPorcentaje.Bloqueado = false;
            this.lblPorcentaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPorcentaje.Euskera = "";
            this.lblPorcentaje.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPorcentaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.Obligatorio = false;
            this.lblPorcentaje.TabIndex = 5;
            this.lblPorcentaje.Text = "";
            this.lblPorcentaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblComputable
            // 
            this.lblComputable.Bloqueado = false;
            this.lblComputable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblComputable.Euskera = "";
            this.lblComputable.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblComputable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblComputable.Name = "lblComputable";
            this.lblComputable.Obligatorio = false;
            this.lblComputable.TabIndex = 6;
            this.lblComputable.Text = "";
            this.lblComputable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGanancia
            // 
            this.lblGanancia.Bloqueado = false;
            this.lblGanancia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGanancia.Euskera = "";
            this.lblGanancia.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblGanancia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblGanancia.Name = "lblGanancia";
            this.lblGanancia.Obligatorio = false;
            this.lblGanancia.TabIndex = 7;
            this.lblGanancia.Text = "";
            this.lblGanancia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1GABIDE
            // 
            this.txt1GABIDE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GABIDE.Decimals = 2;
            this.txt1GABIDE.DecSeparator = ',';
            this.txt1GABIDE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GABIDE.Error = "";
            this.txt1GABIDE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GABIDE.Format = TBFormats.Importe;
            this.txt1GABIDE.Guardar = true;
            this.txt1GABIDE.MaxLength = 21;
            this.txt1GABIDE.MoveNext = true;
            this.txt1GABIDE.Name = "txt1GABIDE";
            this.txt1GABIDE.Obligatorio = false;
            this.txt1GABIDE.PermitirGuardarCero = false;
            this.txt1GABIDE.TabIndex = 8;
            this.txt1GABIDE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GABIDE.UserValues = "";
            // 
            // txt1PORCEN
            // 
            this.txt1PORCEN.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PORCEN.Decimals = 2;
            this.txt1PORCEN.DecSeparator = ',';
            this.txt1PORCEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1PORCEN.Error = "";
            this.txt1PORCEN.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PORCEN.Format = TBFormats.Porcentaje;
            this.txt1PORCEN.Guardar = true;
            this.txt1PORCEN.MaxLength = 6;
            this.txt1PORCEN.MoveNext = true;
            this.txt1PORCEN.Name = "txt1PORCEN";
            this.txt1PORCEN.Obligatorio = false;
            this.txt1PORCEN.PermitirGuardarCero = false;
            this.txt1PORCEN.TabIndex = 9;
            this.txt1PORCEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORCEN.UserValues = "";
            // 
            // txt1GABIGI
            // 
            this.txt1GABIGI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GABIGI.Decimals = 2;
            this.txt1GABIGI.DecSeparator = ',';
            this.txt1GABIGI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GABIGI.Error = "";
            this.txt1GABIGI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GABIGI.Format = TBFormats.Importe;
            this.txt1GABIGI.Guardar = true;
            this.txt1GABIGI.MaxLength = 21;
            this.txt1GABIGI.MoveNext = true;
            this.txt1GABIGI.Name = "txt1GABIGI";
            this.txt1GABIGI.Obligatorio = false;
            this.txt1GABIGI.PermitirGuardarCero = false;
            this.txt1GABIGI.TabIndex = 10;
            this.txt1GABIGI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GABIGI.Enabled = false;
            this.txt1GABIGI.UserValues = "";
            // 
            // lblPerdida
            // 
            this.lblPerdida.Bloqueado = false;
            this.lblPerdida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPerdida.Euskera = "";
            this.lblPerdida.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPerdida.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPerdida.Name = "lblPerdida";
            this.lblPerdida.Obligatorio = false;
            this.lblPerdida.TabIndex = 11;
            this.lblPerdida.Text = "";
            this.lblPerdida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1PEBIGE
            // 
            this.txt1PEBIGE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PEBIGE.Decimals = 2;
            this.txt1PEBIGE.DecSeparator = ',';
            this.txt1PEBIGE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1PEBIGE.Error = "";
            this.txt1PEBIGE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PEBIGE.Format = TBFormats.Importe;
            this.txt1PEBIGE.Guardar = true;
            this.txt1PEBIGE.MaxLength = 21;
            this.txt1PEBIGE.MoveNext = true;
            this.txt1PEBIGE.Name = "txt1PEBIGE";
            this.txt1PEBIGE.Obligatorio = false;
            this.txt1PEBIGE.PermitirGuardarCero = false;
            this.txt1PEBIGE.TabIndex = 12;
            this.txt1PEBIGE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PEBIGE.UserValues = "";
            // 
            // chk0GABIEI
            // 
            this.chk0GABIEI.Euskera = "";
            this.chk0GABIEI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.chk0GABIEI.Name = "chk0GABIEI";
            this.chk0GABIEI.Obligatorio = false;
            this.chk0GABIEI.TabIndex = 13;
            this.chk0GABIEI.UseVisualStyleBackColor = true;
            this.chk0GABIEI.CheckedChanged += new System.EventHandler(this.Chk0GABIEICheckedChanged);
            // 
            // txt1PEBIGI
            // 
            this.txt1PEBIGI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PEBIGI.Decimals = 2;
            this.txt1PEBIGI.DecSeparator = ',';
            this.txt1PEBIGI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1PEBIGI.Error = "";
            this.txt1PEBIGI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PEBIGI.Format = TBFormats.Importe;
            this.txt1PEBIGI.Guardar = true;
            this.txt1PEBIGI.MaxLength = 21;
            this.txt1PEBIGI.MoveNext = true;
            this.txt1PEBIGI.Name = "txt1PEBIGI";
            this.txt1PEBIGI.Obligatorio = false;
            this.txt1PEBIGI.PermitirGuardarCero = false;
            this.txt1PEBIGI.TabIndex = 14;
            this.txt1PEBIGI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PEBIGI.Enabled = false;
            this.txt1PEBIGI.UserValues = "";
            // 
            // lblRetencion
            // 
            this.lblRetencion.Bloqueado = false;
            this.lblRetencion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRetencion.Euskera = "";
            this.lblRetencion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblRetencion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRetencion.Name = "lblRetencion";
            this.lblRetencion.Obligatorio = false;
            this.lblRetencion.TabIndex = 15;
            this.lblRetencion.Text = "";
            this.lblRetencion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1GANELE
            // 
            this.txt1GANELE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GANELE.Decimals = 2;
            this.txt1GANELE.DecSeparator = ',';
            this.txt1GANELE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GANELE.Error = "";
            this.txt1GANELE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GANELE.Format = TBFormats.Importe;
            this.txt1GANELE.Guardar = true;
            this.txt1GANELE.MaxLength = 21;
            this.txt1GANELE.MoveNext = true;
            this.txt1GANELE.Name = "txt1GANELE";
            this.txt1GANELE.Obligatorio = false;
            this.txt1GANELE.PermitirGuardarCero = false;
            this.txt1GANELE.TabIndex = 16;
            this.txt1GANELE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GANELE.UserValues = "";
            // 
            // txt1GANIMP
            // 
            this.txt1GANIMP.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GANIMP.Decimals = 2;
            this.txt1GANIMP.DecSeparator = ',';
            this.txt1GANIMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GANIMP.Error = "";
            this.txt1GANIMP.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GANIMP.Format = TBFormats.Importe;
            this.txt1GANIMP.Guardar = true;
            this.txt1GANIMP.MaxLength = 21;
            this.txt1GANIMP.MoveNext = true;
            this.txt1GANIMP.Name = "txt1GANIMP";
            this.txt1GANIMP.Obligatorio = false;
            this.txt1GANIMP.PermitirGuardarCero = false;
            this.txt1GANIMP.TabIndex = 17;
            this.txt1GANIMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GANIMP.Enabled = false;
            this.txt1GANIMP.UserValues = "";
            // 
            // txt1GABIEI
            // 
            this.txt1GABIEI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GABIEI.Decimals = 2;
            this.txt1GABIEI.DecSeparator = ',';
            this.txt1GABIEI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GABIEI.Error = "";
            this.txt1GABIEI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GABIEI.Format = TBFormats.Importe;
            this.txt1GABIEI.Guardar = true;
            this.txt1GABIEI.MaxLength = 21;
            this.txt1GABIEI.MoveNext = true;
            this.txt1GABIEI.Name = "txt1GABIEI";
            this.txt1GABIEI.Obligatorio = false;
            this.txt1GABIEI.PermitirGuardarCero = false;
            this.txt1GABIEI.TabIndex = 18;
            this.txt1GABIEI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GABIEI.Size = new System.Drawing.Size(0, 20);
            this.txt1GABIEI.TabStop = false;
            this.txt1GABIEI.UserValues = "";
            // 
            // btnResumen
            // 
            this.btnResumen.AutoTeclaRapida = true;
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(135, 40);
            this.btnResumen.TabIndex = 19;
            this.btnResumen.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnResumen.Text = "&Volver";
            this.btnResumen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResumen.UseVisualStyleBackColor = true;
            this.btnResumen.Click += new System.EventHandler(this.BtnResumenClick);
            this.btnResumen.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // tabControlPaneles1
            // 
            this.tabControlPaneles1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlPaneles1.Campo = "";
            this.tabControlPaneles1.EpResultadoError = null;
            this.tabControlPaneles1.Location = new System.Drawing.Point(0, 0);
            this.tabControlPaneles1.MaxNumSec = 99;
            this.tabControlPaneles1.Name = "tabControlPaneles1";
            this.tabControlPaneles1.PaginasConAutoScroll = false;
            this.tabControlPaneles1.Size = new System.Drawing.Size(984, 642);
            this.tabControlPaneles1.TabIndex = 0;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HapfF4000FondosDeInverison
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlPaneles1);
            this.Name = "HapfF4000FondosDeInverison";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.HapfF4000FondosDeInverisonLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato lblTitulo;
        private LabelConFormato lblIdentificacion;
        private TextBoxConFormato txt1IDENTI;
        private LabelConFormato lblImporte;
        private LabelConFormato lblPorcentaje;
        private LabelConFormato lblComputable;
        private LabelConFormato lblGanancia;
        private TextBoxConFormato txt1GABIDE;
        private TextBoxConFormato txt1PORCEN;
        private TextBoxConFormato txt1GABIGI;
        private LabelConFormato lblPerdida;
        private TextBoxConFormato txt1PEBIGE;
        private CheckBoxConFormato chk0GABIEI;
        private TextBoxConFormato txt1PEBIGI;
        private LabelConFormato lblRetencion;
        private TextBoxConFormato txt1GANELE;
        private TextBoxConFormato txt1GANIMP;
        private TextBoxConFormato txt1GABIEI;
        private BotonConFormato btnResumen;
        private TabControlPaneles tabControlPaneles1;
        private ErrorProviderConFormato epResultadoError;
    }
}
