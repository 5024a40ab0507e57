/*
 * A WinForms user control that shows one filer's result and collects the bank account (IBAN
 * country and check digits, entity, branch, control digits, account number), the split-payment
 * choice, the tax assignment and a mobile number with its consent box. The host sets the filer
 * with EstablecerContribuyente, then uses PreparaPantalla, InicializarCamposPantalla and
 * TratamientoCuentaDomiciliacion to fill the combo and fields from the THAPF0DE, THAPF0TL and
 * THAPF0FA tables and to decide whether the account is asked for. It then calls ValidarCuenta and
 * reads the values back through DatosCuenta, DatosEmailMovil and the properties. Every method that
 * reads tables first copies the shared Hapf00Declaraciones.Carpeta00.estado, changes it to select
 * rows, and copies it back in a finally block. Button clicks, the split checkbox and entity
 * validation are passed to the host through the three public delegate fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using System.Globalization;

namespace HAPF00.Presentacion
{
    public partial class ControlDatosContables : UserControl
    {
        /// <summary>
        /// Account state code: loaded from CCCSTA, reset to 0 by ValidarCuenta and set to 1 only
        /// after both the CCC and IBAN check digits pass. DatosCuenta returns it as an invariant
        /// string.
        /// </summary>
        private short EstadoCuenta;
        /// <summary>
        /// IDIOMA column of THAPF0DE. When it is empty, IdiomaCastellano uses the global language
        /// flag instead.
        /// </summary>
        private string IdiomaAntecedentes;
        /// <summary>
        /// SINHOS column of THAPF0DE. Antecedentes is false only when it is exactly "N", so null or
        /// empty gives true.
        /// </summary>
        private string ComprobarAntecedentes;
        /// <summary>
        /// Set by PreparaPantalla. The CuentaVisible setter shows btnSelCuen only when this is
        /// true, so PreparaPantalla must run first for the button to appear.
        /// </summary>
        private bool HayRegistrosTLTipo26;

        public delegate void SeleccionCuentaHandler(ControlDatosContables sender);
        /// <summary>
        /// A plain delegate field rather than an event, so assigning it replaces any previous
        /// handler. BtnSelCuenClick invokes it only when it is not null.
        /// </summary>
        public SeleccionCuentaHandler SeleccionCuenta;

        public delegate void CheckFragmentacionHandler(ControlDatosContables sender);
        /// <summary>
        /// Invoked by ChkFragmentacionClick on each click of the split checkbox, when assigned.
        /// </summary>
        public CheckFragmentacionHandler CheckFragmentacion;

        public delegate bool CCCENTValidatingHandler(ControlDatosContables sender, string banco);
        /// <summary>
        /// Receives the bank name looked up for the typed entity. Returning false cancels the
        /// Validating event. When the field is null, the entity is accepted and padded.
        /// </summary>
        public CCCENTValidatingHandler CCCENTValidating;

        /// <summary>
        /// Guard against running entity validation more than once. txt1CCCENTValidating sets it and
        /// only Txt0CCCENTEnter clears it, so the checks run once per visit to the field.
        /// </summary>
        private bool ValidandoCCCENT;


        public ControlDatosContables()
        {
            try
            {
                InitializeComponent();

                //Util para bloquear las teclas no numericas
                txt0CCCENT.KeyPress += new KeyPressEventHandler(CellKeyPress);
                // KeyPress does not see pasted text, so the Validating handlers below still check
                // IsNumeric on these fields.
                txt0IBANDIG.KeyPress += new KeyPressEventHandler(CellKeyPress);
                txt0CCCSUC.KeyPress += new KeyPressEventHandler(CellKeyPress);
                txt0CCCDIG.KeyPress += new KeyPressEventHandler(CellKeyPress);
                txt0CCCCTA.KeyPress += new KeyPressEventHandler(CellKeyPress);
                
                // The holder warning is hidden for OrigenValvator, and the mobile and consent fields
                // are hidden when EsUnaLP is "S".
                lblMensajeCuenta.Visible = !Hapf00Declaraciones.OrigenValvator;

                // These four visibility settings are made only here; the CuentaVisible setter does
                // not change them.
                lblTelefono.Visible = (Hapf00Declaraciones.EsUnaLP != "S");
                txt0Movil.Visible = (Hapf00Declaraciones.EsUnaLP != "S");
                lblEnvioMovil.Visible = (Hapf00Declaraciones.EsUnaLP != "S");
                chk0EnvioMovil.Visible = (Hapf00Declaraciones.EsUnaLP != "S");

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Set only through EstablecerContribuyente. NumDec, NumPer and InicializarCamposPantalla
        /// dereference it when they need it.
        /// </summary>
        public Contribuyente Contribuyente { get; private set; }
        /// <summary>
        /// Loaded from RESULT. Its sign selects the branch in TratamientoCuentaDomiciliacion and
        /// drives ResultadoAIngresar.
        /// </summary>
        public double Resultado { get; private set; }
        public HAPFFrmVentanaMarco FormLlamante { get; set; }
        /// <summary>
        /// Set to true when the user answers Yes in ValidarEntidadNoColaboradora. From then on,
        /// ValidarCuenta's final test passes without asking about a missing bank name again.
        /// </summary>
        public bool Validado { get; set; }

        /// <summary>
        /// The IBAN fields are ignored here. An account number of "0000000000" counts as empty
        /// because it is compared by value, so entity, branch and DC empty plus that number gives
        /// true.
        /// </summary>
        public bool CuentaVacia
        {
            get
            {
                return string.IsNullOrEmpty(txt0CCCENT.Text) &&
                       string.IsNullOrEmpty(txt0CCCSUC.Text) &&
                       string.IsNullOrEmpty(txt0CCCDIG.Text) &&
                       HAPFUtilFunciones.Val(txt0CCCCTA.Text) == HAPFUtilFunciones.Val(0);
            }
        }

        /// <summary>
        /// Adds the IBAN check digits to CuentaVacia. For example, empty CCC fields with "12" in
        /// txt0IBANDIG give false.
        /// </summary>
        public bool SinDatosDeCuenta
        {
            get
            {
                return ((string.IsNullOrEmpty(txt0IBANDIG.Text) && CuentaVacia));
            }
        }

        /// <summary>
        /// Plain concatenation with no separators. "ES" plus two check digits plus a 20-character
        /// CCC gives 24 characters. txt0IBANCOD is disabled and set to "ES" by the designer and by
        /// InicializarCamposPantalla.
        /// </summary>
        public string Iban
        {
            get
            {
                return string.Format("{0}{1}{2}", txt0IBANCOD.Text, txt0IBANDIG.Text, CuentaFormateada);
            }
        }

        /// <summary>
        /// Gives 4+4+2+10 = 20 characters only when the fields are padded. Padding happens in the
        /// Validating handlers and in InicializarCamposPantalla, so unvalidated typed input can
        /// give a shorter string.
        /// </summary>
        public string CuentaFormateada
        {
            get
            {
                return string.Format("{0}{1}{2}{3}", txt0CCCENT.Text, txt0CCCSUC.Text, txt0CCCDIG.Text, txt0CCCCTA.Text);
            }
        }

        /// <summary>
        /// In WinForms, Visible also reads false while this control or a parent is hidden, so the
        /// getter is not always the last value assigned.
        /// </summary>
        public bool CuentaVisible
        {
            get
            {
                return txt0CCCENT.Visible;
            }

            set
            {
                lblCuenta.Visible = value;
                lblPais.Visible = value;
                // Same rule as in the constructor: the holder warning never shows for
                // OrigenValvator.
                lblMensajeCuenta.Visible = (value && !HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator);
                lblDC.Visible = value;
                lblCodigo.Visible = value;
                txt0CCCENT.Visible = value;
                txt0CCCSUC.Visible = value;
                txt0CCCDIG.Visible = value;
                txt0CCCCTA.Visible = value;
                txt0IBANDIG.Visible = value;
                txt0IBANCOD.Visible = value;
                
                // Obligatorio follows visibility, so hidden account fields are not marked as
                // required.
                lblDC.Obligatorio = value;
                lblCodigo.Obligatorio = value;
                txt0CCCENT.Obligatorio = value;
                txt0CCCSUC.Obligatorio = value;
                txt0CCCDIG.Obligatorio = value;
                txt0CCCCTA.Obligatorio = value;
                txt0IBANDIG.Obligatorio = value;
                txt0IBANCOD.Obligatorio = value;

                txt0CCCTEXTO.Visible = value;
                // Needs both a visible account and type-26 records found by PreparaPantalla.
                btnSelCuen.Visible = value && HayRegistrosTLTipo26;
                // The check-digit button appears only for OrigenValvator with PcalIban equal to
                // "S".
                btnCalcularDCIBAN.Visible = value && (Hapf00Declaraciones.OrigenValvator && Hapf00Declaraciones.PcalIban == "S");

                // The control is 300 pixels tall with the account rows and 160 without them.
                this.Height = value ? 300 : 160;
            }
        }

        /// <summary>
        /// Strictly positive only: a zero result counts as not payable, like a refund.
        /// </summary>
        public bool ResultadoAIngresar { get { return Resultado > 0; } }
        public bool EstaFraccionado { get { return chk0Fraccionamiento.Checked; } }
        public string Asignacion { get { return cbo0Asignacion.TextBD(); } }
        /// <summary>
        /// When ESIndividual returns 2, this is the filer's NumPer; otherwise it is always 1. It is
        /// used as the table selector in the read methods.
        /// </summary>
        public short NumDec
        {
            get
            {
                return (Hapf00Puente.ESIndividual() == 2) ? Contribuyente.NumPer : (short)1;
            }
        }

        /// <summary>
        /// Same test as NumDec, but the fallback is 99 instead of 1.
        /// </summary>
        public short NumPer
        {
            get
            {
                return (Hapf00Puente.ESIndividual() == 2) ? Contribuyente.NumPer : (short)99;
            }
        }

        /// <summary>
        /// For example, IDIOMA "E" gives false and "C" gives true. An empty IDIOMA gives true
        /// unless ESEuskera is set.
        /// </summary>
        public bool IdiomaCastellano
        {
            get
            {
                return ((string.IsNullOrEmpty(IdiomaAntecedentes)) ? !Hapf00Declaraciones.ESEuskera : IdiomaAntecedentes == "C");
            }
        }

        public bool Antecedentes
        {
            get
            {
                return ComprobarAntecedentes != "N";
            }
        }

        public void EstablecerContribuyente(Contribuyente contri)
        {
            // Must be called before anything that reads NumDec or NumPer when ESIndividual returns
            // 2, and before InicializarCamposPantalla.
            Contribuyente = contri;
        }

        /// <summary>
        /// Expects at least 24 characters: 2 country (ignored here), 2 IBAN check, 4 entity, 4
        /// branch, 2 DC and 10 account. A shorter string throws ArgumentOutOfRangeException, and a
        /// non-numeric entity makes Convert.ToInt16 throw. The Validating handlers are not run and
        /// EstadoCuenta is left as it was.
        /// </summary>
        public void EstablecerDatosCuenta(string cuentaFormateada)
        {
            txt0IBANDIG.Text = cuentaFormateada.Substring(2, 2);
            txt0CCCENT.Text = cuentaFormateada.Substring(4, 4);
            txt0CCCTEXTO.Text = Hapf00UtilFunciones.ObtenerBanco(Convert.ToInt16(cuentaFormateada.Substring(4, 4), CultureInfo.InvariantCulture));
            txt0CCCSUC.Text = cuentaFormateada.Substring(8, 4);
            txt0CCCDIG.Text = cuentaFormateada.Substring(12, 2);
            txt0CCCCTA.Text = cuentaFormateada.Substring(14, 10);
        }

        public void DatosCuenta(ref string estado, ref string entidad, ref string sucursal, ref string digControl, ref string cuenta)
        {
            // "0" or "1" after ValidarCuenta, or the CCCSTA value loaded by
            // InicializarCamposPantalla.
            estado = EstadoCuenta.ToString(CultureInfo.InvariantCulture);
            entidad = txt0CCCENT.Text;
            sucursal = txt0CCCSUC.Text;
            digControl = txt0CCCDIG.Text;
            cuenta = txt0CCCCTA.Text;
        }

        public void DatosEmailMovil(ref string email, ref string envioMovil, ref string movil)
        {
            // Email is always returned empty.
            email = string.Empty;
            // The consent value is a timestamp taken at call time when the box is checked, so two
            // calls return different strings; otherwise it is empty.
            envioMovil = (chk0EnvioMovil.Checked) ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff", CultureInfo.CurrentCulture) : "";
            movil = txt0Movil.Text.Trim();
        }

        /// <summary>
        /// Returns false after showing a message on the first failed check. With no account data,
        /// it fails only when the account is shown and the form is loaded. With data, it checks the
        /// CCC digits, then the IBAN digits, then the bank name through
        /// ValidarEntidadNoColaboradora.
        /// </summary>
        public bool ValidarCuenta(bool frm2100Cargada, bool cuenta2Plazo, string modoPagoSeleccionado)
        {
            try
            {
                if (SinDatosDeCuenta)
                {
                    // The single & evaluates both operands; the result is the same as with &&
                    // because both are plain bool reads.
                    if (CuentaVisible & frm2100Cargada)
                    {
                        // The message differs by declaration type; the joint case names the filer
                        // using lblDeclarante.
                        if (Hapf00Puente.ESIndividual() != 2)
                            Hapf00UtilFunciones.MsgError(6); //la cuenta se debe informar obligatoriamente
                        else
                            Hapf00UtilFunciones.MsgError(382, lblDeclarante.Text); //Para " + datos1 + ": cuenta no informada

                        return false;
                    }
                    else
                    {
                        return true; // frm2100Cargada:   si no hay cuenta pues estamos de testeos.
                    }
                }
                else
                {
                    // Cleared first, so any failed check below leaves the state at 0.
                    EstadoCuenta = 0;

                    if (CuentaVisible)
                    {
                        // Any nonzero return from the CCC check is treated as a failure.
                        int estadoDigControlCCC = Hapf00UtilFunciones.ValidarDigCtrlEeff(txt0CCCENT.Text, txt0CCCSUC.Text, txt0CCCDIG.Text, txt0CCCCTA.Text);
                        if (estadoDigControlCCC != 0)
                        {
                            Hapf00UtilFunciones.MsgError(42);
                            return false;
                        }

                        // The typed IBAN digits must equal the ones recomputed from the
                        // 20-character CCC and the country code, character for character.
                        if (txt0IBANDIG.Text != Hapf00UtilFunciones.CalcularIban(CuentaFormateada, txt0IBANCOD.Text))
                        {
                            Hapf00UtilFunciones.MsgError(153);
                            return false;
                        }

                        EstadoCuenta = 1;
                    }

                    // Passes at once unless the entity is filled, no bank name was found and
                    // Validado is false. For example, entity "0049" with an empty txt0CCCTEXTO and
                    // Validado false defers to ValidarEntidadNoColaboradora.
                    return ((!(!string.IsNullOrEmpty(txt0CCCENT.Text) && string.IsNullOrEmpty(txt0CCCTEXTO.Text) && !Validado)) ||
                             ValidarEntidadNoColaboradora(frm2100Cargada, cuenta2Plazo, modoPagoSeleccionado));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// First, for OrigenValvator only, asks the service whether the entity is deregistered.
        /// Then it decides by result: with nothing to pay the user must confirm, and with an amount
        /// to pay it fails while the account is shown on a loaded form.
        /// </summary>
        public bool ValidarEntidadNoColaboradora(bool frm2100Cargada, bool cuenta2Plazo, string modoPagoSeleccionado)
        {
            try
            {
                if (Hapf00Declaraciones.OrigenValvator)
                {
                    var resConsultaBanco = new Hapf00SalidaProcAlma();
                    // Seeded with the current bank name; the service call can replace
                    // DatosResultado, which is then copied back into txt0CCCTEXTO.
                    resConsultaBanco.DatosResultado = txt0CCCTEXTO.Text;
                    // Convert.ToInt32 throws on a non-numeric entity; the exception propagates to
                    // the caller.
                    if (HAPF00UtilServicioWCorpOde.EntidadENBaja(Convert.ToInt32(txt0CCCENT.Text, CultureInfo.InvariantCulture), resConsultaBanco))
                    {
                        Hapf00UtilFunciones.MsgError(384);
                        return false;
                    }
                    txt0CCCTEXTO.Text = resConsultaBanco.DatosResultado.ToString();
                }

                if (!ResultadoAIngresar)
                {
                    // Only a Yes answer passes, and it also sets Validado so ValidarCuenta does
                    // not ask again.
                    if (Hapf00UtilFunciones.MsgError(385) == DialogResult.Yes)
                        Validado = true;
                    else
                        return false;
                }
                else
                {
                    // With a payable result and the account hidden, or the form not loaded, the
                    // method returns true.
                    if (CuentaVisible & frm2100Cargada)
                    {
                        Hapf00UtilFunciones.MsgError(386);
                        return false;
                    }
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void ConFraccionamiento(bool permiteFraccionar)
        {
            if (permiteFraccionar)
            {
                chk0Fraccionamiento.Enabled = true;
                chk0Fraccionamiento.Visible = true;
                lblFraccionamiento.Visible = true; //Lo muestro solo si se puede Fraccionar
            }
            else
            {
                chk0Fraccionamiento.Enabled = false;
                chk0Fraccionamiento.Visible = false;
                lblFraccionamiento.Visible = false; //Lo oculto al no poderse fraccionar
                // Unchecking when hiding keeps EstaFraccionado from reporting a split the user
                // cannot see.
                chk0Fraccionamiento.Checked = false;
            }
        }

        /// <summary>
        /// Errors are passed to TratamientoError and not rethrown, so fields may be left partly
        /// filled. The finally block still restores the shared estado.
        /// </summary>
        public void InicializarCamposPantalla(bool cuenta2Plazo, string modalidadPago)
        {
            Estado estadoAux = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);

            try
            {
                string nombre = string.Empty;
                string apellido1 = string.Empty;
                string apellido2 = string.Empty;
                HAPFUtilFunciones.SepararNombreApellidos(Contribuyente.ApeNom, ref apellido1, ref apellido2, ref nombre);
                lblDeclarante.Text = Contribuyente.Dni + " - " + nombre + " " + apellido1 + " " + apellido2;

                //Carga del Resultado
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // The shared estado is cleared and given the table name and NumDec before the
                // read; the snapshot taken above is copied back in finally.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Hapf00Declaraciones.Carpeta00.estado.numDec = NumDec;
                Dictionary<string, object> thapf0DE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);

                // The split box is loaded only under these two conditions; an empty PAGFRA counts
                // as checked.
                if ((Hapf00Declaraciones.Fechas.STCamp == "S") || (Hapf00Declaraciones.SubPantalla == 32761))
                    chk0Fraccionamiento.Checked = ((string.IsNullOrEmpty(thapf0DE["PAGFRA"].ToString()) ? true : thapf0DE["PAGFRA"].ToString() == "S"));

                // A zero or non-numeric DESTIN positions the combo on "-1"; otherwise the stored
                // code is selected.
                if (HAPFUtilFunciones.Val(thapf0DE["DESTIN"].ToString()) == 0)
                    cbo0Asignacion.PosicionarEN("-1");
                else
                    cbo0Asignacion.PosicionarEN(thapf0DE["DESTIN"].ToString());

                txt0IBANCOD.Text = "ES";
                // Left pads by prefixing zeros and keeping the last four: CCCENT 182 gives
                // "0000182", then "0182". A zero entity gives an empty field and an empty bank
                // name.
                string aux = "0000" + thapf0DE["CCCENT"];
                txt0CCCENT.Text = ((HAPFUtilFunciones.Val(thapf0DE["CCCENT"]) == HAPFUtilFunciones.Val(0)) ? "" : aux.Substring(aux.Length - 4));
                txt0CCCTEXTO.Text = (HAPFUtilFunciones.Val(thapf0DE["CCCENT"]) == HAPFUtilFunciones.Val(0)) ? "" : Hapf00UtilFunciones.ObtenerBanco(Convert.ToInt32(txt0CCCENT.Text, CultureInfo.InvariantCulture));

                aux = "0000" + thapf0DE["CCCSUC"];
                // The branch is left blank only when both branch and entity are zero; a zero
                // branch with a real entity shows "0000".
                txt0CCCSUC.Text = ((HAPFUtilFunciones.Val(thapf0DE["CCCSUC"]) == HAPFUtilFunciones.Val(0) && (HAPFUtilFunciones.Val(thapf0DE["CCCENT"]) == HAPFUtilFunciones.Val(0))) ? "" : aux.Substring(aux.Length - 4));

                // Passing through Int64 drops any leading zeros before padding: 12345 gives
                // "000000000012345", then "0000012345". The field is blank whenever the entity is
                // zero.
                aux = "0000000000" + (Convert.ToInt64(thapf0DE["CCCCTA"], CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
                txt0CCCCTA.Text = (HAPFUtilFunciones.Val(thapf0DE["CCCENT"]) == HAPFUtilFunciones.Val(0)) ? "" : aux.Substring(aux.Length - 10);

                aux = "00" + thapf0DE["CCCDIG"];
                // Blank only when the column is empty. For example, "5" becomes "05" and a stored
                // "0" becomes "00".
                txt0CCCDIG.Text = (string.IsNullOrEmpty(thapf0DE["CCCDIG"].ToString())) ? "" : aux.Substring(aux.Length - 2);

                // Recomputed from the loaded CCC when the account number is nonzero. The TEXTOC
                // block below can overwrite it.
                txt0IBANDIG.Text = (HAPFUtilFunciones.Val(txt0CCCCTA.Text) == HAPFUtilFunciones.Val(0)) ? "" : Hapf00UtilFunciones.CalcularIban(CuentaFormateada, txt0IBANCOD.Text);
                EstadoCuenta = Convert.ToInt16(HAPFUtilFunciones.Val(thapf0DE["CCCSTA"].ToString()), CultureInfo.InvariantCulture);
                Resultado = HAPFUtilFunciones.Val(thapf0DE["RESULT"]);

                // The table and type change without BorrarEstado, so numDec from the THAPF0DE read
                // still applies.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 28;
                Dictionary<string, object> thapf0TL;
                thapf0TL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);
                // A non-blank type-28 TEXTOC supplies the IBAN check digits, but only when an
                // entity is stored. A blank TEXTOC causes the stored rows to be deleted.
                if ((thapf0TL.Count > 0) && !string.IsNullOrEmpty(thapf0TL["TEXTOC"].ToString().Trim()))
                {
                    if (HAPFUtilFunciones.Val(thapf0DE["CCCENT"].ToString()) > 0)
                        txt0IBANDIG.Text = Hapf00UtilFuncionesGenerales.ObtenerSubstring(thapf0TL["TEXTOC"].ToString(), 2, 2);
                }
                else if ((thapf0TL.Count > 0) && string.IsNullOrEmpty(thapf0TL["TEXTOC"].ToString().Trim()))
                    Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);

                IdiomaAntecedentes = thapf0DE["IDIOMA"].ToString();
                ComprobarAntecedentes = thapf0DE["SINHOS"].ToString();
                // Setting Text fires Txt0MovilTextChanged, which sets Tag to "1". This means a
                // loaded number starting with 9 will prompt in ValidarMovil until a validation
                // succeeds.
                txt0Movil.Text = Hapf00Funciones.LeerTL(NumDec, 3, "C");
                // Setting Checked fires chk0EnvioMovilCheckedChanged, which validates the mobile
                // unless CargandoPantalla is set.
                chk0EnvioMovil.Checked = !string.IsNullOrEmpty(Hapf00Funciones.LeerTL(NumDec, 3, "E"));

            }
            catch (Exception E)
            {
                HAPF00UtilErrores.TratamientoError(E);
            }
            finally
            {
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// When OrigenValvator, fetches the filer's antecedents if table A is empty and precreates the
        /// refund and debit accounts from them.
        /// </summary>
        private void ObtenerCuentasRentaFacil()
        {
            Estado estadoAux = new Estado();
            try
            {
                // The snapshot is taken inside the try, and finally copies it back on every path.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
                if (Hapf00Declaraciones.OrigenValvator)
                {
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    // THAPF0FA is selected by numPer1, not numDec.
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = NumDec;
                    Dictionary<string, object> thapf0FA = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                    Hapf00DatosEntrada msgEntradaRentaFacil = new Hapf00DatosEntrada
                    {
                        CodCtr = thapf0FA["CODCTR"].ToString()
                    };

                    string sDNI = HAPFUtilEnvioDatosHost.ArreglarDNIalHost(thapf0FA["CODDNI"].ToString(), "THFPT0DE", "CODDNI", thapf0FA["LETNIF"].ToString());
                    // "VACIO" from ArreglarDNIalHost means the raw CODDNI is sent as it is.
                    if (sDNI == "VACIO")
                        msgEntradaRentaFacil.CodDni = thapf0FA["CODDNI"].ToString();
                    else
                        msgEntradaRentaFacil.CodDni = sDNI;

                    // A blank letter is sent as "0".
                    msgEntradaRentaFacil.LetNif = string.IsNullOrEmpty(thapf0FA["LETNIF"].ToString().Trim()) ? "0" : thapf0FA["LETNIF"].ToString();

                    // A non-numeric CODREL makes Convert.ToInt16 throw; the exception is rethrown
                    // after finally runs.
                    msgEntradaRentaFacil.CodRel = (int)Convert.ToInt16(thapf0FA["CODREL"].ToString(), CultureInfo.InvariantCulture);

                    var user = Environment.UserName;

                    if (Hapf00Declaraciones.Entrada == null)
                        Hapf00Declaraciones.Entrada = new HAPF00Entrada();

                    Hapf00Declaraciones.Entrada.Ejercicio = (int)HAPFDeclaraciones.AnnyoActual;
                    Hapf00Declaraciones.Entrada.Idioma = (Hapf00Declaraciones.ESEuskera) ? "E" : "C";
                    // The collection is replaced, so only this filer is sent, whatever Entrada
                    // held before.
                    Hapf00Declaraciones.Entrada.Contribuyentes = new System.Collections.ObjectModel.Collection<Hapf00DatosEntrada>();
                    Hapf00Declaraciones.Entrada.Contribuyentes.Add(msgEntradaRentaFacil);

                    GestorBase tablaA = new GestorBase("A");
                    Thapf0AA thapf0AA = new Thapf0AA();
                    Thapf0AA[] th0AA = tablaA.RecuperarTablaDatos<Thapf0AA>(thapf0AA, "A");
                    bool bLLamar = true;
                    // The external antecedents are requested only when table A has no rows yet.
                    if (th0AA.Count() > 0)
                        bLLamar = false;
                    if (bLLamar)
                    {
                        HAPF00.Negocio.Hapf00SalidaProcAlma msgSalida = new Hapf00SalidaProcAlma();
                        Hapf00Funciones.LlamarXhapf002(Hapf00Declaraciones.Entrada, user, msgSalida);
                        // Any failure in these three steps returns before
                        // PrecrearCuentasDomicDevolRentaFacil, so no accounts are created.
                        if (msgSalida.CodigoMensajeError != 0)
                        {
                            Hapf00UtilFunciones.MsgError(msgSalida.CodigoMensajeError, msgSalida.TextosMensajeError);
                            return;
                        }
                        if (!Hapf00Funciones.LlamarXhapf003())
                            return;
                        if (!Hapf00Funciones.RellenarTablaTHAPF0AA((System.Collections.ObjectModel.Collection<Hapf00DatosAntecedentes>)msgSalida.DatosResultado))
                            return;
                    }
                    Contribuyente cont = new Contribuyente();
                    cont.NumPer = NumDec;
                    // Built as the trimmed LETNIF, CODDNI and CODCTR joined in that order.
                    cont.Dni = thapf0FA["LETNIF"].ToString().Trim() + thapf0FA["CODDNI"].ToString().Trim() + thapf0FA["CODCTR"].ToString().Trim();

                    Hapf00Precreacion.PrecrearCuentasDomicDevolRentaFacil(cont);
                }


            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs on every exit, also when OrigenValvator is false and after an early return.
                Hapf00Funciones.EliminarAntecedentes();
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        public void PreparaPantalla()
        {
            Estado estadoAux = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);

            try
            {
                // The four entries are loaded in the order "4", "1", "2", "3";
                // InicializarCamposPantalla later selects one by its DESTIN code.
                cbo0Asignacion.Inicializar();
                cbo0Asignacion.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFM2200_t0"), "4");
                cbo0Asignacion.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFM2200_t1"), "1");
                cbo0Asignacion.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFM2200_t2"), "2");
                cbo0Asignacion.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFM2200_t3"), "3");

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = NumDec;
                // Selects the type-26 rows for this NumDec; their presence decides
                // HayRegistrosTLTipo26.
                Hapf00Declaraciones.Carpeta00.estado.tipo = 26;

                Dictionary<string, object>[] thapf0TL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
                if (thapf0TL.Length == 0) //si no encuentra nada voy al thapf0FA,  a añadir la cuenta de Devolucion
                {
                    ObtenerCuentasRentaFacil();
                    // Read again, because ObtenerCuentasRentaFacil may have created type-26 rows.
                    thapf0TL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
                }

                if (thapf0TL.Length != 0)
                {
                    HayRegistrosTLTipo26 = true;

                    // The caption depends on whether the account fields are already filled when
                    // this runs.
                    if (!SinDatosDeCuenta)
                        btnSelCuen.Text = Hapf00Puente.ObtenerLiteral("btnSelOtraCuenta"); //"Seleccionar otra cuenta";
                    else
                        btnSelCuen.Text = Hapf00Puente.ObtenerLiteral("btnSelCuenta");
                }
                else
                    HayRegistrosTLTipo26 = false;

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Sets the result text and account label from the sign of Resultado, then shows or hides
        /// the account through CuentaVisible, which also resizes the control.
        /// </summary>
        public void TratamientoCuentaDomiciliacion(bool frm2100Cargada, bool cuenta2Plazo, string modoPagoSeleccionado)
        {
            Estado estadoAux = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);

            try
            {
                bool bPedirCuenta = true;

                //VISIBLE DE LA CUENTA CORRIENTE.*****

                string resAMostrarConFormato = string.Format(CultureInfo.CurrentCulture, "{0:#,###,###,##0.00}",
                                                decimal.Parse(Math.Abs(Resultado).ToString(CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));

                if (Resultado < 0)    //Resultado negativo a favor de renta facil
                {
                    txt0ResultadoAMostrar.Text = Hapf00Puente.ObtenerLiteral("HAPFM1000_t1") + " " + resAMostrarConFormato;

                    lblCuenta.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM21_t10");  //'Cuenta Domiciliación del reembolso'
                }
                else
                    if (Resultado > 0) //Resultado a Ingresar
                    {
                        txt0ResultadoAMostrar.Text = Hapf00Puente.ObtenerLiteral("HAPFM1000_t0") + " " + resAMostrarConFormato;

                        // For these three modes the account is asked for only when the split box
                        // is checked and cuenta2Plazo is true. In every other case bPedirCuenta
                        // becomes false and lblCuenta keeps its previous text.
                        if (modoPagoSeleccionado == "C" || modoPagoSeleccionado == "P" || modoPagoSeleccionado == "F")  // no se va a hacer en caso de cargo en cuenta
                        {
                            if (chk0Fraccionamiento.Checked && cuenta2Plazo)
                                lblCuenta.Text = Hapf00Puente.ObtenerLiteral("HAPFM2200_t4");  //"Cuenta Domiciliación del segundo plazo"
                            else
                            {
                                bPedirCuenta = false;
                            }
                        }
                        else
                        {
                            // Any other payment mode, including an empty one, keeps the account
                            // visible.
                            lblCuenta.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM21_t9");
                        }
                    }
                    else    //Resutado igual 0
                    {
                        txt0ResultadoAMostrar.Text = Hapf00Puente.ObtenerLiteral("HAPFM1000_t2");

                        lblCuenta.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM21_t11");  //'Cuenta Domiciliación'
                    }

                // The account is hidden only in the positive-result, C/P/F branch without a
                // second-term account.
                CuentaVisible = bPedirCuenta;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// An empty number is accepted. Fewer than 9 characters after trimming is rejected;
        /// MaxLength is 9, so only exactly 9 passes that test. A number starting with 9 that was
        /// edited since its last successful validation (Tag "1") asks for confirmation, and No
        /// rejects it. Any exception returns false.
        /// </summary>
        private bool ValidarMovil(string pMovil)
        {
            bool validado = false;

            try
            {
                pMovil = pMovil.Trim();
                if (pMovil.Length > 0)
                {
                    if (pMovil.Length < 9)
                    {
                        Hapf00UtilFunciones.MsgError(67);
                        return validado;
                    }

                    if ((pMovil.Substring(0, 1) == "9" && txt0Movil.Tag != null) && (txt0Movil.Tag.ToString() == "1"))
                    {
                        if (Hapf00UtilFunciones.MsgError(68) == DialogResult.No)
                            return validado;
                    }

                }

                validado = true;
                return validado;
            }
            catch (Exception E)
            {
                HAPF00UtilErrores.TratamientoError(E);
                return validado;
            }
        }

        private void txt1CCCENTValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Skipped while the guard is set, so a second Validating during the same visit
                // shows no message and changes nothing.
                if (!ValidandoCCCENT)
                {
                    ValidandoCCCENT = true;

                    string banco = string.Empty;

                    if (HAPFUtilFunciones.IsNumeric(txt0CCCENT.Text))
                    {
                        // For example, "49" looks up the bank name for 49. If the host callback
                        // refuses it, e.Cancel keeps focus and the text stays unpadded; otherwise
                        // it becomes "0049".
                        banco = Hapf00UtilFunciones.ObtenerBanco(Convert.ToInt32(txt0CCCENT.Text, CultureInfo.CurrentCulture));

                        //cuando pase por el evento le hago el pad
                        if (CCCENTValidating != null && !CCCENTValidating(this, banco))
                            e.Cancel = true;
                        else
                            txt0CCCENT.Text = txt0CCCENT.Text.PadLeft(4, '0');
                    }
                    else
                    {
                        // Non-numeric text is cleared and focus is held; an empty entity passes
                        // silently.
                        if (!string.IsNullOrEmpty(txt0CCCENT.Text))
                        {
                            Hapf00UtilFunciones.MsgError(41);
                            txt0CCCENT.Text = string.Empty;
                            e.Cancel = true;
                        }
                    }

                    // Reached on every guarded pass, so an empty or rejected entity also clears
                    // the bank name.
                    txt0CCCTEXTO.Text = banco;
                }
            }
            catch (Exception E)
            {
                HAPF00UtilErrores.TratamientoError(E);
            }
        }

        private void Txt0IBANDIGValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // An empty field passes. Non-numeric text is cleared and focus is requested
                // without setting e.Cancel.
                if (!string.IsNullOrEmpty(txt0IBANDIG.Text) && !HAPFUtilFunciones.IsNumeric(txt0IBANDIG.Text))
                {
                    Hapf00UtilFunciones.MsgError(41);
                    txt0IBANDIG.Text = string.Empty;
                    txt0IBANDIG.Focus();
                }
            }
            catch (Exception E)
            {
                HAPF00UtilErrores.TratamientoError(E);
            }
        }

        private void Txt1CCCSUCValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (txt0CCCSUC.Text.Length != 0)
                {
                    if (!HAPFUtilFunciones.IsNumeric(txt0CCCSUC.Text))
                    {
                        Hapf00UtilFunciones.MsgError(41);
                        txt0CCCSUC.Text = string.Empty;
                        txt0CCCSUC.Focus();
                    }
                    else
                    {
                        // For example, "12" becomes "0012"; an empty branch is left empty.
                        txt0CCCSUC.Text = txt0CCCSUC.Text.PadLeft(4, '0');
                    }
                }
            }

            catch (Exception E)
            {
                HAPF00UtilErrores.TratamientoError(E);
            }
        }

        private void Txt1CCCDIGValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (txt0CCCDIG.Text.Length != 0)
                {
                    if (!HAPFUtilFunciones.IsNumeric(txt0CCCDIG.Text))
                    {
                        Hapf00UtilFunciones.MsgError(41);
                        txt0CCCDIG.Text = string.Empty;
                        txt0CCCDIG.Focus();
                    }
                    else
                    {
                        // For example, "5" becomes "05".
                        txt0CCCDIG.Text = txt0CCCDIG.Text.PadLeft(2, '0');
                    }
                }
            }
            catch (Exception E)
            {
                HAPF00UtilErrores.TratamientoError(E);
            }
        }

        private void Txt1CCCCTAValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (txt0CCCCTA.Text.Length != 0)
                {
                    if (!HAPFUtilFunciones.IsNumeric(txt0CCCCTA.Text))
                    {
                        Hapf00UtilFunciones.MsgError(41);
                        txt0CCCCTA.Text = string.Empty;
                        txt0CCCCTA.Focus();
                    }
                    else
                    {
                        // A zero value such as "000" is cleared, so CuentaVacia sees it as empty.
                        // Otherwise "12345" becomes "0000012345"; ten digits always fit in Int64.
                        if (txt0CCCCTA.Text.Trim().Length != 0 && Convert.ToInt64(txt0CCCCTA.Text, CultureInfo.CurrentCulture) != 0)
                            txt0CCCCTA.Text = txt0CCCCTA.Text.PadLeft(10, '0');
                        else
                            txt0CCCCTA.Text = string.Empty;
                    }
                }
            }
            catch (Exception E)
            {
                HAPF00UtilErrores.TratamientoError(E);
            }
        }

        private void txt0MOVILValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // On success Tag becomes "0", so the starts-with-9 prompt is not repeated until
                // the text changes again.
                if (!ValidarMovil(((TextBoxConFormato)sender).Text))
                    txt0Movil.Focus();
                else
                    txt0Movil.Tag = "0";
            }
            catch (Exception E)
            {
                HAPF00UtilErrores.TratamientoError(E);
            }
        }

        private void BtnSelCuenClick(object sender, EventArgs e)
        {
            if (SeleccionCuenta != null)
                SeleccionCuenta(this);
        }

        private void ChkFragmentacionClick(object sender, EventArgs e)
        {
            if (CheckFragmentacion != null)
                CheckFragmentacion(this);
        }

        private void CellKeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters are let through so Backspace and similar keys still work.
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void btnCalcularDCIBANClick(object sender, EventArgs e)
        {
            try
            {
                // Overwrites the IBAN check digits with the value computed from the current
                // fields, unpadded if they were never validated.
                if (!CuentaVacia)
                    txt0IBANDIG.Text = Hapf00UtilFunciones.CalcularIban(CuentaFormateada, txt0IBANCOD.Text);
                else
                    Hapf00UtilFunciones.MsgError(331);

            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chk0EnvioMovilCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Loading code can set Checked without triggering validation by setting
                // CargandoPantalla.
                if (Hapf00Declaraciones.CargandoPantalla)
                    return;

                if (chk0EnvioMovil.Checked && string.IsNullOrEmpty(txt0Movil.Text))
                {
                    Hapf00UtilFunciones.MsgError(404);
                    // Unchecking fires this handler again with Checked false. That pass goes to
                    // the else branch, where ValidarMovil accepts the empty text.
                    chk0EnvioMovil.Checked = false;
                    txt0Movil.Focus();
                }
                else
                {
                    // Also runs when the box is being unchecked, so a number starting with 9 that
                    // was edited can prompt then too.
                    if (!ValidarMovil(txt0Movil.Text))
                    {
                        chk0EnvioMovil.Checked = false;
                        txt0Movil.Focus();
                    }
                }
            }
            catch (Exception E)
            {
                HAPF00UtilErrores.TratamientoError(E);
            }
        }

        private void txt0MovilLeave(object sender, EventArgs e)
        {
            // An empty mobile always clears the consent box when the field loses focus.
            if (string.IsNullOrEmpty(txt0Movil.Text))
                chk0EnvioMovil.Checked = false;
        }

        private void Txt0MovilTextChanged(object sender, EventArgs e)
        {
            // Marks the number as edited; ValidarMovil uses this to decide whether to ask about a
            // leading 9.
            txt0Movil.Tag = "1";
        }

        /// <summary>
        /// Clears the guard on each entry, so the entity is validated once per visit. On the Mono
        /// runtime the reset is delayed 500 ms and runs in a task continuation rather than on the
        /// UI thread.
        /// </summary>
        private void Txt0CCCENTEnter(object sender, EventArgs e)
        {
            //metodo para q sólo se pinte un error
            if (Type.GetType("Mono.Runtime") == null)
                ValidandoCCCENT = false;
            else
            {
                //si estamos en mono me aseguro de que me llaman a validating una vez me salgo
                Task.Delay(500).ContinueWith(t =>
                {
                    try
                    {
                        ValidandoCCCENT = false;
                    }
                    catch { }
                });
            }
        }


    }
}
