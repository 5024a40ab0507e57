/*
 * Data-entry screen for contributions stored as THAPF0RD records of the active person, with six
 * lines of NIF, amount and element number. On load it wires the contributors tab control and sets
 * the shared load state (table, type, person). It then fills the tabs and loads the screen, so
 * that state is in place before RellenarTabDeclarantes and CargarPantalla run. Filled lines are
 * moved up with no gaps before a tab change and before saving. Text changes keep each line's NIF
 * and amount mandatory together and mark the header labels when any line is in use.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using HAPF00.Logica;
using FensaFen.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// H2200: aportaciones del ejercicio de la persona con discapacidad o dependencia a sus
    /// sistemas de previsión social (THAPF0RD TIPO 3, que el cálculo suma en SPSDIS).
    /// </summary>
    public partial class HAPFH2200AportacionesMutualidades : PantallaMarco
    {
        /// <summary>
        /// Number of entry lines. DameLinea maps indexes 0 to 5 to designer boxes, so raising this
        /// needs new cases there.
        /// </summary>
        private const int NumeroLineas = 6;

        public HAPFH2200AportacionesMutualidades()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void HAPFH2200AportacionesMutualidadesLoad(object sender, EventArgs e)
        {
            try
            {
                // Campo is the same field name that Guardar passes to GuardarCancelarRenta.
                tabControlContribuyentes.ValidateTabClick += ValidateTabClick;
                tabControlContribuyentes.Campo = "txt1APORTAIndex";
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);

                RellenarDatosCarga();

                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);

                Hapf00UtilFunciones.CargarPantalla(this, false);

                PreparaPantalla();

                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void PreparaPantalla()
        {
            tabControlContribuyentes.SeleccionarContribuyente();
            btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFH0000_Resumen");
            lblNif.Text = Hapf00Puente.ObtenerLiteral("HAPFH2200_t1");
            lblAportacion.Text = Hapf00Puente.ObtenerLiteral("HAPFH2200_t2");
        }

        /// <summary>
        /// TIPO of the THAPF0RD records of this screen.
        /// </summary>
        protected virtual short TipoAportacion
        {
            // Virtual, so a subclass can reuse this screen for another TIPO. RellenarDatosCarga
            // reads it when building the load state.
            get { return 3; }
        }

        private void RellenarDatosCarga()
        {
            // The previous state is cleared first so nothing from another screen remains when
            // table, type and active person are set.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
            Hapf00Declaraciones.Carpeta00.estado.tipo = TipoAportacion;
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
        }

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            base.InicializarCamposPantalla(pRegistroCargado);

            // After base initialization, the third box of each line gets its element number, so
            // index 0 shows "1" and index 5 shows "6". InvariantCulture keeps the digits
            // independent of the user's culture.
            for (int indice = 0; indice < NumeroLineas; indice++)
                DameLinea(indice)[2].Text = (indice + 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The boxes of one line: NIF, contribution and element number.
        /// </summary>
        private TextBoxConFormato[] DameLinea(int indice)
        {
            // Index 0, and any index outside 1 to 5, returns the boxes of the first line.
            switch (indice)
            {
                case 1: return new[] { txt1DNIPERIndex1, txt1APORTAIndex1, txt1NUMELEIndex1 };
                case 2: return new[] { txt1DNIPERIndex2, txt1APORTAIndex2, txt1NUMELEIndex2 };
                case 3: return new[] { txt1DNIPERIndex3, txt1APORTAIndex3, txt1NUMELEIndex3 };
                case 4: return new[] { txt1DNIPERIndex4, txt1APORTAIndex4, txt1NUMELEIndex4 };
                case 5: return new[] { txt1DNIPERIndex5, txt1APORTAIndex5, txt1NUMELEIndex5 };
                default: return new[] { txt1DNIPERIndex0, txt1APORTAIndex0, txt1NUMELEIndex0 };
            }
        }

        /// <summary>
        /// Moves the filled lines up so that the saved elements have no gap.
        /// </summary>
        private void ReorganizarDatos()
        {
            int destino = 0;
            for (int indice = 0; indice < NumeroLineas; indice++)
            {
                TextBoxConFormato[] origen = DameLinea(indice);
                // A line is skipped only when both NIF and amount are empty.
                if (string.IsNullOrEmpty(origen[0].Text) && string.IsNullOrEmpty(origen[1].Text))
                    continue;
                if (indice != destino)
                {
                    TextBoxConFormato[] hueco = DameLinea(destino);
                    for (int campo = 0; campo < 2; campo++)
                    {
                        hueco[campo].Text = origen[campo].Text;
                        // The source line is left empty so a later filled line can move into it.
                        origen[campo].Text = string.Empty;
                    }
                }
                destino++;
            }
        }

        private bool ValidateTabClick()
        {
            ReorganizarDatos();
            // Always allows the tab change once the lines are compacted.
            return true;
        }

        public override bool Guardar()
        {
            bool correcto = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();

                // Compacting first means the lines the save helper reads start at the first line
                // with no gaps.
                ReorganizarDatos();

                // Returns true only when the save helper reports success. Exceptions are rethrown
                // unchanged.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, "txt1APORTAIndex", false, epResultadoError))
                    correcto = true;
            }
            catch (Exception)
            {
                throw;
            }

            return correcto;
        }

        public override bool CalculaResumenIndividual()
        {
            try
            {
                AvisoError avisoError = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

                // If avisoError has a code, only that code is shown and the warnings are skipped.
                // Otherwise each warning code is shown in order. In both cases the helper's result
                // is returned.
                bool resultado = Hapf00Puente.CalculaResumenIndividualH(ref avisoError, ref avisos);

                if (avisoError.Codigo != 0)
                    Hapf00UtilFunciones.MsgError(avisoError.Codigo);
                else
                    foreach (AvisoError aviso in avisos)
                        Hapf00UtilFunciones.MsgError(aviso.Codigo);

                return resultado;
            }
            catch (LogicaException exception)
            {
                // A LogicaException is reported and turned into false; other exceptions propagate.
                HAPF00UtilErrores.TratamientoError(exception);
                return false;
            }
        }

        public override bool CalculaResumenConjunta()
        {
            try
            {
                return Hapf00UtilPuente.CalculaResumenConjuntaH();
            }
            catch (LogicaException exception)
            {
                HAPF00UtilErrores.TratamientoError(exception);
                return false;
            }
        }

        private void Txt1ChangeTextChanged(object sender, EventArgs e)
        {
            string nombreControl = string.Empty;
            int indice = 0;
            // The line index comes from the sender's control name, so the same handler serves
            // every line.
            Hapf00UtilFunciones.ObtenerNombreIndex(((TextBoxConFormato)sender).Name, ref nombreControl, ref indice);

            // A line with either field filled needs both.
            TextBoxConFormato[] linea = DameLinea(indice);
            bool conDatos = !string.IsNullOrEmpty(linea[0].Text) || !string.IsNullOrEmpty(linea[1].Text);
            linea[0].Obligatorio = conDatos;
            linea[1].Obligatorio = conDatos;

            // Checking the amount box is enough because both boxes of a line are always set
            // together above.
            bool algunaLinea = false;
            for (int i = 0; i < NumeroLineas; i++)
                algunaLinea |= DameLinea(i)[1].Obligatorio;
            lblNif.Obligatorio = algunaLinea;
            lblAportacion.Obligatorio = algunaLinea;
        }

        private void Txt1DNIPERValidating(object sender, CancelEventArgs e)
        {
            TextBoxConFormato txt1DNIPER = (TextBoxConFormato)sender;

            // An empty box passes here. A filled one must pass ValidarDni; otherwise e.Cancel
            // keeps the focus in the box.
            if (txt1DNIPER.Text.Length > 0)
            {
                string digitoControl = string.Empty, complDcha = string.Empty;
                string numPersona = string.Empty, numPersonaCompleto = string.Empty;

                if (!Hapf00UtilFunciones.ValidarDni(txt1DNIPER, ref digitoControl, ref complDcha, ref numPersona, ref numPersonaCompleto))
                {
                    e.Cancel = true;
                    return;
                }

                // The typed text is replaced by the full form returned by ValidarDni, and any
                // earlier error mark is cleared.
                txt1DNIPER.Text = numPersonaCompleto;
                epResultadoError.SetError(txt1DNIPER, string.Empty);
            }
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // Back to the reductions of the summary only when the data was saved.
                if (Guardar())
                    Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 9, new object[0]);
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Errors other than PresentacionException are reported with the screen name and
                // handler appended, then rethrown.
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + Name + ".BtnResumenClick", false, true);
                throw;
            }
        }
    }
}
