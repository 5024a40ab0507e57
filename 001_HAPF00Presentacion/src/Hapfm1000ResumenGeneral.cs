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
    /// Resumen general de la declaración de Renta (M1000): el tipo de declaración (conjunta o
    /// individual), la rejilla de importes por contribuyente (la añade cada versión de la pantalla
    /// en pnlResumen) y el botón de cerrar la declaración.
    /// </summary>
    public class Hapfm1000ResumenGeneral : PantallaMarco
    {
        protected Panel pnlCabecera;
        protected Panel pnlResumen;
        protected RadioButtonConFormato opt0TipDecIndex0;
        protected RadioButtonConFormato opt0TipDecIndex1;
        protected BotonConFormato btn0CerrarDeclaracion;
        protected BotonConFormato btn0SelContribuyentes;

        public Hapfm1000ResumenGeneral()
        {
            this.InicializarComponentesResumen();
            this.Load += this.Hapfm1000ResumenGeneralLoad;
        }

        private void InicializarComponentesResumen()
        {
            this.pnlCabecera = new Panel();
            this.pnlResumen = new Panel();
            this.opt0TipDecIndex0 = new RadioButtonConFormato();
            this.opt0TipDecIndex1 = new RadioButtonConFormato();
            this.btn0CerrarDeclaracion = new BotonConFormato();
            this.btn0SelContribuyentes = new BotonConFormato();
            this.btn0CerrarDeclaracion.Tamanio = BotonConFormato.TipoTamanio.NormalCentradoR;
            this.SuspendLayout();

            this.opt0TipDecIndex0.AutoCheck = false;
            this.opt0TipDecIndex0.Size = new Size(120, 24);
            this.opt0TipDecIndex0.Location = new Point(12, 10);
            this.opt0TipDecIndex0.Name = "opt0TipDecIndex0";
            this.opt0TipDecIndex0.Click += this.Opt0TipDecClick;
            this.opt0TipDecIndex1.AutoCheck = false;
            this.opt0TipDecIndex1.Size = new Size(120, 24);
            this.opt0TipDecIndex1.Location = new Point(140, 10);
            this.opt0TipDecIndex1.Name = "opt0TipDecIndex1";
            this.opt0TipDecIndex1.Click += this.Opt0TipDecClick;
            // Under the options, on a second header row shown only with the individual option.
            this.btn0SelContribuyentes.Location = new Point(140, 38);
            this.btn0SelContribuyentes.Name = "btn0SelContribuyentes";
            this.btn0SelContribuyentes.Size = new Size(180, 28);
            this.btn0SelContribuyentes.Visible = false;
            this.btn0SelContribuyentes.Click += this.Btn0SelContribuyentesClick;
            this.btn0CerrarDeclaracion.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn0CerrarDeclaracion.Location = new Point(800, 6);
            this.btn0CerrarDeclaracion.Name = "btn0CerrarDeclaracion";
            this.btn0CerrarDeclaracion.Size = new Size(180, 28);
            this.btn0CerrarDeclaracion.Click += this.Btn0CerrarDeclaracionClick;

            // The header starts at the screen's width, so the right-anchored close button keeps
            // its distance from the right edge when the frame resizes the screen.
            this.pnlCabecera.BackColor = Color.White;
            this.pnlCabecera.Size = new Size(1008, 40);
            this.pnlCabecera.Dock = DockStyle.Top;
            this.pnlCabecera.Name = "pnlCabecera";
            this.pnlCabecera.Controls.Add(this.opt0TipDecIndex0);
            this.pnlCabecera.Controls.Add(this.opt0TipDecIndex1);
            this.pnlCabecera.Controls.Add(this.btn0SelContribuyentes);
            this.pnlCabecera.Controls.Add(this.btn0CerrarDeclaracion);
            this.pnlResumen.BackColor = Color.White;
            this.pnlResumen.Dock = DockStyle.Fill;
            this.pnlResumen.Name = "pnlResumen";

            this.Controls.Add(this.pnlResumen);
            this.Controls.Add(this.pnlCabecera);
            this.BackColor = Color.White;
            this.Size = new Size(1008, 642);
            this.ResumeLayout(false);
        }

        private void Hapfm1000ResumenGeneralLoad(object sender, EventArgs e)
        {
            try
            {
                this.HAPFM1000ResumenGeneralLoading();
                this.PreparandoPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                Hapf00UtilFunciones.GuardarSalir(this, true);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Calcula el resumen general (solo ese cálculo escribe los importes de la liquidación que se
        /// muestran) y apunta el estado de la carpeta a la liquidación (THAPF0LQ), de la que se leen.
        /// </summary>
        protected virtual void HAPFM1000ResumenGeneralLoading()
        {
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
            if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
            {
                // As Hapf00UtilFunciones.OpcionTributaria: an error code is shown by its message;
                // otherwise the calculation's warnings are shown one by one.
                Hapf00SalidaProcAlma salida = new Hapf00SalidaProcAlma();
                Hapf00Puente.CalculaResumen(salida);
                if (salida.CodigoError != 0)
                    Hapf00UtilFunciones.MsgError(salida.CodigoError);
                else if (salida.TextosMensajeError != null)
                {
                    foreach (string aviso in salida.TextosMensajeError)
                        MessageBox.Show(aviso, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
            }

            this.opt0TipDecIndex0.Texto = Hapf00Puente.ObtenerLiteral("Eti_Conjunta");
            this.opt0TipDecIndex1.Texto = Hapf00Puente.ObtenerLiteral("Eti_Individual");
            this.btn0CerrarDeclaracion.Text = Hapf00Puente.ObtenerLiteral("btnCerrarDeclaracion");
            this.btn0SelContribuyentes.Text = Hapf00Puente.ObtenerLiteral("HAPFM1400");
        }

        /// <summary>
        /// Calcula el resumen general (salvo en consulta), carga los importes (lo que desmarca las
        /// opciones), marca el tipo de declaración y pone las cabeceras de los contribuyentes.
        /// </summary>
        protected virtual void PreparandoPantalla()
        {
            if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                this.CalcularResumen();
            Hapf00UtilFunciones.CargarPantalla(this, false);
            int tipDec = Hapf00Puente.ESIndividual();
            bool existeConjunta = Hapf00Puente.ExisteConjunta();
            this.opt0TipDecIndex0.Visible = existeConjunta;
            this.opt0TipDecIndex0.Checked = tipDec == 1;
            // ESIndividual: 1 joint (TIPDEC "C"), 2 individual ("I"), 0 not chosen yet.
            this.opt0TipDecIndex1.Checked = tipDec == 2;
            this.btn0SelContribuyentes.Visible = tipDec == 2;
            this.pnlCabecera.Height = tipDec == 2 ? 72 : 40;
            this.btn0CerrarDeclaracion.Enabled = !Hapf00Declaraciones.ParametrosGenerales.ESConsulta;
            this.RellenarLiteralesDeclarantes(tipDec, existeConjunta, HAPFUtilFunciones.NumeroContribuyentes(Hapf00Declaraciones.ListaContribuyentes));
        }

        /// <summary>
        /// Calcula la liquidación con lo introducido (como Hapf00UtilFunciones.OpcionTributaria): el
        /// error del cálculo, o si no sus avisos.
        /// </summary>
        private void CalcularResumen()
        {
            Hapf00SalidaProcAlma salida = new Hapf00SalidaProcAlma();
            Hapf00Puente.CalculaResumen(salida);
            if (salida.CodigoError != 0)
                Hapf00UtilFunciones.MsgError(salida.CodigoError);
            else
                foreach (string aviso in salida.TextosMensajeError)
                    MessageBox.Show(aviso, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Cabeceras de las columnas de cada contribuyente; cada versión de la pantalla las pone en
        /// su rejilla.
        /// </summary>
        protected virtual void RellenarLiteralesDeclarantes(int pTipDec, bool pExisteConjunta, int pNumContribuyentes)
        {
        }

        /// <summary>
        /// Conjunta: la declaración pasa a ser conjunta (TIPDEC "C"). Individual: la opción
        /// individual (Hapfm1400OpcionIndividual) marca quién presenta declaración y pone TIPDEC
        /// "I". Después se recalcula y se vuelve a cargar el resumen (modalidad de tributación).
        /// </summary>
        private void Opt0TipDecClick(object sender, EventArgs e)
        {
            if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                return;
            try
            {
                if (sender == this.opt0TipDecIndex1)
                {
                    this.MostrarOpcionIndividual();
                }
                else
                {
                    if (this.opt0TipDecIndex0.Checked)
                        return;
                    Hapf00UtilFunciones.ModificarTipDecDEyCP("C");
                }

                Hapf00UtilFunciones.CargarMarco(this.FormLlamante, MenuPantalla.ModalidaddeTributacion);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Vuelve a abrir la opción individual para cambiar quién presenta declaración.
        /// </summary>
        private void Btn0SelContribuyentesClick(object sender, EventArgs e)
        {
            this.Opt0TipDecClick(this.opt0TipDecIndex1, e);
        }

        private void MostrarOpcionIndividual()
        {
            this.opt0TipDecIndex1.Checked = true;
            this.opt0TipDecIndex0.Checked = false;
            this.btn0SelContribuyentes.Visible = true;
            this.pnlCabecera.Height = 72;
            using (Hapfm1400OpcionIndividual opcion = new Hapfm1400OpcionIndividual(this.opt0TipDecIndex0, this.opt0TipDecIndex1, this.btn0SelContribuyentes))
            {
                opcion.ShowDialog(this.FindForm());
            }
        }

        /// <summary>
        /// Lleva a la pantalla de cerrar la declaración (HapfM2100CerrarDeclaracion), que ofrece
        /// presentarla (en plazo, o fuera de plazo/LP), guardarla o descartarla, o volver aquí.
        /// </summary>
        public void Btn0CerrarDeclaracionClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 32765, new object[0]);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
    }
}
