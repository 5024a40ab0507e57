namespace HAPF00.Presentacion
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;

    /// <summary>
    /// Pantalla de inicio del marco (código 32767), la que se muestra al arrancar y al cerrar una
    /// declaración: da paso a una declaración de Renta nueva o a abrir una guardada, por las mismas
    /// opciones del menú Archivo › Autoliquidación Renta (con su visibilidad según el origen).
    /// </summary>
    public class HapfFrm01NuevaAbrir : PantallaMarco
    {
        private readonly LabelConFormato lblTitulo;
        private readonly BotonConFormato btnNueva;
        private readonly BotonConFormato btnAbrir;

        public HapfFrm01NuevaAbrir()
        {
            this.lblTitulo = new LabelConFormato();
            this.btnNueva = new BotonConFormato();
            this.btnAbrir = new BotonConFormato();
            this.SuspendLayout();

            this.lblTitulo.AutoSize = false;
            this.lblTitulo.BackColor = Color.Transparent;
            this.lblTitulo.Font = new Font("Roboto", 20F, FontStyle.Bold);
            this.lblTitulo.ForeColor = Color.FromArgb(204, 6, 102);
            this.lblTitulo.Location = new Point(40, 60);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(900, 50);
            this.btnNueva.Font = new Font("Roboto", 12F);
            this.btnNueva.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNueva.Location = new Point(40, 140);
            this.btnNueva.Name = "btnNueva";
            this.btnNueva.Size = new Size(360, 50);
            this.btnNueva.Click += this.BtnNuevaClick;
            this.btnAbrir.Font = new Font("Roboto", 12F);
            this.btnAbrir.TextAlign = ContentAlignment.MiddleCenter;
            this.btnAbrir.Location = new Point(40, 210);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Size = new Size(360, 50);
            this.btnAbrir.Click += this.BtnAbrirClick;

            this.BackColor = Color.White;
            this.BackgroundImage = Properties.Resources.FondoInicio1024_17;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.btnNueva);
            this.Controls.Add(this.btnAbrir);
            this.Name = "HapfFrm01NuevaAbrir";
            this.Size = new Size(1008, 642);
            this.ResumeLayout(false);
            this.Load += this.HapfFrm01NuevaAbrirLoad;
        }

        private void HapfFrm01NuevaAbrirLoad(object sender, EventArgs e)
        {
            try
            {
                // Sin declaración abierta y sin carpeta en memoria (al arrancar), la carpeta es la vacía (sus
                // tablas sin registros), la que leen el menú y las comprobaciones del marco; la de una
                // declaración que se acaba de cerrar sigue, pues el cierre la lee todavía (motivos).
                if (string.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.estado.numCar) && Hapf00Declaraciones.Carpeta00.thapf0CP == null)
                    Hapf00UtilFunciones.InicializarCarpeta();
                this.lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI");
                this.PrepararBoton(this.btnNueva, "mnuAARNueva");
                this.PrepararBoton(this.btnAbrir, "mnuAARModificar");
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// El botón lleva el texto de la opción del menú y solo se ve si la opción está disponible.
        /// </summary>
        private void PrepararBoton(BotonConFormato pBoton, string pMenu)
        {
            ToolStripMenuItem opcion = this.Opcion(pMenu);
            pBoton.Visible = opcion != null && opcion.Available && opcion.Enabled
                && opcion.OwnerItem != null && opcion.OwnerItem.Available && opcion.OwnerItem.Enabled;
            if (opcion != null)
                pBoton.Text = (opcion.OwnerItem.Text + " › " + opcion.Text).Replace("&", string.Empty);
        }

        private ToolStripMenuItem Opcion(string pMenu)
        {
            ToolStripMenuItem opcion;
            return this.FormLlamante != null && this.FormLlamante.Menus != null && this.FormLlamante.Menus.TryGetValue(pMenu, out opcion) ? opcion : null;
        }

        private void BtnNuevaClick(object sender, EventArgs e)
        {
            ToolStripMenuItem opcion = this.Opcion("mnuAARNueva");
            if (opcion != null)
                opcion.PerformClick();
        }

        private void BtnAbrirClick(object sender, EventArgs e)
        {
            ToolStripMenuItem opcion = this.Opcion("mnuAARModificar");
            if (opcion != null)
                opcion.PerformClick();
        }
    }
}
