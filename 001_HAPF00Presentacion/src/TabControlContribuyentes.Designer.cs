namespace HAPF00.Presentacion
{
    partial class TabControlContribuyentes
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
            this.tab0Contribuyente = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelContribuyente = new System.Windows.Forms.Panel();
            this.tab0Contribuyente.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab0Contribuyente
            // 
            this.tab0Contribuyente.Controls.Add(this.tabPage1);
            this.tab0Contribuyente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab0Contribuyente.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab0Contribuyente.Location = new System.Drawing.Point(0, 0);
            this.tab0Contribuyente.Name = "tab0Contribuyente";
            this.tab0Contribuyente.SelectedIndex = 0;
            this.tab0Contribuyente.Size = new System.Drawing.Size(990, 585);
            this.tab0Contribuyente.TabIndex = 2;
            this.tab0Contribuyente.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.Tab0ContribuyenteSelecting);
            this.tab0Contribuyente.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.Tab0ContribuyenteDeselecting);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.panelContribuyente);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(982, 557);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "DECLARANTE";
            // 
            // panelContribuyente
            // 
            this.panelContribuyente.BackColor = System.Drawing.Color.White;
            this.panelContribuyente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContribuyente.Location = new System.Drawing.Point(3, 3);
            this.panelContribuyente.Name = "panelContribuyente";
            this.panelContribuyente.Size = new System.Drawing.Size(976, 551);
            this.panelContribuyente.TabIndex = 0;
            // 
            // TabControlContribuyentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tab0Contribuyente);
            this.Name = "TabControlContribuyentes";
            this.Size = new System.Drawing.Size(990, 585);
            this.Load += new System.EventHandler(this.TabControlContribuyentesLoad);
            this.tab0Contribuyente.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tab0Contribuyente;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panelContribuyente;
    }
}
