namespace HAPF00.Presentacion
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Utilidades;

    /// <summary>
    /// Resumen de las ganancias y pérdidas patrimoniales (códigos 21 y 710): la rejilla de importes
    /// por contribuyente (la añade cada versión de la pantalla en pnlResumen) y el botón de volver a
    /// la pantalla de ganancias y pérdidas.
    /// </summary>
    public class HapfF0001ResumenGananciasYPerdidas : PantallaMarco
    {
        protected Panel pnlResumen;
        protected BotonConFormato btnResumen;

        public HapfF0001ResumenGananciasYPerdidas()
        {
            this.pnlResumen = new Panel();
            this.btnResumen = new BotonConFormato();
            this.btnResumen.Tamanio = BotonConFormato.TipoTamanio.NormalCentradoR;
            this.SuspendLayout();
            this.btnResumen.Dock = DockStyle.Bottom;
            this.btnResumen.Height = 30;
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Click += this.BtnResumenClick;
            this.pnlResumen.BackColor = Color.White;
            this.pnlResumen.Dock = DockStyle.Fill;
            this.pnlResumen.Name = "pnlResumen";
            this.Controls.Add(this.pnlResumen);
            this.Controls.Add(this.btnResumen);
            this.BackColor = Color.White;
            this.Size = new Size(984, 730);
            this.ResumeLayout(false);
            this.Load += this.HapfF0001ResumenGananciasYPerdidasLoad;
        }

        private void HapfF0001ResumenGananciasYPerdidasLoad(object sender, EventArgs e)
        {
            try
            {
                this.HapfF0001ResumenGananciasYPerdidasLoading();
                this.RellenarLiteralesDeclarantes(Hapf00Puente.ESIndividual(), Hapf00Puente.ExisteConjunta(),
                    HAPFUtilFunciones.NumeroContribuyentes(Hapf00Declaraciones.ListaContribuyentes));
                Hapf00UtilFunciones.CargarPantalla(this, false);
                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Apunta el estado de la carpeta a la liquidación (THAPF0LQ), de la que se leen los importes.
        /// </summary>
        protected virtual void HapfF0001ResumenGananciasYPerdidasLoading()
        {
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
            this.btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_Resumen");
        }

        /// <summary>
        /// Cabeceras de las columnas de cada contribuyente; cada versión de la pantalla las pone en
        /// su rejilla.
        /// </summary>
        protected virtual void RellenarLiteralesDeclarantes(int tipDec, bool existeConjunta, short numContribuyentes)
        {
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            Hapf00UtilFunciones.CargarMarco(this.FormLlamante, MenuPantalla.GananciaPerdidas);
        }
    }
}
