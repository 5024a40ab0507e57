/*
 * Edits up to four lines of imputed income for the active person in table THAPF0IR. The kind (1, 2
 * or 3) comes from the sub-screen number and decides whether the retention and deduction columns
 * show. Loading first writes the table, kind and active person into the shared state of Carpeta00,
 * then fills the taxpayer tabs and the screen. Before a tab switch or a save, filled lines move up
 * to close gaps, so the hidden element numbers (1 to 4, by position) of the saved lines stay
 * consecutive. The check runs the G1000 rule once per filled line and then restores the shared
 * state.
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
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// G1000: rentas imputadas de una entidad (THAPF0IR). SubPantalla 800 son uniones temporales de
    /// empresas y agrupaciones de interés económico (TIPO 1), 801 transparencia fiscal internacional
    /// (TIPO 2) y 802 participaciones en instituciones de inversión colectiva de paraísos fiscales
    /// (TIPO 3). Una fila por entidad (NUMELE).
    /// </summary>
    public partial class Hapfg1000ImputacionRentas : PantallaMarco
    {
        /// <summary>
        /// Must match the four lines that DameLinea can return (indexes 0 to 3); every loop of the
        /// screen runs over this count.
        /// </summary>
        private const int NumeroLineas = 4;

        public Hapfg1000ImputacionRentas()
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

        private void Hapfg1000ImputacionRentasLoad(object sender, EventArgs e)
        {
            try
            {
                // The tab control compacts the lines through ValidateTabClick before it changes
                // tab, and it uses the name field prefix and the error provider for its own
                // checks.
                tabControlContribuyentes.ValidateTabClick += ValidateTabClick;
                tabControlContribuyentes.Campo = "txt1RAZSOCIndex";
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);

                // The shared state is reset and filled before the tabs and the screen are loaded,
                // so those calls run with the table THAPF0IR, the kind and the active person
                // already set.
                RellenarDatosCarga();

                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);

                Hapf00UtilFunciones.CargarPantalla(this, false);

                // Runs after the screen is loaded, so the columns that are hidden here stay hidden
                // for the data just shown.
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
            // Reads the sub-screen number twice; both calls give the same kind, for example 801
            // gives 2, which shows the deduction column and hides the retentions.
            tabControlContribuyentes.SeleccionarContribuyente();

            lblRazSoc.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t8");
            lblRetenc.Text = Hapf00Puente.ObtenerLiteral("HAPFM1000_t008");
            lblNif.Text = Hapf00Puente.ObtenerLiteral("HAPFG1000_t1");
            lblBase.Text = Hapf00Puente.ObtenerLiteral("HAPFG1000_t2");
            lblDeducc.Text = Hapf00Puente.ObtenerLiteral("HAPFG1000_t3");
            btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFH0000_Resumen");

            // The retentions are summed only for TIPO 1 (RETTFI) and the deduction only for TIPO 1
            // (TRAFIS) and TIPO 2 (TRAFII), so the other kinds do not show those columns.
            bool conRetenciones = TipoImputacion() == 1;
            bool conDeduccion = TipoImputacion() != 3;
            lblRetenc.Visible = conRetenciones;
            lblDeducc.Visible = conDeduccion;
            for (int indice = 0; indice < NumeroLineas; indice++)
            {
                TextBoxConFormato[] linea = DameLinea(indice);
                linea[3].Visible = conRetenciones;
                linea[4].Visible = conDeduccion;
            }
        }

        /// <summary>
        /// TIPO of THAPF0IR for the option that opened the screen: 800 gives 1, 801 gives 2 and 802
        /// gives 3.
        /// </summary>
        private static short TipoImputacion()
        {
            // The subtraction is done in int and cast to short, the type of the state field tipo.
            return (short)(Hapf00Declaraciones.SubPantalla - 799);
        }

        private static void RellenarDatosCarga()
        {
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0IR";
            Hapf00Declaraciones.Carpeta00.estado.tipo = TipoImputacion();
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
        }

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            base.InicializarCamposPantalla(pRegistroCargado);

            // Hidden element numbers 1 to 4, one per line.
            for (int indice = 0; indice < NumeroLineas; indice++)
                DameLinea(indice)[5].Text = (indice + 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The boxes of one line: name, NIF, base, retentions, deduction and element number.
        /// </summary>
        private TextBoxConFormato[] DameLinea(int indice)
        {
            switch (indice)
            {
                case 1:
                    return new[] { txt1RAZSOCIndex1, txt1DNIENTIndex1, txt1BASEIndex1, txt1RETENCIndex1, txt1DEDUCCIndex1, txt1NUMELEIndex1 };
                case 2:
                    return new[] { txt1RAZSOCIndex2, txt1DNIENTIndex2, txt1BASEIndex2, txt1RETENCIndex2, txt1DEDUCCIndex2, txt1NUMELEIndex2 };
                case 3:
                    return new[] { txt1RAZSOCIndex3, txt1DNIENTIndex3, txt1BASEIndex3, txt1RETENCIndex3, txt1DEDUCCIndex3, txt1NUMELEIndex3 };
                default:
                    return new[] { txt1RAZSOCIndex0, txt1DNIENTIndex0, txt1BASEIndex0, txt1RETENCIndex0, txt1DEDUCCIndex0, txt1NUMELEIndex0 };
            }
        }

        private static bool LineaVacia(TextBoxConFormato[] linea)
        {
            // The element number is not data typed by the user.
            for (int campo = 0; campo < 5; campo++)
                if (!string.IsNullOrEmpty(linea[campo].Text))
                    return false;
            return true;
        }

        /// <summary>
        /// Moves the filled lines up so that the saved elements have no gap (the count of lines is
        /// taken from the filled names).
        /// </summary>
        private void ReorganizarDatos()
        {
            int destino = 0;
            for (int indice = 0; indice < NumeroLineas; indice++)
            {
                TextBoxConFormato[] origen = DameLinea(indice);
                if (LineaVacia(origen))
                    continue;
                if (indice != destino)
                {
                    TextBoxConFormato[] hueco = DameLinea(destino);
                    // Only the five data boxes move; the element number in box 5 stays with its
                    // position, so the moved data takes the number of its new line.
                    for (int campo = 0; campo < 5; campo++)
                    {
                        hueco[campo].Text = origen[campo].Text;
                        // Clearing the source is what leaves the gap at the end; a line that is
                        // already in place (indice equals destino) is not touched.
                        origen[campo].Text = string.Empty;
                    }
                }
                destino++;
            }
        }

        private bool ValidateTabClick()
        {
            ReorganizarDatos();
            // The lines are compacted on every tab click and the switch is never blocked here.
            return true;
        }

        public override bool Guardar()
        {
            bool resultado = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();

                // The lines are compacted before the save, so the saved elements carry consecutive
                // numbers from 1.
                ReorganizarDatos();

                if (Hapf00UtilPuente.GuardarCancelarRenta(this, "txt1RAZSOCIndex", false, epResultadoError))
                    resultado = true;
            }
            catch (Exception)
            {
                throw;
            }

            return resultado;
        }

        /// <summary>
        /// Checks every saved element with the G1000 rule of the engine (a deduction needs a base).
        /// </summary>
        public override bool CalculaPantalla()
        {
            Estado estadoCopia = new Estado();
            try
            {
                // The state is copied first because the loop overwrites numEle. The finally block
                // writes the copy back on success, on failure and on any exception.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);

                for (int indice = 0; indice < NumeroLineas; indice++)
                {
                    if (LineaVacia(DameLinea(indice)))
                        continue;

                    AvisoError avisoError = new AvisoError();
                    Collection<AvisoError> avisos = new Collection<AvisoError>();
                    Hapf00Declaraciones.Carpeta00.estado.numEle = (short)(indice + 1);

                    bool resultado = Hapf00Puente.CalculaG1000(ref avisoError, ref avisos);

                    // A general error code is shown alone; only when it is zero is every warning
                    // of the collection shown.
                    if (avisoError.Codigo != 0)
                        Hapf00UtilFunciones.MsgError(avisoError.Codigo);
                    else
                        foreach (AvisoError aviso in avisos)
                            Hapf00UtilFunciones.MsgError(aviso.Codigo);

                    // Stops at the first line whose rule fails, so later lines are not checked;
                    // warnings alone do not stop the loop.
                    if (!resultado)
                        return false;
                }

                return true;
            }
            catch (LogicaException exception)
            {
                // Only engine exceptions are turned into a message and a false result; any other
                // exception propagates after the state is restored.
                HAPF00UtilErrores.TratamientoError(exception);
                return false;
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        public override bool CalculaResumenIndividual()
        {
            try
            {
                return Hapf00UtilPuente.CalculaResumenIndividualG();
            }
            catch (LogicaException exception)
            {
                HAPF00UtilErrores.TratamientoError(exception);
                return false;
            }
        }

        public override bool CalculaResumenConjunta()
        {
            try
            {
                return Hapf00UtilPuente.CalculaResumenConjuntaG();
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
            // The line index is parsed from the name of the box that changed, so one handler
            // serves every box of all four lines.
            Hapf00UtilFunciones.ObtenerNombreIndex(((TextBoxConFormato)sender).Name, ref nombreControl, ref indice);

            // A line with any data needs the name of the entity and the base.
            TextBoxConFormato[] linea = DameLinea(indice);
            bool conDatos = !LineaVacia(linea);
            // Clearing all five data boxes of a line lifts both requirements again, while the
            // element number never counts as data.
            linea[0].Obligatorio = conDatos;
            linea[2].Obligatorio = conDatos;

            bool algunaLinea = false;
            for (int i = 0; i < NumeroLineas; i++)
                algunaLinea |= DameLinea(i)[0].Obligatorio;
            lblRazSoc.Obligatorio = algunaLinea;
            lblBase.Obligatorio = algunaLinea;
        }

        private void Txt1DNIENTValidating(object sender, CancelEventArgs e)
        {
            TextBoxConFormato txt1DNIENT = (TextBoxConFormato)sender;

            // An empty NIF is accepted without checks, because the field itself is not required.
            if (txt1DNIENT.Text.Length > 0)
            {
                string digitoControl = string.Empty, complDcha = string.Empty;
                string numPersona = string.Empty, numPersonaCompleto = string.Empty;

                if (!Hapf00UtilFunciones.ValidarDni(txt1DNIENT, ref digitoControl, ref complDcha, ref numPersona, ref numPersonaCompleto))
                {
                    // Cancelling keeps the focus in the box until the NIF is valid or emptied.
                    e.Cancel = true;
                    return;
                }

                // On success the box is rewritten with the complete form returned by the check and
                // its error mark is cleared.
                txt1DNIENT.Text = numPersonaCompleto;
                epResultadoError.SetError(txt1DNIENT, string.Empty);
            }
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // Back to the choice of imputed income only when the data was saved.
                if (Guardar())
                    Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 8, new object[0]);
            }
            catch (PresentacionException)
            {
                // Presentation exceptions pass up unchanged; any other exception is first reported
                // with the name of this method and then thrown again.
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapfg1000ImputacionRentas.BtnResumenClick", false, true);
                throw;
            }
        }
    }
}
