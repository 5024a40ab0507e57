/*
 * Edits up to four lines of contributions to other persons for the active taxpayer and checks
 * them. On load, the shared state in Carpeta00.estado gets the table, the contribution type chosen
 * from SubPantalla and the active person before the screen is filled. Switching tabs or saving
 * first moves the filled lines up with no gaps. CalculaPantalla checks each filled line by setting
 * numEle on that shared state, then restores it from a snapshot. For SubPantalla 1127 the summary
 * is recalculated there, so the two summary overrides return true at once.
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
    /// H2100: aportaciones del contribuyente a favor de otras personas (THAPF0RD). SubPantalla 912
    /// (and 911) are contributions to the social-security systems of a person with disability
    /// (TIPO 2, SPSOTR), 915 contributions to dependency insurance (TIPO 7, SDEOTR) and 1127
    /// contributions to a protected estate (TIPO 91, deduction DEDPPR). One line per person.
    /// </summary>
    public partial class Hapfh2100Aportaciones3AsPersonas : PantallaMarco
    {
        private const int NumeroLineas = 4;

        public Hapfh2100Aportaciones3AsPersonas()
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

        private void Hapfh2100Aportaciones3AsPersonasLoad(object sender, EventArgs e)
        {
            try
            {
                // This handler runs on a tab click, so the lines are moved up before another
                // taxpayer's tab is shown.
                tabControlContribuyentes.ValidateTabClick += ValidateTabClick;
                tabControlContribuyentes.Campo = "txt1APORTAIndex";
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);

                // The shared state is set first, so the fill and load calls that follow run with
                // the table, type and person of this screen.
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
            // Headers take literals HAPFH2100_t1 to t9 in array order: lblNif gets t1 and
            // lblSitcon gets t9, so reordering the array swaps the captions.
            LabelConFormato[] cabeceras = { lblNif, lblApel1, lblApel2, lblNombre, lblAportacion, lblPormin, lblMinpsi, lblIncjud, lblSitcon };
            for (int indice = 0; indice < cabeceras.Length; indice++)
                cabeceras[indice].Text = Hapf00Puente.ObtenerLiteral("HAPFH2100_t" + (indice + 1).ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// TIPO of THAPF0RD for the option that opened the screen.
        /// </summary>
        private static short TipoAportacion()
        {
            // 911, 912 and any other value fall to the default type 2.
            switch (Hapf00Declaraciones.SubPantalla)
            {
                case 915:
                    return 7;
                case 1127:
                    return VelreLor.Negocio.HAPFDeclaracionEstado.tipoCampo.pagado;
                default:
                    return 2;
            }
        }

        private static void RellenarDatosCarga()
        {
            // The state is cleared before the table, type and active person are set. numEle stays
            // unset here; CalculaPantalla sets it for each line.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
            Hapf00Declaraciones.Carpeta00.estado.tipo = TipoAportacion();
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
        }

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            base.InicializarCamposPantalla(pRegistroCargado);

            for (int indice = 0; indice < NumeroLineas; indice++)
                DameLinea(indice)[7].Text = (indice + 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The text boxes of one line: NIF, surnames, name, contribution, degree of disability,
        /// dependency situation and element number.
        /// </summary>
        private TextBoxConFormato[] DameLinea(int indice)
        {
            // Positions are NIF, surname 1, surname 2, name, contribution, degree, situation and
            // element number; indexes 0 to 7 elsewhere depend on this order.
            switch (indice)
            {
                case 1: return new[] { txt1DNIPERIndex1, txt1APEL1Index1, txt1APEL2Index1, txt1NOMBREIndex1, txt1APORTAIndex1, txt1PORMINIndex1, txt1SITCONIndex1, txt1NUMELEIndex1 };
                case 2: return new[] { txt1DNIPERIndex2, txt1APEL1Index2, txt1APEL2Index2, txt1NOMBREIndex2, txt1APORTAIndex2, txt1PORMINIndex2, txt1SITCONIndex2, txt1NUMELEIndex2 };
                case 3: return new[] { txt1DNIPERIndex3, txt1APEL1Index3, txt1APEL2Index3, txt1NOMBREIndex3, txt1APORTAIndex3, txt1PORMINIndex3, txt1SITCONIndex3, txt1NUMELEIndex3 };
                default: return new[] { txt1DNIPERIndex0, txt1APEL1Index0, txt1APEL2Index0, txt1NOMBREIndex0, txt1APORTAIndex0, txt1PORMINIndex0, txt1SITCONIndex0, txt1NUMELEIndex0 };
            }
        }

        /// <summary>
        /// The psychic-disability and legal-incapacity marks of one line.
        /// </summary>
        private CheckBoxConFormato[] DameMarcas(int indice)
        {
            switch (indice)
            {
                case 1: return new[] { chk1MINPSIIndex1, chk1INCJUDIndex1 };
                case 2: return new[] { chk1MINPSIIndex2, chk1INCJUDIndex2 };
                case 3: return new[] { chk1MINPSIIndex3, chk1INCJUDIndex3 };
                default: return new[] { chk1MINPSIIndex0, chk1INCJUDIndex0 };
            }
        }

        private bool LineaVacia(int indice)
        {
            TextBoxConFormato[] linea = DameLinea(indice);
            // Only the first seven fields count. The element number is always filled and the check
            // marks are ignored, so a line with only a ticked mark is treated as empty.
            for (int campo = 0; campo < 7; campo++)
                if (!string.IsNullOrEmpty(linea[campo].Text))
                    return false;
            return true;
        }

        /// <summary>
        /// Moves the filled lines up so that the saved elements have no gap.
        /// </summary>
        private void ReorganizarDatos()
        {
            int destino = 0;
            for (int indice = 0; indice < NumeroLineas; indice++)
            {
                if (LineaVacia(indice))
                    continue;
                if (indice != destino)
                {
                    TextBoxConFormato[] origen = DameLinea(indice), hueco = DameLinea(destino);
                    for (int campo = 0; campo < 7; campo++)
                    {
                        hueco[campo].Text = origen[campo].Text;
                        // The source is cleared so the moved line is not left duplicated.
                        origen[campo].Text = string.Empty;
                    }
                    CheckBoxConFormato[] marcasOrigen = DameMarcas(indice), marcasHueco = DameMarcas(destino);
                    for (int marca = 0; marca < 2; marca++)
                    {
                        marcasHueco[marca].Checked = marcasOrigen[marca].Checked;
                        marcasOrigen[marca].Checked = false;
                    }
                }
                destino++;
            }
        }

        private bool ValidateTabClick()
        {
            ReorganizarDatos();
            // Moving lines up never blocks the tab change.
            return true;
        }

        public override bool Guardar()
        {
            bool correcto = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();

                // Lines are moved up before GuardarCancelarRenta, so the saved lines are
                // consecutive.
                ReorganizarDatos();

                if (Hapf00UtilPuente.GuardarCancelarRenta(this, "txt1APORTAIndex", false, epResultadoError))
                    correcto = true;
            }
            catch (Exception)
            {
                throw;
            }

            return correcto;
        }

        /// <summary>
        /// Checks each saved person with the H2100 rule of the engine (disability, legal incapacity
        /// or dependency required). For the protected estate the deduction is then recalculated with
        /// the whole summary, as deductions are not part of the H summary.
        /// </summary>
        public override bool CalculaPantalla()
        {
            // This snapshot of the shared state is restored before each line, before the summary
            // and in finally, so changes made by the engine do not leak.
            Estado estadoCopia = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
                bool resultado = true;
                AvisoError avisoError = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

                // resultado is part of the loop condition, so checking stops at the first line
                // that fails.
                for (int indice = 0; indice < NumeroLineas && resultado; indice++)
                {
                    if (LineaVacia(indice))
                        continue;

                    estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                    // Element number is line index plus one; the third line is checked as element
                    // 3.
                    Hapf00Declaraciones.Carpeta00.estado.numEle = (short)(indice + 1);
                    resultado = Hapf00Puente.CalculaH2100(ref avisoError, ref avisos);
                }

                // The summary runs for 1127 only when every filled line passed.
                if (resultado && Hapf00Declaraciones.SubPantalla == 1127)
                {
                    estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                    resultado = Hapf00Puente.CalculaResumen(Hapf00Declaraciones.ParametroCalculo, ref avisoError, ref avisos);
                }

                // A main error code is shown alone; the collected warnings are shown only when
                // there is none.
                if (avisoError.Codigo != 0)
                    Hapf00UtilFunciones.MsgError(avisoError.Codigo);
                else
                    foreach (AvisoError aviso in avisos)
                        Hapf00UtilFunciones.MsgError(aviso.Codigo);

                return resultado;
            }
            catch (LogicaException exception)
            {
                HAPF00UtilErrores.TratamientoError(exception);
                return false;
            }
            finally
            {
                // Runs on success, failure and LogicaException alike, leaving the shared state as
                // it was before the method.
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        public override bool CalculaResumenIndividual()
        {
            // The protected estate was already recalculated in CalculaPantalla.
            if (Hapf00Declaraciones.SubPantalla == 1127)
                return true;

            try
            {
                AvisoError avisoError = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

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
                HAPF00UtilErrores.TratamientoError(exception);
                return false;
            }
        }

        public override bool CalculaResumenConjunta()
        {
            // The summary for 1127 comes from CalculaPantalla, so nothing more runs here.
            if (Hapf00Declaraciones.SubPantalla == 1127)
                return true;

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
            // The line index is taken from the sender's control name, so one handler serves the
            // fields of all four lines.
            Hapf00UtilFunciones.ObtenerNombreIndex(((TextBoxConFormato)sender).Name, ref nombreControl, ref indice);

            // A line with any data needs the NIF of the person and the contribution.
            TextBoxConFormato[] linea = DameLinea(indice);
            bool conDatos = !LineaVacia(indice);
            linea[0].Obligatorio = conDatos;
            linea[4].Obligatorio = conDatos;

            bool algunaLinea = false;
            // The header labels are marked mandatory while any line's contribution is mandatory.
            for (int i = 0; i < NumeroLineas; i++)
                algunaLinea |= DameLinea(i)[4].Obligatorio;
            lblNif.Obligatorio = algunaLinea;
            lblAportacion.Obligatorio = algunaLinea;
        }

        private void Txt1DNIPERValidating(object sender, CancelEventArgs e)
        {
            TextBoxConFormato txt1DNIPER = (TextBoxConFormato)sender;

            // An empty NIF is not checked here; the Obligatorio flag covers a missing NIF.
            if (txt1DNIPER.Text.Length > 0)
            {
                string digitoControl = string.Empty, complDcha = string.Empty;
                string numPersona = string.Empty, numPersonaCompleto = string.Empty;

                if (!Hapf00UtilFunciones.ValidarDni(txt1DNIPER, ref digitoControl, ref complDcha, ref numPersona, ref numPersonaCompleto))
                {
                    // Cancelling keeps the focus in the field until the NIF passes ValidarDni.
                    e.Cancel = true;
                    return;
                }

                // The text is replaced by the full number from ValidarDni, and any earlier error
                // mark is cleared.
                txt1DNIPER.Text = numPersonaCompleto;
                epResultadoError.SetError(txt1DNIPER, string.Empty);
            }
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // The protected estate goes back to the deductions of the summary, the rest to the
                // reductions.
                if (Guardar())
                    Hapf00UtilFunciones.CargarMarco(this.FormLlamante, (short)(Hapf00Declaraciones.SubPantalla == 1127 ? 11 : 9), new object[0]);
            }
            catch (PresentacionException)
            {
                // PresentacionException goes up unchanged; any other exception is first reported
                // with this method's name and then rethrown.
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapfh2100Aportaciones3AsPersonas.BtnResumenClick", false, true);
                throw;
            }
        }
    }
}
