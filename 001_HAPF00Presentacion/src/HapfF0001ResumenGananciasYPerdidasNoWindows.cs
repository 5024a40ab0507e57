using System;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Capital gains and losses summary for Mono and Mac, with a SortedDataGridView in place of
    /// the UltraGrid of the Windows version.
    /// </summary>
    public class HapfF0001ResumenGananciasYPerdidasNoWindows : HapfF0001ResumenGananciasYPerdidas
    {
        private SortedDataGridView msg0Resumen;
        private System.ComponentModel.IContainer components = null;

        public HapfF0001ResumenGananciasYPerdidasNoWindows()
        {
            InitializeComponent();
            pnlResumen.Controls.Add(msg0Resumen);
            msg0Resumen.Dock = DockStyle.Fill;
        }

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.msg0Resumen = new SortedDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.msg0Resumen)).BeginInit();
            this.SuspendLayout();
            // 
            // msg0Resumen
            // 
            this.msg0Resumen.Name = "msg0Resumen";
            this.msg0Resumen.TabIndex = 3;
            // 
            // HapfF0001ResumenGananciasYPerdidasNoWindows
            // 
            this.Name = "HapfF0001ResumenGananciasYPerdidasNoWindows";
            ((System.ComponentModel.ISupportInitialize)(this.msg0Resumen)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
