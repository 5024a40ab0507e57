namespace HAPF00.Presentacion
{
    partial class Hapfe1100CapitalMobiliario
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
            this.sdg1CapitalMobiliario = new SortedDataGridView();
            this.txt0Obligatorio = new TextBoxConFormato();
            this.btnResumen = new BotonConFormato();
            this.tabControlContribuyentes = new TabControlContribuyentes();
            this.epResultadoError = new ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdg1CapitalMobiliario)).BeginInit();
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
            this.panel1.Location = new System.Drawing.Point(10, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(962, 588);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblTitulo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sdg1CapitalMobiliario, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt0Obligatorio, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnResumen, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblTitulo, 2);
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
            // sdg1CapitalMobiliario
            // 
            this.sdg1CapitalMobiliario.BackgroundColor = System.Drawing.Color.White;
            this.sdg1CapitalMobiliario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sdg1CapitalMobiliario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdg1CapitalMobiliario.Name = "sdg1CapitalMobiliario";
            this.sdg1CapitalMobiliario.TabIndex = 2;
            this.sdg1CapitalMobiliario.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Sdg1CapitalMobiliarioCellEndEdit);
            this.sdg1CapitalMobiliario.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Sdg1CapitalMobiliarioCellContentClick);
            this.sdg1CapitalMobiliario.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Sdg1CapitalMobiliarioEditingControlShowing);
            // 
            // txt0Obligatorio
            // 
            this.txt0Obligatorio.BackColor = System.Drawing.SystemColors.Window;
            this.txt0Obligatorio.Decimals = 2;
            this.txt0Obligatorio.DecSeparator = ',';
            this.txt0Obligatorio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0Obligatorio.Error = "";
            this.txt0Obligatorio.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0Obligatorio.Format = TBFormats.Normal;
            this.txt0Obligatorio.Guardar = true;
            this.txt0Obligatorio.MaxLength = 40;
            this.txt0Obligatorio.MoveNext = true;
            this.txt0Obligatorio.Name = "txt0Obligatorio";
            this.txt0Obligatorio.Obligatorio = false;
            this.txt0Obligatorio.PermitirGuardarCero = false;
            this.txt0Obligatorio.TabIndex = 3;
            this.txt0Obligatorio.UserValues = "";
            this.txt0Obligatorio.Visible = false;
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
            this.btnResumen.TabIndex = 4;
            this.btnResumen.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnResumen.Text = "&Volver";
            this.btnResumen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResumen.UseVisualStyleBackColor = true;
            this.btnResumen.Click += new System.EventHandler(this.BtnResumenClick);
            this.btnResumen.Anchor = System.Windows.Forms.AnchorStyles.Right;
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
            // Hapfe1100CapitalMobiliario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "Hapfe1100CapitalMobiliario";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.Hapfe1100CapitalMobiliarioLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdg1CapitalMobiliario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato lblTitulo;
        private SortedDataGridView sdg1CapitalMobiliario;
        private TextBoxConFormato txt0Obligatorio;
        private BotonConFormato btnResumen;
        private TabControlContribuyentes tabControlContribuyentes;
        private ErrorProviderConFormato epResultadoError;
    }
}
