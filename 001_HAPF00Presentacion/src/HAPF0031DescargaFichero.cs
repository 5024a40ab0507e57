/*
 * Shows a fixed, borderless-control dialog with a progress bar and a percentage label, and titles
 * it on load with the localized literal keyed "HAPF0031_t02". Nothing in this class advances the
 * bar or writes the percentage: the bar is internal and the label is public, so other code updates
 * them while the dialog is visible.
 */
using System;

namespace HAPF00.Presentacion
{
    public class HAPF0031DescargaFichero : FormBase
    {
        private System.Windows.Forms.Panel PnlFondo;
        private System.Windows.Forms.ToolTip toolTip;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Internal so other code in the same assembly can set its value; this class never does.
        /// </summary>
        internal System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

        /// <summary>
        /// Public so callers can write the percentage text; because AutoSize is on and the size
        /// starts at zero width, the label grows only once text is assigned.
        /// </summary>
        public LabelConFormato lblPorcentaje;
        private LabelConFormato lblDescar;


        /// <summary>
        /// Constructor de la pantalla sin parámetros
        /// </summary>
        public HAPF0031DescargaFichero()
        {
            InitializeComponent();
        }

         /// <summary>
        /// Evento de carga de la pantalla
        /// </summary>
      
        private void HAPAFrmActualizarLoad(object sender, EventArgs e)
        {
            try
            {
                // Title is set after the shared initialization, so the literal "HAPF0031_t02" is
                // what ends up shown.
                this.CentrarPantalla();
                Hapf00UtilFunciones.Inicializar(this);

                this.Text = Logica.Hapf00Puente.ObtenerLiteral("HAPF0031_t02");
            }
            catch (Exception)
            {
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the managed components container is released, and only when disposing
            // explicitly.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.PnlFondo = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblPorcentaje = new HAPF00.Presentacion.LabelConFormato();
            this.lblDescar = new HAPF00.Presentacion.LabelConFormato();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PnlFondo.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlFondo
            // 
            this.PnlFondo.BackColor = System.Drawing.Color.White;
            this.PnlFondo.Controls.Add(this.lblPorcentaje);
            this.PnlFondo.Controls.Add(this.lblDescar);
            this.PnlFondo.Controls.Add(this.progressBar1);
            this.PnlFondo.ForeColor = System.Drawing.Color.DarkBlue;
            this.PnlFondo.Location = new System.Drawing.Point(3, 3);
            this.PnlFondo.Name = "PnlFondo";
            this.PnlFondo.Size = new System.Drawing.Size(675, 141);
            this.PnlFondo.TabIndex = 5;
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.Gray;
            this.progressBar1.Location = new System.Drawing.Point(28, 59);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(621, 51);
            this.progressBar1.TabIndex = 113;
            // 
            // lblPorcentaje
            // 
            this.lblPorcentaje.AutoSize = true;
            this.lblPorcentaje.BackColor = System.Drawing.Color.Transparent;
            this.lblPorcentaje.Bloqueado = false;
            this.lblPorcentaje.Euskera = "";
            this.lblPorcentaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPorcentaje.Location = new System.Drawing.Point(325, 76);
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.Obligatorio = false;
            this.lblPorcentaje.Size = new System.Drawing.Size(0, 15);
            this.lblPorcentaje.TabIndex = 116;
            // 
            // lblDescar
            // 
            this.lblDescar.AutoSize = true;
            this.lblDescar.Bloqueado = false;
            this.lblDescar.Euskera = "Laguntza programako bertsio berria beheratzen...";
            this.lblDescar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescar.Location = new System.Drawing.Point(25, 26);
            this.lblDescar.Name = "lblDescar";
            this.lblDescar.Obligatorio = false;
            this.lblDescar.Size = new System.Drawing.Size(317, 15);
            this.lblDescar.TabIndex = 117;
            this.lblDescar.Text = "Descargando la nueva versión del programa de ayuda...";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "TCODMODE";
            this.dataGridViewTextBoxColumn1.HeaderText = "Modelo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DESCRIPCION_E";
            this.dataGridViewTextBoxColumn2.HeaderText = "Deskribapena";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 230;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "DESCRIPCION_C";
            this.dataGridViewTextBoxColumn3.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 230;
            // 
            // HAPF0031DescargaFichero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(682, 146);
            this.ControlBox = false;
            this.Controls.Add(this.PnlFondo);
            this.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.ForeColor = System.Drawing.SystemColors.Desktop;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPF0031DescargaFichero";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HAPF0031DescargaFichero";
            this.Load += new System.EventHandler(this.HAPAFrmActualizarLoad);
            this.PnlFondo.ResumeLayout(false);
            this.PnlFondo.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
