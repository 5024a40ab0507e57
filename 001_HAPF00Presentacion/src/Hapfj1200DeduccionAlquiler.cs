/*
 * Drives a user control that shows one of several deduction sections of a tax return, picked by
 * Hapf00Declaraciones.SubPantalla. The sections are rental of the habitual home, housing account,
 * self-employed contributions, a donations grid, a single patronage amount and international
 * double taxation. On Load the taxpayer tabs are linked to five hidden panels, the donation grid
 * is built, saved data is loaded, and PreparaPantalla unlocks only the chosen section. The helpers
 * that touch THAPF0TL, THAPF0RD or other taxpayers share one selector,
 * Hapf00Declaraciones.Carpeta00.estado: they copy it into a local Estado, reset it, point it at a
 * table, person or declaration and tipo, do their work, then copy the saved state back.
 * CalculaPantalla runs each section's checks and calculation, while Guardar first validates the
 * lessor NIFs of the other taxpayers. A "1" in the form's Tag records a deleted grid row, and the
 * summary button turns it into a modified-declaration flag.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;

    /// <summary>
    /// Pantalla de Deduccion por alquiler de vivienda habitual
    /// </summary>
    public partial class Hapfj1200DeduccionAlquiler : PantallaMarco
    {
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public Hapfj1200DeduccionAlquiler()
        {
            try
            {
                // Builds every panel and hooks the grid, text box and button events; the catch
                // below only rethrows, so a failure reaches whoever creates the control with its
                // original stack trace.
                this.InitializeComponent();
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Acciones a realizar del formulario
        /// </summary>
        /// <param name="sender">Parametro de entrada utilizado en la funcion</param>
        /// <param name="e">Parametro de entrada utilizado en la funcion</param>
        private void Hapfj1200DeduccionAlquilerLoad(object sender, EventArgs e)
        {
            try
            {
                // Changing taxpayer tab resets this.Tag to "0", which drops the deleted-row mark
                // that Btn0ResumenDeduccionesClick checks.
                this.tabControlContribuyentes.SelectedIndexChanged += this.TabContribuyenteSelectedIndexChanged;
                this.tabControlContribuyentes.EpResultadoError = this.epResultadoError;
                // All five section panels are handed to the tab control in one array; which of
                // them is shown is decided later by PreparaPantalla through Visible.
                this.tabControlContribuyentes.EstablecerPanelDatos(new Panel[] { this.panelCuentaVivienda, this.panelDobleImpInternacional, this.panelMecenazgo, this.panelTrabajadores, this.panelViviendaHabitual });

                // The third argument is true only on the rental sub-screen 1108; its effect lies
                // inside RellenarTabDeclarantes.
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, this.tabControlContribuyentes, Hapf00Declaraciones.SubPantalla == 1108, false);
                // Points the shared selector at THAPF0DD for the active person before the screen
                // data is loaded.
                HAPF00.Presentacion.Hapfj1200DeduccionAlquiler.RellenarDatosCarga();
                // The grid is built before CargarPantalla, so its eight columns and two hidden
                // helper rows already exist when loading code or the grid handlers index columns 1
                // to 6 and rows from 2 on.
                this.InicializarGridDonativos();
                Hapf00UtilFunciones.CargarPantalla(this, false);
                this.PreparaPantalla();  // despues del cargado de la carpeta00
                Hapf00UtilFunciones.Inicializar(this);
                // The four title labels copy this.Text, which PreparaPantalla has just set from a
                // literal for the chosen sub-screen; in the default case Text is left as it was
                // and only upper-cased.
                this.lblTituloVentana1.Text = this.Text.ToUpper(CultureInfo.CurrentCulture);
                this.lblTituloVentana2.Text = this.Text.ToUpper(CultureInfo.CurrentCulture);
                this.lblTituloVentana3.Text = this.Text.ToUpper(CultureInfo.CurrentCulture);
                this.lblTituloVentana4.Text = this.Text.ToUpper(CultureInfo.CurrentCulture);
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Metodo para legibilizar el campo dependiendo de lo que hayamos seleccionado en la pantalla inicial
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                // Every section is first locked and hidden. The switch below then unlocks only the
                // chosen one, so a sub-screen number with no case leaves every panel hidden and
                // the summary button off.
                this.txt1DNIAR1.ReadOnly = true;
                this.txt1DNIAR2.ReadOnly = true;
                this.txt1IMPAL1.ReadOnly = true;
                this.txt1IMPAL2.ReadOnly = true;
                this.txt0DIRECC1.ReadOnly = true;
                this.txt0DIRECC2.ReadOnly = true;
                this.panelViviendaHabitual.Visible = false;

                // vivienda
                this.txt1FECAPE.Activo = false;
                this.txt1SALDO.ReadOnly = true;
                this.txt1PORCEN.ReadOnly = true;
                this.txt1APOVIV.ReadOnly = true;
                this.panelCuentaVivienda.Visible = false;

                // mecenzago
                this.txt1DONATI.ReadOnly = true;
                this.txt1DONA10.ReadOnly = true;
                this.panelMecenazgo.Visible = false;

                // doble imposicion internacional
                this.txt1IMPSAT.ReadOnly = true;
                this.txt1RESTM2.ReadOnly = true;
                this.txt1GANPM2.ReadOnly = true;
                this.panelDobleImpInternacional.Visible = false;

                // trabajadores autonomos
                this.txt0APORTATipo9.ReadOnly = true;
                this.panelTrabajadores.Visible = false;

                // varios
                this.sdg1Donativos.Visible = false;
                this.pnlDonativos.Visible = false;

                // The sub-screens map to sections: 1108 rental, 1109 housing account, 1113
                // self-employed, 1117 donations grid, 1119 single patronage amount, 1121 double
                // taxation. Each case sets the title literal, unlocks its fields, and shows its
                // panel plus the summary button.
                switch (Hapf00Declaraciones.SubPantalla)
                {
                    case 1108:
                        this.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t1");
                        this.txt1DNIAR1.ReadOnly = false;
                        this.txt1DNIAR2.ReadOnly = false;
                        this.txt1IMPAL1.ReadOnly = false;
                        this.txt1IMPAL2.ReadOnly = false;
                        this.txt0DIRECC1.ReadOnly = false;
                        this.txt0DIRECC2.ReadOnly = false;
                        this.panelViviendaHabitual.Visible = true;
                        this.btn0ResumenDeducciones.Visible = true;

                        break;
                    case 1109:
                        this.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t2");
                        this.txt1FECAPE.Activo = true;
                        this.txt1SALDO.ReadOnly = false;
                        this.txt1PORCEN.ReadOnly = false;
                        this.txt1APOVIV.ReadOnly = false;
                        this.panelCuentaVivienda.Visible = true;
                        this.btn0ResumenDeducciones.Visible = true;

                        break;
                    case 1113:
                        this.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t5");
                        this.txt0APORTATipo9.ReadOnly = false;
                        this.panelTrabajadores.Visible = true;
                        this.btn0ResumenDeducciones.Visible = true;

                        break;
                    case 1117:
                        // Sub-screen 1117 shows the grid and the DONATI total and hides DONA10,
                        // while 1119 below does the reverse; both use panelMecenazgo. DONATI stays
                        // read-only from the reset above.
                        this.sdg1Donativos.Height = 360;
                        this.txt1DONATI.Visible = true;
                        this.txt1DONA10.Visible = false;

                        this.sdg1Donativos.Visible = true;
                        this.pnlDonativos.Visible = true;
                        this.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t3");
                        this.panelMecenazgo.Visible = true;
                        this.btn0ResumenDeducciones.Visible = true;

                        break;
                    case 1119:
                        this.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t7");
                        this.txt1DONATI.Visible = false;
                        // On 1119 the grid stays hidden from the reset, and DONA10 becomes the
                        // only editable amount on the panel.
                        this.txt1DONA10.ReadOnly = false;
                        this.txt1DONA10.Visible = true;
                        this.panelMecenazgo.Visible = true;
                        this.btn0ResumenDeducciones.Visible = true;

                        break;
                    case 1121:
                        this.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t4");
                        this.txt1IMPSAT.ReadOnly = false;
                        this.txt1RESTM2.ReadOnly = false;
                        this.txt1GANPM2.ReadOnly = false;
                        this.panelDobleImpInternacional.Visible = true;
                        this.btn0ResumenDeducciones.Visible = true;
                        break;
                    default:
                        this.btn0ResumenDeducciones.Visible = false;
                        break;
                }

                // Runs after the panels are set, so the taxpayer is selected with the chosen
                // section already visible.
                this.tabControlContribuyentes.SeleccionarContribuyente();
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Cargar los datos de la carpeta 00.
        /// </summary>
        private static void RellenarDatosCarga()
        {
            try
            {
                // Clears the shared selector and leaves it on THAPF0DD for the active person.
                // Unlike the other helpers, this one does not restore the previous state, so the
                // change stays in place for later callers.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DD";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Validar pantalla
        /// </summary>
        /// <returns>Retorna un bool para saber si todo esta correcto</returns>
        private bool ValidarPantalla()
        {
            // Starts true, so every sub-screen other than 1108 passes with no checks.
            bool validado = true;

            #region con vivienda habitual

            if (Hapf00Declaraciones.SubPantalla == 1108)
            {
                Hapf00SalidaProcAlma pSalidaPa = new Hapf00SalidaProcAlma();
                // The two lessor NIF boxes are validated in order, and the second only if the
                // first passes. One Hapf00SalidaProcAlma is shared, so the message shown comes
                // from the call that failed.
                validado = Hapf00Funciones.ValidarDniFicticio(this.txt1DNIAR1.Text, true, pSalidaPa);
                if (!validado)
                {
                    // When DatosResultado is set, it is cast to string[] and passed as the message
                    // arguments; otherwise only the error code is shown.
                    if (pSalidaPa.DatosResultado != null)
                    {
                        string[] datosError = (string[])pSalidaPa.DatosResultado;
                        Hapf00UtilFunciones.MsgError(pSalidaPa.CodigoMensajeError, datosError);
                    }
                    else
                    {
                        Hapf00UtilFunciones.MsgError(pSalidaPa.CodigoMensajeError);
                    }
                }

                if (validado)
                {
                    validado = Hapf00Funciones.ValidarDniFicticio(this.txt1DNIAR2.Text, true, pSalidaPa);
                    if (!validado)
                    {
                        if (pSalidaPa.DatosResultado != null)
                        {
                            string[] datosError = (string[])pSalidaPa.DatosResultado;
                            Hapf00UtilFunciones.MsgError(pSalidaPa.CodigoMensajeError, datosError);
                        }
                        else
                        {
                            Hapf00UtilFunciones.MsgError(pSalidaPa.CodigoMensajeError);
                        }
                    }
                }
            }

            #endregion

            return validado;
        }

        /// <summary>
        /// Validar dnis del alquiler antes de guardar
        /// </summary>
        /// <returns>Retorna un bool para saber si todo esta correcto</returns>
        private static bool ValidarDNIsFicticiosAlquiler()
        {
            bool validado = true;

            // Checks the lessor NIFs stored in THAPF0DD for every taxpayer except the active one,
            // whose on-screen boxes ValidarPantalla covers during the calculation.
            if (Hapf00Declaraciones.SubPantalla == 1108)
            {
                Estado estadoDecActiva = new Estado();
                // Saves the shared selector before it is retargeted for each row; the finally
                // block copies it back even when a validation throws.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoDecActiva);
                try
                {
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DD";

                    System.Collections.Generic.Dictionary<string, object>[] tablahapf0DD = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0DD);
                    foreach (System.Collections.Generic.Dictionary<string, object> registro in tablahapf0DD)
                    {
                        // Rows are compared by NUMPER with the saved active person. For each other
                        // person, numPer1 is set to that row's NUMPER before its DNIAR1 and DNIAR2
                        // are validated.
                        if (HAPFUtilFunciones.Val(registro["NUMPER"]) != estadoDecActiva.numPer1)
                        {
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(HAPFUtilFunciones.Val(registro["NUMPER"]));
                            Hapf00SalidaProcAlma pSalidaPa = new Hapf00SalidaProcAlma();
                            // DNIAR2 is checked only if DNIAR1 passes. Example: with persons 1
                            // (active), 2 and 3, and a bad DNIAR1 for person 2, person 2 fails,
                            // one message is shown, the loop breaks, and person 3 is never
                            // checked.
                            validado = Hapf00Funciones.ValidarDniFicticio(registro["DNIAR1"].ToString(), true, pSalidaPa);

                            if (validado)
                            {
                                validado = Hapf00Funciones.ValidarDniFicticio(registro["DNIAR2"].ToString(), true, pSalidaPa);
                            }

                            if (!validado)
                            {
                                if (pSalidaPa.DatosResultado != null)
                                {
                                    string[] datosError = (string[])pSalidaPa.DatosResultado;
                                    Hapf00UtilFunciones.MsgError(pSalidaPa.CodigoMensajeError, datosError);
                                }
                                else
                                {
                                    Hapf00UtilFunciones.MsgError(pSalidaPa.CodigoMensajeError);
                                }
                            }

                            if (!validado)
                            {
                                break;
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    throw;
                }
                finally
                {
                    /* Restore the old one */
                    estadoDecActiva.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                }
            }

            return validado;
        }

        /// <summary>
        /// Generar la tabla THAPF0TL.
        /// </summary>
        private void GenerarRegistroDireccionAlquiler()
        {
            // Writes the two rental addresses to THAPF0TL under the active person as declaration
            // number and tipo 19. These are the same keys InicializarCamposPantalla uses to read
            // them back.
            Estado estadoDecActiva = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoDecActiva);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = estadoDecActiva.numPer1;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 19;
                System.Collections.ObjectModel.Collection<System.Collections.Generic.Dictionary<string, object>[]> tablaHAPF0TL = Hapf00Declaraciones.Carpeta00.thapf0TL;
                // If either address has text, both are stored in TEXTOC and TEXTOE, an empty one
                // as empty text. If both are empty, any existing record for these keys is deleted,
                // so clearing both boxes removes the record.
                if (!string.IsNullOrEmpty(this.txt0DIRECC1.Text) || !string.IsNullOrEmpty(this.txt0DIRECC2.Text))
                {
                    /* Si no existe el registro lo genero y rellenno los campos, si ya existe lo modifico */
                    System.Collections.Generic.Dictionary<string, object> tabla =
                        Hapf00Puente.Tabla(tablaHAPF0TL);
                    Hapf00Puente.ModificarCampo("THAPF0TL", tabla, "TEXTOC", this.txt0DIRECC1.Text);
                    Hapf00Puente.ModificarCampo("THAPF0TL", tabla, "TEXTOE", this.txt0DIRECC2.Text);
                }
                else
                {
                    if (Hapf00Puente.NumeroRegistrosTabla(tablaHAPF0TL) > 0)
                    {
                        Hapf00Puente.BorrarRegistros(tablaHAPF0TL);
                    }
                }
            }
            catch (Exception pException)
            {
                throw;
            }
            finally
            {
                /* Restore the old one */
                estadoDecActiva.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Calcula los datos de la pantalla de deduccion por inversion en la vivienda, segun la base seleccionada
        /// </summary>
        /// <returns>Retorna un bool para saber si se ha calculado correctamente o no</returns>
        public override bool CalculaPantalla()
        {
            try
            {
                // aviso and avisos collect the calculation's error and warnings. After the switch,
                // a non-zero aviso.Codigo is shown on its own; otherwise every warning code is
                // shown.
                AvisoError aviso = new AvisoError();
                System.Collections.ObjectModel.Collection<AvisoError> avisos = new System.Collections.ObjectModel.Collection<AvisoError>();
                // Stays true for 1119 and any sub-screen with no case, for 1109 when
                // DatosIntroducidos is false, and for 1117 when ComprobarObligatoriosRenta returns
                // false.
                bool Recalcula = true;
                switch (Hapf00Declaraciones.SubPantalla)
                {
                    case 1108:
                        // The address record is written before validation, so it is stored even
                        // when a NIF check then fails. Because of the short-circuit &&,
                        // CalculaJ1200A runs only when ValidarPantalla returns true.
                        this.GenerarRegistroDireccionAlquiler();
                        Recalcula = (this.ValidarPantalla()) && (Hapf00Puente.CalculaJ1200A(ref aviso, ref avisos));
                        break;
                    case 1109:
                        if (this.DatosIntroducidos())
                        {
                            // CreditoFiscalBaseDeducVivienda runs first and may rewrite the
                            // consumed credit. ComprobarCreditoConsumido is called only when it
                            // returns true, and CalculaJ1200B only when both return true.
                            if (this.CreditoFiscalBaseDeducVivienda() && Hapf00UtilFunciones.ComprobarCreditoConsumido(true))
                            {
                                Recalcula = Hapf00Puente.CalculaJ1200B(ref aviso, ref avisos);
                            }
                            else
                            {
                                Recalcula = false;
                            }
                        }

                        break;
                    case 1121:
                        Recalcula = Hapf00Puente.CalculaJ1200D(ref aviso, ref avisos);
                        break;
                    case 1117:
                        // On the donations grid, the calculation runs only when
                        // ComprobarObligatoriosRenta accepts the form and its error provider.
                        if (Hapf00UtilFunciones.ComprobarObligatoriosRenta(this, true, this.epResultadoError))
                        {
                            Recalcula = Hapf00Puente.CalculaJ1200E(ref aviso, ref avisos);
                        }

                        break;
                    case 1113:
                        // Stores the two editable contribution amounts in THAPF0RD before the
                        // summary is recalculated.
                        this.GuardarDatosTrabajadores();
                        // Sets the summary range 11 to 24 in the shared ParametroCalculo, and
                        // creates fresh aviso and avisos objects for this call.
                        Hapf00Declaraciones.ParametroCalculo.InicioCalculoResumen = (short)11;
                        Hapf00Declaraciones.ParametroCalculo.FinCalculoResumen = (short)24;
                        aviso = new AvisoError();
                        avisos = new System.Collections.ObjectModel.Collection<AvisoError>();
                        Recalcula = Hapf00Puente.CalculaResumen(Hapf00Declaraciones.ParametroCalculo, ref aviso, ref avisos);
                        if (aviso.Codigo != 0)
                        {
                            Hapf00UtilFunciones.MsgError(aviso.Codigo);
                        }
                        else
                        {
                            if (avisos.Count > 0)
                            {
                                foreach (AvisoError avisoError in avisos)
                                {
                                    Hapf00UtilFunciones.MsgError(avisoError.Codigo);
                                }
                            }
                        }

                        break;
                    default:
                        Recalcula = true;
                        break;
                }
                
                if (aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(aviso.Codigo);
                }
                else
                {
                    if (avisos.Count > 0)
                    {
                        foreach (AvisoError avisoError in avisos)
                        {
                            Hapf00UtilFunciones.MsgError(avisoError.Codigo);
                        }
                    }
                }

                return Recalcula;
            }
            catch (PresentacionException exc)
            {
                // PresentacionException passes through unchanged; any other exception is wrapped
                // in one, so callers see a single exception type.
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        /// <summary>
        /// Llama la funcion de guardar.
        /// </summary>
        /// <returns>Retorna un bool para indicar si el proceso ha concluido o no.</returns>
        public override bool CalcularRenta()
        {
            try
            {
                // Saves or cancels through GuardarCancelarRenta with an empty string and false.
                // Unlike Guardar, it does not validate the other taxpayers' lessor NIFs.
                bool acciones = Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, this.epResultadoError);
                return acciones;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Calcular la suma de las aportaciones del grid de donativos
        /// </summary>
        private void CalcularSumaDonativos()
        {
            // Adds up the APORTA column, index 6, for data rows from index 2 on. Null or empty
            // cells are skipped, and text that decimal.Parse cannot read in the current culture
            // throws FormatException. Example: "100,50" and "20" under a comma-decimal culture
            // give 120.50.
            decimal sumaAportaciones;
            sumaAportaciones = 0;

            foreach (DataGridViewRow dgvRow in this.sdg1Donativos.Rows)
            {
                if (dgvRow.Index >= 2)
                {
                    if (dgvRow.Cells[6].Value != null && !string.IsNullOrEmpty(dgvRow.Cells[6].Value.ToString()))
                    {
                        decimal valor = decimal.Parse(dgvRow.Cells[6].Value.ToString(), CultureInfo.CurrentCulture);
                        sumaAportaciones += valor;
                    }
                }
            }
        }

        /// <summary>
        /// Rellena los controles con los valores de la carpeta00
        /// </summary>
        /// <param name="pRegistroCargado">True si ya hay un registro cargado</param>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            // The base load runs first, then each sub-screen adds its own data below.
            base.InicializarCamposPantalla(pRegistroCargado);

            if (Hapf00Declaraciones.SubPantalla == 1108)
            {
                // Reads the rental addresses with the same THAPF0TL keys that
                // GenerarRegistroDireccionAlquiler writes: the active person as numDec and tipo
                // 19. The boxes keep their text when no record exists.
                Estado estadoDecActiva = new Estado();
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoDecActiva);
                try
                {
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                    Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Funciones.DameNumPerActivo();
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 19;
                    System.Collections.ObjectModel.Collection<System.Collections.Generic.Dictionary<string, object>[]> tablaHAPF0DD = Hapf00Declaraciones.Carpeta00.thapf0TL;
                    if (Hapf00Puente.NumeroRegistrosTabla(tablaHAPF0DD) > 0)
                    {
                        this.txt0DIRECC1.Text = Hapf00Puente.ValorCampo(tablaHAPF0DD, "TEXTOC");
                        this.txt0DIRECC2.Text = Hapf00Puente.ValorCampo(tablaHAPF0DD, "TEXTOE");
                    }
                }
                catch (Exception pException)
                {
                    throw;
                }
                finally
                {
                    /* Restore the old one */
                    estadoDecActiva.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                }
            }
            else if (Hapf00Declaraciones.SubPantalla == 1117)
            {
                // Joins the hidden APEL1, APEL2 and NOMBRE cells into the visible name column for
                // rows already in the grid, then pads the grid with empty numbered rows.
                this.GenerarNombreYApellidos();
                this.RellenarFilasGrid();
            }
            else if (Hapf00Declaraciones.SubPantalla == 1109)
            {
                // obtenemos el credito fiscal de los ejercicios anteriores
                this.ObtenerCreditoFiscalConsumido();
            }
            else if (Hapf00Declaraciones.SubPantalla == 1113)
            {
                this.CargarDatosTrabajadores();
            }
        }

        /// <summary>
        /// Inicializa el grid de donativos.
        /// </summary>
        private void InicializarGridDonativos()
        {
            try
            {
                this.sdg1Donativos.CurrentCell = null;
                this.sdg1Donativos.Rows.Clear();
                Hapf00UtilFunciones.ConfigurarGrid(this.sdg1Donativos);
                this.sdg1Donativos.RowHeadersVisible = false;
                this.sdg1Donativos.ReadOnly = false;
                this.sdg1Donativos.SelectionMode = DataGridViewSelectionMode.CellSelect;

                // Column layout the handlers rely on: 0 NUMELE, 1 DNIENT, 2 NOMAPECOMPUESTO, 3
                // APEL1, 4 APEL2, 5 NOMBRE, 6 APORTA, and 7 the delete button added below.
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1Donativos, string.Empty, 40, true, false, DataGridViewContentAlignment.MiddleLeft, "NUMELE", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1Donativos, string.Empty, 150, true, false, DataGridViewContentAlignment.MiddleLeft, "DNIENT", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1Donativos, string.Empty, 250, true, false, DataGridViewContentAlignment.MiddleLeft, "NOMAPECOMPUESTO", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                // APEL1, APEL2 and NOMBRE get width 0 and are hidden. They hold the fixed-width
                // pieces that GridDonativosCellEndEdit cuts out of the full name.
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1Donativos, string.Empty, 0, true, false, DataGridViewContentAlignment.MiddleRight, "APEL1", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1Donativos, string.Empty, 0, true, false, DataGridViewContentAlignment.MiddleRight, "APEL2", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1Donativos, string.Empty, 0, true, false, DataGridViewContentAlignment.MiddleRight, "NOMBRE", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1Donativos, string.Empty, 150, true, false, DataGridViewContentAlignment.MiddleRight, "APORTA", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);

                // The delete column is a button column, which GridDonativosCellContentClick
                // recognises by its type.
                this.sdg1Donativos.Columns.Add(new ColumnaBorrar());

                //// Establecemos nombres de cabeceras.
                this.sdg1Donativos.Size = new System.Drawing.Size(610, 150);
                this.sdg1Donativos.Columns[1].HeaderText = Hapf00Puente.ObtenerLiteral("A3000_t03");
                this.sdg1Donativos.Columns[2].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t8");
                this.sdg1Donativos.Columns[6].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t9");
                this.sdg1Donativos.Columns[5].ToolTipText = Hapf00Puente.ObtenerLiteral("btnBorrar");
                // Row 0, tagged FILCAM, holds one control name per column. Row 1, tagged FILTIP,
                // holds the type codes D (NIF), T (text) and I (amount) that
                // Msg1DonativosEditingControlShowing reads. Both rows are hidden, so data starts
                // at row index 2, which is why every loop skips indexes 0 and 1.
                this.sdg1Donativos.Rows.Add("txt1NUMELE", "txt1DNIENT", "txt0NombreCompuesto", "txt1APEL1", "txt1APEL2", "txt1NOMBRE", "txt1APORTA", string.Empty);

                this.sdg1Donativos.Rows[0].Tag = "FILCAM";
                this.sdg1Donativos.Rows.Add(string.Empty, "D", "T", string.Empty, string.Empty, string.Empty, "I");
                this.sdg1Donativos.Rows[1].Tag = "FILTIP";

                // Visible a false de la primera fila y la segunda y columna de ID.
                this.sdg1Donativos.Rows[0].Visible = false;
                this.sdg1Donativos.Rows[1].Visible = false;
                // After this, only columns 1, 2 and 6 plus the button column stay visible.
                this.sdg1Donativos.Columns[0].Visible = false;
                this.sdg1Donativos.Columns[3].Visible = false;
                this.sdg1Donativos.Columns[4].Visible = false;
                this.sdg1Donativos.Columns[5].Visible = false;

                // Establece el estilo del grid
                this.sdg1Donativos.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(204, 6, 102);
                this.sdg1Donativos.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.White;
                this.sdg1Donativos.EnableHeadersVisualStyles = false;
                this.sdg1Donativos.StandardTab = false;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Nombre y apellidos del DNI identificativo segun literal A3000_t03 "Nombre o razón social"
        /// </summary>
        private void GenerarDniPantalla()
        {
            try
            {
                foreach (DataGridViewRow dgvRow in this.sdg1Donativos.Rows)
                {
                    if (dgvRow.Index >= 2)
                    {
                        dgvRow.Cells[1].Value = dgvRow.Cells[7].Value.ToString() + dgvRow.Cells[8].Value.ToString() + dgvRow.Cells[9].Value.ToString();
                    }
                }
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Nombre y apellidos de concatenados de la fila.
        /// </summary>
        private void GenerarNombreYApellidos()
        {
            try
            {
                foreach (DataGridViewRow dgvRow in this.sdg1Donativos.Rows)
                {
                    if (dgvRow.Index >= 2)
                    {
                        // Joins cells 3, 4 and 5 with no separator, which undoes the fixed-width
                        // split in GridDonativosCellEndEdit. Example: "ASOCIACION" in cell 3 with
                        // cells 4 and 5 empty gives "ASOCIACION".
                        dgvRow.Cells[2].Value = dgvRow.Cells[3].Value.ToString() + dgvRow.Cells[4].Value.ToString() + dgvRow.Cells[5].Value.ToString();
                    }
                }
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Rellena las filas del grid.
        /// </summary>
        private void RellenarFilasGrid()
        {
            try
            {
                if (this.sdg1Donativos.Columns.Count > 0)
                {
                    if (Hapf00Declaraciones.SubPantalla == 1117)
                    {
                        int numFilasSinRellenar = 0;
                        int filas = 0;

                        // Pads the grid to 17 rows in total, counting the two hidden helper rows.
                        // Fresh from InicializarGridDonativos it holds 2 rows, so 15 rows numbered
                        // "0" to "14" are added. Numbering always starts at 0 because filas is 0.
                        // With 17 or more rows, the count is zero or negative and nothing is
                        // added.
                        numFilasSinRellenar = 17 - this.sdg1Donativos.Rows.Count;

                        for (int m = filas; m < filas + numFilasSinRellenar; m++)
                        {
                            // Only the first five cells get values, so APORTA and the rest start
                            // as null, which the null checks in the grid handlers allow for.
                            this.sdg1Donativos.Rows.Add(m.ToString(CultureInfo.InvariantCulture), string.Empty, string.Empty, string.Empty, string.Empty);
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
        /// Llama la funcion de guardar.
        /// </summary>
        /// <returns>Retorna un bool para indicar si el proceso ha concluido o no.</returns>
        public override bool Guardar()
        {
            bool acciones = false;

            try
            {
                Hapf00UtilFunciones.CursorEspera();
                // The other taxpayers' lessor NIFs are checked first, and saving runs only if they
                // pass; otherwise acciones stays false.
                if (ValidarDNIsFicticiosAlquiler() && Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, this.epResultadoError))
                {
                    acciones = true;
                }
            }
            catch (Exception exc)
            {
                throw;
            }

            return acciones;
        }

        /// <summary>
        /// Duplicar Declaracion.
        /// </summary>
        /// <returns>Retorna un true.</returns>
        public override bool Duplicar()
        {
            // Records the current sub-screen in Hapf00Declaraciones.Duplicar, opens the
            // duplication screen over the calling form, and always reports true.
            Hapf00Declaraciones.Duplicar = Hapf00Declaraciones.SubPantalla;
            Hapf00UtilFunciones.MostrarPantallaDuplicar(this.FormLlamante);
            return true;
        }

        /// <summary>
        /// Quita la rejilla seleccionada cuando hay un cambio de contribuyente
        /// </summary>
        /// <param name="sender">Parametro de entrada utilizado en la funcion</param>
        /// <param name="e">Parametro de entrada utilizado en la funcion</param>
        private void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
        {
            // Resetting the mark on a taxpayer change means a row deleted under one taxpayer does
            // not flag the declaration as modified when the summary button is pressed after
            // switching.
            this.Tag = "0";
        }

        /// <summary>
        /// Marca como obligatorios los datos de los arrendadores según estén rellenos.
        /// </summary>
        /// <param name="sender">Parámetro de entrada.</param>
        /// <param name="e">Parámetro de entrada.</param>
        private void Txt1DeduccionesViviendaHabitualTextChanged(object sender, EventArgs e)
        {
            try
            {
                // Shared handler for all six rental boxes. The three column labels serve both
                // lessor rows, while each row has its own three boxes.
                TextBoxConFormato control = (TextBoxConFormato)sender;

                // A lessor row counts as empty only when its address, NIF and amount are all
                // empty.
                bool arrendador1Vacio = string.IsNullOrEmpty(this.txt0DIRECC1.Text) && string.IsNullOrEmpty(this.txt1DNIAR1.Text) && string.IsNullOrEmpty(this.txt1IMPAL1.Text);
                bool arrendador2Vacio = string.IsNullOrEmpty(this.txt0DIRECC2.Text) && string.IsNullOrEmpty(this.txt1DNIAR2.Text) && string.IsNullOrEmpty(this.txt1IMPAL2.Text);

                // The row of the changed box decides which boxes are updated, and the shared
                // labels are mandatory whenever either row has data. Example: typing a NIF in row
                // 1 with row 2 empty marks row 1's boxes and all labels mandatory; clearing it
                // again unmarks them all.
                if (control.Name == this.txt0DIRECC1.Name || control.Name == this.txt1DNIAR1.Name || control.Name == this.txt1IMPAL1.Name)
                {
                    if (arrendador1Vacio)
                    {
                        this.lblDireccionAlquiler.Obligatorio = !arrendador2Vacio;
                        this.txt0DIRECC1.Obligatorio = false;
                        this.lblNifArrendador.Obligatorio = !arrendador2Vacio;
                        this.txt1DNIAR1.Obligatorio = false;
                        this.lblAlquiler.Obligatorio = !arrendador2Vacio;
                        this.txt1IMPAL1.Obligatorio = false;
                    }
                    else
                    {
                        this.lblDireccionAlquiler.Obligatorio = true;
                        this.txt0DIRECC1.Obligatorio = true;
                        this.lblNifArrendador.Obligatorio = true;
                        this.txt1DNIAR1.Obligatorio = true;
                        this.lblAlquiler.Obligatorio = true;
                        this.txt1IMPAL1.Obligatorio = true;
                    }
                }
                else
                {
                    // Same rule for row 2; any sender that is not a row-1 box ends up here.
                    if (arrendador2Vacio)
                    {
                        this.lblDireccionAlquiler.Obligatorio = !arrendador1Vacio;
                        this.txt0DIRECC2.Obligatorio = false;
                        this.lblNifArrendador.Obligatorio = !arrendador1Vacio;
                        this.txt1DNIAR2.Obligatorio = false;
                        this.lblAlquiler.Obligatorio = !arrendador1Vacio;
                        this.txt1IMPAL2.Obligatorio = false;
                    }
                    else
                    {
                        this.lblDireccionAlquiler.Obligatorio = true;
                        this.txt0DIRECC2.Obligatorio = true;
                        this.lblNifArrendador.Obligatorio = true;
                        this.txt1DNIAR2.Obligatorio = true;
                        this.lblAlquiler.Obligatorio = true;
                        this.txt1IMPAL2.Obligatorio = true;
                    }
                }
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Cuando se pulsa el boton de info en pantalla, sacamos una ventana emergente con el literal
        /// </summary>
        /// <param name="sender">Parametro de entrada utilizado en la funcion</param>
        /// <param name="e">Parametro de entrada utilizado en la funcion</param>
        private void BtnInfoIndexClick(object sender, EventArgs e)
        {
            try
            {
                string campo = string.Empty;
                int resultado = 0;

                // ObtenerNombreIndex derives campo and resultado from the button's Name. The
                // buttons wired here are btnInfoIndex0 and btnInfoIndex2. A resultado of 0 shows
                // message 304, 2 shows 305, and any other value shows nothing.
                Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref campo, ref resultado);
                switch (resultado)
                {
                    case 0:
                        Hapf00UtilFunciones.MsgError(304);
                        break;
                    case 2:
                        Hapf00UtilFunciones.MsgError(305);
                        break;
                }
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Validar Dni del arrendador o arrendadores
        /// </summary>
        /// <param name="sender">Parametro de entrada utilizado en la funcion</param>
        /// <param name="e">Parametro de entrada que puede ser cancelado</param>
        private void Txt1DNIPERValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                TextBoxConFormato textBox = (TextBoxConFormato)sender;

                string erroresValidacion = string.Empty;
                string dniValidado = string.Empty;
                string infoControl = string.Empty;
                string textoFormateado = string.Empty;

                // An empty box passes, so this handler never requires a NIF; mandatory marking
                // comes from Txt1DeduccionesViviendaHabitualTextChanged.
                if (textBox.Text.Length != 0)
                {
                    if (!Hapf00UtilFunciones.ValidarDni(textBox, ref erroresValidacion, ref dniValidado, ref infoControl, ref textoFormateado))
                    {
                        // Cancelling Validating keeps focus in the box until a valid NIF is typed
                        // or the box is emptied.
                        e.Cancel = true;
                        return;
                    }

                    // On success, the text is replaced by the formatted form returned by
                    // ValidarDni, and any earlier error mark on the box is cleared.
                    textBox.Text = textoFormateado;
                    this.epResultadoError.SetError(textBox, string.Empty);
                }
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Marca como obligatorios los campos de la cuenta vivienda
        /// </summary>
        /// <param name="sender">Parametro de entrada utilizado en la funcion</param>
        /// <param name="e">Parametro de entrada utilizado en la funcion</param>
        private void Txt1CuentaViviendaTextChanged(object sender, EventArgs e)
        {
            // Runs when the percentage text changes and after the date is validated. The block
            // counts as empty only when the percentage evaluates to 0 and no date is set; the date
            // and percentage, with their labels, are then no longer mandatory. Example: percentage
            // "50" with no date makes all four mandatory.
            bool txtVacio = HAPFUtilFunciones.Val(this.txt1PORCEN.Text) == 0 && this.txt1FECAPE.Fecha == DateTime.MinValue;

            this.lblFechaApertura.Obligatorio = !txtVacio;
            this.txt1FECAPE.Obligatorio = !txtVacio;
            this.lblPorcentajeTitularidad.Obligatorio = !txtVacio;
            this.txt1PORCEN.Obligatorio = !txtVacio;
        }

        /// <summary>
        /// Comprueba si un control está mal relleno o no y los marca en rojo para marcar un error.
        /// </summary>
        /// <returns>Retorna un bool</returns>
        private bool ComprobarObligatorios()
        {
            // Scans the data rows, from index 2 on, for any cell that the grid handlers painted
            // red.
            bool colorControlObligatorio = false;
            foreach (DataGridViewRow fila in this.sdg1Donativos.Rows)
            {
                if (fila.Index >= 2)
                {
                    foreach (DataGridViewCell celda in fila.Cells)
                    {
                        if (celda.Style.BackColor == Color.Red)
                        {
                            colorControlObligatorio = true;
                        }
                    }
                }
            }

            // The grid's error state reaches the form through the hidden box txt0Obligatorio, by
            // way of its Obligatorio flag.
            this.txt0Obligatorio.Obligatorio = colorControlObligatorio;
        
            return colorControlObligatorio;
        }

        /// <summary>
        /// Establecer el formato de las celdas para las que se pueda editar manualmente, en función de la fila en la que se pinchó
        /// </summary>
        /// <param name="sender">Parámetro de entrada.</param>
        /// <param name="e">Parámetro de entrada.</param>
        private void Msg1DonativosEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The column of the first selected cell decides the format, and its type code
                // comes from hidden row 1 in that column.
                int indColumnaActual = this.sdg1Donativos.SelectedCells[0].ColumnIndex;

                string tag = this.sdg1Donativos[indColumnaActual, 1].Value.ToString();

                // A scratch TextBoxConFormato collects the format, length and current text, which
                // are then copied onto the grid's own editing control. The cast throws if
                // e.Control is not a TextBoxConFormato.
                TextBoxConFormato tb = new TextBoxConFormato();
                tb.Text = this.sdg1Donativos.SelectedCells[0].Value == null ? string.Empty : this.sdg1Donativos.SelectedCells[0].Value.ToString();

                // "I" allows an amount of up to 21 characters, "T" normal text up to 94, and "D"
                // normal text up to 9. A column with an empty code gets the defaults of a new
                // TextBoxConFormato.
                if (tag == "I")
                {
                    tb.Format = TBFormats.Importe;
                    tb.MaxLength = 21;
                }

                if (tag == "T")
                {
                    tb.Format = TBFormats.Normal;
                    tb.MaxLength = 94;
                }
                else if (tag == "D")
                {
                    tb.Format = TBFormats.Normal;
                    tb.MaxLength = 9;
                }

                ((TextBoxConFormato)e.Control).Format = tb.Format;
                ((TextBoxConFormato)e.Control).MaxLength = tb.MaxLength;
                ((TextBoxConFormato)e.Control).Text = tb.Text;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Evento que salta cuando acaba de editarse una celda del grid.
        /// </summary>
        /// <param name="sender">Control DataGridView.</param>
        /// <param name="e">Evento de celda.</param>
        private void GridDonativosCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //// Si la editada es la columna del NIF
                if (e.ColumnIndex == 1)
                {
                    //// Sólo se valida si no está vacío el NIF
                    if (!string.IsNullOrEmpty(this.sdg1Donativos[1, e.RowIndex].Value as string))
                    {
                        // A non-empty NIF must pass ValidarDniCoincideDeclarante. On failure, the
                        // message is shown, the NIF is cleared, and its cell is painted red.
                        Hapf00SalidaProcAlma salidaNif = new Hapf00SalidaProcAlma();
                        bool pValidado = Hapf00Funciones.ValidarDniCoincideDeclarante(this.sdg1Donativos[1, e.RowIndex].Value.ToString(), salidaNif);
                        if (!pValidado)
                        {
                            if (salidaNif.DatosResultado != null)
                            {
                                string[] datosError = (string[])salidaNif.DatosResultado;
                                Hapf00UtilFunciones.MsgError(salidaNif.CodigoMensajeError, datosError);
                            }
                            else
                            {
                                Hapf00UtilFunciones.MsgError(salidaNif.CodigoMensajeError);
                            }

                            // El NIF se deja en blanco y se marca para indicar erroneo
                            this.sdg1Donativos[1, e.RowIndex].Value = string.Empty;
                            this.sdg1Donativos[1, e.RowIndex].Style.BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            //// Actualizacion del literal de NIF en base a lo que se ha introducido
                            string erroresValidacion = string.Empty;
                            string pDniValidado = string.Empty;
                            string pInfoControl = string.Empty;
                            string pTextoFormateado = string.Empty;

                            //// Guardamos en la celda del dni su valor correcto.
                            int num = HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarDniCif(this.sdg1Donativos[1, e.RowIndex].Value.ToString(), ref erroresValidacion, ref pDniValidado, ref pInfoControl, ref pTextoFormateado);
                            // Only results 0 and 4 of ValidarDniCif replace the cell with the
                            // formatted text; any other result leaves the typed NIF as it is.
                            if (num == 0 || num == 4)
                            {
                                this.sdg1Donativos[1, e.RowIndex].Value = pTextoFormateado;
                            }
                        }
                    }
                }
                else if (e.ColumnIndex == 2)
                {
                    //// Dividir la cadena Nombre completo en tres campos.
                    //// Separar apellidos y nombre. Algunas entidades no llevan apellido.
                    //// Primero leo todo el campo nombre, y lo divido en apellidos y nombre.
                    int longNomApe = this.sdg1Donativos[e.ColumnIndex, e.RowIndex].Value == null ? 0 : this.sdg1Donativos[e.ColumnIndex, e.RowIndex].Value.ToString().Trim().Length;
                    // The trimmed full name is cut at fixed widths. Up to 50 characters all go to
                    // APEL1; 51 to 75 split into 50 plus the rest; longer names split into 50, 25
                    // and the rest across APEL1, APEL2 and NOMBRE. Example: 80 characters give 50,
                    // 25 and 5.
                    string cadena1 = string.Empty;
                    string cadena2 = string.Empty;
                    string cadena3 = string.Empty;

                    string nomApe = this.sdg1Donativos[e.ColumnIndex, e.RowIndex].Value == null ? string.Empty : this.sdg1Donativos[e.ColumnIndex, e.RowIndex].Value.ToString().Trim();
                    if (!(longNomApe > 50))
                    {
                        cadena1 = nomApe.Substring(0);
                    }
                    else if (longNomApe > 50 && !(longNomApe > 75))
                    {
                        cadena1 = nomApe.Substring(0, 50);
                        cadena2 = nomApe.Substring(50);
                    }
                    else if (longNomApe > 75)
                    {
                        cadena1 = nomApe.Substring(0, 50);
                        cadena2 = nomApe.Substring(50, 25);
                        cadena3 = nomApe.Substring(75);
                    }

                    // The visible name is rewritten from the pieces, so leading and trailing
                    // spaces the user typed are dropped.
                    this.sdg1Donativos[2, e.RowIndex].Value = cadena1 + cadena2 + cadena3;
                    this.sdg1Donativos[3, e.RowIndex].Value = cadena1;
                    this.sdg1Donativos[4, e.RowIndex].Value = cadena2;
                    this.sdg1Donativos[5, e.RowIndex].Value = cadena3;
                }

                // After any edit, the row's NIF, name and amount are re-read for the colouring
                // below, with null cells counted as empty.
                string nif = this.sdg1Donativos[1, e.RowIndex].Value == null ? string.Empty : this.sdg1Donativos[1, e.RowIndex].Value.ToString();
                string nom = this.sdg1Donativos[2, e.RowIndex].Value == null ? string.Empty : this.sdg1Donativos[2, e.RowIndex].Value.ToString();
                string import = this.sdg1Donativos[6, e.RowIndex].Value == null ? string.Empty : this.sdg1Donativos[6, e.RowIndex].Value.ToString();

                // An amount that decimal.TryParse rejects in the current culture becomes empty. A
                // parsed one is passed through an Importe-format text box, and that box's Text is
                // written back to the cell.
                if (!string.IsNullOrEmpty(import))
                {
                    decimal importE;
                    importE = 0;
                    TextBoxConFormato tbFormato = new TextBoxConFormato();
                    tbFormato.Format = TBFormats.Importe;
                    tbFormato.MaxLength = 21;
                    tbFormato.Text = decimal.TryParse(import, out importE) ? import : string.Empty;
                    import = tbFormato.Text;

                    this.sdg1Donativos[6, e.RowIndex].Value = tbFormato.Text;
                    this.sdg1Donativos[6, e.RowIndex].Style.BackColor = System.Drawing.Color.White;

                    // With an amount present, a missing NIF or name is painted red.
                    if (string.IsNullOrEmpty(nif))
                    {
                        this.sdg1Donativos[1, e.RowIndex].Style.BackColor = Color.Red;
                    }
                    else
                    {
                        this.sdg1Donativos[1, e.RowIndex].Style.BackColor = Color.White;
                    }

                    if (string.IsNullOrEmpty(nom))
                    {
                        this.sdg1Donativos[2, e.RowIndex].Style.BackColor = Color.Red;
                    }
                    else
                    {
                        this.sdg1Donativos[2, e.RowIndex].Style.BackColor = Color.White;
                    }

                }

                // The blocks run in order, and later ones overwrite earlier colours: a present NIF
                // requires a name and an amount, and a present name requires a NIF and an amount.
                // Example: a NIF alone leaves the NIF white and the name and amount red.
                if (!string.IsNullOrEmpty(nif))
                {
                    this.sdg1Donativos[1, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                    if (string.IsNullOrEmpty(nom))
                    {
                        this.sdg1Donativos[2, e.RowIndex].Style.BackColor = Color.Red;
                    }
                    else
                    {
                        this.sdg1Donativos[2, e.RowIndex].Style.BackColor = Color.White;
                    }

                    if (string.IsNullOrEmpty(import))
                    {
                        this.sdg1Donativos[6, e.RowIndex].Style.BackColor = Color.Red;
                    }
                    else
                    {
                        this.sdg1Donativos[6, e.RowIndex].Style.BackColor = Color.White;
                    }
                }

                if (!string.IsNullOrEmpty(nom))
                {
                    this.sdg1Donativos[2, e.RowIndex].Style.BackColor = Color.White;
                    if (string.IsNullOrEmpty(nif))
                    {
                        this.sdg1Donativos[1, e.RowIndex].Style.BackColor = Color.Red;
                    }
                    else
                    {
                        this.sdg1Donativos[1, e.RowIndex].Style.BackColor = Color.White;
                    }

                    if (string.IsNullOrEmpty(import))
                    {
                        this.sdg1Donativos[6, e.RowIndex].Style.BackColor = Color.Red;
                    }
                    else
                    {
                        this.sdg1Donativos[6, e.RowIndex].Style.BackColor = Color.White;
                    }
                }

                // A row emptied of NIF, name and amount is painted all white, so an unused row
                // never counts as an error.
                if (string.IsNullOrEmpty(nif) && string.IsNullOrEmpty(nom) && string.IsNullOrEmpty(import))
                {
                    this.sdg1Donativos[1, e.RowIndex].Style.BackColor = Color.White;
                    this.sdg1Donativos[2, e.RowIndex].Style.BackColor = Color.White;
                    this.sdg1Donativos[6, e.RowIndex].Style.BackColor = Color.White;
                }

                // The red-cell flag and the sum are re-evaluated after every edit, whichever
                // column changed.
                this.ComprobarObligatorios();
                this.CalcularSumaDonativos();
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Evento que recoge si se ha clicado el botón de borrado.
        /// </summary>
        /// <param name="sender">Control DataGridView.</param>
        /// <param name="e">Evento de celda.</param>
        private void GridDonativosCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            SortedDataGridView grid = (SortedDataGridView)sender;

            //// Si el control al que se hizo click fue el de Borrar, limpio la fila.
            if (grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && !(e.RowIndex < 0))
            {
                // A click on a row's delete button sets Tag to "1"; header clicks are excluded by
                // the RowIndex check. The summary button later turns the mark into the
                // modified-declaration flag.
                this.Tag = "1";
                foreach (DataGridViewCell celda in grid.Rows[e.RowIndex].Cells)
                {
                    // Column 0, the row number, and the last column, the button, are kept. Only
                    // the text cells between them are emptied and repainted white, and the row
                    // itself stays in the grid.
                    if (celda.ColumnIndex > 0 && celda.ColumnIndex < grid.Columns.Count - 1)
                    {
                        if (celda is DataGridViewTextBoxCell)
                        {
                            celda.Value = string.Empty;
                            celda.Style.BackColor = Color.White;
                        }
                    }
                }
            }

            // Runs for every content click in the grid, not only for deletes.
            this.ComprobarObligatorios();
            this.CalcularSumaDonativos();
        }

        /// <summary>
        /// procedimiento que rellena el crédito fiscal consumido en ejercicios anteriores
        /// </summary>
        private void ObtenerCreditoFiscalConsumido()
        {
            // Reads the consumed credit from THAPF0TL rows with tipo 32 for the active person.
            // TEXTOC holds the amount multiplied by 100, so "123456" is shown as 1234.56. When
            // several rows are selected, the last non-empty one wins, and text that is not a
            // number throws.
            Estado estadoDecActiva = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoDecActiva);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numDec = estadoDecActiva.numPer1;
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 32;

                System.Collections.Generic.Dictionary<string, object>[] tablahapf0TL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);

                foreach (System.Collections.Generic.Dictionary<string, object> registro in tablahapf0TL)
                {
                    if (!string.IsNullOrEmpty(registro["TEXTOC"].ToString()))
                        this.txt0CtoFis.Text = (Convert.ToDecimal(registro["TEXTOC"].ToString(), CultureInfo.CurrentCulture) / 100m).ToString(CultureInfo.CurrentCulture);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                /* Restore the old one */
                estadoDecActiva.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// si la declaración es del valvator comprobamos que el crédito utilizado en la pantalla de deducción por vivienda habitual es correcto
        /// </summary>
        /// <returns>falso en caso de que el crédito usado sea incorrecto y verdadero en caso contrario</returns>
        private bool CreditoFiscalBaseDeducVivienda()
        {
            // Only declarations with OrigenValvator go through the credit check; any other
            // declaration returns true with nothing changed.
            bool datosError = false;
            string creditoUsado = string.Empty;

            if (Hapf00Declaraciones.OrigenValvator)
            {
                // mostrar label de estamos obteniendo los datos de la vivienda
                this.lblObteniendoVivi.Visible = true;
                // The "obtaining data" label is brought to the front, and Application.DoEvents
                // lets it paint before the synchronous precreation call runs.
                this.lblObteniendoVivi.BringToFront();

                Hapf00SalidaProcAlma pSalida = new Hapf00SalidaProcAlma();
                Application.DoEvents();
                //// Obtenemos el crédito fiscal usado en la declararción con la que se ha importado
                creditoUsado = (!string.IsNullOrEmpty(this.txt0CtoFis.Text)) ? this.txt0CtoFis.Text : "0";

                //// obtenemos el crédito fiscal usado por el contribuyente en la precreación
                //// devolvemos en la variable pSalida.Ibi el ibi que tenemos que suponer, en este caso el mismo credito introducido en la declaracion origen
                if (Hapf00Precreacion.PrecrearCreditoFiscalBaseDeducViviendaValvator(Contribuyente.Dni, pSalida))
                {
                    //// si hay un aviso lo ponemos
                    if (pSalida.CodigoMensajeError != 0)
                    {
                        // Any warning returned by the precreation is shown with its texts before
                        // the comparison.
                        Hapf00UtilFunciones.MsgError(pSalida.CodigoMensajeError, pSalida.TextosMensajeError);
                    }

                    //// Antes de actualizar el valor obtenido en la precreación comprobamos su no modificacion
                    //// si se ha modificado - el único cambio que aceptamos es modificar la declaración modificada a poder deducir, hay que indicarle al usuario por si no se da cuenta
                    if (Convert.ToDecimal(creditoUsado, CultureInfo.CurrentCulture) != pSalida.Ibi)
                    {
                        // A difference between the credit on screen (empty counts as "0") and the
                        // precreation value shows message 346 and makes the method return false.
                        // The precreation value is still written to the box and the table.
                        // Example: screen "0" and precreation 150 give the message, a box showing
                        // 150, and false.
                        Hapf00UtilFunciones.MsgError(346);
                        datosError = true;
                    }

                    this.txt0CtoFis.Text = pSalida.Ibi.ToString(CultureInfo.CurrentCulture);

                    Estado estadoDecActiva = new Estado();
                    Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoDecActiva);
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                    Hapf00Declaraciones.Carpeta00.estado.numDec = estadoDecActiva.numPer1;
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 32;

                    /* Si no existe el registro lo genero y rellenno los campos, si ya existe lo modifico */
                    System.Collections.Generic.Dictionary<string, object> tabla =
                        Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);


                    // Stored multiplied by 100, which is the inverse of the division by 100 in
                    // ObtenerCreditoFiscalConsumido.
                    Hapf00Puente.ModificarCampo("THAPF0TL", tabla, "TEXTOC", (pSalida.Ibi * 100).ToString(CultureInfo.CurrentCulture));

                    // Restores the selector saved just above, after the THAPF0TL write.
                    estadoDecActiva.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                }

                // ocultamos el label de estamos obteniendo los datos de la vivienda
                this.lblObteniendoVivi.Visible = false;
            }

            return !datosError;
        }

        /// <summary>
        /// privided the contribuyente
        /// </summary>
        private static Contribuyente Contribuyente
        {
            get
            {
                // Searches the taxpayer list for NumPerActivo and returns the first match, or null
                // when none matches.
                Contribuyente persona = null;

                foreach (Contribuyente persDecVivienda in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (persDecVivienda.NumPer == Hapf00Declaraciones.NumPerActivo)
                    {
                        persona = persDecVivienda;
                        break;
                    }
                }

                return persona;
            }
        }

        /// <summary>
        /// comprueba si el usuario ha introducido algún dato
        /// </summary>
        /// <returns>True en caso de haber introcido algún dato false en caso contrario</returns>
        private bool DatosIntroducidos()
        {
            // True only when both the percentage and the opening-date text are non-empty. With
            // either one empty, the 1109 calculation is skipped and CalculaPantalla returns true.
            return (!string.IsNullOrEmpty(this.txt1PORCEN.Text) && !string.IsNullOrEmpty(this.txt1FECAPE.Text));
        }

        /// <summary>
        /// Llama y rellena la pantalla del resumen de deducciones
        /// </summary>
        /// <param name="sender">Parámetro de entrada.</param>
        /// <param name="e">Parámetro de entrada.</param>
        private void Btn0ResumenDeduccionesClick(object sender, EventArgs e)
        {
            // A "1" in Tag means a grid row was deleted under the current taxpayer, so the
            // declaration is flagged as modified before saving.
            if (this.Tag != null && this.Tag.ToString() == "1")
                Hapf00Declaraciones.DeclaracionModificada = true;

            // Guardar validates the other taxpayers' NIFs and saves. Only on success is the frame
            // loaded on the calling form with argument 1.
            bool guardar = this.Guardar();

            if (guardar)
            {
                Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 1);
            }
        }

        /// <summary>
        /// guardar los datos trabajadores en la tabla thapf0rd
        /// </summary>
        private void GuardarDatosTrabajadores()
        {
            // Writes two THAPF0RD rows for the active person: tipo 19 from the previous-years box
            // and tipo 9 from the cash box. Tabla is fetched again after tipo changes, so each
            // amount goes to its own row; the read-only tipo 39 and 49 boxes are not written.
            Estado estadoDecActiva = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoDecActiva);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = estadoDecActiva.numPer1;
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 19;

                System.Collections.Generic.Dictionary<string, object> datosGeneral = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                Hapf00Puente.ModificarCampo("THAPF0RD", datosGeneral, "APORTA", this.txt0APORTATipo19.Text.ToString(CultureInfo.CurrentCulture));

                Hapf00Declaraciones.Carpeta00.estado.tipo = 9;
                datosGeneral = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                Hapf00Puente.ModificarCampo("THAPF0RD", datosGeneral, "APORTA", this.txt0APORTATipo9.Text.ToString(CultureInfo.CurrentCulture));
            }
            catch (Exception exc)
            {
                throw;
            }
            finally
            {
                estadoDecActiva.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// cargar los datos trabajadores de la tabla thapf0rd
        /// </summary>
        private void CargarDatosTrabajadores()
        {
            // Reads APORTA from the first THAPF0RD row for the active person under tipos 19, 9, 39
            // and 49 into the matching boxes. Each break keeps only the first row, and a box keeps
            // its text when no row matches.
            Estado estadoDecActiva = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoDecActiva);

                #region aportado

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = estadoDecActiva.numPer1;
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 19;
                foreach (System.Collections.Generic.Dictionary<string, object> registro in Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0RD))
                {
                    this.txt0APORTATipo19.Text = Convert.ToString(registro["APORTA"], CultureInfo.CurrentCulture);
                    break;
                }

                Hapf00Declaraciones.Carpeta00.estado.tipo = 9;
                foreach (System.Collections.Generic.Dictionary<string, object> registro in Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0RD))
                {
                    this.txt0APORTATipo9.Text = Convert.ToString(registro["APORTA"], CultureInfo.CurrentCulture);
                    break;
                }

                #endregion

                #region pendientes

                Hapf00Declaraciones.Carpeta00.estado.tipo = 39;
                foreach (System.Collections.Generic.Dictionary<string, object> registro in Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0RD))
                {
                    this.txt0APORTATipo39.Text = Convert.ToString(registro["APORTA"], CultureInfo.CurrentCulture);
                    break;
                }

                Hapf00Declaraciones.Carpeta00.estado.tipo = 49;
                foreach (System.Collections.Generic.Dictionary<string, object> registro in Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0RD))
                {
                    this.txt0APORTATipo49.Text = Convert.ToString(registro["APORTA"], CultureInfo.CurrentCulture);
                    break;
                }
                #endregion
            }
            catch (Exception exc)
            {
                throw;
            }
            finally
            {
                // Copies the saved selector back even when a read throws, so later callers find
                // the state as it was before the load.
                estadoDecActiva.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
    }
}
