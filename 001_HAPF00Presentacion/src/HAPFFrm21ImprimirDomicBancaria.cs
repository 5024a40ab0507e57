/*
 * Windows Forms dialog that finishes closing a declaration. It collects the direct-debit account
 * (IBAN check digits plus bank, branch, control digit and account number), a mobile number and,
 * while a positive balance is due, the payment mode. On load it reads the saved contact, IBAN and
 * mode values from THFPT0TL records, and shows or hides the account fields from IMPOR66 minus
 * IMPOR67 in THFPT0DE together with the chosen mode. Saving checks required fields and the
 * account, writes everything back and closes the declaration. It may then open the payment
 * gateway, batch summary, sending and receipt windows. Most record access goes through the shared
 * Hapf00Declaraciones.Carpeta00.estado cursor, so each helper copies it aside, clears it, sets
 * table and record type, and restores it in finally, letting helpers call one another without
 * disturbing their caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Clase de ventana de domiciliación bancaria
    /// </summary>
    public class HAPFFrm21ImprimirDomicBancaria : FormBase
    {
        #region Variables privadas
        /// <summary>
        /// Closing window that opened this dialog. Its ProcesoActual, ProcesoCerrar and
        /// IdiomaListado steer the save flow, and it is closed or shown again depending on whether
        /// Save or Cancel was pressed.
        /// </summary>
        private HapfFrm13CerrarDeclaracion frmPT13;
        /// <summary>
        /// Set to true by TratamientoCuentaDomiciliacion when IMPOR66 minus IMPOR67 is above zero,
        /// and nothing in this form sets it back to false. RellenarModalidadPago and
        /// GuardarModalidadPago only offer and store a payment mode while it is true.
        /// </summary>
        private bool resultadoPositivo = false;
        /// <summary>
        /// Payment mode held in the type-29 record just before GuardarModalidadPago overwrites it.
        /// ValidarReferenciasCartaPagoPasarela compares it with the newly saved value to detect a
        /// change of mode.
        /// </summary>
        private string modalidadPagoPrevia;
        #endregion
        #region Controles
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private BotonConFormato btnGuardarCancelarIndex1;
        private BotonConFormato btnGuardarCancelarIndex0;
        /// <summary>
        /// Read-only box showing the bank name resolved from the bank code.
        /// </summary>
        private TextBoxConFormato txt0CCCTEXTO;
        private LabelConFormato lblDomiciliacion;
        private LabelConFormato labelConFormato4;
        private LabelConFormato labelConFormato3;
        private TextBoxConFormato txt1CCCCTA;
        private TextBoxConFormato txt1CCCDIG;
        private TextBoxConFormato txt1CCCSUC;
        private TextBoxConFormato txt1CCCBAN;
        private BotonConFormato btnAvisoLegal;
        /// <summary>
        /// Hidden one-character status box. ValidarCuenta leaves "1" only when the control digit
        /// passes and the IBAN check digits agree, and writes "0" in every other branch it reaches.
        /// </summary>
        private TextBoxConFormato txt1CCCSTA;
        private LabelConFormato lblDatosContacto;
        private System.Windows.Forms.Panel panel2;
        private LabelConFormato labelConFormato21;
        private TextBoxConFormato txt0MOVIL;
        private LabelConFormato lblEmail;
        private TextBoxConFormato txt0EMAIL;
        private LabelConFormato lblProceso;
        /// <summary>
        /// Shown in place of lblProceso while the remote account check runs.
        /// </summary>
        private LabelConFormato lblValidandoCCC;
        private TextBoxConFormato txt0IBANDIG;
        private TextBoxConFormato txt0IBANPAIS;
        private LabelConFormato labelConFormato5;
        private LabelConFormato lblModPago;
        /// <summary>
        /// Payment-mode combo whose stored values (TextBD) are single letters: D, C, P or F.
        /// Changing the selection re-runs TratamientoCuentaDomiciliacion.
        /// </summary>
        private ComboBoxConFormato cbo0ModPago;
        private LabelConFormato lblImprimirCartaPago;
        /// <summary>
        /// Shows the previous declaration's payment mode; PreparaPantalla appends the literal for
        /// Hapf00Declaraciones.ModalidadPagoAuto to its design text.
        /// </summary>
        private LabelConFormato lblModPagoAuto;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region eventos de la forma
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pFormLlamante">Forma llamante</param>
        /// <param name="pFrmPT13">Forma</param>
        public HAPFFrm21ImprimirDomicBancaria(HAPFFrmVentanaMarco pFormLlamante, HapfFrm13CerrarDeclaracion pFrmPT13)
        {
            // The frame window becomes FormLlamante, the owner later passed to every modal dialog
            // this form opens. The closing window is kept for the save and cancel flows.
            try
            {
                //
                // Necesario para admitir el Diseñador de Windows Forms
                //
                InitializeComponent();
                //
                //Herencia de la ventana marco 
                //
                FormLlamante = pFormLlamante;
                frmPT13 = pFrmPT13;
            }
            catch (Exception)
            {
                // Exceptions are rethrown unchanged with their stack trace; the other handlers in
                // this form follow the same pattern.
                throw;
            }
        }
        /// <summary>
        /// Evento iniciador de la ventana
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HAPFFrm21ImprimirDomicBancariaLoad(object sender, EventArgs e)
        {
            // Order matters. TratamientoCuentaDomiciliacion runs first so resultadoPositivo is
            // known before PreparaPantalla fills the payment-mode combo. Inicializar runs last,
            // once every field holds its loaded value.
            try
            {
                //Indicamos que queremos que se genere HIT de nivel
                Hapf00Declaraciones.GenerarNivel = true;

                //en lugar de lanzarlo por separado, declaramos en el formulario que todos los
                //componentes de la ventana son automatizables
                Hapf00UtilFunciones.CargarPantalla(this, true);

                TratamientoCuentaDomiciliacion();

                PreparaPantalla();

                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region funciones de la forma
        /// <summary>
        /// Loads contact and IBAN data, pads the account parts, fills the payment-mode combo and
        /// then re-runs TratamientoCuentaDomiciliacion, so the account fields follow the mode the
        /// combo was just positioned on.
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                CentrarPantalla();

                this.CargarMovilEmail();

                // The stored IBAN is loaded only while the check-digit box is editable; when it is
                // read-only its current text is kept.
                if (!txt0IBANDIG.ReadOnly)
                    this.CargarIBAN();

                // Any numeric bank code is resolved to the bank name shown beside it.
                if (HAPFUtilFunciones.IsNumeric(txt1CCCBAN.Text))
                    txt0CCCTEXTO.Text = Hapf00UtilFunciones.ObtenerBanco(Convert.ToInt32(txt1CCCBAN.Text, CultureInfo.CurrentCulture));

                // Each account part is zero-padded to its fixed width, e.g. bank "49" becomes
                // "0049". Blank or all-zero bank, branch and control-digit values are left as they
                // are. The account number is blanked unless it is a non-zero number, so "0"
                // becomes empty and "12345" becomes "0000012345".
                if (HAPFUtilFunciones.IsNumeric(txt1CCCBAN.Text) && txt1CCCBAN.Text.Length != 0 && Convert.ToInt64(txt1CCCBAN.Text, CultureInfo.CurrentCulture) != 0)
                    txt1CCCBAN.Text = txt1CCCBAN.Text.PadLeft(4, '0');

                if (HAPFUtilFunciones.IsNumeric(txt1CCCSUC.Text) && txt1CCCSUC.Text.Length != 0 && Convert.ToInt64(txt1CCCSUC.Text, CultureInfo.CurrentCulture) != 0)
                    txt1CCCSUC.Text = txt1CCCSUC.Text.PadLeft(4, '0');

                if (HAPFUtilFunciones.IsNumeric(txt1CCCDIG.Text) && txt1CCCDIG.Text.Length != 0 && Convert.ToInt64(txt1CCCDIG.Text, CultureInfo.CurrentCulture) != 0)
                    txt1CCCDIG.Text = txt1CCCDIG.Text.PadLeft(2, '0');

                if (HAPFUtilFunciones.IsNumeric(txt1CCCCTA.Text) && txt1CCCCTA.Text.Trim().Length != 0 && Convert.ToInt64(txt1CCCCTA.Text, CultureInfo.CurrentCulture) != 0)
                    txt1CCCCTA.Text = txt1CCCCTA.Text.PadLeft(10, '0');
                else
                    txt1CCCCTA.Text = "";

                // Depends on resultadoPositivo having been set by the earlier
                // TratamientoCuentaDomiciliacion call.
                RellenarModalidadPago();

                // The literal is appended to both the Spanish and the Basque text. C, D and P use
                // the same literals the combo offers for those codes. Any other non-empty code
                // shows the label with only its design text.
                if (!string.IsNullOrEmpty(Hapf00Declaraciones.ModalidadPagoAuto))
                {
                    lblModPagoAuto.Visible = true;
                    switch (Hapf00Declaraciones.ModalidadPagoAuto)
                    {
                        case "C":
                            lblModPagoAuto.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM21_t7");
                            lblModPagoAuto.Euskera += Hapf00Puente.ObtenerLiteral("HAPFFRM21_t7");
                            break;
                        case "D":
                            lblModPagoAuto.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM21_t6");
                            lblModPagoAuto.Euskera += Hapf00Puente.ObtenerLiteral("HAPFFRM21_t6");
                            break;
                        case "P":
                            lblModPagoAuto.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM21_t5");
                            lblModPagoAuto.Euskera += Hapf00Puente.ObtenerLiteral("HAPFFRM21_t5");
                            break;
                    }
                }
                else
                    lblModPagoAuto.Visible = false;

                // Second pass, now that the combo has a selection, so the visibility of the
                // account fields matches it.
                TratamientoCuentaDomiciliacion();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Computes IMPOR66 minus IMPOR67 from THFPT0DE and sets the heading literal for a zero,
        /// positive or negative result. Returns true when the account fields were hidden and made
        /// optional, which happens only for a positive result while the selected mode is not "D".
        /// Example: 500 minus 200 gives 300, so resultadoPositivo becomes true. With "C" selected
        /// the fields are hidden and true is returned; with "D" they stay visible and required, and
        /// false is returned.
        /// </summary>
        private bool TratamientoCuentaDomiciliacion()
        {
            Estado estadoTemporal = new FensaFen.Negocio.Estado();
            // Balance due, as IMPOR66 minus IMPOR67 parsed by Val.
            double resultado = 0;
            bool cuentaObligatoria = false;
            string importe = string.Empty;
            try
            {
                // The shared cursor is saved and cleared before it is pointed at THFPT0DE. The
                // finally block puts it back so the caller's position is kept even when an
                // exception escapes.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoTemporal);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";

                var tablaDe = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0DE);

                resultado = HAPFUtilFunciones.Val(tablaDe["IMPOR66"]) - HAPFUtilFunciones.Val(tablaDe["IMPOR67"]);
                
                // Zero and negative results leave the flag false, so the account fields are shown
                // and required in both cases.
                if (resultado == 0)
                {
                    cuentaObligatoria = false;
                    lblDomiciliacion.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM21_t11");
                }
                else if (resultado > 0)
                {
                    this.resultadoPositivo = true;
                    lblDomiciliacion.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM21_t9");
                    cuentaObligatoria = !this.CuentaObligatoria();
                }
                else
                {
                    lblDomiciliacion.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM21_t10");
                }

                // Hidden fields are made optional as well. Visible fields get the country fixed to
                // "ES" and become required again, undoing an earlier hide when the mode changes
                // back to "D".
                if (cuentaObligatoria)
                {
                    txt0IBANDIG.Obligatorio = false;
                    txt1CCCBAN.Obligatorio = false;
                    txt1CCCSUC.Obligatorio = false;
                    txt1CCCDIG.Obligatorio = false;
                    txt1CCCCTA.Obligatorio = false;

                    labelConFormato5.Visible = false;
                    labelConFormato3.Visible = false;
                    labelConFormato4.Visible = false;
                    txt0IBANPAIS.Visible = false;
                    txt0IBANDIG.Visible = false;
                    txt1CCCBAN.Visible = false;
                    txt0CCCTEXTO.Visible = false;
                    txt1CCCSUC.Visible = false;
                    txt1CCCDIG.Visible = false;
                    txt1CCCCTA.Visible = false;
                }
                else
                {
                    txt0IBANPAIS.Text = "ES";
                    txt0IBANDIG.Obligatorio = true;
                    txt1CCCBAN.Obligatorio = true;
                    txt1CCCSUC.Obligatorio = true;
                    txt1CCCDIG.Obligatorio = true;
                    txt1CCCCTA.Obligatorio = true;

                    labelConFormato5.Visible = true;
                    labelConFormato3.Visible = true;
                    labelConFormato4.Visible = true;
                    txt0IBANPAIS.Visible = true;
                    txt0IBANDIG.Visible = true;
                    txt1CCCBAN.Visible = true;
                    txt0CCCTEXTO.Visible = true;
                    txt1CCCSUC.Visible = true;
                    txt1CCCDIG.Visible = true;
                    txt1CCCCTA.Visible = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoTemporal.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return cuentaObligatoria;
        }

        /// <summary>
        /// True only when the combo's stored value is "D"; an empty selection counts as not "D".
        /// </summary>
        private bool CuentaObligatoria()
        {
            string modalidadPago = ComprobarModalidadPagoSeleccionadoEnPantalla();
            return (modalidadPago == "D");
        }

        /// <summary>
        /// Decides whether the account may be saved. With nothing filled the account is accepted.
        /// With every part filled it checks the control digit and the IBAN check digits, then, for
        /// bank-managed or user origin with editable fields, asks the remote service. A locally
        /// valid account returns true early, before the remote check, when the selected mode is not
        /// "D".
        /// </summary>
        private bool ValidarCuenta()
        {
            bool resultado = false;

            try
            {
                // The status starts at "0" and only a passed control-digit check raises it to "1".
                txt1CCCSTA.Text = "0";

                // A part counts as empty when its text is empty or exactly "0". Example: bank
                // "0049" counts 4, while bank "0" and an empty box both count 0.
                int numDC = txt0IBANDIG.Text == "0" ? 0 : txt0IBANDIG.Text.Length;
                int numBanco = txt1CCCBAN.Text == "0" ? 0 : txt1CCCBAN.Text.Length;
                int numSucursal = txt1CCCSUC.Text == "0" ? 0 : txt1CCCSUC.Text.Length;
                int numDC2 = txt1CCCDIG.Text == "0" ? 0 : txt1CCCDIG.Text.Length;
                int numCuenta = txt1CCCCTA.Text == "0" ? 0 : txt1CCCCTA.Text.Length;

                if (numDC == 0 && numBanco == 0 && numSucursal == 0 && numDC2 == 0 && numCuenta == 0)
                {
                    //No se ha rellenado ningún campo de la CCC. No se está validando el DC
                    txt1CCCSTA.Text = "0";

                    // Without direct debit an empty account is accepted at once. With "D" it
                    // carries on to the remote check below.
                    if (!CuentaObligatoria())
                        return true;

                    resultado = true;
                }
                else
                {
                    // Some parts are filled and others are empty.
                    if (numDC == 0 || numBanco == 0 || numSucursal == 0 || numDC2 == 0 || numCuenta == 0)
                    {
                        //Si los datos de la cuenta no se muestran sobran, los borramos
                        if (!txt0IBANDIG.Visible && !txt1CCCBAN.Visible && !txt1CCCSUC.Visible && !txt1CCCDIG.Visible && !txt1CCCCTA.Visible)
                        {
                            txt0IBANDIG.Text = string.Empty;
                            txt1CCCBAN.Text = string.Empty;
                            txt1CCCSUC.Text = string.Empty;
                            txt1CCCDIG.Text = string.Empty;
                            txt1CCCCTA.Text = string.Empty;
                            txt1CCCSTA.Text = "0";
                            return true;
                        }

                        //Falta informar la cuenta de domiciliación
                        Hapf00UtilFunciones.MsgError(6);

                        txt1CCCSTA.Text = "0";
                        resultado = false;
                    }

                    // Only a non-zero account number triggers the control-digit and IBAN checks.
                    // An all-zero account is treated as not given and accepted.
                    if (Convert.ToInt64(txt1CCCCTA.Text, CultureInfo.CurrentCulture) != 0)
                    {
                        //Están rellenos todos los datos de la cuenta
                        //Validamos el dígito de control
                        int existe = Hapf00UtilFunciones.ValidarDigCtrlEeff(txt1CCCBAN.Text, txt1CCCSUC.Text, txt1CCCDIG.Text, txt1CCCCTA.Text);
                        if (existe == 0)
                        {
                            txt1CCCSTA.Text = "1";
                            resultado = true;
                        }
                        else
                        {
                            //Validación de cuentas bancarias errónea
                            Hapf00UtilFunciones.MsgError(42);
                            txt1CCCSTA.Text = "0";
                            resultado = false;
                        }

                        //Comprobamos que el IBAN cuadra con la cuenta
                        string ccc = txt1CCCBAN.Text.ToString() + txt1CCCSUC.Text.ToString() +
                                     txt1CCCDIG.Text.ToString() + txt1CCCCTA.Text.ToString();

                        // The IBAN check digits typed by the user must equal those CalcularIban
                        // derives from the country code and the joined bank, branch, control-digit
                        // and account text (20 digits once each part is padded).
                        if (txt0IBANDIG.Text.ToString() != Hapf00UtilFunciones.CalcularIban(ccc, txt0IBANPAIS.Text.ToString()))
                        {
                            Hapf00UtilFunciones.MsgError(153);
                            txt1CCCSTA.Text = "0";
                            resultado = false;
                        }

                        // A failed local check leaves resultado false and later skips the remote
                        // check. A passed one returns at once unless "D" is selected.
                        if (resultado && !CuentaObligatoria())
                            return true;
                    }
                    else
                    {
                        //Cuenta no informada
                        txt1CCCSTA.Text = "0";
                        resultado = true;
                    }
                }

                //Sólo cuando es banco (usuario) o es ventana debe de validar la cuenta bancaria
                if (resultado
                    && (HAPFParametros.BancoGest == "G" || Hapf00Declaraciones.OrigenUsuario)
                    && !txt1CCCBAN.ReadOnly)
                {
                    //Validar número de cuenta contra Consulta de Cuentas Bancarias
                    if (!ValidarCuentasBancarias())
                    {
                        // A rejection from the remote service overrides a locally valid result.
                        resultado = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged through the application's error handler and then rethrown to
                // the caller.
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
                resultado = false;
                throw;
            }

            return resultado;
        }
        #endregion
        #region eventos de controles
        /// <summary>
        /// Evento al pulsar en aceptar o cancelar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnGuardarCancelarClick(object sender, EventArgs e)
        {
            // Shared handler for both buttons. Index 0 saves and closes the declaration, and any
            // other index cancels back to the closing window. The finally block restores the
            // cursor and hides the progress label on every path, including the early returns.
            string numeroCarpeta = string.Empty;
            string modPagoCarpetaPasarela = string.Empty;

            try
            {
                // The progress label is shown only for process 0. Refresh paints it at once
                // because the work below runs on the UI thread.
                if (frmPT13.ProcesoActual == 0)
                {
                    lblProceso.Visible = true;
                    lblProceso.Refresh();
                }

                Hapf00UtilFunciones.CursorEspera();

                int j = ((BotonConFormato)sender).Index;
                // Index 0 is the Save button; every other index takes the cancel branch.
                if (j == 0)
                {
                    /**********  GUARDAR  **********/
                    //Comprobamos que los datos obligatorios están informados
                    if (Hapf00UtilFunciones.ComprobarObligatorios(this, true))
                    {
                        //Validar cuenta
                        if (ValidarCuenta())
                        {
                            // Order matters. The previous payment mode is read from the type-29
                            // record before GuardarModalidadPago overwrites it, and
                            // ValidarReferenciasCartaPagoPasarela then compares the two.
                            GuardarMovilEmail();
                            GuardarIBAN();
                            modalidadPagoPrevia = ObtenerModalidadPago();
                            GuardarModalidadPago();
                            this.ValidarReferenciasCartaPagoPasarela();
                        }
                        else
                            return;
                    }
                    else
                    {
                        // If the required fields or the account validation fail, the method
                        // returns without saving and the form stays open.
                        return;
                    }

                    //Realizar todos los guardados
                    //-----
                    if (Hapf00UtilPuente.GuardarCancelar(this, j, true, "", true, false))
                    {
                        // The payment mode as now saved is read back and used to choose the
                        // gateway flow after the declaration is closed.
                        modPagoCarpetaPasarela = ComprobarModalidadPagoPositivas();

                        // Closes the declaration with the language and close mode held by the
                        // closing window. The result decides between the follow-up sending flow
                        // and the summary screen.
                        bool cerrarRetorno = Hapf00UtilFunciones.CerrarDeclaracionPatrimonio(
                            true,
                            frmPT13.IdiomaListado,
                            frmPT13.ProcesoCerrar,
                            false,
                            FormLlamante);

                        if (cerrarRetorno)
                        {
                            // Folder number of the saved declaration, used for the gateway lookups
                            // and handed to the gateway window.
                            numeroCarpeta = Hapf00Declaraciones.NumCarGuardada;

                            // The follow-up flow runs only when the shared state has no folder
                            // number. Otherwise the method returns without reaching the Close at
                            // the end.
                            if (string.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.estado.numCar))
                            {
                                //Guardar parámetros de fechas de entrada
                                Hapf00UtilFunciones.InformarParametrosFechas();

                                // The process id is read before frmPT13 is closed, because later
                                // decisions still need it. This form is closed and hidden while
                                // the method goes on to open the follow-up dialogs.
                                int idProceso = frmPT13.ProcesoActual;
                                frmPT13.Close();
                                this.Close();
                                this.Hide();

                                // Follow-up sending runs for process 1, or for process 0 when the
                                // origin is not the user.
                                if (idProceso == 1 || (idProceso == 0 && !Hapf00Declaraciones.OrigenUsuario))
                                {
                                    Hapf00UtilFunciones.InicializarEnvioInternet();

                                    // The gateway for mode P opens only when the folder has no
                                    // paid entries and at least one THFPT0DE row with IMPOR66
                                    // above zero. Mode C opens it unless this is a provisional
                                    // liquidation.
                                    if (modPagoCarpetaPasarela == "P"
                                        && !HAPF00UtilPasarela.ExistenPagadas(numeroCarpeta))
                                    {
                                        bool existenFacturas = EsPositiva(numeroCarpeta);

                                        if (existenFacturas)
                                        {
                                            // The folder and mode are handed to the gateway window
                                            // through the shared EnvioInternet settings before it
                                            // is shown.
                                            Hapf00Declaraciones.EnvioInternet.CarpetaPasarela = numeroCarpeta;
                                            Hapf00Declaraciones.EnvioInternet.Modalidad = "P";
                                            HAPFFrm28PasarelaPagos frm471 = new HAPFFrm28PasarelaPagos();
                                            frm471.ShowDialog(FormLlamante);
                                            frm471.Dispose();
                                        }
                                    }
                                    else if (modPagoCarpetaPasarela == "C" && !Hapf00Declaraciones.LiquidacionProvisional)
                                    {
                                        Hapf00Declaraciones.EnvioInternet.CarpetaPasarela = numeroCarpeta;
                                        Hapf00Declaraciones.EnvioInternet.Modalidad = "C";
                                        HAPFFrm28PasarelaPagos frm471 = new HAPFFrm28PasarelaPagos();
                                        frm471.ShowDialog(FormLlamante);
                                        frm471.Dispose();
                                    }

                                    // Only user origin continues to batches and sending, and only
                                    // when the user has not chosen to pay at another moment.
                                    if (Hapf00Declaraciones.OrigenUsuario)
                                    {
                                        if (!Hapf00Declaraciones.EnvioInternet.PagarENOtroMomento)
                                        {
                                            if (idProceso == 1)
                                            {
                                                HapfFrm14ResumenLote frm14 = new HapfFrm14ResumenLote(FormLlamante, frmPT13);
                                                frm14.ShowDialog(FormLlamante);
                                                frm14.Dispose();
                                            }

                                            // Batch files are generated only when a file is to be
                                            // transmitted.
                                            if (Hapf00Declaraciones.EnvioInternet.TrasmitirFichero)
                                                Hapf00UtilFunciones.GenerarLotesParticular();

                                            if (Hapf00Declaraciones.EnvioInternet.UsarServicioWeb)
                                            {
                                                // The web-service path needs the first generated
                                                // file to exist. If it is missing, error 64 is shown
                                                // and cerrarRetorno becomes false. That suppresses
                                                // the receipt window below and, for Valvator origin,
                                                // sets ErrorDB2.
                                                if (!System.IO.File.Exists(Hapf00Declaraciones.EnvioInternet.NombresFichero[0]))
                                                {
                                                    Hapf00UtilFunciones.MsgError(64);
                                                    cerrarRetorno = false;
                                                }
                                                else
                                                {
                                                    //Comprobar conexión con Internet
                                                    HAPFFrm33EnvioDelaracionEstoyConectado frm33 = new HAPFFrm33EnvioDelaracionEstoyConectado();
                                                    frm33.ShowDialog(FormLlamante);
                                                    frm33.Dispose();

                                                    // A certificate dialog is shown, or else the digital
                                                    // login dialog unless UsarJuegoBarcos is set.
                                                    if (Hapf00Declaraciones.EnvioInternet.UsarCertificado)
                                                    {
                                                        //Carga certificado
                                                        HAPFFrm31EnvioDeclaracionCertificado frm31 = new HAPFFrm31EnvioDeclaracionCertificado();
                                                        frm31.ShowDialog(FormLlamante);
                                                        frm31.Dispose();
                                                    }
                                                    else
                                                    {
                                                        if (!Hapf00Declaraciones.EnvioInternet.UsarJuegoBarcos)
                                                        {
                                                            //Autentificación Documento Electrónico
                                                            HAPFFrm34LoginDiputacionDigital frm34 = new HAPFFrm34LoginDiputacionDigital();
                                                            frm34.ShowDialog(FormLlamante);
                                                            frm34.Dispose();
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        if (Hapf00Declaraciones.EnvioInternet.TrasmitirFichero & cerrarRetorno)
                                        {
                                            HAPFFrm32EnvioRecibido frm32 = new HAPFFrm32EnvioRecibido(FormLlamante);
                                            frm32.ShowDialog(FormLlamante);
                                            frm32.Dispose();
                                        }
                                    }
                                }

                                // For Valvator origin, ErrorDB2 ends true exactly when
                                // cerrarRetorno is false.
                                if (Hapf00Declaraciones.OrigenValvator)
                                    frmPT13.ErrorDB2 = (cerrarRetorno ? 0 : 1) == 1;

                                // ProcesoCerrar 2 is left on the closing window. The menu is then
                                // unlocked and the frame reloads the automatic form screen.
                                frmPT13.ProcesoCerrar = 2;

                                Hapf00UtilFunciones.BloqMenu(this, false);
                                Hapf00UtilFunciones.CargarMarco(FormLlamante, (int)Pantalla.FormularioAuto);
                            }

                            // Returning here skips the GenerarNivel reset and the Close at the
                            // end; the finally block still runs.
                            return;
                        }
                        else
                        {
                            // A failed close returns to the summary screen. The closing window is
                            // closed first if it is still loaded.
                            Hapf00UtilFunciones.InformarParametrosFechas();

                            if (Hapf00UtilFunciones.EstaCargada(frmPT13.Name) != null)
                                frmPT13.Close();

                            Hapf00UtilFunciones.BloqMenu(this, false);
                            Hapf00UtilFunciones.IraSubPantalla(FormLlamante, null, new HapfFrm04Resumen(), false);
                        }
                    }
                }
                else
                {
                    /**********  CANCELAR **********/
                    //Ir a frmPT13
                    if (Hapf00UtilPuente.GuardarCancelar(this, j, true, "", true, false))
                    {
                        // ProcesoCerrar is reset to 0. The closing window is shown again if it is
                        // no longer loaded; otherwise the frame reloads the automatic form screen.
                        frmPT13.ProcesoCerrar = 0;

                        if (Hapf00UtilFunciones.EstaCargada(frmPT13.Name) == null)
                            frmPT13.Show();
                        else
                        {
                            Hapf00UtilFunciones.BloqMenu(this, false);
                            Hapf00UtilFunciones.CargarMarco(FormLlamante, (int)Pantalla.FormularioAuto);
                        }
                    }
                }

                //Ponemos variable global para que diga que SÍ se ha de generar HIT de nivel
                Hapf00Declaraciones.GenerarNivel = true;
                // Reached after Cancel, after a failed close, or when GuardarCancelar refuses the
                // save.
                this.Close();
            }
            catch (Exception)
            {                
                throw;
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
                lblProceso.Visible = false;
            }
        }

        /// <summary>
        /// Evento al pulsar en aviso legal
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAvisoLegalClick(object sender, EventArgs e)
        {
            try
            {
                string[] parametros = new string[] { "" };

                // The legal notice is displayed as message 179 through MsgError.
                Hapf00UtilFunciones.MsgError(179);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Evento al validar el número de banco
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt1CCCBANValidating(object sender, CancelEventArgs e)
        {
            // A numeric code with no bank name shows error 40, and a non-numeric, non-empty code
            // shows error 41. Both clear the box and call Focus instead of setting e.Cancel. A
            // known code is padded to four digits, e.g. "182" becomes "0182". An empty box only
            // clears the bank name.
            try
            {
                //Ofrecemos el nombre del banco 
                if (HAPFUtilFunciones.IsNumeric(txt1CCCBAN.Text))
                {
                    txt0CCCTEXTO.Text = Hapf00UtilFunciones.ObtenerBanco(Convert.ToInt32(txt1CCCBAN.Text, CultureInfo.CurrentCulture));
                    if (txt0CCCTEXTO.Text.Length == 0)
                    {
                        Hapf00UtilFunciones.MsgError(40);
                        txt1CCCBAN.Text = "";
                        txt1CCCBAN.Focus();
                    }
                    else
                    {
                        //Rellenamos con ceros por la izquierda hasta 4 posiciones
                        txt1CCCBAN.Text = txt1CCCBAN.Text.PadLeft(4, '0');
                    }
                }
                else
                {
                    if (txt1CCCBAN.Text.Length == 0)
                    {
                        txt0CCCTEXTO.Text = "";
                    }
                    else
                    {
                        Hapf00UtilFunciones.MsgError(41);
                        txt1CCCBAN.Text = "";
                        txt1CCCBAN.Focus();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Evento al validar el número de sucursal bancaria
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt1CCCSUCValidating(object sender, CancelEventArgs e)
        {
            // Only non-empty text is padded, e.g. "1" becomes "0001". An empty branch stays empty,
            // so ValidarCuenta treats it as missing.
            try
            {
                //Rellenamos con ceros por la izquierda hasta 4 posiciones
                if (txt1CCCSUC.Text.Length != 0)
                    txt1CCCSUC.Text = txt1CCCSUC.Text.PadLeft(4, '0');
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Evento al validar el DC
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt1CCCDIGValidating(object sender, CancelEventArgs e)
        {
            // Example: "5" becomes "05"; an empty box stays empty.
            try
            {
                //Rellenamos con ceros por la izquierda hasta 2 posiciones
                if (txt1CCCDIG.Text.Length != 0)
                    txt1CCCDIG.Text = txt1CCCDIG.Text.PadLeft(2, '0');
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Evento al validar el número de cuenta bancaria
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt1CCCCTAValidating(object sender, CancelEventArgs e)
        {
            // A blank or all-zero account is emptied, so "0000000000" ends as "" and counts as
            // missing in ValidarCuenta. Any other number is padded, e.g. "12345" becomes
            // "0000012345".
            try
            {
                //Rellenamos con ceros por la izquierda hasta 10 posiciones
                if (txt1CCCCTA.Text.Trim().Length != 0 && Convert.ToInt64(txt1CCCCTA.Text, CultureInfo.CurrentCulture) != 0)
                    txt1CCCCTA.Text = txt1CCCCTA.Text.PadLeft(10, '0');
                else
                    txt1CCCCTA.Text = "";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// For a rejected number, focus is put back on the box; the event itself is not cancelled.
        /// </summary>
        private void Txt0MOVILValidating(object sender, CancelEventArgs e)
        {
            try
            {
                if (!ValidarMovil(((TextBoxConFormato)sender).Text))
                    txt0MOVIL.Focus();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Empty input is accepted. Fewer than nine characters shows error 67 and fails. A number
        /// starting with 9 asks for confirmation through message 68, and the answer No fails it.
        /// Example: "612345678" passes, "61234567" fails, and "912345678" depends on the answer.
        /// The box allows at most nine unsigned digits, so a valid number has exactly nine.
        /// </summary>
        private static bool ValidarMovil(string pMovil)
        {
            bool resultado = false;

            try
            {
                // Surrounding spaces are trimmed before the length is measured, so "  6123 "
                // counts as four characters.
                pMovil = pMovil.Trim();
                if (pMovil.Length > 0)
                {
                    if (pMovil.Length < 9)
                    {
                        Hapf00UtilFunciones.MsgError(67);
                        return resultado;
                    }

                    if (pMovil.Substring(0, 1) == "9")
                    {
                        if (Hapf00UtilFunciones.MsgError(68) == DialogResult.No)
                            return resultado;
                    }
                }

                resultado = true;
                return resultado;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sustituir el carácter '*' por un espacio en el cuadro de texto Email
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt0EMAILKeyPress(object sender, KeyPressEventArgs e)
        {
            // Changing KeyChar inside KeyPress makes the box insert a space instead of the
            // asterisk.
            try
            {
                if (e.KeyChar == '*')
                {
                    e.KeyChar = ' ';
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The e-mail box and its label are created hidden. While the box stays hidden it cannot
        /// take focus, so this check does not run.
        /// </summary>
        private void Txt0EMAILValidating(object sender, CancelEventArgs e)
        {
            try
            {
                if (!ValidarEmail(((TextBoxConFormato)sender).Text))
                {
                    Hapf00UtilFunciones.MsgError(69);
                    txt0EMAIL.Focus();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static bool ValidarEmail(string pEmail)
        {
            bool resultado = false;
            int arroba = 0;
            int punto = 0;

            try
            {
                pEmail = pEmail.Trim();
                if (pEmail.Length > 0)
                {
                    arroba = pEmail.IndexOf('@');
                    if (arroba == -1)
                        return resultado;
                    if (arroba == 0)
                        return resultado;

                    // The search for the dot starts at the '@', so dots before it, as in "a.b@c",
                    // are ignored.
                    punto = pEmail.IndexOf('.', arroba);
                    if (punto == -1)
                        return resultado;
                    if (punto == arroba + 1)
                        return resultado;

                    if (punto + 1 == pEmail.Length)
                        return resultado;
                }

                resultado = true;
                return resultado;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the type-3 (mobile) and type-4 (e-mail) THFPT0TL records for declaration 1,
        /// sequence 1. It then writes TEXTOC again only for non-empty boxes, so clearing a box
        /// removes the stored value. The shared cursor is restored in finally.
        /// </summary>
        private void GuardarMovilEmail()
        {
            Estado estadoFuncion = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoFuncion);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                Hapf00Declaraciones.Carpeta00.estado.numSec = 1;

                Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                Hapf00Declaraciones.Carpeta00.estado.tipo = 4;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                if (txt0MOVIL.Text.Trim().Length != 0)
                {
                    // The key is set again before each write so it matches the record deleted
                    // above.
                    Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                    Hapf00Declaraciones.Carpeta00.estado.numSec = 1;

                    Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
                    var tablaTL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                    Hapf00Puente.ModificarCampo("THFPT0TL", tablaTL, "TEXTOC", txt0MOVIL.Text);
                }

                if (txt0EMAIL.Text.Trim().Length != 0)
                {
                    Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                    Hapf00Declaraciones.Carpeta00.estado.numSec = 1;

                    Hapf00Declaraciones.Carpeta00.estado.tipo = 4;
                    var tablaTL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                    Hapf00Puente.ModificarCampo("THFPT0TL", tablaTL, "TEXTOC", txt0EMAIL.Text);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Replaces the type-28 record for declaration 1, sequence 0 with the full IBAN text.
        /// Nothing is written when the check-digit box is blank, so the old value is removed in
        /// that case.
        /// </summary>
        private void GuardarIBAN()
        {
            Estado estadoFuncion = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoFuncion);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                Hapf00Declaraciones.Carpeta00.estado.numSec = 0;

                Hapf00Declaraciones.Carpeta00.estado.tipo = 28;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                if (txt0IBANDIG.Text.Trim().Length != 0)
                {
                    Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                    Hapf00Declaraciones.Carpeta00.estado.numSec = 0;

                    Hapf00Declaraciones.Carpeta00.estado.tipo = 28;
                    var tablaTL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                    // Every part is padded to its width. Example: "ES", "7", "49", "1", "5" and
                    // "12345" give "ES0700490001050000012345", 24 characters.
                    string iban = txt0IBANPAIS.Text
                                  + txt0IBANDIG.Text.PadLeft(2, '0')
                                  + txt1CCCBAN.Text.PadLeft(4, '0')
                                  + txt1CCCSUC.Text.PadLeft(4, '0')
                                  + txt1CCCDIG.Text.PadLeft(2, '0')
                                  + txt1CCCCTA.Text.PadLeft(10, '0');

                    Hapf00Puente.ModificarCampo("THFPT0TL", tablaTL, "TEXTOC", iban);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Reads type 3 into the mobile box and type 4 into the e-mail box. Only sequence-1 records
        /// with non-empty TEXTOC are used; with several matches the last one read wins, and with
        /// none the boxes stay empty.
        /// </summary>
        private void CargarMovilEmail()
        {
            Estado estadoFuncion = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoFuncion);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                txt0MOVIL.Text = "";
                txt0EMAIL.Text = "";

                Hapf00Declaraciones.Carpeta00.estado.numDec = 1;

                Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
                var tablaTL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                foreach (var registro in tablaTL)
                {
                    if (Convert.ToInt16(registro["NUMSEC"], CultureInfo.CurrentCulture) == 1 && registro["TEXTOC"].ToString().Length != 0)
                        txt0MOVIL.Text = registro["TEXTOC"].ToString();
                }

                Hapf00Declaraciones.Carpeta00.estado.tipo = 4;
                tablaTL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                foreach (var registro in tablaTL)
                {
                    if (Convert.ToInt16(registro["NUMSEC"], CultureInfo.CurrentCulture) == 1 && registro["TEXTOC"].ToString().Length != 0)
                        txt0EMAIL.Text = registro["TEXTOC"].ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Starts from "ES" and empty check digits. It then takes the country from the first two
        /// characters of the type-28 TEXTOC, upper-cased, and the check digits from characters
        /// three and four. For "ES0700490001050000012345" that gives "ES" and "07"; with several
        /// records the last one wins.
        /// </summary>
        private void CargarIBAN()
        {
            Estado estadoFuncion = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoFuncion);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                txt0IBANPAIS.Text = "ES";
                txt0IBANDIG.Text = "";

                Hapf00Declaraciones.Carpeta00.estado.numDec = 1;

                Hapf00Declaraciones.Carpeta00.estado.tipo = 28;
                var tablaTL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                foreach (var registro in tablaTL)
                {
                    if (registro["TEXTOC"].ToString().Length != 0)
                        txt0IBANPAIS.Text = registro["TEXTOC"].ToString().Substring(0, 2).ToUpper(CultureInfo.InvariantCulture);

                    txt0IBANDIG.Text = registro["TEXTOC"].ToString().Substring(2, 2);
                    txt0IBANDIG.Text = txt0IBANDIG.Text.PadLeft(2, '0');
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Swaps the progress label for the validating label, calls the remote account check with
        /// the four account parts, and then swaps back. Refresh repaints each label at once because
        /// the call blocks the UI thread.
        /// </summary>
        private bool ValidarCuentasBancarias()
        {
            bool validadoCCC = false;

            lblProceso.Visible = false;
            lblProceso.Refresh();

            lblValidandoCCC.Visible = true;
            lblValidandoCCC.Refresh();

            HAPF00.Negocio.Hapf00SalidaProcAlma salidaValidarNumeroCuentaBancaria = new HAPF00.Negocio.Hapf00SalidaProcAlma();
            validadoCCC = HAPF00.Utilidades.HAPF00UtilServicioWhapfI010.ValidarCuentasBancarias(txt1CCCBAN.Text,
                                                                                                txt1CCCSUC.Text,
                                                                                                txt1CCCDIG.Text,
                                                                                                txt1CCCCTA.Text,
                                                                                                salidaValidarNumeroCuentaBancaria);

            // An error code from the service is shown as that message; otherwise a non-empty error
            // text is shown in a plain message box. Either way the service's verdict is returned
            // unchanged.
            if (salidaValidarNumeroCuentaBancaria.CodigoMensajeError != 0)
                Hapf00UtilFunciones.MsgError(salidaValidarNumeroCuentaBancaria.CodigoMensajeError);
            else if (!String.IsNullOrEmpty(salidaValidarNumeroCuentaBancaria.TextoError))
                MessageBox.Show(salidaValidarNumeroCuentaBancaria.TextoError, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            lblValidandoCCC.Visible = false;
            lblValidandoCCC.Refresh();

            lblProceso.Visible = true;
            lblProceso.Refresh();

            return validadoCCC;
        }

        /// <summary>
        /// Returns the first type-29 TEXTOC, upper-cased and trimmed, or an empty string when no
        /// such record exists. The callers compare it with single letters such as "P" and "C".
        /// </summary>
        private static string ComprobarModalidadPagoPositivas()
        {
            string resultado = string.Empty;

            Estado estadoFuncion = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoFuncion);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";

                Hapf00Declaraciones.Carpeta00.estado.tipo = 29;
                var tabla = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thfpt0TL) > 0)
                {
                    foreach (var registro in tabla)
                    {
                        resultado = registro["TEXTOC"].ToString().ToUpper(CultureInfo.CurrentCulture).Trim();
                        break;
                    }
                }
            }
            catch (Exception)
            {                
                throw;
            }
            finally
            {
                estadoFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return resultado;
        }

        /// <summary>
        /// Chooses which payment modes appear, in order of precedence. Bank origin gets a hidden
        /// "D". The user at process 0 gets a hidden "F". Without direct debit and outside a
        /// provisional liquidation, "P" and "C" are offered. A provisional liquidation outside
        /// STCamp "S" gets only "C", locked. Otherwise "D", "C" and "P" are offered, with no "P"
        /// for Valvator origin.
        /// </summary>
        private void RellenarModalidadPago()
        {
            string origenModalidadPago = string.Empty;

            try
            {
                // The combo and its label start hidden; only the branches below that offer a
                // choice make them visible again.
                cbo0ModPago.Inicializar();
                cbo0ModPago.Visible = false;
                lblModPago.Visible = false;

                if (resultadoPositivo)
                {
                    if (Hapf00Declaraciones.OrigenBanco)
                    {
                        lblModPago.Visible = false;
                        cbo0ModPago.Visible = false;
                        // The hidden D or F selection still reaches TextBD, so CuentaObligatoria
                        // and GuardarModalidadPago see it. "D" keeps the account fields required,
                        // and "F" hides them.
                        cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t6"), "D");
                        cbo0ModPago.PosicionarEN("D");
                    }
                    else if (Hapf00Declaraciones.OrigenUsuario && frmPT13.ProcesoActual == 0)
                    {
                        lblModPago.Visible = false;
                        cbo0ModPago.Visible = false;
                        cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t8"), "F");
                        cbo0ModPago.PosicionarEN("F");
                    }
                    else if (Hapf00Declaraciones.Fechas.Domiciliacion != "S" && !Hapf00Declaraciones.LiquidacionProvisional)
                    {
                        //Visualizar [P]agarE y [C]arta de pago
                        lblModPago.Visible = true;
                        cbo0ModPago.Visible = true;
                        cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t5"), "P");
                        cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t7"), "C");

                        // A saved P or C is selected again; any other saved value leaves the combo
                        // at its default position.
                        origenModalidadPago = Hapf00UtilFunciones.ComprobarModalidadPagoPositivaGuardado();
                        if (origenModalidadPago == "P")
                            cbo0ModPago.PosicionarEN("P");
                        else if (origenModalidadPago == "C")
                            cbo0ModPago.PosicionarEN("C");
                    }
                    else if (Hapf00Declaraciones.LiquidacionProvisional && Hapf00Declaraciones.Fechas.STCamp != "S")
                    {
                        lblModPago.Visible = true;
                        cbo0ModPago.Visible = true;
                        cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t7"), "C");
                        cbo0ModPago.PosicionarEN("C");
                        cbo0ModPago.Enabled = false;
                    }
                    else
                    {
                        //Visualizar [P]agarE, [C]arta de pago y [D]omiciliación
                        lblModPago.Visible = true;
                        cbo0ModPago.Visible = true;
                        cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t6"), "D");
                        cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t7"), "C");

                        if (!Hapf00Declaraciones.OrigenValvator)
                            cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t5"), "P");

                        origenModalidadPago = Hapf00UtilFunciones.ComprobarModalidadPagoPositivaGuardado();
                        // Example: nothing saved, or a saved "F", selects "D".
                        if (String.IsNullOrEmpty(origenModalidadPago) || origenModalidadPago == "F")
                            origenModalidadPago = "D";

                        cbo0ModPago.PosicionarEN(origenModalidadPago);
                    }
                }
                else
                {
                    // Nothing is loaded in this branch; the combo stays hidden and is only
                    // positioned on "D".
                    cbo0ModPago.PosicionarEN("D");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the stored value of the selected entry. Whitespace-only values become an empty
        /// string; other values are returned untrimmed.
        /// </summary>
        private string ComprobarModalidadPagoSeleccionadoEnPantalla()
        {
            string resultado = string.Empty;

            try
            {
                if (String.IsNullOrEmpty(cbo0ModPago.TextBD().Trim()))
                    resultado = string.Empty;
                else
                    resultado = cbo0ModPago.TextBD();
            }
            catch (Exception)
            {
                throw;
            }

            return resultado;
        }

        /// <summary>
        /// Returns the same answer as TieneNumReferenciaPago.
        /// </summary>
        private bool ValidarCartaPagoImpresa()
        {
            bool resultado = false;

            try
            {
                if (TieneNumReferenciaPago())
                {
                    resultado = true;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return resultado;
        }

        /// <summary>
        /// True when any type-10 record for declaration 1 has an empty or blank TEXTOC. No records,
        /// or all of them filled, give false.
        /// </summary>
        private static bool TieneNumReferenciaPago()
        {
            bool resultado = false;

            Estado estadoFuncion = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoFuncion);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";

                Hapf00Declaraciones.Carpeta00.estado.tipo = 10;
                Hapf00Declaraciones.Carpeta00.estado.numDec = 1;

                var tabla = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                foreach (var registro in tabla)
                {
                    if (String.IsNullOrEmpty(registro["TEXTOC"].ToString().Trim()))
                    {
                        resultado = true;
                        break;
                    }
                }
            }
            catch (Exception)
            {                
                throw;
            }
            finally
            {
                estadoFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return resultado;
        }

        /// <summary>
        /// Returns the raw TEXTOC of the first type-29 record, neither trimmed nor upper-cased, or
        /// an empty string when none exists. The save handler stores it in modalidadPagoPrevia
        /// before the new mode is written.
        /// </summary>
        private static string ObtenerModalidadPago()
        {
            string resultado = string.Empty;

            Estado estadoFuncion = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoFuncion);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";

                Hapf00Declaraciones.Carpeta00.estado.tipo = 29;
                System.Collections.Generic.Dictionary<string, object>[] tablaTL = new System.Collections.Generic.Dictionary<string, object>[] {};
                tablaTL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                foreach (var registro in tablaTL)
                {
                    resultado = Convert.ToString(registro["TEXTOC"], CultureInfo.CurrentCulture);
                    break;
                }

                return resultado;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Reads the on-screen selection first. It then deletes the type-29 and type-16 records.
        /// Only with a positive balance does it write the selection to type 29, and also to type 16
        /// unless STCamp is "S". With no positive balance both records end up removed.
        /// </summary>
        private void GuardarModalidadPago()
        {
            Estado estadoFuncion = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoFuncion);

            try
            {
                string modalidadPagoSeleccionada = this.ComprobarModalidadPagoSeleccionadoEnPantalla();

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";

                Hapf00Declaraciones.Carpeta00.estado.tipo = 29;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                Hapf00Declaraciones.Carpeta00.estado.tipo = 16;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                if (this.resultadoPositivo)
                {
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 29;
                    var tabla = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                    Hapf00Puente.ModificarCampo("THFPT0TL", tabla, "TEXTOC", modalidadPagoSeleccionada);

                    if (Hapf00Declaraciones.Fechas.STCamp != "S")
                    {
                        Hapf00Declaraciones.Carpeta00.estado.tipo = 16;
                        tabla = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                        Hapf00Puente.ModificarCampo("THFPT0TL", tabla, "TEXTOC", modalidadPagoSeleccionada);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Blanks the account parts, the status, the IBAN check digits and the bank name; the
        /// country box keeps its text.
        /// </summary>
        private void BorrarCuentaBancariaEnPantalla()
        {
            try
            {
                this.txt1CCCBAN.Text = string.Empty;
                this.txt1CCCSUC.Text = string.Empty;
                this.txt1CCCDIG.Text = string.Empty;
                this.txt1CCCCTA.Text = string.Empty;
                this.txt1CCCSTA.Text = string.Empty;
                this.txt0IBANDIG.Text = string.Empty;
                this.txt0CCCTEXTO.Text = string.Empty;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clears the stored payment-letter and gateway data with
        /// BorrarDatosCartaPagoPasarelaPatrimonio when it no longer fits the saved declaration.
        /// That happens when the mode changed, when the stored taxpayer identifier differs, or when
        /// the stored amount differs from IMPOR66. Each case first shows a message chosen by the
        /// mode, C or P. With no type-10 records it returns at once, and every path that does not
        /// throw returns true.
        /// </summary>
        private bool ValidarReferenciasCartaPagoPasarela()
        {
            string modPagoActual = string.Empty;
            string dni = string.Empty;
            string dniObtenido = string.Empty;
            string[] substitucion = new string[1];
            decimal importe, importeObtenido;

            System.Collections.Generic.Dictionary<string, object>[] tablaDE = new System.Collections.Generic.Dictionary<string, object>[] {};
            System.Collections.Generic.Dictionary<string, object>[] tablaTL = new System.Collections.Generic.Dictionary<string, object>[] {};

            Estado estadoFuncion = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoFuncion);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";

                Hapf00Declaraciones.Carpeta00.estado.tipo = 10;
                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thfpt0TL) == 0)
                    return true;

                tablaTL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                foreach (var registro in tablaTL)
                {
                    // Only type-10 records whose TEXTOC is not "0" trigger the mode and identifier
                    // checks.
                    if (registro["TEXTOC"].ToString() != "0")
                    {
                        modPagoActual = ComprobarModalidadPagoPositivas();

                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";

                        tablaDE = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0DE);

                        foreach (var registroDE in tablaDE)
                        {
                            // Identifier from the first THFPT0DE record, built by ComponerDni from
                            // LETNIF, CODDNI and CODCTR. It fills the message substitution.
                            dni = HAPFUtilFunciones.ComponerDni(registroDE["LETNIF"].ToString(), registroDE["CODDNI"].ToString(), registroDE["CODCTR"].ToString());
                            break;
                        }

                        substitucion[0] = dni;

                        // A change of mode, e.g. previous "C" and current "P", shows 170 for a
                        // previous C or 171 for a previous P. It then clears the stored data and
                        // records the new mode, so later records do not repeat the message.
                        if (this.modalidadPagoPrevia != modPagoActual && !string.IsNullOrEmpty(modPagoActual))
                        {
                            if (this.modalidadPagoPrevia == "C")
                                Hapf00UtilFunciones.MsgError(170);
                            else if (this.modalidadPagoPrevia == "P")
                                Hapf00UtilFunciones.MsgError(171);

                            Hapf00UtilFunciones.BorrarDatosCartaPagoPasarelaPatrimonio();

                            this.modalidadPagoPrevia = modPagoActual;
                        }

                        dniObtenido = string.Empty;
                        dniObtenido = ObtenerDniPagoPasarela();
                        // An empty stored identifier skips the comparison.
                        if (!string.IsNullOrEmpty(dniObtenido))
                        {
                            if (dniObtenido != dni)
                            {
                                if (modPagoActual == "C")
                                    Hapf00UtilFunciones.MsgError(172, substitucion);
                                else if (modPagoActual == "P")
                                    Hapf00UtilFunciones.MsgError(173, substitucion);

                                Hapf00UtilFunciones.BorrarDatosCartaPagoPasarelaPatrimonio();
                            }
                        }
                    }
                }

                // The amount check runs even when the type-10 loop found nothing to check. Each
                // THFPT0DE record's IMPOR66 is compared with the stored gateway amount.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";

                tablaDE = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfpt0DE);

                foreach (var registroDE in tablaDE)
                {
                    importe = ObtenerImportePagoPasarela();
                    importeObtenido = importeObtenido = Convert.ToDecimal(registroDE["IMPOR66"], CultureInfo.CurrentCulture);

                    // A stored amount of zero is not compared. Example: stored 120 against IMPOR66
                    // 150 shows 174 or 175 and clears the data, while a stored 150 or 0 leaves it
                    // in place.
                    if (importe != importeObtenido && importe != 0)
                    {
                        dni = HAPFUtilFunciones.ComponerDni(registroDE["LETNIF"].ToString(), registroDE["CODDNI"].ToString(), registroDE["CODCTR"].ToString());
                        substitucion[0] = dni;

                        if (modPagoActual == "C")
                            Hapf00UtilFunciones.MsgError(174, substitucion);
                        else if (modPagoActual == "P")
                            Hapf00UtilFunciones.MsgError(175, substitucion);

                        Hapf00UtilFunciones.BorrarDatosCartaPagoPasarelaPatrimonio();
                    }
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Returns the TEXTOE of the first type-31 record, or an empty string when there is no
        /// record or its TEXTOE is empty; later records are never read.
        /// </summary>
        private static string ObtenerDniPagoPasarela()
        {
            string resultado = string.Empty;

            Estado estadoFuncion = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoFuncion);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";

                Hapf00Declaraciones.Carpeta00.estado.tipo = 31;
                System.Collections.Generic.Dictionary<string, object>[] tablaTL = new System.Collections.Generic.Dictionary<string, object>[] {};
                tablaTL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                foreach (var registro in tablaTL)
                {
                    if (!string.IsNullOrEmpty(registro["TEXTOE"].ToString()))
                        resultado = registro["TEXTOE"].ToString();

                    break;
                }

                return resultado;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// When the first type-31 record has a non-empty TEXTOE, its TEXTOC is parsed as a decimal
        /// with the current culture. Otherwise 0 is returned, which the caller treats as no stored
        /// amount.
        /// </summary>
        private static decimal ObtenerImportePagoPasarela()
        {
            decimal resultado = default(decimal);

            Estado estadoFuncion = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoFuncion);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";

                Hapf00Declaraciones.Carpeta00.estado.tipo = 31;
                System.Collections.Generic.Dictionary<string, object>[] tablaTL = new System.Collections.Generic.Dictionary<string, object>[] {};
                tablaTL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                foreach (var registro in tablaTL)
                {
                    if (!string.IsNullOrEmpty(registro["TEXTOE"].ToString()))
                        resultado = Convert.ToDecimal(registro["TEXTOC"], CultureInfo.CurrentCulture);

                    break;
                }

                return resultado;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Comprobar si exite alguna factura en la tabla THFPT0DE que tenga a positiva la carpeta
        /// </summary>
        /// <param name="pNumcar">Número de carpeta</param>
        /// <returns>Si existe alguna factura en la tabla THFPT0DE que tenga a positiva la carpeta</returns>
        private static bool EsPositiva(string pNumcar)
        {
            // Counts the folder's THFPT0DE rows with Impor66 above zero through a query with the
            // :NUMCAR parameter. Returns true when the first column of the first row is above
            // zero; a null or empty result gives false.
            bool esPositiva = false;

            try
            {
                System.Collections.Generic.Dictionary<string, string> parametrosSql = new System.Collections.Generic.Dictionary<string, string>();
                string camposRetorno = "CANTIDAD,Numcar";

                parametrosSql.Add("NUMCAR", pNumcar);

                string cadSql = "select count(*) as CANTIDAD, thfpt0DE.Numcar from Thfpt0DE thfpt0DE where thfpt0DE.Numcar= :NUMCAR and thfpt0DE.Impor66>0";

                System.Data.DataSet dsTemp = FensaFen.Logica.HAPFopLocator.GetInstance().DatosDAO.Consultar(cadSql, camposRetorno, parametrosSql, "A", "BdDatosRentaPatri");

                if (dsTemp != null && dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
                {
                    // Val parses the count text, so "3" gives 3 and true, and "0" gives false.
                    if (HAPFUtilFunciones.Val(dsTemp.Tables[0].Rows[0][0].ToString()) > 0)
                        esPositiva = true;
                }

                return esPositiva;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Re-evaluates the account fields whenever the selected mode changes. While the balance is
        /// positive, choosing "D" shows and requires them, and any other mode hides them.
        /// </summary>
        private void Cbo0ModPagoSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                TratamientoCuentaDomiciliacion();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Payment mode and account parts sit in panel1, contact data in
        /// panel2, and the legal notice, progress labels and the two buttons in panel4. Both
        /// buttons use BtnGuardarCancelarClick, and the account parts, mobile and e-mail boxes
        /// carry the Validating handlers above. The status box txt1CCCSTA and the e-mail box and
        /// its label start hidden, and txt0IBANPAIS starts read-only with "ES".
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblModPagoAuto = new LabelConFormato();
            this.lblModPago = new LabelConFormato();
            this.cbo0ModPago = new ComboBoxConFormato();
            this.txt0IBANDIG = new TextBoxConFormato();
            this.txt0IBANPAIS = new TextBoxConFormato();
            this.labelConFormato5 = new LabelConFormato();
            this.txt1CCCSTA = new TextBoxConFormato();
            this.txt1CCCCTA = new TextBoxConFormato();
            this.txt1CCCDIG = new TextBoxConFormato();
            this.txt1CCCSUC = new TextBoxConFormato();
            this.txt1CCCBAN = new TextBoxConFormato();
            this.labelConFormato4 = new LabelConFormato();
            this.labelConFormato3 = new LabelConFormato();
            this.txt0CCCTEXTO = new TextBoxConFormato();
            this.lblDomiciliacion = new LabelConFormato();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblValidandoCCC = new LabelConFormato();
            this.lblProceso = new LabelConFormato();
            this.btnAvisoLegal = new BotonConFormato();
            this.btnGuardarCancelarIndex1 = new BotonConFormato();
            this.btnGuardarCancelarIndex0 = new BotonConFormato();
            this.lblImprimirCartaPago = new LabelConFormato();
            this.lblDatosContacto = new LabelConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelConFormato21 = new LabelConFormato();
            this.txt0MOVIL = new TextBoxConFormato();
            this.lblEmail = new LabelConFormato();
            this.txt0EMAIL = new TextBoxConFormato();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblModPagoAuto);
            this.panel1.Controls.Add(this.lblModPago);
            this.panel1.Controls.Add(this.cbo0ModPago);
            this.panel1.Controls.Add(this.txt0IBANDIG);
            this.panel1.Controls.Add(this.txt0IBANPAIS);
            this.panel1.Controls.Add(this.labelConFormato5);
            this.panel1.Controls.Add(this.txt1CCCSTA);
            this.panel1.Controls.Add(this.txt1CCCCTA);
            this.panel1.Controls.Add(this.txt1CCCDIG);
            this.panel1.Controls.Add(this.txt1CCCSUC);
            this.panel1.Controls.Add(this.txt1CCCBAN);
            this.panel1.Controls.Add(this.labelConFormato4);
            this.panel1.Controls.Add(this.labelConFormato3);
            this.panel1.Controls.Add(this.txt0CCCTEXTO);
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(700, 105);
            this.panel1.TabIndex = 1;
            // 
            // lblModPagoAuto
            // 
            this.lblModPagoAuto.BackColor = Color.Transparent;
            this.lblModPagoAuto.Euskera = "Aurreko aitorpeneko ordaintzeko era";
            this.lblModPagoAuto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblModPagoAuto.Location = new Point(154, 30);
            this.lblModPagoAuto.Name = "lblModPagoAuto";
            this.lblModPagoAuto.Size = new Size(438, 18);
            this.lblModPagoAuto.TabIndex = 75;
            this.lblModPagoAuto.Text = "Modalidad de pago de la declaración anterior";
            this.lblModPagoAuto.TextAlign = ContentAlignment.MiddleLeft;
            this.lblModPagoAuto.Visible = false;
            // 
            // lblModPago
            // 
            this.lblModPago.AutoSize = true;
            this.lblModPago.Euskera = "Ordainketa modua";
            this.lblModPago.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblModPago.Location = new Point(53, 9);
            this.lblModPago.Name = "lblModPago";
            this.lblModPago.Size = new Size(98, 13);
            this.lblModPago.TabIndex = 25;
            this.lblModPago.Text = "Modalidad de pago";
            this.lblModPago.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cbo0ModPago
            // 
            this.cbo0ModPago.BackColor = Color.Salmon;
            this.cbo0ModPago.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbo0ModPago.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo0ModPago.FormattingEnabled = true;
            this.cbo0ModPago.Location = new Point(157, 6);
            this.cbo0ModPago.Name = "cbo0ModPago";
            this.cbo0ModPago.Obligatorio = true;
            this.cbo0ModPago.Size = new Size(182, 21);
            this.cbo0ModPago.TabIndex = 26;
            this.cbo0ModPago.SelectedIndexChanged += new EventHandler(this.Cbo0ModPagoSelectedIndexChanged);
            // 
            // txt0IBANDIG
            // 
            this.txt0IBANDIG.BackColor = Color.Salmon;
            this.txt0IBANDIG.Decimals = 2;
            this.txt0IBANDIG.DecSeparator = ',';
            this.txt0IBANDIG.Error = "";
            this.txt0IBANDIG.Format = TBFormats.EnteroSinSigno;
            this.txt0IBANDIG.Location = new Point(78, 67);
            this.txt0IBANDIG.MaxLength = 2;
            this.txt0IBANDIG.MoveNext = true;
            this.txt0IBANDIG.Name = "txt0IBANDIG";
            this.txt0IBANDIG.Obligatorio = true;
            this.txt0IBANDIG.Size = new Size(19, 20);
            this.txt0IBANDIG.TabIndex = 2;
            this.txt0IBANDIG.UserValues = "";
            // 
            // txt0IBANPAIS
            // 
            this.txt0IBANPAIS.BackColor = Color.LightGray;
            this.txt0IBANPAIS.Decimals = 2;
            this.txt0IBANPAIS.DecSeparator = ',';
            this.txt0IBANPAIS.Error = "";
            this.txt0IBANPAIS.Format = TBFormats.Normal;
            this.txt0IBANPAIS.ImeMode = ImeMode.NoControl;
            this.txt0IBANPAIS.Location = new Point(53, 67);
            this.txt0IBANPAIS.MaxLength = 50;
            this.txt0IBANPAIS.MoveNext = true;
            this.txt0IBANPAIS.Name = "txt0IBANPAIS";
            this.txt0IBANPAIS.Obligatorio = false;
            this.txt0IBANPAIS.ReadOnly = true;
            this.txt0IBANPAIS.Size = new Size(22, 20);
            this.txt0IBANPAIS.TabIndex = 1;
            this.txt0IBANPAIS.TabStop = false;
            this.txt0IBANPAIS.Text = "ES";
            this.txt0IBANPAIS.UserValues = "";
            // 
            // labelConFormato5
            // 
            this.labelConFormato5.AutoSize = true;
            this.labelConFormato5.Euskera = "Herrialdea";
            this.labelConFormato5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato5.Location = new Point(50, 51);
            this.labelConFormato5.Name = "labelConFormato5";
            this.labelConFormato5.Size = new Size(29, 13);
            this.labelConFormato5.TabIndex = 0;
            this.labelConFormato5.Text = "País";
            // 
            // txt1CCCSTA
            // 
            this.txt1CCCSTA.BackColor = SystemColors.Window;
            this.txt1CCCSTA.Decimals = 2;
            this.txt1CCCSTA.DecSeparator = ',';
            this.txt1CCCSTA.Error = "";
            this.txt1CCCSTA.Format = TBFormats.Normal;
            this.txt1CCCSTA.Location = new Point(16, 67);
            this.txt1CCCSTA.MaxLength = 1;
            this.txt1CCCSTA.MoveNext = true;
            this.txt1CCCSTA.Name = "txt1CCCSTA";
            this.txt1CCCSTA.Obligatorio = false;
            this.txt1CCCSTA.Size = new Size(19, 20);
            this.txt1CCCSTA.TabIndex = 12;
            this.txt1CCCSTA.UserValues = "";
            this.txt1CCCSTA.Visible = false;
            // 
            // txt1CCCCTA
            // 
            this.txt1CCCCTA.BackColor = Color.Salmon;
            this.txt1CCCCTA.Decimals = 2;
            this.txt1CCCCTA.DecSeparator = ',';
            this.txt1CCCCTA.Error = "";
            this.txt1CCCCTA.Format = TBFormats.EnteroSinSigno;
            this.txt1CCCCTA.Location = new Point(414, 67);
            this.txt1CCCCTA.MaxLength = 10;
            this.txt1CCCCTA.MoveNext = true;
            this.txt1CCCCTA.Name = "txt1CCCCTA";
            this.txt1CCCCTA.Obligatorio = true;
            this.txt1CCCCTA.Size = new Size(69, 20);
            this.txt1CCCCTA.TabIndex = 11;
            this.txt1CCCCTA.UserValues = "";
            this.txt1CCCCTA.Validating += new CancelEventHandler(this.Txt1CCCCTAValidating);
            // 
            // txt1CCCDIG
            // 
            this.txt1CCCDIG.BackColor = Color.Salmon;
            this.txt1CCCDIG.Decimals = 2;
            this.txt1CCCDIG.DecSeparator = ',';
            this.txt1CCCDIG.Error = "";
            this.txt1CCCDIG.Format = TBFormats.EnteroSinSigno;
            this.txt1CCCDIG.Location = new Point(390, 67);
            this.txt1CCCDIG.MaxLength = 2;
            this.txt1CCCDIG.MoveNext = true;
            this.txt1CCCDIG.Name = "txt1CCCDIG";
            this.txt1CCCDIG.Obligatorio = true;
            this.txt1CCCDIG.Size = new Size(19, 20);
            this.txt1CCCDIG.TabIndex = 9;
            this.txt1CCCDIG.UserValues = "";
            this.txt1CCCDIG.Validating += new CancelEventHandler(this.Txt1CCCDIGValidating);
            // 
            // txt1CCCSUC
            // 
            this.txt1CCCSUC.BackColor = Color.Salmon;
            this.txt1CCCSUC.Decimals = 2;
            this.txt1CCCSUC.DecSeparator = ',';
            this.txt1CCCSUC.Error = "";
            this.txt1CCCSUC.Format = TBFormats.EnteroSinSigno;
            this.txt1CCCSUC.Location = new Point(332, 67);
            this.txt1CCCSUC.MaxLength = 4;
            this.txt1CCCSUC.MoveNext = true;
            this.txt1CCCSUC.Name = "txt1CCCSUC";
            this.txt1CCCSUC.Obligatorio = true;
            this.txt1CCCSUC.Size = new Size(52, 20);
            this.txt1CCCSUC.TabIndex = 7;
            this.txt1CCCSUC.UserValues = "";
            this.txt1CCCSUC.Validating += new CancelEventHandler(this.Txt1CCCSUCValidating);
            // 
            // txt1CCCBAN
            // 
            this.txt1CCCBAN.BackColor = Color.Salmon;
            this.txt1CCCBAN.Decimals = 2;
            this.txt1CCCBAN.DecSeparator = ',';
            this.txt1CCCBAN.Error = "";
            this.txt1CCCBAN.Format = TBFormats.EnteroSinSigno;
            this.txt1CCCBAN.Location = new Point(103, 67);
            this.txt1CCCBAN.MaxLength = 4;
            this.txt1CCCBAN.MoveNext = true;
            this.txt1CCCBAN.Name = "txt1CCCBAN";
            this.txt1CCCBAN.Obligatorio = true;
            this.txt1CCCBAN.Size = new Size(44, 20);
            this.txt1CCCBAN.TabIndex = 4;
            this.txt1CCCBAN.UserValues = "";
            this.txt1CCCBAN.Validating += new CancelEventHandler(this.Txt1CCCBANValidating);
            // 
            // labelConFormato4
            // 
            this.labelConFormato4.AutoSize = true;
            this.labelConFormato4.Euskera = "Bezero kontuaren kodea";
            this.labelConFormato4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato4.Location = new Point(103, 51);
            this.labelConFormato4.Name = "labelConFormato4";
            this.labelConFormato4.Size = new Size(110, 13);
            this.labelConFormato4.TabIndex = 10;
            this.labelConFormato4.Text = "Código cuenta cliente";
            // 
            // labelConFormato3
            // 
            this.labelConFormato3.AutoSize = true;
            this.labelConFormato3.Euskera = "KD";
            this.labelConFormato3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato3.Location = new Point(75, 51);
            this.labelConFormato3.Name = "labelConFormato3";
            this.labelConFormato3.Size = new Size(22, 13);
            this.labelConFormato3.TabIndex = 8;
            this.labelConFormato3.Text = "DC";
            // 
            // txt0CCCTEXTO
            // 
            this.txt0CCCTEXTO.BackColor = Color.LightGray;
            this.txt0CCCTEXTO.Decimals = 2;
            this.txt0CCCTEXTO.DecSeparator = ',';
            this.txt0CCCTEXTO.Error = "";
            this.txt0CCCTEXTO.Format = TBFormats.Normal;
            this.txt0CCCTEXTO.Location = new Point(154, 67);
            this.txt0CCCTEXTO.MaxLength = 50;
            this.txt0CCCTEXTO.MoveNext = true;
            this.txt0CCCTEXTO.Name = "txt0CCCTEXTO";
            this.txt0CCCTEXTO.Obligatorio = false;
            this.txt0CCCTEXTO.ReadOnly = true;
            this.txt0CCCTEXTO.Size = new Size(172, 20);
            this.txt0CCCTEXTO.TabIndex = 5;
            this.txt0CCCTEXTO.TabStop = false;
            this.txt0CCCTEXTO.UserValues = "";
            // 
            // lblDomiciliacion
            // 
            this.lblDomiciliacion.AutoSize = true;
            this.lblDomiciliacion.Euskera = "Helbideratze kontua";
            this.lblDomiciliacion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDomiciliacion.Location = new Point(28, 4);
            this.lblDomiciliacion.Name = "lblDomiciliacion";
            this.lblDomiciliacion.Size = new Size(126, 13);
            this.lblDomiciliacion.TabIndex = 0;
            this.lblDomiciliacion.Text = "Cuenta Domiciliación";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.lblValidandoCCC);
            this.panel4.Controls.Add(this.lblProceso);
            this.panel4.Controls.Add(this.btnAvisoLegal);
            this.panel4.Controls.Add(this.btnGuardarCancelarIndex1);
            this.panel4.Controls.Add(this.btnGuardarCancelarIndex0);
            this.panel4.Controls.Add(this.lblImprimirCartaPago);
            this.panel4.Location = new Point(12, 219);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(700, 45);
            this.panel4.TabIndex = 4;
            // 
            // lblValidandoCCC
            // 
            this.lblValidandoCCC.BackColor = Color.Transparent;
            this.lblValidandoCCC.Euskera = "...Bezero kontuaren kodea balidatzen. Itxaron une bat, mesedez...";
            this.lblValidandoCCC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblValidandoCCC.Location = new Point(138, 7);
            this.lblValidandoCCC.Name = "lblValidandoCCC";
            this.lblValidandoCCC.Size = new Size(295, 30);
            this.lblValidandoCCC.TabIndex = 74;
            this.lblValidandoCCC.Text = "...Validando CCC. Espere un momento por favor...";
            this.lblValidandoCCC.TextAlign = ContentAlignment.MiddleLeft;
            this.lblValidandoCCC.Visible = false;
            // 
            // lblProceso
            // 
            this.lblProceso.Euskera = ". . . Prozesatzen. Itxaron, mesedez . . .";
            this.lblProceso.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblProceso.Location = new Point(185, 6);
            this.lblProceso.Name = "lblProceso";
            this.lblProceso.Size = new Size(249, 30);
            this.lblProceso.TabIndex = 73;
            this.lblProceso.Text = "... En proceso, espere por favor ...";
            this.lblProceso.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProceso.Visible = false;
            // 
            // btnAvisoLegal
            // 
            this.btnAvisoLegal.AutoTeclaRapida = true;
            this.btnAvisoLegal.Euskera = "&Lege oharra";
            this.btnAvisoLegal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAvisoLegal.Image = HAPF00.Presentacion.Properties.Resources.informacion;
            this.btnAvisoLegal.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAvisoLegal.Location = new Point(3, 3);
            this.btnAvisoLegal.Name = "btnAvisoLegal";
            this.btnAvisoLegal.Size = new Size(103, 36);
            this.btnAvisoLegal.TabIndex = 0;
            this.btnAvisoLegal.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnAvisoLegal.Text = "A&viso Legal";
            this.btnAvisoLegal.TextAlign = ContentAlignment.MiddleRight;
            this.btnAvisoLegal.UseVisualStyleBackColor = true;
            this.btnAvisoLegal.Click += new EventHandler(this.BtnAvisoLegalClick);
            // 
            // btnGuardarCancelarIndex1
            // 
            this.btnGuardarCancelarIndex1.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex1.Euskera = "&Kantzelatu";
            this.btnGuardarCancelarIndex1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarCancelarIndex1.Image = HAPF00.Presentacion.Properties.Resources.cancelar;
            this.btnGuardarCancelarIndex1.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex1.Location = new Point(572, 4);
            this.btnGuardarCancelarIndex1.Name = "btnGuardarCancelarIndex1";
            this.btnGuardarCancelarIndex1.Size = new Size(103, 36);
            this.btnGuardarCancelarIndex1.TabIndex = 2;
            this.btnGuardarCancelarIndex1.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex1.Text = "&Cancelar";
            this.btnGuardarCancelarIndex1.TextAlign = ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex1.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex1.Click += new EventHandler(this.BtnGuardarCancelarClick);
            // 
            // btnGuardarCancelarIndex0
            // 
            this.btnGuardarCancelarIndex0.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex0.Euskera = "&Gorde";
            this.btnGuardarCancelarIndex0.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarCancelarIndex0.Image = HAPF00.Presentacion.Properties.Resources.aceptar;
            this.btnGuardarCancelarIndex0.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex0.Location = new Point(463, 4);
            this.btnGuardarCancelarIndex0.Name = "btnGuardarCancelarIndex0";
            this.btnGuardarCancelarIndex0.Size = new Size(103, 36);
            this.btnGuardarCancelarIndex0.TabIndex = 1;
            this.btnGuardarCancelarIndex0.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex0.Text = "&Guardar";
            this.btnGuardarCancelarIndex0.TextAlign = ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex0.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex0.Click += new EventHandler(this.BtnGuardarCancelarClick);
            // 
            // lblImprimirCartaPago
            // 
            this.lblImprimirCartaPago.BackColor = Color.Transparent;
            this.lblImprimirCartaPago.Euskera = "...XXXXXXXXXXXXXXXXXXXXXXXXXX...";
            this.lblImprimirCartaPago.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblImprimirCartaPago.Location = new Point(141, 6);
            this.lblImprimirCartaPago.Name = "lblImprimirCartaPago";
            this.lblImprimirCartaPago.Size = new Size(292, 30);
            this.lblImprimirCartaPago.TabIndex = 75;
            this.lblImprimirCartaPago.Text = "...Se está generando la carta de pago. Espere un momento por favor...";
            this.lblImprimirCartaPago.TextAlign = ContentAlignment.MiddleCenter;
            this.lblImprimirCartaPago.Visible = false;
            // 
            // lblDatosContacto
            // 
            this.lblDatosContacto.AutoSize = true;
            this.lblDatosContacto.Euskera = "Helbideratze kontua";
            this.lblDatosContacto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDatosContacto.Location = new Point(32, 125);
            this.lblDatosContacto.Name = "lblDatosContacto";
            this.lblDatosContacto.Size = new Size(112, 13);
            this.lblDatosContacto.TabIndex = 2;
            this.lblDatosContacto.Text = "Datos de contacto";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.labelConFormato21);
            this.panel2.Controls.Add(this.txt0MOVIL);
            this.panel2.Controls.Add(this.lblEmail);
            this.panel2.Controls.Add(this.txt0EMAIL);
            this.panel2.Location = new Point(12, 135);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(700, 74);
            this.panel2.TabIndex = 3;
            // 
            // labelConFormato21
            // 
            this.labelConFormato21.AutoSize = true;
            this.labelConFormato21.Euskera = "Mugikorra";
            this.labelConFormato21.Location = new Point(13, 14);
            this.labelConFormato21.Name = "labelConFormato21";
            this.labelConFormato21.Size = new Size(32, 13);
            this.labelConFormato21.TabIndex = 0;
            this.labelConFormato21.Text = "Móvil";
            // 
            // txt0MOVIL
            // 
            this.txt0MOVIL.BackColor = SystemColors.Window;
            this.txt0MOVIL.Decimals = 2;
            this.txt0MOVIL.DecSeparator = ',';
            this.txt0MOVIL.Error = "";
            this.txt0MOVIL.Format = TBFormats.EnteroSinSigno;
            this.txt0MOVIL.Location = new Point(16, 30);
            this.txt0MOVIL.MaxLength = 9;
            this.txt0MOVIL.MoveNext = true;
            this.txt0MOVIL.Name = "txt0MOVIL";
            this.txt0MOVIL.Obligatorio = false;
            this.txt0MOVIL.Size = new Size(112, 20);
            this.txt0MOVIL.TabIndex = 1;
            this.txt0MOVIL.UserValues = "";
            this.txt0MOVIL.Validating += new CancelEventHandler(this.Txt0MOVILValidating);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Euskera = "Posta elektronikoaren helbidea";
            this.lblEmail.Location = new Point(180, 14);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new Size(155, 13);
            this.lblEmail.TabIndex = 2;
            this.lblEmail.Text = "Dirección de correo electrónico";
            this.lblEmail.Visible = false;
            // 
            // txt0EMAIL
            // 
            this.txt0EMAIL.BackColor = SystemColors.Window;
            this.txt0EMAIL.Decimals = 2;
            this.txt0EMAIL.DecSeparator = ',';
            this.txt0EMAIL.Error = "";
            this.txt0EMAIL.Format = TBFormats.Email;
            this.txt0EMAIL.Location = new Point(183, 30);
            this.txt0EMAIL.MaxLength = 60;
            this.txt0EMAIL.MoveNext = true;
            this.txt0EMAIL.Name = "txt0EMAIL";
            this.txt0EMAIL.Obligatorio = false;
            this.txt0EMAIL.Size = new Size(492, 20);
            this.txt0EMAIL.TabIndex = 3;
            this.txt0EMAIL.UserValues = "";
            this.txt0EMAIL.Visible = false;
            this.txt0EMAIL.KeyPress += new KeyPressEventHandler(this.Txt0EMAILKeyPress);
            this.txt0EMAIL.Validating += new CancelEventHandler(this.Txt0EMAILValidating);
            // 
            // HAPFFrm21ImprimirDomicBancaria
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(721, 273);
            this.ControlBox = false;
            this.Controls.Add(this.lblDatosContacto);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblDomiciliacion);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPFFrm21ImprimirDomicBancaria";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Domiciliación bancaria";
            this.Load += new EventHandler(this.HAPFFrm21ImprimirDomicBancariaLoad);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
