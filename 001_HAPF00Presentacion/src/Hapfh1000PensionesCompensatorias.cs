/*
 * Handles a screen with two rows of text boxes, each holding a first surname, second surname,
 * name, NIF and amount, plus one hidden read-only box per row. On Load it wires the taxpayer tab
 * control, resets the shared state in Carpeta00.estado, loads the screen and selects the taxpayer.
 * While the user types, Txt1ChangeTextChanged recomputes which boxes and column labels are marked
 * Obligatorio, and Txt1DNIPERValidating checks each NIF as its box loses focus. ReorganizarDatos
 * moves filled rows up over empty ones before a tab change and before saving. The Volver button
 * saves and, only on success, calls CargarMarco with the calling form.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using HAPF00.Logica;
using FensaFen.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using Hapf00Funciones = HAPF00.Logica.Hapf00Funciones;

namespace HAPF00.Presentacion
{
    public partial class Hapfh1000PensionesCompensatorias : PantallaMarco
    {
        /// <summary>
        /// The catch rethrows the same exception, so any failure in InitializeComponent reaches the
        /// caller unchanged.
        /// </summary>
        public Hapfh1000PensionesCompensatorias()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Order matters: the tab control gets its handler, field prefix, error provider and data
        /// panel before the declarant tabs are filled. The shared state is reset and set before
        /// CargarPantalla runs, and Inicializar is called last.
        /// </summary>
        private void Hapfh1000PensionesCompensatoriasLoad(object sender, EventArgs e)
        {
            try
            {
                // Each tab click first compacts the two rows through ValidateTabClick.
                tabControlContribuyentes.ValidateTabClick += ValidateTabClick;
                // The same "txt1APORTAIndex" prefix is passed to GuardarCancelarRenta in Guardar.
                tabControlContribuyentes.Campo = "txt1APORTAIndex";
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);

                //Solo el perceptor
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes, true, false);

                RellenarDatosCarga();

                Hapf00UtilFunciones.CargarPantalla(this, false);

                PreparaPantalla();

                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Selects the current taxpayer and replaces the designer text "&amp;Volver" with the
        /// literal for key "HAPFH0000_Resumen".
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                tabControlContribuyentes.SeleccionarContribuyente();
                btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFH0000_Resumen");
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Static because it only touches the static Carpeta00.estado. BorrarEstado runs first, so
        /// nothing from an earlier screen survives before the table name, type and active person
        /// number are written.
        /// </summary>
        private static void RellenarDatosCarga()
        {
            try
            {
                //limpiar el estado
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 1; //Cod_TipoDeclaracion_00.constASGENERAL
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
            }
            catch (Exception exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inicializar los campos de la pantalla
        /// </summary>
        public override void InicializarCamposPantalla(Boolean pRegistroCargado)
        {
            //Inicializar los controles de la Clase Base
            base.InicializarCamposPantalla(pRegistroCargado);

            // The base initialisation runs first. Then each hidden read-only row-number box gets
            // its 1-based position as invariant text, so index 0 gets "1" and index 1 gets "2".
            TextBoxConFormato[] numeroElemento = new TextBoxConFormato[2] {
                                                    txt1NUMELEIndex0, txt1NUMELEIndex1 };

            for (int indice = 0; indice < 2; indice++)
            {
                TextBoxConFormato txtXXXXNUMEL = numeroElemento[indice];
                txtXXXXNUMEL.Text = (indice + 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Realiza el calculo de la conjunta
        /// </summary>
        public override bool CalculaResumenConjunta()
        {
            try
            {
                // Only LogicaException is turned into TratamientoError plus false. Any other
                // exception propagates to the caller.
                return Hapf00UtilPuente.CalculaResumenConjuntaH();
            }
            catch (LogicaException exception)
            {
                HAPF00UtilErrores.TratamientoError(exception);
                return false;
            }
        }

        /// <summary>
        /// Realiza el calculo de la individual
        /// </summary>
        public override bool CalculaResumenIndividual()
        {
            // A nonzero avisoError.Codigo is reported alone. The entries in coleccionErrores are
            // shown only when that code is 0. In both cases the method still returns whatever
            // CalculaResumenIndividualH returned.
            bool resultado = false;
            try
            {
                //inicializar variables
                AvisoError avisoError = new AvisoError();
                Collection<AvisoError> coleccionErrores = new Collection<AvisoError>();

                //Llamar al metodo que realiza el calculo
                resultado = Hapf00Puente.CalculaResumenIndividualH(
                            ref avisoError,
                            ref coleccionErrores);

                if (avisoError.Codigo != 0)
                {
                Hapf00UtilFunciones.MsgError(avisoError.Codigo);
                }
                else if (coleccionErrores.Count > 0)
                {
                    foreach (AvisoError coleccionErrore in coleccionErrores)
                    {
                        Hapf00UtilFunciones.MsgError(coleccionErrore.Codigo);
                    }
                }

                return resultado;
            }
            catch (LogicaException exception)
            {
                HAPF00UtilErrores.TratamientoError(exception);
                return false;
            }
        }

        /// <summary>
        /// Always returns true, so a tab change is never blocked. Its only effect is to compact the
        /// rows first.
        /// </summary>
        private bool ValidateTabClick()
        {
            ReorganizarDatos(2);
            return true;
        }

        /// <summary>
        /// Compacts the rows before saving, so the save sees any filled row in slot 0. The result
        /// is true only when GuardarCancelarRenta returns true. Exceptions are rethrown unchanged.
        /// </summary>
        public override bool Guardar()
        {
            bool resultado = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();

                ReorganizarDatos(2);

                if (Hapf00UtilPuente.GuardarCancelarRenta(this, "txt1APORTAIndex", false, epResultadoError))
                    resultado = true;
            }
            catch (Exception exc)
            {
                throw;
            }

            return resultado;
        }

        public override bool CalculaPantalla()
        {
            bool resultado = true;
            try
            {

                //inicializar variables
                AvisoError avisoError = new AvisoError();
                Collection<AvisoError> coleccionErrores = new Collection<AvisoError>();
                Hapf00SalidaProcAlma auxiliarDatos = new Hapf00SalidaProcAlma();

                // The || short-circuits: when row 0's NIF fails, row 1's is not checked, so
                // auxiliarDatos holds row 0's message code and data. The result becomes false only
                // on this path.
                if (!Hapf00Funciones.ValidarDniFicticio(txt1DNIPERIndex0.Text, true, auxiliarDatos) ||
                  !Hapf00Funciones.ValidarDniFicticio(txt1DNIPERIndex1.Text, true, auxiliarDatos))
                {
                    string[] DatosResultado = (string[])auxiliarDatos.DatosResultado;
                    Hapf00UtilFunciones.MsgError(auxiliarDatos.CodigoMensajeError, DatosResultado);
                    resultado = false;
                }
                if (avisoError.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(avisoError.Codigo);
                }
                else if (coleccionErrores.Count > 0)
                {
                    foreach (AvisoError coleccionErrore in coleccionErrores)
                    {
                        Hapf00UtilFunciones.MsgError(coleccionErrore.Codigo);
                    }
                }
            }
            catch (Exception exc)
            {
                throw;
            }

            return resultado;
        }

        /// <summary>
        /// Funcion auxiliar que devuelve los textos de los campos de una linea del grid
        /// </summary>
        /// <param name="indice">Número de indice de la linea del grid</param>
        /// <param name="txt1APORTA">Texto correpondiente al campo</param>
        /// <param name="txt1APEL1">Texto correpondiente al campo</param>
        /// <param name="txt1APEL2">Texto correpondiente al campo</param>
        /// <param name="txt1NOMBRE">Texto correpondiente al campo</param>
        /// <param name="txt1DNIPER">Texto correpondiente al campo</param>
        private void DameTextosPension(int indice,
                                       out TextBoxConFormato txt1APORTA,
                                       out TextBoxConFormato txt1APEL1,
                                       out TextBoxConFormato txt1APEL2,
                                       out TextBoxConFormato txt1NOMBRE,
                                       out TextBoxConFormato txt1DNIPER)
        {
            // Any index other than 1, including negative values or values of 2 or more, falls to
            // the default and returns row 0's boxes. For example, 5 maps to the Index0 controls.
            // The hidden row-number box is never returned.
            switch (indice)
            {
                default:
                    txt1APORTA = txt1APORTAIndex0;
                    txt1APEL1 = txt1APEL1Index0;
                    txt1APEL2 = txt1APEL2Index0;
                    txt1NOMBRE = txt1NOMBREIndex0;
                    txt1DNIPER = txt1DNIPERIndex0;
                    break;
                case 1:
                    txt1APORTA = txt1APORTAIndex1;
                    txt1APEL1 = txt1APEL1Index1;
                    txt1APEL2 = txt1APEL2Index1;
                    txt1NOMBRE = txt1NOMBREIndex1;
                    txt1DNIPER = txt1DNIPERIndex1;
                    break;
            }
        }

        /// <summary>
        /// Reorgnización de los datos de la pantalla para que no queden huecos sin ningún campo rellenado
        /// </summary>
        /// <param name="maxLineas">Número máximo de líneas a reorganizar</param>
        private void ReorganizarDatos(int maxLineas)
        {
            // indiceLineaVacia is the next destination slot, and indiceLineaActual scans for the
            // next non-empty row. Trace with maxLineas 2, row 0 empty and row 1 filled: the do
            // loop skips row 0 and stops at 1, 1 differs from 0, so row 1 moves to row 0 and is
            // cleared. If both rows are empty, the scan reaches 2 and nothing moves.
            int indiceLineaVacia = 0;

            for (int indiceLineaActual = 0; indiceLineaActual < maxLineas; indiceLineaActual++)
            {
                TextBoxConFormato txtx1APORTAVacio, txtx1APEL1Vacio, txtx1APEL2Vacio, txtx1NOMBREVacio, txtx1DNIPERVacio;
                TextBoxConFormato txtx1APORTAActual, txtx1APEL1Actual, txtx1APEL2Actual, txtx1NOMBREActual, txtx1DNIPERActual;

                bool lineaVacia;
                do
                {
                    DameTextosPension(indiceLineaActual,
                                      out txtx1APORTAActual, out txtx1APEL1Actual, out txtx1APEL2Actual, out txtx1NOMBREActual, out txtx1DNIPERActual);
                    // A row counts as empty only when all five visible boxes are null or empty.
                    // Text made only of spaces counts as content.
                    lineaVacia = (String.IsNullOrEmpty(txtx1APORTAActual.Text) &&
                                  String.IsNullOrEmpty(txtx1APEL1Actual.Text) &&
                                  String.IsNullOrEmpty(txtx1APEL2Actual.Text) &&
                                  String.IsNullOrEmpty(txtx1NOMBREActual.Text) &&
                                  String.IsNullOrEmpty(txtx1DNIPERActual.Text));

                    // This advances the for variable itself, so skipped empty rows are not visited
                    // again by the outer loop.
                    if (lineaVacia) indiceLineaActual++;
                }
                while (lineaVacia && indiceLineaActual < maxLineas);

                if (!lineaVacia && indiceLineaActual != indiceLineaVacia)
                {
                    DameTextosPension(indiceLineaVacia,
                                      out txtx1APORTAVacio, out txtx1APEL1Vacio, out txtx1APEL2Vacio, out txtx1NOMBREVacio, out txtx1DNIPERVacio);
                    // Setting Text raises TextChanged on both boxes, so Txt1ChangeTextChanged
                    // recomputes the Obligatorio flags for the source and destination rows as each
                    // field moves.
                    txtx1APORTAVacio.Text = txtx1APORTAActual.Text;
                    txtx1APORTAActual.Text = String.Empty;

                    txtx1APEL1Vacio.Text = txtx1APEL1Actual.Text;
                    txtx1APEL1Actual.Text = String.Empty;


                    txtx1APEL2Vacio.Text = txtx1APEL2Actual.Text;
                    txtx1APEL2Actual.Text = String.Empty;

                    txtx1NOMBREVacio.Text = txtx1NOMBREActual.Text;
                    txtx1NOMBREActual.Text = String.Empty;


                    txtx1DNIPERVacio.Text = txtx1DNIPERActual.Text;
                    txtx1DNIPERActual.Text = String.Empty;


                }
                // Advances once per outer iteration, whether or not a row was moved.
                indiceLineaVacia++;
            }
        }

        /// <summary>
        /// ObtenerNombreIndex fills indice from the button's name. Only an index of 0 shows message
        /// 274, and btnInfoIndex0 is the only button wired to this handler.
        /// </summary>
        private void BtnInfoIndexClick(object sender, EventArgs e)
        {
            try
            {
                String nombreControl = String.Empty;
                int indice = 0;
                Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref nombreControl, ref indice);

                if (indice == 0)
                {
                    Hapf00UtilFunciones.MsgError(274);
                }
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        private void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
        {
            Tag = "0";
        }

        /// <summary>
        /// Comprueba que el DNI es correcto
        /// </summary>
        private void Txt1DNIPERValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The error provider is cleared on entry, and an empty box passes without any check.
            // Setting e.Cancel keeps focus in the box until the value passes.
            try
            {
                TextBoxConFormato txt1DNIPER = (TextBoxConFormato)sender;
                String pTip = "";
                String pFonet = "";
                String pRetDni = "";
                String pDevDni = "";
                Hapf00SalidaProcAlma auxiliarDatos = new Hapf00SalidaProcAlma();

                //Limpiar error
                epResultadoError.SetError(txt1DNIPER, string.Empty);

                if (txt1DNIPER.Text.Length != 0)
                {
                    if (!(Hapf00UtilFunciones.ValidarDni(txt1DNIPER, ref pTip, ref pFonet, ref pRetDni, ref pDevDni)))
                    {
                        e.Cancel = true;
                        return;
                    }

                    // The box is overwritten with pDevDni as returned by ValidarDni. The
                    // assignment raises TextChanged again.
                    txt1DNIPER.Text = pDevDni;

                    //Limpiar error
                    epResultadoError.SetError(txt1DNIPER, string.Empty);

                    //Comprobar si el dni es Ficticio
                    if (!Hapf00Funciones.ValidarDniFicticio(txt1DNIPER.Text, false, auxiliarDatos))
                    {
                        string error;
                        // The message is built with the parameter array when DatosResultado is
                        // set, and from the code alone otherwise.
                        if (auxiliarDatos.DatosResultado != null)
                        {
                            string[] param1 = (string[])auxiliarDatos.DatosResultado;
                            error = Hapf00UtilFunciones.MensajeMsgError(auxiliarDatos.CodigoMensajeError, param1);
                            epResultadoError.SetError(txt1DNIPER, error);
                            txt1DNIPER.Focus();
                        }
                        else
                        {
                            error = Hapf00UtilFunciones.MensajeMsgError(auxiliarDatos.CodigoMensajeError);
                            epResultadoError.SetError(txt1DNIPER, error);
                            txt1DNIPER.Focus();
                        }

                        e.Cancel = true;
                        return;
                    }

                    // Only the taxpayer whose NumPer equals NumPerActivo is compared. A NIF equal
                    // to that taxpayer's own Dni is rejected with message 328.
                    foreach (var contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                    {
                        if (contribuyente.NumPer == Hapf00Declaraciones.NumPerActivo)
                        {
                            if (txt1DNIPER.Text == contribuyente.Dni)
                            {
                                String error = Hapf00UtilFunciones.MensajeMsgError(328);
                                epResultadoError.SetError(txt1DNIPER, error);

                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                throw;
            }

        }

        /// <summary>
        /// Se ha cambiado el campo. Se establecen los campos que son obligatorios
        /// </summary>
        private void Txt1ChangeTextChanged(object sender, EventArgs e)
        {
            // The row index comes from the sender's name, so one handler serves both rows and all
            // five fields.
            int indice = 0;
            String nombreControl = String.Empty;
            Hapf00UtilFunciones.ObtenerNombreIndex(((TextBoxConFormato)sender).Name, ref nombreControl, ref indice);

            TextBoxConFormato txt1APORTA, txt1APEL1, txt1APEL2, txt1NOMBRE, txt1DNIPER;
            DameTextosPension(indice, out txt1APORTA, out txt1APEL1, out txt1APEL2, out txt1NOMBRE, out txt1DNIPER);

            // The row counts as empty only when all five fields are null or empty. For an empty
            // row, its own flags are cleared and the labels are rebuilt from both rows. For any
            // content, the whole row and all five labels become mandatory.
            bool linea0Vacia = (String.IsNullOrEmpty(txt1APORTA.Text) &&
                                String.IsNullOrEmpty(txt1APEL1.Text) &&
                                String.IsNullOrEmpty(txt1APEL2.Text) &&
                                String.IsNullOrEmpty(txt1NOMBRE.Text) &&
                                String.IsNullOrEmpty(txt1DNIPER.Text));

            if (linea0Vacia)
            {
                txt1APORTA.Obligatorio = false;
                txt1APEL1.Obligatorio = false;
                txt1APEL2.Obligatorio = false;
                txt1NOMBRE.Obligatorio = false;
                txt1DNIPER.Obligatorio = false;

                lblImporte.Obligatorio = false;
                lblApellido1.Obligatorio = false;
                lblApellido2.Obligatorio = false;
                lblNombre.Obligatorio = false;
                lblNif.Obligatorio = false;

                // The labels were reset to false above, and each one is then ORed across the rows,
                // so a column label stays mandatory while any row still requires that field. The
                // loop stops early once all five labels are true. Example: if row 0 is filled and
                // row 1 is cleared, row 0's flags set every label at index 0 and the loop breaks.
                for (int indiceLineaActual = 0; indiceLineaActual < 2; indiceLineaActual++)
                {
                    DameTextosPension(indiceLineaActual, out txt1APORTA, out txt1APEL1, out txt1APEL2, out txt1NOMBRE, out txt1DNIPER);
                    lblImporte.Obligatorio |= txt1APORTA.Obligatorio;
                    lblApellido1.Obligatorio |= txt1APEL1.Obligatorio;
                    lblApellido2.Obligatorio |= txt1APEL2.Obligatorio;
                    lblNombre.Obligatorio |= txt1NOMBRE.Obligatorio;
                    lblNif.Obligatorio |= txt1DNIPER.Obligatorio;

                    if (lblImporte.Obligatorio && lblApellido1.Obligatorio && lblApellido2.Obligatorio &&
                        lblNombre.Obligatorio && lblNif.Obligatorio)
                    {
                        break;
                    }
                }
            }
            else
            {
                lblImporte.Obligatorio = true;
                txt1APORTA.Obligatorio = true;
                lblApellido1.Obligatorio = true;
                txt1APEL1.Obligatorio = true;
                lblApellido2.Obligatorio = true;
                txt1APEL2.Obligatorio = true;
                lblNombre.Obligatorio = true;
                txt1NOMBRE.Obligatorio = true;
                lblNif.Obligatorio = true;
                txt1DNIPER.Obligatorio = true;
            }
        }
        /// <summary>
        /// Cierra la Captura de pensiones y vuelve al resumen
        /// </summary>
        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // Navigation happens only when Guardar returns true. Otherwise the screen stays
                // open.
                if (Guardar())
                {
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 9);
                }
            }
            catch (PresentacionException exc)
            {
                // PresentacionException is rethrown without being reported here.
                throw;
            }
            catch (Exception exc)
            {
                // Other exceptions are reported with the method name appended and are then
                // rethrown.
                HAPF00UtilErrores.TratamientoError(exc.Message + Environment.NewLine + "HAPFH1000PensionesCompensatorias.BtnResumenClick",
                                                    false, true);
                throw;
            }
        }
    }
}
