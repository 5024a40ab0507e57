namespace HAPF00.Presentacion {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Diseño de la pantalla base
    /// </summary>
    public partial class PantallaMarco {
        /// <summary>
        /// Temporizador para el refresco forzado del marco
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Contenedor de componentes
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Limpiar los recursos que se estén usando, el temporizador entre ellos.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializa los componentes de la pantalla
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
            // 
            // PantallaMarco
            // 
            this.Name = "PantallaMarco";
            this.Load += new System.EventHandler(this.PantallaMarcoLoad);
            this.ResumeLayout(false);
        }
    }
}
