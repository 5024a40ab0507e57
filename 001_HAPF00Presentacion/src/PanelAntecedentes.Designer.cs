using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
    partial class PanelAntecedentes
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

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle estiloCeldas = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlAntecedentes = new System.Windows.Forms.Panel();
            this.lblTotal = new LabelConFormato();
            this.ImgTotal = new System.Windows.Forms.PictureBox();
            this.grdAntecedentes = new SortedDataGridView();
            this.lblTitGrid = new LabelConFormato();
            this.pnlAntecedentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAntecedentes)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlAntecedentes
            // 
            this.pnlAntecedentes.AutoScroll = true;
            this.pnlAntecedentes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAntecedentes.Controls.Add(this.lblTotal);
            this.pnlAntecedentes.Controls.Add(this.ImgTotal);
            this.pnlAntecedentes.Controls.Add(this.grdAntecedentes);
            this.pnlAntecedentes.Location = new System.Drawing.Point(7, 10);
            this.pnlAntecedentes.Name = "pnlAntecedentes";
            this.pnlAntecedentes.Size = new System.Drawing.Size(418, 117);
            this.pnlAntecedentes.TabIndex = 8;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Bloqueado = false;
            this.lblTotal.Euskera = "lblTotal";
            this.lblTotal.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblTotal.Location = new System.Drawing.Point(27, 92);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Obligatorio = false;
            this.lblTotal.Size = new System.Drawing.Size(46, 15);
            this.lblTotal.TabIndex = 97;
            this.lblTotal.Text = "TOTAL";
            // 
            // ImgTotal
            // 
            this.ImgTotal.Image = global::HAPF00.Presentacion.Properties.Resources.Calcular2;
            this.ImgTotal.Location = new System.Drawing.Point(9, 89);
            this.ImgTotal.Name = "ImgTotal";
            this.ImgTotal.Size = new System.Drawing.Size(18, 18);
            this.ImgTotal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgTotal.TabIndex = 96;
            this.ImgTotal.TabStop = false;
            // 
            // grdAntecedentes
            // 
            this.grdAntecedentes.AllowUserToResizeColumns = false;
            this.grdAntecedentes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            estiloCeldas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloCeldas.BackColor = System.Drawing.SystemColors.Window;
            estiloCeldas.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCeldas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            estiloCeldas.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloCeldas.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCeldas.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdAntecedentes.DefaultCellStyle = estiloCeldas;
            this.grdAntecedentes.Location = new System.Drawing.Point(9, 9);
            this.grdAntecedentes.Name = "grdAntecedentes";
            this.grdAntecedentes.Size = new System.Drawing.Size(375, 69);
            this.grdAntecedentes.TabIndex = 1;
            this.grdAntecedentes.TabStop = false;
            // 
            // lblTitGrid
            // 
            this.lblTitGrid.AutoSize = true;
            this.lblTitGrid.Bloqueado = false;
            this.lblTitGrid.Euskera = "";
            this.lblTitGrid.Font = new System.Drawing.Font("Roboto Slab", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitGrid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTitGrid.Location = new System.Drawing.Point(29, 0);
            this.lblTitGrid.Name = "lblTitGrid";
            this.lblTitGrid.Obligatorio = false;
            this.lblTitGrid.Size = new System.Drawing.Size(82, 20);
            this.lblTitGrid.TabIndex = 98;
            this.lblTitGrid.Text = "TituloGrid";
            // 
            // PanelAntecedentes
            // 
            this.Controls.Add(this.lblTitGrid);
            this.Controls.Add(this.pnlAntecedentes);
            this.Name = "PanelAntecedentes";
            this.Size = new System.Drawing.Size(442, 138);
            this.pnlAntecedentes.ResumeLayout(false);
            this.pnlAntecedentes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAntecedentes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Panel pnlAntecedentes;
        public LabelConFormato lblTotal;
        public SortedDataGridView grdAntecedentes;
        public System.Windows.Forms.PictureBox ImgTotal;
        public LabelConFormato lblTitGrid;
    }
}
