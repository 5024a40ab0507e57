/*
 * Drives a dialog for entering the amounts of a late or complementary declaration, in two modes
 * chosen by Hapf00Declaraciones.LiquidacionProvisional: an ordinary mode built on the THFPT0DE
 * amounts and a provisional-liquidation mode that also edits THFPTAUX fields. On load it resets
 * the shared Carpeta00.estado cursor, fills the controls, rearranges the layout for the mode and
 * snapshots the last THFPT0DE level. In ordinary mode it may then ask a remote calculation service
 * for the surcharge and interest. Guardar and Calcular validate the controls and write them back
 * through the Guardar* helpers before handing over to Hapf00UtilPuente.GuardarCancelar. Nearly
 * every data helper points the one shared cursor at a table and record type, then puts the
 * caller's cursor back in a finally block, so the helpers can be called in any order without
 * disturbing each other's position.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion.WHAPFI009;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Form opened from a HapfFrm13CerrarDeclaracion screen. It reads and writes the shared
    /// Hapf00Declaraciones state directly rather than receiving the values as arguments, so the
    /// data it shows and saves depends on where the global cursor and flags were left by the
    /// caller.
    /// </summary>
    public class HAPFFrm30FueraCampania : FormBase
    {
        /// <summary>
        /// Calling close-declaration form; the Guardar and Cancelar handler sets its ProcesoCerrar
        /// to 2, 1 or 0 depending on SubPantalla and the button pressed.
        /// </summary>
        private HapfFrm13CerrarDeclaracion frmPT13;
        /// <summary>
        /// True while surcharge and interest come from the web service: txt1IMPOR64 and txt1IMPOR65
        /// are read-only and overwritten by CalculoExtemporaneas. It becomes false when the service
        /// fails and the user declines a retry or the manual flag is already stored, which unlocks
        /// both boxes for typing.
        /// </summary>
        private bool automatica;
        /// <summary>
        /// Last THFPT0DE level taken by GuardarEnMemoriaIntRec during load; IntRecModificados
        /// compares the current IMPOR64 and IMPOR65 against it, and ActulizarTablaDEAux brings it
        /// up to date after a change has been reported.
        /// </summary>
        private Dictionary<string, object>[] tablaDEAux;
        private System.Windows.Forms.Panel pnlSuperior;
        private System.Windows.Forms.Panel pnlInferior;
        private BotonConFormato btnGuardarCancelarIndex1;
        private BotonConFormato btnGuardarCancelarIndex0;
        private LabelConFormato lblCuoDif;
        private BotonConFormato btnCalcular;
        private System.Windows.Forms.Panel pnlModPago;
        private LabelConFormato lblCuotaDecComp;
        private LabelConFormato lblComplem;
        private TextBoxConFormato txt1IMPOR61;
        private LabelConFormato lblResultDec;
        private LabelConFormato lblImpInt;
        private LabelConFormato lblImpRec;
        private TextBoxConFormato txt0IMPOR66;
        private TextBoxConFormato txt1IMPOR65;
        private TextBoxConFormato txt1IMPOR64;
        private TextBoxConFormato txt1IMPOR63;
        private TextBoxConFormato txt1IMPOR69;
        private BotonConFormato btnInformacionIndex1;
        private BotonConFormato btnInformacionIndex0;
        private CheckBoxConFormato chk0COMPLEM;
        private LabelConFormato lblFechaIng;
        private CheckBoxConFormato chk0REQUERIM;
        private LabelConFormato lblPresenReq;
        private ControlFecha txt0FECING;
        private BotonConFormato btnInformacionIndex2;
        private LabelConFormato lblCalculando;
        private System.Windows.Forms.Panel pnlCablLiqProv;
        private TextBoxConFormato txt0CODTEC;
        private LabelConFormato lblFecVcto;
        private LabelConFormato lblTecnico;
        private CheckBoxConFormato chk0SUSTIT;
        private CheckBoxConFormato chk0NIVOB1R;
        private LabelConFormato lblCompensar;
        private CheckBoxConFormato chk0NIVOB1C;
        private LabelConFormato lblImagen;
        private CheckBoxConFormato chk0IMGANT;
        private TextBoxConFormato txt1IMPOR68;
        private LabelConFormato lblSancion;
        private LabelConFormato lblAnularSaldo;
        private LabelConFormato lblReclamRec;
        private ComboBoxConFormato cbo0PROPUE;
        private LabelConFormato lblTipoLiq;
        private BotonConFormato btnMotivos;
        private ControlFecha txt0FECVCT;
        private LabelConFormato lblAviso;
        private TextBoxConFormato txt0CODINS;
        private ControlFecha txt0FECACT;
        private LabelConFormato lblObservaciones;
        private LabelConFormato lblFecActa;
        private TextBoxConFormato txt0NUMACT;
        private LabelConFormato lblNumActa;
        private LabelConFormato lblInspector;
        private TextBoxConFormato txt0OBSERV;
        private TextBoxConFormato txt1IMPOR62;
        /// <summary>
        /// Container passed to the ControlFecha controls in InitializeComponent and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //*******************************************************************
        //**************************** INICIALIZACION ***********************
        //*******************************************************************

        public HAPFFrm30FueraCampania(HAPFFrmVentanaMarco pFormLlamante, HapfFrm13CerrarDeclaracion pFrmPT13)
        {
            try
            {
                // Builds the controls first, so the fields assigned next and the Load handler find
                // every control already created.
                InitializeComponent();
                // Guardamos el frame de la aplicación donde se ejecuta.
                this.FormLlamante = pFormLlamante;
                // Kept for BtnGuardarCancelarClick, which writes ProcesoCerrar on this form.
                frmPT13 = pFrmPT13;
            }
            catch (Exception e)
            {
                // Errors in construction are reported and swallowed, so the form can still be
                // shown with only part of its setup done.
                HAPF00UtilErrores.TratamientoError(e);
            }
        }

        //*******************************************************************
        //**************************** LOAD *********************************
        //*******************************************************************

        private void HAPFFrm30FueraCampaniaLoad(object sender, EventArgs e)
        {
            // Load order matters: the combo needs its entries, the cursor must point at THFPT0DE
            // before CargarPantalla reads values, the IMPOR64 and IMPOR65 snapshot is taken before
            // the service can overwrite them, and Inicializar runs last so values set during load
            // do not count as user edits.
            try
            {
                // Fills cbo0PROPUE before CargarPantalla places the stored values into the screen.
                RellenarCombos();

                // Clears the shared cursor and sets it to THFPT0DE, declaration 0, which is what
                // CargarPantalla will read.
                RellenarDatosCarga();

                // Inicializamos los datos de los campos de la pantalla.
                Hapf00UtilFunciones.CargarPantalla(this, true);

                // Ajustes particulares de la pantalla
                PreparaPantalla();

                // Guardar en memoria interes y recargo
                GuardarEnMemoriaIntRec();

                // Guardar el valor de la variable Hapf00Declaraciones.ParametrosGenerales.ESConsulta
                bool valorESConsulta = Hapf00Declaraciones.ParametrosGenerales.ESConsulta;

                // The automatic recalculation on opening is skipped in provisional liquidation, in
                // consultation mode, and when the folder has paid entries. ESConsulta is saved
                // above and written back below so that whatever the load steps do to it does not
                // outlast the load.
                if (!Hapf00Declaraciones.LiquidacionProvisional)
                {
                    if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                    {
                        if (!HAPF00UtilPasarela.ExistenPagadas(Hapf00Declaraciones.Carpeta00.estado.numCar)) // si el modelo está pagado no hay que consultar el ws, ya que se pierde el valor del recargo.
                        {
                            //llamar al webservice de intereses y recargo
                            CalculoExtemporaneas();
                        }
                    }
                }

                // Inicializamos los controles para que ningún dato quede sucio, por haber 
                // cargado en el evento load los datos.
                Hapf00UtilFunciones.Inicializar(this);
                // The Save button is enabled here whatever the mode; ModoConsulta is the method
                // that disables it again.
                btnGuardarCancelarIndex0.Enabled = true;

                // Restablecer el valor de la variable Hapf00Declaraciones.ParametrosGenerales.ESConsulta
                Hapf00Declaraciones.ParametrosGenerales.ESConsulta = valorESConsulta;
            }
            catch (Exception f)
            {
                // Any failure during load is reported and the form stays open with whatever was
                // filled so far.
                HAPF00UtilErrores.TratamientoError(f);
            }
        }

        //*******************************************************************
        //**************************** RELLENAR COMBOS **********************
        //*******************************************************************

        private void RellenarCombos()
        {
            // The combo gets entries only in provisional liquidation; in ordinary mode it stays
            // empty, and its panel is hidden there.
            try
            {
                if (Hapf00Declaraciones.LiquidacionProvisional)
                {
                    // Clears the combo before adding entries, so loading the form again does not
                    // duplicate the two choices, whose stored codes are "P" and "D".
                    cbo0PROPUE.Inicializar();
                    cbo0PROPUE.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM30_t9"), "P");
                    cbo0PROPUE.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM30_t10"), "D");
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }

        //*******************************************************************
        //**************************** RELLENAR DATOS CARGA *****************
        //*******************************************************************

        private void RellenarDatosCarga()
        {
            // Resets the shared cursor rather than saving and restoring it, because every later
            // load step expects the THFPT0DE position at declaration 0.
            try
            {
                // Borramos el estado
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // Inicializamos los datos de la tabla                
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
                Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }

        //*******************************************************************
        //**************************** PREPARAR PANTALLA ********************
        //*******************************************************************

        private void PreparaPantalla()
        {
            // Sets title, panel visibility and column positions for the current mode, then fills
            // the values through the mode's Rellenar method.
            try
            {
                // Centramos la pantalla
                this.CentrarPantalla();

                // Provisional liquidation hides the request and complementary columns and moves
                // the remaining columns left. The new Left values 212, 315, 418 and 521 are 103
                // pixels apart, and the THFPTAUX controls become visible.
                if (Hapf00Declaraciones.LiquidacionProvisional)
                {
                    this.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM30_t14");
                    pnlCablLiqProv.Visible = true;
                    lblCuoDif.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM30_t11");
                    chk0REQUERIM.Visible = false;
                    chk0COMPLEM.Visible = false;
                    lblPresenReq.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM30_t12");
                    txt1IMPOR69.Visible = true;
                    lblComplem.Visible = false;
                    txt1IMPOR62.Visible = false;
                    lblCuotaDecComp.Visible = false;
                    txt1IMPOR63.Visible = false;
                    lblImpRec.Left = 212;
                    txt1IMPOR64.Left = 212;
                    btnInformacionIndex0.Left = 277;
                    lblSancion.Visible = true;
                    txt1IMPOR68.Visible = true;
                    lblSancion.Left = 315;
                    txt1IMPOR68.Left = 315;
                    lblImpInt.Left = 418;
                    btnInformacionIndex1.Left = 489;
                    txt1IMPOR65.Left = 418;
                    lblResultDec.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM30_t13");
                    lblResultDec.Left = 521;
                    txt0IMPOR66.Left = 521;
                    lblAnularSaldo.Visible = true;
                    chk0SUSTIT.Visible = true;
                    lblReclamRec.Visible = true;
                    chk0NIVOB1R.Visible = true;
                    lblCompensar.Visible = true;
                    chk0NIVOB1C.Visible = true;
                    lblImagen.Visible = true;
                    chk0IMGANT.Visible = true;
                    lblInspector.Visible = true;
                    txt0CODINS.Visible = true;
                    lblNumActa.Visible = true;
                    txt0NUMACT.Visible = true;
                    lblFecActa.Visible = true;
                    txt0FECACT.Visible = true;
                    lblObservaciones.Visible = true;
                    txt0OBSERV.Visible = true;
                    btnInformacionIndex0.Visible = false;
                    btnInformacionIndex1.Visible = false;
                    btnMotivos.Visible = true;
                    // The warning label appears only when AutoConInteresesoRecargo is "S".
                    if (Hapf00Declaraciones.AutoConInteresesoRecargo == "S")
                        lblAviso.Visible = true;
                }
                else if (Hapf00Declaraciones.OrigenValvator)
                {
                    // OrigenValvator is tested before the SubPantalla cases, so it shows the
                    // payment panel even when SubPantalla is 3 or 4.
                    pnlModPago.Visible = true;
                    pnlCablLiqProv.Visible = false;
                }
                else if ((Hapf00Declaraciones.SubPantalla == 4 && Hapf00Declaraciones.OrigenUsuario) || Hapf00Declaraciones.SubPantalla == 3)  //viene de cerrar declaración o de no resumen 
                {
                    pnlModPago.Visible = false;
                    pnlCablLiqProv.Visible = false;
                }
                else if (Hapf00Declaraciones.OrigenGestoria || (Hapf00Declaraciones.OrigenUsuario && Hapf00Declaraciones.SubPantalla == 5))
                {
                    // Gestoría origin, or user origin on SubPantalla 5, shows the payment panel.
                    pnlModPago.Visible = true;
                    pnlCablLiqProv.Visible = false;
                }
                else
                {
                    pnlModPago.Visible = false;
                    pnlCablLiqProv.Visible = false;
                }

                // The designer gives txt1IMPOR65 the ImporteConSigno format; outside provisional
                // liquidation it is switched to Importe, so a sign is accepted only in provisional
                // mode.
                if (!Hapf00Declaraciones.LiquidacionProvisional)
                    txt1IMPOR65.Format = TBFormats.Importe;

                if (!Hapf00Declaraciones.LiquidacionProvisional)
                {
                    // Automatic mode is restored every time the screen is prepared in ordinary
                    // mode, even if an earlier service failure had cleared it.
                    // RellenarPantallaComplementaria then reads it to lock the two boxes, and may
                    // also change the payment panel visibility set above.
                    automatica = true;
                    RellenarPantallaComplementaria();
                }
                else
                {
                    RellenarPantallaComplementariaLP();
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }

        /// <summary>
        /// Fills the ordinary-mode screen from THFPT0DE and THFPTAUX, sets which amount boxes can
        /// be edited, and resizes the form to fit the panels that end up visible.
        /// </summary>
        private void RellenarPantallaComplementaria()
        {
            try
            {
                bool pos = false;
                bool cero = false;
                double val66 = 0;
                double val67 = 0;

                string lNodo = "";

                // When IMPOR63 of the current row is not above zero, the entry date is cleared,
                // IMPOR64 and IMPOR65 are forced to "0" and the patrimony is recalculated, so no
                // surcharge or interest is kept on a non-positive declaration.
                if (!EsDeclaracionPositiva())
                {
                    txt0FECING.Text = "";
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";

                    Dictionary<string, object> lDESELF = HAPF00.Logica.Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                    HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPT0DE", lDESELF, "IMPOR64", "0");
                    HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPT0DE", lDESELF, "IMPOR65", "0");

                    CalculaPatrimonio();
                }
                Dictionary<string, object>[] tabla = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfpt0DE);

                // Each row overwrites the same locals, so the last row decides what is shown. pos
                // changes only when one of the two amounts is above zero; for example, a row with
                // IMPOR66 50 followed by a row with both 0 leaves pos true, cero true, and the
                // zero literal is displayed.
                foreach (Dictionary<string, object> lDE in tabla)
                {
                    // Para pruebas ponemos en el IMPOR66, positivo o negativo. No vendrá nunca con los campos a la vez.
                    // Pondremos el negativo en el IMPOR67.
                    // Para apagar esta funcionalidad bastará con poner un cero en los dos campos.
                    val66 = HAPFUtilFunciones.Val(lDE["IMPOR66"]);
                    // Both amounts are read as positive numbers: IMPOR66 is treated as the
                    // positive result and IMPOR67 as the size of the negative one.
                    val67 = HAPFUtilFunciones.Val(lDE["IMPOR67"]);
                    if (val66 > 0)
                        pos = true;
                    else if (val67 > 0)
                        pos = false;
                    // cero is computed from the last row only, not from the rows taken together.
                    cero = (val66 == 0 && val67 == 0);

                    // Setting Checked raises Chk0COMPLEMCheckedChanged when the value actually
                    // changes, and that handler unlocks or clears txt1IMPOR62.
                    if (lDE["STTCOM"].ToString() == "S") chk0COMPLEM.Checked = true;
                    else chk0COMPLEM.Checked = false;
                }
                // txt1IMPOR69 follows chk0COMPLEM in the same way: read-only in consultation,
                // editable when checked, emptied and locked when unchecked.
                if (HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                    txt1IMPOR69.ReadOnly = true;
                else
                {
                    if (chk0COMPLEM.Checked)
                        txt1IMPOR69.ReadOnly = false;
                    else
                    {
                        txt1IMPOR69.Text = "";
                        txt1IMPOR69.ReadOnly = true;
                    }
                }

                // Ponemos el REQUERIMIENTO de la tabla THFP00XX en REQUERIM de la pantalla
                if (ComprobarRequerimiento() == "S")
                    chk0REQUERIM.Checked = true;
                else
                    chk0REQUERIM.Checked = false;

                // Ponemos la Fecha de Ingreso de la tabla THFP00XX en FECING de la pantalla
                txt0FECING.Text = ComprobarFechaIngreso();

                // The amount is shown after a literal chosen by sign, formatted with group
                // separators and two decimals using the current culture, so IMPOR66 1234.5 shows
                // as the t4 literal followed by 1,234.50 under an English culture. Math.Abs keeps
                // the negative case printed without a minus sign.
                if (pos)
                    txt0IMPOR66.Text = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFFRM30_t4") + " " + string.Format("{0:#,##0.00}", val66);
                else
                    txt0IMPOR66.Text = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFFRM30_t8") + " " + string.Format("{0:#,##0.00}", Math.Abs(val67));

                // A zero result replaces whatever text the sign branch produced.
                if (cero)
                {
                    txt0IMPOR66.Text = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFFRM30_t3");
                }
                //Si la pantalla es consulta no hay que ver el panel de pago
                if ((Hapf00Declaraciones.SubPantalla == 4 || (Hapf00Declaraciones.SubPantalla == 3 && !Hapf00Declaraciones.OrigenValvator)))
                {
                    //Si viene de Gestorías mostramos el panel solo si hay dinero correspondiente a intereses y recargo

                    if ((Hapf00Declaraciones.SubPantalla == 4 && Hapf00Declaraciones.OrigenGestoria))
                    {
                        // On SubPantalla 4 from gestoría, the payment panel is shown only when the
                        // result is positive; the other SubPantalla 3 and 4 cases keep the
                        // visibility chosen in PreparaPantalla.
                        if (pos)
                            pnlModPago.Visible = true;
                        else
                            pnlModPago.Visible = false;
                    }


                }
                else
                {
                    //Si no viene de Gestorías lo mostramos

                    if (pos)
                        pnlModPago.Visible = true;
                    else
                        pnlModPago.Visible = false;
                }

                // In automatic mode the surcharge and interest boxes cannot be typed in, because
                // CalculoExtemporaneas fills them.
                if (automatica)
                {
                    txt1IMPOR64.ReadOnly = true;
                    txt1IMPOR65.ReadOnly = true;
                }
                else
                {
                    txt1IMPOR64.ReadOnly = false;
                    txt1IMPOR65.ReadOnly = false;
                }

                // Reflows the bottom panel: with the designer sizes, a visible payment panel (Top
                // 209, Height 74) puts pnlInferior at 209 + 74 + 6 = 289. When the panel is
                // hidden, pnlInferior moves up to 209 and the form height becomes 209 + 45 + 40 =
                // 294.
                if (pnlModPago.Visible)
                    pnlInferior.Top = pnlModPago.Top + pnlModPago.Height + 6;
                else
                    pnlInferior.Top = pnlModPago.Top;

                this.Height = pnlInferior.Top + pnlInferior.Height + 40;
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }

        /// <summary>
        /// Provisional-liquidation counterpart of RellenarPantallaComplementaria. It fills the
        /// header and payment-panel fields from THFPTAUX, then the result text and the chk0NIVOB1C
        /// state from THFPT0DE.
        /// </summary>
        private void RellenarPantallaComplementariaLP()
        {
            try
            {
                string cod, nom;

                // Nombre técnico
                // Ponemos el Nombre del Técnico de la tabla THFPTAUX en TNOMBRE de la pantalla
                foreach (Dictionary<string, object> lAUX in HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfptAUX))
                {
                    // A stored technician code of 0 falls back to CodTecnicoLiqProv, the code
                    // remembered after the last successful provisional save.
                    if (Convert.ToDecimal(lAUX["CODTEC"]) != 0)
                        txt0CODTEC.Text = lAUX["CODTEC"].ToString();
                    else
                        txt0CODTEC.Text = Hapf00Declaraciones.CodTecnicoLiqProv;

                    // The stored date is shown as yyyy/MM/dd in Euskera and dd/MM/yyyy otherwise;
                    // an empty value leaves the control as it was.
                    if (lAUX["FECVCT"].ToString() != "")
                        if (Hapf00Declaraciones.ESEuskera)
                            txt0FECVCT.Text = Convert.ToDateTime(lAUX["FECVCT"].ToString()).ToString("yyyy/MM/dd");
                        else
                            txt0FECVCT.Text = Convert.ToDateTime(lAUX["FECVCT"].ToString()).ToString("dd/MM/yyyy");


                    //cbo0PROPUE

                    cod = lAUX["PROPUE"].ToString();
                    // Seleccionar entrada...
                    cbo0PROPUE.PosicionarEN(cod);

                    //chk0SUSTIT

                    chk0SUSTIT.Checked = (lAUX["SUSTIT"].ToString() == "S");

                    //chk0NIVOB1C y chk0NIVOB1R

                    nom = lAUX["NIVOB1"].ToString();
                    // NIVOB1 "7" ticks chk0NIVOB1C and "B" ticks chk0NIVOB1R; the CheckedChanged
                    // handlers then untick the other box. Any other value leaves both boxes
                    // untouched rather than clearing them.
                    if (nom == "7") chk0NIVOB1C.Checked = true;
                    else if (nom == "B") chk0NIVOB1R.Checked = true;

                    //chk0IMGANT

                    chk0IMGANT.Checked = (lAUX["IMGANT"].ToString() == "S");

                    // Inspector code is copied as stored; number and date below treat 0 and empty
                    // as no value.
                    txt0CODINS.Text = lAUX["CODINS"].ToString();

                    //Si vacío, no ponemos nada
                    if (Convert.ToDecimal(lAUX["NUMACT"]) != 0)
                        txt0NUMACT.Text = lAUX["NUMACT"].ToString();
                    else
                        txt0NUMACT.Text = "";

                    //Si vacío, no ponemos nada
                    if (lAUX["FECACT"].ToString() != "" && lAUX["FECACT"].ToString() != "0001-01-01")
                        if (Hapf00Declaraciones.ESEuskera)
                            txt0FECACT.Text = Convert.ToDateTime(lAUX["FECACT"].ToString()).ToString("yyyy/MM/dd");
                        else
                            txt0FECACT.Text = Convert.ToDateTime(lAUX["FECACT"].ToString()).ToString("dd/MM/yyyy");

                    // Observations are copied as stored, with no check on length or format.
                    txt0OBSERV.Text = lAUX["OBSERV"].ToString();
                }

                // Unlike the ordinary-mode fill, pos and cero are reset for each row, so a row
                // with neither amount above zero shows the negative literal with IMPOR67, not a
                // value carried over from an earlier row.
                foreach (Dictionary<string, object> lDE in HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfpt0DE))
                {
                    // Para pruebas ponemos en el IMPOR66, positivo o negativo. No vendrá nunca con los campos a la vez.
                    // Pondremos el negativo en el IMPOR67.
                    // Para apagar esta funcionalidad bastará con poner un cero en los dos campos.
                    bool pos = false;
                    bool cero = false;
                    double val66 = 0;
                    double val67 = 0;

                    val66 = HAPFUtilFunciones.Val(lDE["IMPOR66"]);
                    val67 = HAPFUtilFunciones.Val(lDE["IMPOR67"]);
                    if (val66 > 0)
                        pos = true;
                    else if (val67 > 0)
                        pos = false;
                    cero = (val66 == 0 && val67 == 0);

                    if (pos)
                        txt0IMPOR66.Text = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFFRM30_t4") + " " + string.Format("{0:#,##0.00}", val66);
                    else
                        txt0IMPOR66.Text = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFFRM30_t8") + " " + string.Format("{0:#,##0.00}", Math.Abs(val67));

                    if (cero)
                        txt0IMPOR66.Text = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFFRM30_t3");

                    // Only a negative result enables the compensate box; a positive or zero result
                    // unticks and disables it, so GuardarValoresPantallaLiqProv cannot store "7"
                    // for those results.
                    if (pos || cero)
                    {
                        chk0NIVOB1C.Checked = false;
                        chk0NIVOB1C.Enabled = false;
                    }
                    else
                        chk0NIVOB1C.Enabled = true;
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }

        //*******************************************************************
        //**************************** EVENTOS BOTONES **********************
        //*******************************************************************

        // Botones Guardar y Cancelar
        private void BtnGuardarCancelarClick(object sender, System.EventArgs e)
        {
            // Shared handler for Guardar and Cancelar. Guardar validates and saves this screen
            // through GuardarCancelar with index 0. Both buttons then make a second
            // GuardarCancelar call with their own index, and this form closes when that call
            // succeeds.
            try
            {
                // ProcesoCerrar is set before any validation, so it is already changed on the
                // calling form even if this handler returns early.
                if (Hapf00Declaraciones.SubPantalla == 4)
                    frmPT13.ProcesoCerrar = 2;
                else if (Hapf00Declaraciones.SubPantalla == 5)
                    frmPT13.ProcesoCerrar = 1;

                // The clicked button's Index selects the path: only index 0 outside consultation
                // runs the validate-and-save block.
                int index = ((BotonConFormato)sender).Index;
                
                if (index == 0 && !HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    if (!Hapf00Declaraciones.LiquidacionProvisional)
                    {
                        // Checks in order: required controls, date validity (message 48 and focus
                        // on failure), then writing the values. The first failure stops the
                        // handler with the form still open.
                        if (!Hapf00UtilFunciones.ComprobarObligatorios(this, true)) return;
                        if (!txt0FECING.ESFechaValida)
                        {
                            Hapf00UtilFunciones.MsgError(48);
                            txt0FECING.Focus();
                            return;
                        }
                        if (!GuardarValoresPantalla())
                        {
                            txt1IMPOR64.Focus();
                            return;
                        }

                        // In automatic mode with a positive declaration, a difference from the
                        // snapshot shows message 129 and refreshes the snapshot before stopping.
                        // Pressing Guardar again with the same values then passes this check.
                        if (EsDeclaracionPositiva())
                        {
                            if (automatica && IntRecModificados())
                            {
                                Hapf00UtilFunciones.MsgError(129);
                                ActulizarTablaDEAux();
                                return;
                            }
                        }

                        // A first save with index 0; the screen is refilled whether it succeeds or
                        // fails, and a failure stops here.
                        if (!Hapf00UtilPuente.GuardarCancelar(this, 0, false, "", false,false))
                        {
                            RellenarPantallaComplementaria();
                            return;
                        }
                        else RellenarPantallaComplementaria();
                    }
                    else
                    {
                        // Provisional liquidation validates both of its dates and writes THFPTAUX
                        // instead of THFPT0DE.
                        if (!Hapf00UtilFunciones.ComprobarObligatorios(this, true)) return;
                        if (!txt0FECVCT.ESFechaValida)
                        {
                            Hapf00UtilFunciones.MsgError(48);
                            txt0FECVCT.Focus();
                            return;
                        }
                        if (!txt0FECACT.ESFechaValida)
                        {
                            Hapf00UtilFunciones.MsgError(48);
                            txt0FECACT.Focus();
                            return;
                        }
                        if (!GuardarValoresPantallaLiqProv())
                        {
                            txt1IMPOR64.Focus();
                            return;
                        }
                        if (!Hapf00UtilPuente.GuardarCancelar(this, 0, false, "", false, false))
                        {
                            RellenarPantallaComplementariaLP();
                            return;
                        }
                        else RellenarPantallaComplementariaLP();
                        // Remembered so that the next provisional screen shows this code when
                        // THFPTAUX holds 0.
                        Hapf00Declaraciones.CodTecnicoLiqProv = txt0CODTEC.Text;
                    }
                }

                // Second call, made for both buttons, with the clicked index. On success the form
                // navigates or closes; on failure it only refills the controls.
                if (Hapf00UtilPuente.GuardarCancelar(this, index, true, "", true, false))
                {
                    // SubPantalla 3 moves on to the summary screen, passing this form's caller as
                    // the frame.
                    if (Hapf00Declaraciones.SubPantalla == 3)  //viene de no resumen
                    {
                        Hapf00UtilFunciones.IraSubPantalla(this.FormLlamante, null, new HapfFrm04Resumen(), false);
                    }
                    else
                    {
                        // Cancelar puts ProcesoCerrar back to 0, overriding the 1 or 2 set at the
                        // top.
                        if (index == 1)
                            frmPT13.ProcesoCerrar = 0;
                    }
                    // GenerarNivel is raised on every successful close through this handler.
                    Hapf00Declaraciones.GenerarNivel = true;
                    this.Close();
                }
                else
                {
                    // After a failed save or cancel the controls are refilled from the stored
                    // data, so the screen matches what was kept.
                    if (!Hapf00Declaraciones.LiquidacionProvisional)
                        RellenarPantallaComplementaria();
                    else
                        RellenarPantallaComplementariaLP();
                }
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
        }

        /// <summary>
        /// Public switch for consultation mode: disables Guardar and Calcular but leaves Cancelar
        /// working.
        /// </summary>
        public void ModoConsulta()
        {
            try
            {
                this.btnGuardarCancelarIndex0.Enabled = false;
                this.btnCalcular.Enabled = false;
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }

        /// <summary>
        /// Runs the same validation and write as Guardar and then one GuardarCancelar with index 0,
        /// but ignores its result, refills the screen and keeps the form open.
        /// </summary>
        private void BtnCalcularClick(object sender, System.EventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.LiquidacionProvisional)
                {
                    if (!Hapf00UtilFunciones.ComprobarObligatorios(this, true)) return;
                    if (!txt0FECING.ESFechaValida)
                    {
                        Hapf00UtilFunciones.MsgError(48);
                        txt0FECING.Focus();
                        return;
                    }
                    if (!GuardarValoresPantalla())
                    {
                        txt1IMPOR64.Focus();
                        return;
                    }

                    Hapf00UtilPuente.GuardarCancelar(this, 0, false, "", false,false);
                    RellenarPantallaComplementaria();
                }
                else
                {
                    if (!Hapf00UtilFunciones.ComprobarObligatorios(this, true)) return;
                    if (!txt0FECVCT.ESFechaValida)
                    {
                        Hapf00UtilFunciones.MsgError(48);
                        txt0FECVCT.Focus();
                        return;
                    }
                    if (!txt0FECACT.ESFechaValida)
                    {
                        Hapf00UtilFunciones.MsgError(48);
                        txt0FECACT.Focus();
                        return;
                    }
                    if (!GuardarValoresPantallaLiqProv())
                    {
                        txt1IMPOR64.Focus();
                        return;
                    }
                    Hapf00UtilPuente.GuardarCancelar(this, 0, false, "", false, false);
                    RellenarPantallaComplementariaLP();
                }
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
        }

        /// <summary>
        /// Override called by the shared screen logic; returns true only when CalculaPatrimonio
        /// succeeds and false on any exception.
        /// </summary>
        public override bool CalculaPantalla()
        {
            bool correcto = false;            
            try
            {
                if (CalculaPatrimonio())
                    correcto = true;
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
                return false;
            }
            return correcto;
        }

        /// <summary>
        /// Runs the patrimony calculation on the global parameters, folder and quotas.
        /// Hapf00Declaraciones.TablaActual is passed by reference and may be replaced.
        /// </summary>
        private bool CalculaPatrimonio()
        {
            bool correcto = false;
            try
            {
                string msg = "";
                int token = 0;
                VelreLor.Presentacion.HAPFPatrimonio lPatrim = new VelreLor.Presentacion.HAPFPatrimonio();
                lPatrim.CalculaPatrimonio(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00, Hapf00Declaraciones.Cuotas, ref Hapf00Declaraciones.TablaActual, ref token, ref msg);

                // A non-zero token is used directly as the message number to show, and the method
                // then reports failure.
                if (token != 0)
                    Hapf00UtilFunciones.MsgError(token);
                else correcto = true;
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            return correcto;
        }
        /// <summary>
        /// Keeps txt1IMPOR62 editable only while chk0COMPLEM is ticked outside consultation;
        /// unticking empties it, so GuardarImpor62EImpor63 stores 0 and STTCOM "N".
        /// </summary>
        private void Chk0COMPLEMCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                    txt1IMPOR62.ReadOnly = true;
                else
                {
                    if (chk0COMPLEM.Checked)
                        txt1IMPOR62.ReadOnly = false;
                    else
                    {
                        txt1IMPOR62.Text = "";
                        txt1IMPOR62.ReadOnly = true;
                    }
                }
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
        }


        /// <summary>
        /// Writes IMPOR62, IMPOR63 and STTCOM for the current THFPT0DE row from the screen, then
        /// restores the caller's cursor.
        /// </summary>
        private void GuardarImpor62EImpor63()
        {
            // Saves a copy of the shared cursor; the finally block writes it back even when a
            // write throws.
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
                // tipo 0 selects the record type within THFPT0DE that the following Tabla call
                // returns.
                Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                Dictionary<string, object> lDE = HAPF00.Logica.Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPT0DE", lDE, "IMPOR62", HAPFUtilFunciones.Val(txt1IMPOR62.Text).ToString());
                // IMPOR63 is derived, not typed: IMPOR61 1000 with IMPOR62 300 stores 700.
                HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPT0DE", lDE, "IMPOR63", (HAPFUtilFunciones.Val(txt1IMPOR61.Text) - HAPFUtilFunciones.Val(txt1IMPOR62.Text)).ToString());
                // Shows the stored IMPOR63 so the box matches what was written.
                this.txt1IMPOR63.Text = Convert.ToString(lDE["IMPOR63"]);
                // STTCOM follows the amount, not the checkbox: any non-zero IMPOR62 stores "S" and
                // zero stores "N".
                if (Convert.ToDecimal(lDE["IMPOR62"]) == 0)
                    HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPT0DE", lDE, "STTCOM", "N");
                else
                    HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPT0DE", lDE, "STTCOM", "S");
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        // Guarda las cuotas o los desgloses etc que haya metidos.
        private bool GuardarValoresPantalla()
        {
            // Writes every editable value of the ordinary screen. Returns false only when the
            // automatic service call fails; exceptions are reported and still lead to true.
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);

            try
            {
                // Stores "S" or "N" in THFPTAUX REQUERIM.
                GuardarRequerimiento(chk0REQUERIM.Checked ? "S" : "N");
                // An empty entry date is saved as today's date in yyyy-MM-dd form.
                if (txt0FECING.Text.Trim().Length == 0)
                    GuardarFechaIngreso(System.DateTime.Now.ToString("yyyy-MM-dd"));
                else
                    GuardarFechaIngreso(Convert.ToDateTime(txt0FECING.Text).ToString("yyyy-MM-dd"));

                // Must run before EsDeclaracionPositiva below, which reads the IMPOR63 value
                // written here.
                GuardarImpor62EImpor63();

                 //Aseguramos en el momento que se guarda válida, si es consulta no volver a grabar en el WS
                if (!HAPF00UtilPasarela.ExistenPagadas(Hapf00Declaraciones.Carpeta00.estado.numCar) && EsDeclaracionPositiva())                    
                {
                    if (automatica)
                    {
                        // A failed automatic calculation stops the save. The caller then puts the
                        // focus on txt1IMPOR64, which CalculoExtemporaneas may just have unlocked.
                        if (!CalculoExtemporaneas())
                        {
                            return false;
                        }
                        // The cursor is pointed at THFPT0DE again because the helper calls above
                        // may have left it elsewhere.
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
                        Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                        Dictionary<string, object> lDE = HAPF00.Logica.Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                        HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPT0DE", lDE, "IMPOR64", HAPFUtilFunciones.Val(this.txt1IMPOR64.Text).ToString());
                        HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPT0DE", lDE, "IMPOR65", HAPFUtilFunciones.Val(this.txt1IMPOR65.Text).ToString());

                        // Result = IMPOR63 - IMPOR69 + IMPOR64 + IMPOR65 + IMPOR68, all read from
                        // the boxes. For example, 700 - 0 + 35 + 12.5 + 0 = 747.5, which shows the
                        // t4 literal and 747.50.
                        decimal val = Convert.ToDecimal(HAPFUtilFunciones.Val(this.txt1IMPOR63.Text) - HAPFUtilFunciones.Val(txt1IMPOR69.Text) + HAPFUtilFunciones.Val(this.txt1IMPOR64.Text) + HAPFUtilFunciones.Val(this.txt1IMPOR65.Text) + HAPFUtilFunciones.Val(this.txt1IMPOR68.Text));
                        if (val > 0)
                        {
                            this.txt0IMPOR66.Text = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFFRM30_t4") + " " + string.Format("{0:#,##0.00}", val);
                        }
                        else if (val < 0)
                        {
                            this.txt0IMPOR66.Text = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFFRM30_t8") + " " + string.Format("{0:#,##0.00}", System.Math.Abs(val));
                        }
                        else
                        {
                            this.txt0IMPOR66.Text = HAPF00.Logica.Hapf00Puente.ObtenerLiteral("HAPFFRM30_t3");
                        }
                    }
                    // Manual mode stores "S" as the THFPT0TL type 20 text; automatic mode deletes
                    // those records. ComprobarCalculoExtemporaneasManual reads this flag the next
                    // time the service fails.
                    GuardarCalculoExtemporaneasManual(!automatica?"S":"");
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            // Reached after success and after any caught exception alike.
            return true;
        }

        // Muestra la información contextual de los botones de información
        private void BtnInformacionClick(object sender, System.EventArgs e)
        {
            // Both information buttons show the same message 74 whichever one is clicked.
            try
            {
                Hapf00UtilFunciones.MsgError(74);
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
        }

        // Calcula las extemporáneas
        public bool CalculoExtemporaneas()
        {
            // Sends the declaration rows to the calculation service and, on success, writes the
            // returned surcharge and interest into txt1IMPOR64 and txt1IMPOR65. The return value
            // tells GuardarValoresPantalla whether saving may continue.
            bool resultado = false;
            try
            {
                bool recalcularTodo = false;
                // Refresh paints the label at once, because the service call below runs on the UI
                // thread and blocks painting until it returns.
                lblCalculando.Visible = true;
                lblCalculando.Refresh();

                string resPt = "";

                // Crear el XML
                string XML = ConstruirXml();

                // Repeats the call while the user chooses to retry after a failure; the XML built
                // above is sent unchanged on each attempt.
                do
                {
                    try
                    {
                        // A new proxy is created for each attempt, with its URL taken from the
                        // program parameters.
                        HAPF00.Presentacion.WHAPFI009.Service lWS = new HAPF00.Presentacion.WHAPFI009.Service();
                        lWS.Url = FensaFen.Negocio.HAPFParametros.UrlServCalcExtemporaneas;
                        // variablación para miembro comisiones 6, para no comisionista 1
                        int tipoMC = Hapf00Declaraciones.ImpuestoActual == "PF"?Convert.ToInt32("6"):Convert.ToInt32("1");
                        // The result comes back as an XML string that is parsed after the loop.
                        resPt = lWS.CalculoExtemporaneas(tipoMC, "<SERVICE_KEY>", FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual, XML);
                        recalcularTodo = false;
                    }
                    catch (Exception e)
                    {
                        // The failure is logged first, and only then is the user asked what to do.
                        HAPF00UtilErrores.TratamientoError(e.Message + Environment.NewLine + "HAPFFrm30FueraCampania.CalculoExtemporaneas", false, false);

                        // If no manual flag is stored, message 4026 asks whether to retry. Yes
                        // loops again; No unlocks both boxes, leaves automatic mode and returns
                        // false, so the save stops.
                        if (ComprobarCalculoExtemporaneasManual() != "S")
                        {
                            if (Hapf00UtilFunciones.MsgError(4026) == System.Windows.Forms.DialogResult.Yes)
                            {
                                recalcularTodo = true;
                            }
                            else
                            {
                                //romper otra vez
                                txt1IMPOR64.ReadOnly = false;
                                txt1IMPOR65.ReadOnly = false;
                                automatica = false;
                                return false;
                            }
                        }
                        else
                        {
                            // With the manual flag already stored, the boxes are unlocked and true
                            // is returned, so the save goes on with whatever amounts were typed.
                            recalcularTodo = false;
                            //romper otra vez
                            txt1IMPOR64.ReadOnly = false;
                            txt1IMPOR65.ReadOnly = false;
                            automatica = false;
                            return true;
                        }
                    }

                }
                while (recalcularTodo);


                // The response is read with DTD processing prohibited and no XmlResolver on either
                // the reader or the document.
                StringBuilder sb = new StringBuilder(resPt);

                System.IO.StringReader sr = new System.IO.StringReader(sb.ToString());
                System.Xml.XmlTextReader xtrResultado = new System.Xml.XmlTextReader(sr);
                xtrResultado.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                xtrResultado.XmlResolver = null;
                System.Xml.XmlDocument xmlResultado = new System.Xml.XmlDocument();
                xmlResultado.XmlResolver = null;

                try
                {
                    // An unparsable response is logged together with its raw text, and the method
                    // returns false.
                    xmlResultado.Load(xtrResultado);
                }
                catch (Exception e)
                {
                    HAPF00UtilErrores.TratamientoError(e.Message + "(" + resPt + ")" + Environment.NewLine + "HAPFFrm30FueraCampania.CalculoExtemporaneas", false, false);
                    return false;
                }

                // Comprueba si todo ha ido correcto
                string Finalizacion = xmlResultado.GetElementsByTagName("Finalizacion").Item(0).InnerText.Trim();

                int errorWS = 0;

                if (Finalizacion == "")
                    throw new Exception("Finalizacion vacío.");

                errorWS = Convert.ToInt32(Finalizacion);

                // Any error description from the service is logged, whatever the Finalizacion
                // code.
                string desErrorWS = xmlResultado.GetElementsByTagName("DescripcionError").Item(0).InnerText.Trim();
                if (desErrorWS != "")
                    HAPF00UtilErrores.TratamientoError(desErrorWS + Environment.NewLine + "HAPFFrm30FueraCampania.CalculoExtemporaneas", false, false);

                // Only code 0 counts as success; code 91 also shows a message, and every other
                // code returns false without any dialog.
                switch (errorWS)
                {
                    case 0:
                        resultado = true;
                        break;

                    case 91:   // falta un dato obligatorio, mostramos el mensaje que nos ha pasado el ws
                        resultado = false;
                        if (desErrorWS != "")
                        {
                            // The description holds both languages separated by ';': the first
                            // part is shown in Spanish and the second in Euskera.
                            string[] aLeidos = desErrorWS.Split(';');
                            if (!Hapf00Declaraciones.ESEuskera)
                                System.Windows.Forms.MessageBox.Show(aLeidos[0], "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            else System.Windows.Forms.MessageBox.Show(aLeidos[1], "ERROREA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        break;
                }
                if (errorWS == 0)
                {
                    // Each child of DeclaracionesOut overwrites the same two boxes, so with
                    // several declarations the last one's values remain.
                    foreach (System.Xml.XmlNode nodo in xmlResultado.GetElementsByTagName("DeclaracionesOut").Item(0).ChildNodes)
                    {
                        // The decimal point in the service value is replaced by a comma to match
                        // the boxes' comma separator; "12.34" becomes "12,34" before Val.
                        txt1IMPOR64.Text = HAPFUtilFunciones.Val(nodo.SelectSingleNode("Recargo").ChildNodes.Item(0).Value.ToString().Replace('.', ',')).ToString();
                        txt1IMPOR65.Text = HAPFUtilFunciones.Val(nodo.SelectSingleNode("Intereses").ChildNodes.Item(0).Value.ToString().Replace('.', ',')).ToString();
                    }
                }

            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                // Runs even after the early returns inside the try, so the label is always hidden
                // again.
                lblCalculando.Visible = false;
                lblCalculando.Refresh();
            }

            return resultado;
        }

        // PARA CONSTRUIR LA CADENA XML A ENVIAR

        public string ConstruirXml()
        {
            // Wraps bucleXML's rows in a datosFichero root under an ISO-8859-1 declaration, for
            // example
            // <datosFichero><datosDeclaracion><numDec>0</numDec>…<cuota>700</cuota></datosDeclaracion></datosFichero>.
            // On an exception, whatever was built so far is returned.
            string xml = "";
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);

            try
            {
                xml += "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>";
                xml += "<datosFichero>";

                xml += bucleXML();

                xml += "</datosFichero>";
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return xml;
        }

        private string bucleXML()
        {
            // Produces one datosDeclaracion element per THFPT0DE row, in table order.
            string xml = "";
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);

            try
            {
                Dictionary<string, object>[] tabla = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                for (short lIndex = 0; lIndex < tabla.Length; lIndex++)
                {
                    xml += "<datosDeclaracion>";
                    Dictionary<string, object> lInmueble = new Dictionary<string, object>();
                    lInmueble = tabla[lIndex];

                    // HAY QUE ENVIAR SIEMPRE LA DECLARACIÓN COMPLETA
                    xml += "<numDec>0</numDec>";
                    // Request and entry date are read once per row but do not depend on the row,
                    // so every row carries the same values. The entry date is today's date from
                    // ComprobarFechaIngreso.
                    xml += "<requerimiento>" + ComprobarRequerimiento() + "</requerimiento>";
                    xml += "<fechaIngreso>" + ComprobarFechaIngreso() + "</fechaIngreso>";

                    double val = 0;
                    // The quota sent is IMPOR61 - IMPOR62 for a complementary row (STTCOM "S") and
                    // IMPOR61 otherwise; 1000 and 300 give 700.
                    if (lInmueble["STTCOM"].ToString() == "S")
                    {
                        val = HAPFUtilFunciones.Val(lInmueble["IMPOR61"]) - HAPFUtilFunciones.Val(lInmueble["IMPOR62"]);
                    }
                    else
                    {
                        val = HAPFUtilFunciones.Val(lInmueble["IMPOR61"]);
                    }
                    // double.ToString uses the current culture, so 700.5 is written as "700,5"
                    // under a comma-decimal culture.
                    xml += "<cuota>" + val.ToString() + "</cuota>";

                    xml += "</datosDeclaracion>";
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return xml;
        }

        /// <summary>
        /// Stores or clears the manual-calculation flag as THFPT0TL type 20, declaration 0. An
        /// empty value deletes the records; any other value is written to TEXTOC. Returns true even
        /// after a caught error.
        /// </summary>
        private bool GuardarCalculoExtemporaneasManual(string valor)
        {
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);

            try
            {
                // The cursor is cleared before it is repointed, so no leftover selection from the
                // caller affects the delete or write.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                if (valor == "")
                {
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                    Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 20;
                    HAPF00.Logica.Hapf00Puente.BorrarRegistros(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thfpt0TL);
                }
                else
                {
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                    Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 20;
                    Dictionary<string, object> lTL = HAPF00.Logica.Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                    HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPT0TL", lTL, "TEXTOC", valor == "" ? "" : valor);
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return true;
        }

        /// <summary>
        /// Same pattern as GuardarCalculoExtemporaneasManual, with THFPT0TL type 22. The value
        /// "0001-01-01" deletes the records and any other value is stored in TEXTOC as given.
        /// </summary>
        private bool GuardarFechaIngreso(string valor)
        {
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                if (valor == "0001-01-01")
                {
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                    Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 22;
                    HAPF00.Logica.Hapf00Puente.BorrarRegistros(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thfpt0TL);
                }
                else
                {
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                    Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 22;
                    Dictionary<string, object> lTL = HAPF00.Logica.Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                    HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPT0TL", lTL, "TEXTOC", valor == "" ? "" : valor);
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return true;
        }

        /// <summary>
        /// Returns the current date as dd/MM/yyyy without reading the stored type 22 record. Both
        /// the screen's entry date and the XML sent to the service therefore show today; an empty
        /// string is returned only if formatting throws.
        /// </summary>
        public static string ComprobarFechaIngreso()
        {
            try
            {

                DateTime e = new DateTime();
                e = System.DateTime.Now;
                return Convert.ToDateTime(e).ToString("dd/MM/yyyy");
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns TEXTOC of the THFPT0TL type 20 record, or "" when the table has no rows. The
        /// caller's cursor is restored in finally even on the early returns.
        /// </summary>
        public static string ComprobarCalculoExtemporaneasManual()
        {
            string retorno = "";
            Estado lEstado = new Estado();

            try
            {
                Collection<Dictionary<string, object>> lPatr = new Collection<Dictionary<string, object>>();

                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Dictionary<string, object>[] lArray1 = new Dictionary<string, object>[0];
                lArray1 = HAPF00.Logica.Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 20;

                if (HAPF00.Logica.Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.GetTabla (Hapf00Declaraciones.Carpeta00.estado.nomTabla)) > 0)
                {
                    retorno = HAPF00.Logica.Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thfpt0TL, "TEXTOC");
                }

                return retorno;
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
                return retorno;
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Writes REQUERIM into the current THFPTAUX row. The one call in this form passes "S" or
        /// "N", so the delete-on-empty branch is not reached from here.
        /// </summary>
        private bool GuardarRequerimiento(string valor)
        {
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                if (valor == "")
                {
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTAUX";
                    HAPF00.Logica.Hapf00Puente.BorrarRegistros(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thfptAUX);
                }
                else
                {
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTAUX";
                    Dictionary<string, object> lTL = HAPF00.Logica.Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptAUX);
                    HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPTAUX", lTL, "REQUERIM", valor == "" ? "" : valor);
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return true;
        }

        // Devuelve el valor de REQUERIM de la tabla THFPTAUX
        // Nos hace falta este método estático porque se le llama al construir el XML
        public static string ComprobarRequerimiento()
        {
            string retorno = "";
            Estado lEstado = new Estado();

            try
            {
                Collection<Dictionary<string, object>> lPatr = new Collection<Dictionary<string, object>>();

                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Dictionary<string, object>[] lArray1 = new Dictionary<string, object>[0];
                lArray1 = HAPF00.Logica.Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfptAUX);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTAUX";

                if (HAPF00.Logica.Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.GetTabla (Hapf00Declaraciones.Carpeta00.estado.nomTabla)) > 0)
                {
                    retorno = HAPF00.Logica.Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thfptAUX, "REQUERIM");
                }

                return retorno;
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
                return retorno;
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Walks the THFPT0DE rows using IMPOR63 for complementary rows and IMPOR61 otherwise. It
        /// returns true at the first row with a positive amount, when the folder has payments
        /// started and IntRecModificados reports a change.
        /// </summary>
        private bool PagoPrevIntRecModificados()
        {
            bool comparar = false;
            Dictionary<string, object>[] tablaVieja;
            double a63 = 0d;
            try
            {
                tablaVieja = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                for (short lIndex = 0; lIndex < tablaVieja.Length; lIndex++)
                {
                    Dictionary<string, object> lInmueble = new Dictionary<string, object>();
                    lInmueble = tablaVieja[lIndex];

                    if (lInmueble["STTCOM"].ToString() == "S") a63 = HAPFUtilFunciones.Val(lInmueble["IMPOR63"]);
                    else a63 = HAPFUtilFunciones.Val(lInmueble["IMPOR61"]);

                    if (a63 > 0 && HAPF00UtilPasarela.ExistenComenzadasAPagar(Hapf00Declaraciones.Carpeta00.estado.numCar) && IntRecModificados())
                    {
                        comparar = true;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }

            return comparar;
        }

        /// <summary>
        /// Deletes THFPT0TL records of types 7, 8, 9, 10 and 15. tipo must be set before each
        /// BorrarRegistros call because the delete acts on the record type the cursor points to.
        /// </summary>
        private void BorrarRegistrosPasarela()
        {
            Estado lEstado = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";

                Hapf00Declaraciones.Carpeta00.estado.tipo = 7;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                Hapf00Declaraciones.Carpeta00.estado.tipo = 8;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                Hapf00Declaraciones.Carpeta00.estado.tipo = 9;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                Hapf00Declaraciones.Carpeta00.estado.tipo = 10;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                Hapf00Declaraciones.Carpeta00.estado.tipo = 15;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Reports whether IMPOR64 or IMPOR65 differ from the snapshot taken at load;
        /// GuardarCancelar's check uses this to force a confirming second press. If the snapshot
        /// was never set, Count throws, the error is reported and false is returned.
        /// </summary>
        private bool IntRecModificados()
        {
            Dictionary<string, object>[] tablaNueva;
            bool comparar = false;
            bool encontrado = false;

            try
            {
                tablaNueva = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfpt0DE);

                // With an empty snapshot, any non-zero surcharge or interest counts as a change.
                if (tablaDEAux.Count() == 0)
                {
                    foreach (Dictionary<string, object> lDE in tablaNueva)
                    {
                        if (HAPFUtilFunciones.Val(lDE["IMPOR64"]) != 0 || HAPFUtilFunciones.Val(lDE["IMPOR65"]) != 0)
                        {
                            comparar = true;
                            return comparar;
                        }
                    }
                }
                else
                {
                    foreach (Dictionary<string, object> lDE in tablaNueva)
                    {
                        encontrado = false;
                        foreach (Dictionary<string, object> lDEVieja in tablaDEAux)
                        {
                            // Rows are paired by NUMCAR. A snapshot IMPOR64 of 35 against a
                            // current 40 on the same NUMCAR returns true at once.
                            if (lDEVieja["NUMCAR"] == lDE["NUMCAR"])
                            {
                                encontrado = true;
                                if (HAPFUtilFunciones.Val(lDEVieja["IMPOR64"]) != HAPFUtilFunciones.Val(lDE["IMPOR64"]) || (HAPFUtilFunciones.Val(lDEVieja["IMPOR65"]) != HAPFUtilFunciones.Val(lDE["IMPOR65"])))
                                {
                                    comparar = true;
                                    return comparar;
                                }
                            }
                        }
                        // A current row with no snapshot partner counts as changed only when it
                        // carries a non-zero amount.
                        if (!encontrado && (HAPFUtilFunciones.Val(lDE["IMPOR64"]) != 0 || HAPFUtilFunciones.Val(lDE["IMPOR65"]) != 0))
                        {
                            comparar = true;
                            return comparar;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }

            return comparar;
        }

        /// <summary>
        /// Copies IMPOR64 and IMPOR65 into the snapshot by position, not by NUMCAR. If the snapshot
        /// has fewer rows, the index throws and the error handler runs.
        /// </summary>
        private void ActulizarTablaDEAux()
        {
            try
            {
                Dictionary<string, object>[] tablaDE = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                for (int i = 0; i < tablaDE.Length; i++)
                {
                    tablaDEAux[i]["IMPOR64"] = tablaDE[i]["IMPOR64"];
                    tablaDEAux[i]["IMPOR65"] = tablaDE[i]["IMPOR65"];
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }

        /// <summary>
        /// Called during load after CargarPantalla and before CalculoExtemporaneas, so the snapshot
        /// holds the stored amounts from before any service result. nivel is one-based here, hence
        /// nivel - 1.
        /// </summary>
        private void GuardarEnMemoriaIntRec()
        {
            try
            {
                int nivel = HAPFUtilDiccionario.ObtenerUltimoNivel(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                tablaDEAux = (Hapf00Declaraciones.Carpeta00.thfpt0DE[nivel - 1]);
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }
        /// <summary>
        /// All-or-nothing rule for three inspection controls: all empty makes them optional, and
        /// any one filled makes all three required. For example, typing an act number makes the
        /// inspector and act date required for ComprobarObligatorios on save.
        /// </summary>
        public static void PonerObligatorio(TextBoxConFormato pControl1, TextBoxConFormato pControl2, ControlFecha pControl3)
        {
            try
            {
                if (pControl1.Text.Length == 0 && pControl2.Text.Length == 0 && pControl3.Text.Length == 0)
                {
                    pControl1.Obligatorio = false;
                    pControl2.Obligatorio = false;
                    pControl3.Obligatorio = false;
                }
                else
                {
                    pControl1.Obligatorio = true;
                    pControl2.Obligatorio = true;
                    pControl3.Obligatorio = true;
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }
        /// <summary>
        /// Recomputes the required state of the inspector, act number and act date whenever their
        /// text changes.
        /// </summary>
        private void TxtLiqProvChanged(object sender, EventArgs e)
        {
            try
            {
                PonerObligatorio(txt0CODINS, txt0NUMACT, txt0FECACT);
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
        }

        /// <summary>
        /// Same rule on validation, so the required flags are current before focus leaves the
        /// control.
        /// </summary>
        private void TxtLiqProvValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                PonerObligatorio(txt0CODINS, txt0NUMACT, txt0FECACT);
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
        }

        /// <summary>
        /// Ticking one NIVOB1 box unticks the other; unticking never ticks anything, so both may
        /// end up clear.
        /// </summary>
        private void chk0NIVOB1R_CheckedChanged(object sender, EventArgs e)
        {
            if (chk0NIVOB1R.Checked) chk0NIVOB1C.Checked = false;
        }

        /// <summary>
        /// Counterpart of chk0NIVOB1R_CheckedChanged; together they keep at most one of the two
        /// boxes ticked.
        /// </summary>
        private void CHKNIVOB1C_Changed(object sender, EventArgs e)
        {
            if (chk0NIVOB1C.Checked) chk0NIVOB1R.Checked = false;
        }

        /// <summary>
        /// Writes every provisional-liquidation control into the current THFPTAUX row and restores
        /// the cursor afterwards. Returns true even when a write or a date conversion throws,
        /// because the exception is caught and reported.
        /// </summary>
        private bool GuardarValoresPantallaLiqProv()
        {
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTAUX";
                Dictionary<string, object> lTL = HAPF00.Logica.Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptAUX);
                HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPTAUX", lTL, "CODTEC", txt0CODTEC.Text);
                // The shown vencimiento date is converted with Convert.ToDateTime under the
                // current culture and stored as yyyy-MM-dd.
                HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPTAUX", lTL, "FECVCT", Convert.ToDateTime(txt0FECVCT.Text).ToString("yyyy-MM-dd"));
                HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPTAUX", lTL, "PROPUE", this.cbo0PROPUE.TextBD());
                HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPTAUX", lTL, "SUSTIT", chk0SUSTIT.Checked?"S":"N");
                string nom = "";
                // Compensate stores "7", reclaim stores "B", neither stores "", matching how the
                // fill method reads NIVOB1 back.
                if (chk0NIVOB1C.Checked) nom = "7";
                else if (chk0NIVOB1R.Checked) nom = "B";
                else nom = "";
                HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPTAUX", lTL, "NIVOB1", nom);
                HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPTAUX", lTL, "IMGANT", chk0IMGANT.Checked ? "S" : "N");
                HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPTAUX", lTL, "CODINS", this.txt0CODINS.Text);
                HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPTAUX", lTL, "NUMACT", this.txt0NUMACT.Text);
                string val = "";
                // An empty act date is stored as "0001-01-01", which the fill method treats as no
                // date.
                if (this.txt0FECACT.Text.Length == 0) val = "0001-01-01";
                else val = Convert.ToDateTime(this.txt0FECACT.Text).ToString("yyyy-MM-dd");
                HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPTAUX", lTL, "FECACT", val);
                HAPF00.Logica.Hapf00Puente.ModificarCampo("THFPTAUX", lTL, "OBSERV", this.txt0OBSERV.Text);
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            // Callers test this result, but every path through the method reaches this true.
            return true;
        }

        /// <summary>
        /// Opens the HAPFFrm42MotivosLP screen for the THFPTAUX NUMENL link and closes this form.
        /// Outside consultation it first offers to save, and when that is declined it calls
        /// CopiarBorrarUltimoNivel instead.
        /// </summary>
        private void BtnMotivosClick(object sender, EventArgs e)
        {
            string numEnl = "";
            Estado lEstado = new Estado();
            try
            {
                Collection<Dictionary<string, object>> lPatr = new Collection<Dictionary<string, object>>();

                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Dictionary<string, object>[] lArray1 = new Dictionary<string, object>[0];
                lArray1 = HAPF00.Logica.Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfptAUX);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTAUX";

                if (HAPF00.Logica.Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.GetTabla (Hapf00Declaraciones.Carpeta00.estado.nomTabla)) > 0)
                {
                    numEnl = HAPF00.Logica.Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thfptAUX, "NUMENL");
                }

                // The cursor is restored straight after the read, so the dialogs and the save
                // below see the caller's position; finally restores it again.
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                // A stored link of "0" stops here with message 135. An empty link, when THFPTAUX
                // has no rows, is passed on to the next screen unchanged.
                if (numEnl == "0") //estas dos opciones de motivos y enlaces sólo están abiertas para consulta
                {
                    Hapf00UtilFunciones.MsgError(135);
                    return;
                }

                if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    // Tag is set to "1" in InitializeComponent, so on this form the save prompt
                    // (message 137) is shown whenever it is not in consultation.
                    if (this.Tag != null && this.Tag.ToString() == "1")
                    {
                        DialogResult resultado = Hapf00UtilFunciones.MsgError(137);
                        if (resultado == DialogResult.Yes)
                        {
                            // Yes runs the same validation and save sequence as Guardar in
                            // provisional mode, with the confirm flag set to true; any failure
                            // returns without leaving the screen.
                            if (!Hapf00UtilFunciones.ComprobarObligatorios(this, true)) return;
                            if (!txt0FECVCT.ESFechaValida)
                            {
                                Hapf00UtilFunciones.MsgError(48);
                                txt0FECVCT.Focus();
                                return;
                            }
                            if (!txt0FECACT.ESFechaValida)
                            {
                                Hapf00UtilFunciones.MsgError(48);
                                txt0FECACT.Focus();
                                return;
                            }
                            if (!GuardarValoresPantallaLiqProv())
                            {
                                txt1IMPOR64.Focus();
                                return;
                            }
                            if (!Hapf00UtilPuente.GuardarCancelar(this, 0, true, "", false, false))
                            {
                                RellenarPantallaComplementariaLP();
                                return;
                            }
                            RellenarPantallaComplementariaLP();
                            Hapf00Declaraciones.CodTecnicoLiqProv = txt0CODTEC.Text;
                        }
                        else
                        {
                            // Declining to save calls CopiarBorrarUltimoNivel on the folder before
                            // moving on.
                            HAPFUtilFunciones.CopiarBorrarUltimoNivel(Hapf00Declaraciones.Carpeta00, false);
                        }
                    }
                    else
                    {
                        HAPFUtilFunciones.CopiarBorrarUltimoNivel(Hapf00Declaraciones.Carpeta00, false);
                    }
                }
                // Reached after the save, after declining it, and directly in consultation mode.
                Hapf00UtilFunciones.IraSubPantalla(FormLlamante, null, new HAPFFrm42MotivosLP(numEnl), false);
                Close();
            }
            catch (Exception f)
            {
                HAPF00UtilErrores.TratamientoError(f);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        // Ajustar campos a mostrar en caso de que sea Declaración positiva (a pagar)
        //(En Quinto PF, declaración positiva indica recargo o intereses)
        private bool EsDeclaracionPositiva()
        {
            // Reads IMPOR63 of the THFPT0DE record under a cleared cursor; a value above zero
            // means positive. The caller's cursor is restored afterwards, and any exception
            // returns false.
            bool resultado = false;
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
                Dictionary<string, object> lEntrada = HAPF00.Logica.Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                if (HAPFUtilFunciones.Val(lEntrada["IMPOR63"]) > HAPFUtilFunciones.Val(0))
                {
                    resultado = true;
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return resultado;
        }

        /// <summary>
        /// Disposes the designer container, which holds the date controls created with it, before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four panels. Many provisional-liquidation controls start hidden and are shown
        /// by PreparaPantalla, and pnlInferior starts at Top 289, the same value the fill method
        /// computes when the payment panel is visible. Tag "1" is read by BtnMotivosClick, and the
        /// three checkbox CheckedChanged handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HAPFFrm30FueraCampania));
            this.pnlSuperior = new System.Windows.Forms.Panel();
            this.txt0IMPOR66 = new TextBoxConFormato();
            this.txt1IMPOR62 = new TextBoxConFormato();
            this.txt1IMPOR63 = new TextBoxConFormato();
            this.lblCuoDif = new LabelConFormato();
            this.btnInformacionIndex2 = new BotonConFormato();
            this.chk0REQUERIM = new CheckBoxConFormato();
            this.lblPresenReq = new LabelConFormato();
            this.chk0COMPLEM = new CheckBoxConFormato();
            this.btnInformacionIndex1 = new BotonConFormato();
            this.btnInformacionIndex0 = new BotonConFormato();
            this.lblImpInt = new LabelConFormato();
            this.lblImpRec = new LabelConFormato();
            this.txt1IMPOR65 = new TextBoxConFormato();
            this.txt1IMPOR64 = new TextBoxConFormato();
            this.lblCuotaDecComp = new LabelConFormato();
            this.lblComplem = new LabelConFormato();
            this.txt1IMPOR61 = new TextBoxConFormato();
            this.lblImagen = new LabelConFormato();
            this.chk0IMGANT = new CheckBoxConFormato();
            this.lblSancion = new LabelConFormato();
            this.chk0NIVOB1C = new CheckBoxConFormato();
            this.lblFechaIng = new LabelConFormato();
            this.lblCompensar = new LabelConFormato();
            this.lblResultDec = new LabelConFormato();
            this.lblAnularSaldo = new LabelConFormato();
            this.lblReclamRec = new LabelConFormato();
            this.chk0SUSTIT = new CheckBoxConFormato();
            this.chk0NIVOB1R = new CheckBoxConFormato();
            this.txt0FECING = new ControlFecha(this.components);
            this.txt1IMPOR69 = new TextBoxConFormato();
            this.txt1IMPOR68 = new TextBoxConFormato();
            this.pnlInferior = new System.Windows.Forms.Panel();
            this.btnMotivos = new BotonConFormato();
            this.lblCalculando = new LabelConFormato();
            this.btnCalcular = new BotonConFormato();
            this.btnGuardarCancelarIndex1 = new BotonConFormato();
            this.btnGuardarCancelarIndex0 = new BotonConFormato();
            this.pnlModPago = new System.Windows.Forms.Panel();
            this.txt0CODINS = new TextBoxConFormato();
            this.txt0FECACT = new ControlFecha(this.components);
            this.lblObservaciones = new LabelConFormato();
            this.lblFecActa = new LabelConFormato();
            this.txt0NUMACT = new TextBoxConFormato();
            this.lblNumActa = new LabelConFormato();
            this.lblInspector = new LabelConFormato();
            this.txt0OBSERV = new TextBoxConFormato();
            this.pnlCablLiqProv = new System.Windows.Forms.Panel();
            this.lblAviso = new LabelConFormato();
            this.txt0FECVCT = new ControlFecha(this.components);
            this.cbo0PROPUE = new ComboBoxConFormato();
            this.lblTipoLiq = new LabelConFormato();
            this.txt0CODTEC = new TextBoxConFormato();
            this.lblFecVcto = new LabelConFormato();
            this.lblTecnico = new LabelConFormato();
            this.pnlSuperior.SuspendLayout();
            this.pnlInferior.SuspendLayout();
            this.pnlModPago.SuspendLayout();
            this.pnlCablLiqProv.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSuperior
            // 
            this.pnlSuperior.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSuperior.Controls.Add(this.txt0IMPOR66);
            this.pnlSuperior.Controls.Add(this.txt1IMPOR62);
            this.pnlSuperior.Controls.Add(this.txt1IMPOR63);
            this.pnlSuperior.Controls.Add(this.lblCuoDif);
            this.pnlSuperior.Controls.Add(this.btnInformacionIndex2);
            this.pnlSuperior.Controls.Add(this.chk0REQUERIM);
            this.pnlSuperior.Controls.Add(this.lblPresenReq);
            this.pnlSuperior.Controls.Add(this.chk0COMPLEM);
            this.pnlSuperior.Controls.Add(this.btnInformacionIndex1);
            this.pnlSuperior.Controls.Add(this.btnInformacionIndex0);
            this.pnlSuperior.Controls.Add(this.lblImpInt);
            this.pnlSuperior.Controls.Add(this.lblImpRec);
            this.pnlSuperior.Controls.Add(this.txt1IMPOR65);
            this.pnlSuperior.Controls.Add(this.txt1IMPOR64);
            this.pnlSuperior.Controls.Add(this.lblCuotaDecComp);
            this.pnlSuperior.Controls.Add(this.lblComplem);
            this.pnlSuperior.Controls.Add(this.txt1IMPOR61);
            this.pnlSuperior.Controls.Add(this.lblImagen);
            this.pnlSuperior.Controls.Add(this.chk0IMGANT);
            this.pnlSuperior.Controls.Add(this.lblSancion);
            this.pnlSuperior.Controls.Add(this.chk0NIVOB1C);
            this.pnlSuperior.Controls.Add(this.lblFechaIng);
            this.pnlSuperior.Controls.Add(this.lblCompensar);
            this.pnlSuperior.Controls.Add(this.lblResultDec);
            this.pnlSuperior.Controls.Add(this.lblAnularSaldo);
            this.pnlSuperior.Controls.Add(this.lblReclamRec);
            this.pnlSuperior.Controls.Add(this.chk0SUSTIT);
            this.pnlSuperior.Controls.Add(this.chk0NIVOB1R);
            this.pnlSuperior.Controls.Add(this.txt0FECING);
            this.pnlSuperior.Controls.Add(this.txt1IMPOR69);
            this.pnlSuperior.Controls.Add(this.txt1IMPOR68);
            this.pnlSuperior.Location = new System.Drawing.Point(12, 98);
            this.pnlSuperior.Name = "pnlSuperior";
            this.pnlSuperior.Size = new System.Drawing.Size(1006, 105);
            this.pnlSuperior.TabIndex = 0;
            // 
            // txt0IMPOR66
            // 
            this.txt0IMPOR66.BackColor = System.Drawing.Color.LightGray;
            this.txt0IMPOR66.Decimals = 2;
            this.txt0IMPOR66.DecSeparator = ',';
            this.txt0IMPOR66.Error = "";
            this.txt0IMPOR66.ForeColor = System.Drawing.Color.Blue;
            this.txt0IMPOR66.Format = TBFormats.Normal;
            this.txt0IMPOR66.Location = new System.Drawing.Point(646, 54);
            this.txt0IMPOR66.MaxLength = 15;
            this.txt0IMPOR66.MoveNext = true;
            this.txt0IMPOR66.Name = "txt0IMPOR66";
            this.txt0IMPOR66.Obligatorio = false;
            this.txt0IMPOR66.ReadOnly = true;
            this.txt0IMPOR66.Size = new System.Drawing.Size(147, 20);
            this.txt0IMPOR66.TabIndex = 18;
            this.txt0IMPOR66.TabStop = false;
            this.txt0IMPOR66.UserValues = "";
            // 
            // txt1IMPOR62
            // 
            this.txt1IMPOR62.BackColor = System.Drawing.Color.LightGray;
            this.txt1IMPOR62.Decimals = 2;
            this.txt1IMPOR62.DecSeparator = ',';
            this.txt1IMPOR62.Error = "";
            this.txt1IMPOR62.ForeColor = System.Drawing.Color.Blue;
            this.txt1IMPOR62.Format = TBFormats.Importe;
            this.txt1IMPOR62.Location = new System.Drawing.Point(236, 54);
            this.txt1IMPOR62.MaxLength = 15;
            this.txt1IMPOR62.MoveNext = true;
            this.txt1IMPOR62.Name = "txt1IMPOR62";
            this.txt1IMPOR62.Obligatorio = false;
            this.txt1IMPOR62.ReadOnly = true;
            this.txt1IMPOR62.Size = new System.Drawing.Size(95, 20);
            this.txt1IMPOR62.TabIndex = 11;
            this.txt1IMPOR62.TabStop = false;
            this.txt1IMPOR62.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR62.UserValues = "";
            // 
            // txt1IMPOR63
            // 
            this.txt1IMPOR63.BackColor = System.Drawing.Color.LightGray;
            this.txt1IMPOR63.Decimals = 2;
            this.txt1IMPOR63.DecSeparator = ',';
            this.txt1IMPOR63.Error = "";
            this.txt1IMPOR63.ForeColor = System.Drawing.Color.Blue;
            this.txt1IMPOR63.Format = TBFormats.ImporteConSigno;
            this.txt1IMPOR63.Location = new System.Drawing.Point(340, 54);
            this.txt1IMPOR63.MaxLength = 15;
            this.txt1IMPOR63.MoveNext = true;
            this.txt1IMPOR63.Name = "txt1IMPOR63";
            this.txt1IMPOR63.Obligatorio = false;
            this.txt1IMPOR63.ReadOnly = true;
            this.txt1IMPOR63.Size = new System.Drawing.Size(95, 20);
            this.txt1IMPOR63.TabIndex = 15;
            this.txt1IMPOR63.TabStop = false;
            this.txt1IMPOR63.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR63.UserValues = "";
            // 
            // lblCuoDif
            // 
            this.lblCuoDif.Euskera = "Kuota Diferentziala";
            this.lblCuoDif.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCuoDif.Location = new System.Drawing.Point(12, 15);
            this.lblCuoDif.Name = "lblCuoDif";
            this.lblCuoDif.Size = new System.Drawing.Size(84, 36);
            this.lblCuoDif.TabIndex = 0;
            this.lblCuoDif.Text = "Cuota Diferencial";
            this.lblCuoDif.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnInformacionIndex2
            // 
            this.btnInformacionIndex2.AutoTeclaRapida = true;
            this.btnInformacionIndex2.Euskera = "";
            this.btnInformacionIndex2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnInformacionIndex2.Image = ((System.Drawing.Image)(resources.GetObject("btnInformacionIndex2.Image")));
            this.btnInformacionIndex2.Location = new System.Drawing.Point(884, 30);
            this.btnInformacionIndex2.Name = "btnInformacionIndex2";
            this.btnInformacionIndex2.Size = new System.Drawing.Size(24, 21);
            this.btnInformacionIndex2.TabIndex = 20;
            this.btnInformacionIndex2.Tamanio = BotonConFormato.TipoTamanio.Info;
            this.btnInformacionIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInformacionIndex2.UseVisualStyleBackColor = true;
            this.btnInformacionIndex2.Visible = false;
            // 
            // chk0REQUERIM
            // 
            this.chk0REQUERIM.BolPrimeraVez = true;
            this.chk0REQUERIM.Euskera = "Guztia aukeratu";
            this.chk0REQUERIM.Location = new System.Drawing.Point(143, 54);
            this.chk0REQUERIM.Name = "chk0REQUERIM";
            this.chk0REQUERIM.Obligatorio = false;
            this.chk0REQUERIM.Size = new System.Drawing.Size(14, 20);
            this.chk0REQUERIM.StrTextoAMostrar = "";
            this.chk0REQUERIM.TabIndex = 9;
            this.chk0REQUERIM.Texto = "";
            this.chk0REQUERIM.UseVisualStyleBackColor = true;
            // 
            // lblPresenReq
            // 
            this.lblPresenReq.Euskera = "Errekerimenduarekin aurkeztea";
            this.lblPresenReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPresenReq.Location = new System.Drawing.Point(110, 15);
            this.lblPresenReq.Name = "lblPresenReq";
            this.lblPresenReq.Size = new System.Drawing.Size(85, 36);
            this.lblPresenReq.TabIndex = 2;
            this.lblPresenReq.Text = "Present. con requerimiento";
            this.lblPresenReq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chk0COMPLEM
            // 
            this.chk0COMPLEM.BolPrimeraVez = true;
            this.chk0COMPLEM.Euskera = "Guztia aukeratu";
            this.chk0COMPLEM.Location = new System.Drawing.Point(213, 54);
            this.chk0COMPLEM.Name = "chk0COMPLEM";
            this.chk0COMPLEM.Obligatorio = false;
            this.chk0COMPLEM.Size = new System.Drawing.Size(15, 20);
            this.chk0COMPLEM.StrTextoAMostrar = "";
            this.chk0COMPLEM.TabIndex = 10;
            this.chk0COMPLEM.Texto = "";
            this.chk0COMPLEM.UseVisualStyleBackColor = true;
            this.chk0COMPLEM.CheckedChanged += new System.EventHandler(this.Chk0COMPLEMCheckedChanged);
            // 
            // btnInformacionIndex1
            // 
            this.btnInformacionIndex1.AutoTeclaRapida = true;
            this.btnInformacionIndex1.Euskera = "";
            this.btnInformacionIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnInformacionIndex1.Image = ((System.Drawing.Image)(resources.GetObject("btnInformacionIndex1.Image")));
            this.btnInformacionIndex1.Location = new System.Drawing.Point(615, 30);
            this.btnInformacionIndex1.Name = "btnInformacionIndex1";
            this.btnInformacionIndex1.Size = new System.Drawing.Size(24, 21);
            this.btnInformacionIndex1.TabIndex = 17;
            this.btnInformacionIndex1.Tamanio = BotonConFormato.TipoTamanio.Info;
            this.btnInformacionIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInformacionIndex1.UseVisualStyleBackColor = true;
            this.btnInformacionIndex1.Click += new System.EventHandler(this.BtnInformacionClick);
            // 
            // btnInformacionIndex0
            // 
            this.btnInformacionIndex0.AutoTeclaRapida = true;
            this.btnInformacionIndex0.Euskera = "";
            this.btnInformacionIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnInformacionIndex0.Image = ((System.Drawing.Image)(resources.GetObject("btnInformacionIndex0.Image")));
            this.btnInformacionIndex0.Location = new System.Drawing.Point(512, 30);
            this.btnInformacionIndex0.Name = "btnInformacionIndex0";
            this.btnInformacionIndex0.Size = new System.Drawing.Size(24, 21);
            this.btnInformacionIndex0.TabIndex = 13;
            this.btnInformacionIndex0.Tamanio = BotonConFormato.TipoTamanio.Info;
            this.btnInformacionIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInformacionIndex0.UseVisualStyleBackColor = true;
            this.btnInformacionIndex0.Click += new System.EventHandler(this.BtnInformacionClick);
            // 
            // lblImpInt
            // 
            this.lblImpInt.Euskera = "Berandutza korritua";
            this.lblImpInt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblImpInt.Location = new System.Drawing.Point(544, 15);
            this.lblImpInt.Name = "lblImpInt";
            this.lblImpInt.Size = new System.Drawing.Size(71, 36);
            this.lblImpInt.TabIndex = 12;
            this.lblImpInt.Text = "Interés demora";
            this.lblImpInt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImpRec
            // 
            this.lblImpRec.AutoSize = true;
            this.lblImpRec.Euskera = "Errekargua";
            this.lblImpRec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblImpRec.Location = new System.Drawing.Point(447, 27);
            this.lblImpRec.Name = "lblImpRec";
            this.lblImpRec.Size = new System.Drawing.Size(55, 13);
            this.lblImpRec.TabIndex = 9;
            this.lblImpRec.Text = "Recargo";
            this.lblImpRec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt1IMPOR65
            // 
            this.txt1IMPOR65.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPOR65.Decimals = 2;
            this.txt1IMPOR65.DecSeparator = ',';
            this.txt1IMPOR65.Error = "";
            this.txt1IMPOR65.ForeColor = System.Drawing.Color.Blue;
            this.txt1IMPOR65.Format = TBFormats.ImporteConSigno;
            this.txt1IMPOR65.Location = new System.Drawing.Point(544, 54);
            this.txt1IMPOR65.MaxLength = 15;
            this.txt1IMPOR65.MoveNext = true;
            this.txt1IMPOR65.Name = "txt1IMPOR65";
            this.txt1IMPOR65.Obligatorio = false;
            this.txt1IMPOR65.Size = new System.Drawing.Size(95, 20);
            this.txt1IMPOR65.TabIndex = 16;
            this.txt1IMPOR65.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR65.UserValues = "";
            // 
            // txt1IMPOR64
            // 
            this.txt1IMPOR64.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPOR64.Decimals = 2;
            this.txt1IMPOR64.DecSeparator = ',';
            this.txt1IMPOR64.Error = "";
            this.txt1IMPOR64.ForeColor = System.Drawing.Color.Blue;
            this.txt1IMPOR64.Format = TBFormats.Importe;
            this.txt1IMPOR64.Location = new System.Drawing.Point(441, 54);
            this.txt1IMPOR64.MaxLength = 15;
            this.txt1IMPOR64.MoveNext = true;
            this.txt1IMPOR64.Name = "txt1IMPOR64";
            this.txt1IMPOR64.Obligatorio = false;
            this.txt1IMPOR64.Size = new System.Drawing.Size(95, 20);
            this.txt1IMPOR64.TabIndex = 12;
            this.txt1IMPOR64.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR64.UserValues = "";
            // 
            // lblCuotaDecComp
            // 
            this.lblCuotaDecComp.Euskera = "Aitorpen osagarriaren kuota";
            this.lblCuotaDecComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCuotaDecComp.Location = new System.Drawing.Point(331, 15);
            this.lblCuotaDecComp.Name = "lblCuotaDecComp";
            this.lblCuotaDecComp.Size = new System.Drawing.Size(111, 36);
            this.lblCuotaDecComp.TabIndex = 7;
            this.lblCuotaDecComp.Text = "Cuota decla. complement.";
            this.lblCuotaDecComp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblComplem
            // 
            this.lblComplem.Euskera = "Aitorpen osagarria";
            this.lblComplem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblComplem.Location = new System.Drawing.Point(198, 15);
            this.lblComplem.Name = "lblComplem";
            this.lblComplem.Size = new System.Drawing.Size(122, 36);
            this.lblComplem.TabIndex = 4;
            this.lblComplem.Text = "Declaración complementaria";
            this.lblComplem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt1IMPOR61
            // 
            this.txt1IMPOR61.BackColor = System.Drawing.Color.LightGray;
            this.txt1IMPOR61.Decimals = 2;
            this.txt1IMPOR61.DecSeparator = ',';
            this.txt1IMPOR61.Error = "";
            this.txt1IMPOR61.ForeColor = System.Drawing.Color.Blue;
            this.txt1IMPOR61.Format = TBFormats.Importe;
            this.txt1IMPOR61.Location = new System.Drawing.Point(6, 54);
            this.txt1IMPOR61.MaxLength = 15;
            this.txt1IMPOR61.MoveNext = true;
            this.txt1IMPOR61.Name = "txt1IMPOR61";
            this.txt1IMPOR61.Obligatorio = false;
            this.txt1IMPOR61.ReadOnly = true;
            this.txt1IMPOR61.Size = new System.Drawing.Size(95, 20);
            this.txt1IMPOR61.TabIndex = 7;
            this.txt1IMPOR61.TabStop = false;
            this.txt1IMPOR61.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR61.UserValues = "";
            // 
            // lblImagen
            // 
            this.lblImagen.Euskera = "Aurreko irudi zk. mantendu";
            this.lblImagen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblImagen.Location = new System.Drawing.Point(899, 15);
            this.lblImagen.Name = "lblImagen";
            this.lblImagen.Size = new System.Drawing.Size(101, 36);
            this.lblImagen.TabIndex = 36;
            this.lblImagen.Text = "Mantener nº imagen anterior";
            this.lblImagen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImagen.Visible = false;
            // 
            // chk0IMGANT
            // 
            this.chk0IMGANT.BolPrimeraVez = true;
            this.chk0IMGANT.Euskera = "Guztia aukeratu";
            this.chk0IMGANT.Location = new System.Drawing.Point(932, 54);
            this.chk0IMGANT.Name = "chk0IMGANT";
            this.chk0IMGANT.Obligatorio = false;
            this.chk0IMGANT.Size = new System.Drawing.Size(14, 20);
            this.chk0IMGANT.StrTextoAMostrar = "";
            this.chk0IMGANT.TabIndex = 24;
            this.chk0IMGANT.Texto = "";
            this.chk0IMGANT.UseVisualStyleBackColor = true;
            this.chk0IMGANT.Visible = false;
            // 
            // lblSancion
            // 
            this.lblSancion.Euskera = "Sanción";
            this.lblSancion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSancion.Location = new System.Drawing.Point(236, 15);
            this.lblSancion.Name = "lblSancion";
            this.lblSancion.Size = new System.Drawing.Size(84, 36);
            this.lblSancion.TabIndex = 38;
            this.lblSancion.Text = "Sanción";
            this.lblSancion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chk0NIVOB1C
            // 
            this.chk0NIVOB1C.BolPrimeraVez = true;
            this.chk0NIVOB1C.Euskera = "Guztia aukeratu";
            this.chk0NIVOB1C.Location = new System.Drawing.Point(849, 54);
            this.chk0NIVOB1C.Name = "chk0NIVOB1C";
            this.chk0NIVOB1C.Obligatorio = false;
            this.chk0NIVOB1C.Size = new System.Drawing.Size(14, 20);
            this.chk0NIVOB1C.StrTextoAMostrar = "";
            this.chk0NIVOB1C.TabIndex = 23;
            this.chk0NIVOB1C.Texto = "";
            this.chk0NIVOB1C.UseVisualStyleBackColor = true;
            this.chk0NIVOB1C.Visible = false;
            this.chk0NIVOB1C.CheckedChanged += new System.EventHandler(this.CHKNIVOB1C_Changed);
            // 
            // lblFechaIng
            // 
            this.lblFechaIng.Euskera = "Diru sarrera data";
            this.lblFechaIng.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFechaIng.Location = new System.Drawing.Point(792, 15);
            this.lblFechaIng.Name = "lblFechaIng";
            this.lblFechaIng.Size = new System.Drawing.Size(97, 36);
            this.lblFechaIng.TabIndex = 17;
            this.lblFechaIng.Text = "Fecha Ingreso";
            this.lblFechaIng.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFechaIng.Visible = false;
            // 
            // lblCompensar
            // 
            this.lblCompensar.Euskera = "Konpentsatzeko";
            this.lblCompensar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCompensar.Location = new System.Drawing.Point(816, 15);
            this.lblCompensar.Name = "lblCompensar";
            this.lblCompensar.Size = new System.Drawing.Size(85, 36);
            this.lblCompensar.TabIndex = 34;
            this.lblCompensar.Text = "A compensar";
            this.lblCompensar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCompensar.Visible = false;
            // 
            // lblResultDec
            // 
            this.lblResultDec.Euskera = "Aitorpenaren emaitza";
            this.lblResultDec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblResultDec.Location = new System.Drawing.Point(653, 15);
            this.lblResultDec.Name = "lblResultDec";
            this.lblResultDec.Size = new System.Drawing.Size(129, 36);
            this.lblResultDec.TabIndex = 15;
            this.lblResultDec.Text = "Resultado de la declaración";
            this.lblResultDec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAnularSaldo
            // 
            this.lblAnularSaldo.Euskera = "Aurreko saldoa deuseztatu";
            this.lblAnularSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAnularSaldo.Location = new System.Drawing.Point(653, 15);
            this.lblAnularSaldo.Name = "lblAnularSaldo";
            this.lblAnularSaldo.Size = new System.Drawing.Size(85, 36);
            this.lblAnularSaldo.TabIndex = 30;
            this.lblAnularSaldo.Text = "Anular Saldo Pendiente";
            this.lblAnularSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnularSaldo.Visible = false;
            // 
            // lblReclamRec
            // 
            this.lblReclamRec.Euskera = "Errekl. edo errekurts.";
            this.lblReclamRec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblReclamRec.Location = new System.Drawing.Point(738, 15);
            this.lblReclamRec.Name = "lblReclamRec";
            this.lblReclamRec.Size = new System.Drawing.Size(85, 36);
            this.lblReclamRec.TabIndex = 32;
            this.lblReclamRec.Text = "Reclam. o recurso";
            this.lblReclamRec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblReclamRec.Visible = false;
            // 
            // chk0SUSTIT
            // 
            this.chk0SUSTIT.BolPrimeraVez = true;
            this.chk0SUSTIT.Euskera = "Guztia aukeratu";
            this.chk0SUSTIT.Location = new System.Drawing.Point(686, 54);
            this.chk0SUSTIT.Name = "chk0SUSTIT";
            this.chk0SUSTIT.Obligatorio = false;
            this.chk0SUSTIT.Size = new System.Drawing.Size(14, 20);
            this.chk0SUSTIT.StrTextoAMostrar = "";
            this.chk0SUSTIT.TabIndex = 21;
            this.chk0SUSTIT.Texto = "";
            this.chk0SUSTIT.UseVisualStyleBackColor = true;
            this.chk0SUSTIT.Visible = false;
            // 
            // chk0NIVOB1R
            // 
            this.chk0NIVOB1R.BolPrimeraVez = true;
            this.chk0NIVOB1R.Euskera = "Guztia aukeratu";
            this.chk0NIVOB1R.Location = new System.Drawing.Point(771, 54);
            this.chk0NIVOB1R.Name = "chk0NIVOB1R";
            this.chk0NIVOB1R.Obligatorio = false;
            this.chk0NIVOB1R.Size = new System.Drawing.Size(14, 20);
            this.chk0NIVOB1R.StrTextoAMostrar = "";
            this.chk0NIVOB1R.TabIndex = 22;
            this.chk0NIVOB1R.Texto = "";
            this.chk0NIVOB1R.UseVisualStyleBackColor = true;
            this.chk0NIVOB1R.Visible = false;
            this.chk0NIVOB1R.CheckedChanged += new System.EventHandler(this.chk0NIVOB1R_CheckedChanged);
            // 
            // txt0FECING
            // 
            this.txt0FECING.Activo = true;
            this.txt0FECING.BackColor = System.Drawing.Color.Salmon;
            this.txt0FECING.DevolverVacia = true;
            this.txt0FECING.Location = new System.Drawing.Point(799, 54);
            this.txt0FECING.Name = "txt0FECING";
            this.txt0FECING.Obligatorio = true;
            this.txt0FECING.Remarcar = true;
            this.txt0FECING.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0FECING.Size = new System.Drawing.Size(89, 20);
            this.txt0FECING.TabIndex = 19;
            this.txt0FECING.TabularALCompletar = true;
            this.txt0FECING.ValidarALSalir = false;
            this.txt0FECING.Visible = false;
            // 
            // txt1IMPOR69
            // 
            this.txt1IMPOR69.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPOR69.Decimals = 2;
            this.txt1IMPOR69.DecSeparator = ',';
            this.txt1IMPOR69.Error = "";
            this.txt1IMPOR69.ForeColor = System.Drawing.Color.Blue;
            this.txt1IMPOR69.Format = TBFormats.Importe;
            this.txt1IMPOR69.Location = new System.Drawing.Point(109, 54);
            this.txt1IMPOR69.MaxLength = 15;
            this.txt1IMPOR69.MoveNext = true;
            this.txt1IMPOR69.Name = "txt1IMPOR69";
            this.txt1IMPOR69.Obligatorio = false;
            this.txt1IMPOR69.Size = new System.Drawing.Size(95, 20);
            this.txt1IMPOR69.TabIndex = 8;
            this.txt1IMPOR69.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR69.UserValues = "";
            this.txt1IMPOR69.Visible = false;
            // 
            // txt1IMPOR68
            // 
            this.txt1IMPOR68.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPOR68.Decimals = 2;
            this.txt1IMPOR68.DecSeparator = ',';
            this.txt1IMPOR68.Error = "";
            this.txt1IMPOR68.ForeColor = System.Drawing.Color.Blue;
            this.txt1IMPOR68.Format = TBFormats.Importe;
            this.txt1IMPOR68.Location = new System.Drawing.Point(236, 54);
            this.txt1IMPOR68.MaxLength = 15;
            this.txt1IMPOR68.MoveNext = true;
            this.txt1IMPOR68.Name = "txt1IMPOR68";
            this.txt1IMPOR68.Obligatorio = false;
            this.txt1IMPOR68.Size = new System.Drawing.Size(95, 20);
            this.txt1IMPOR68.TabIndex = 14;
            this.txt1IMPOR68.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR68.UserValues = "";
            this.txt1IMPOR68.Visible = false;
            // 
            // pnlInferior
            // 
            this.pnlInferior.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInferior.Controls.Add(this.btnMotivos);
            this.pnlInferior.Controls.Add(this.lblCalculando);
            this.pnlInferior.Controls.Add(this.btnCalcular);
            this.pnlInferior.Controls.Add(this.btnGuardarCancelarIndex1);
            this.pnlInferior.Controls.Add(this.btnGuardarCancelarIndex0);
            this.pnlInferior.Location = new System.Drawing.Point(12, 289);
            this.pnlInferior.Name = "pnlInferior";
            this.pnlInferior.Size = new System.Drawing.Size(1006, 45);
            this.pnlInferior.TabIndex = 2;
            // 
            // btnMotivos
            // 
            this.btnMotivos.AutoTeclaRapida = true;
            this.btnMotivos.Euskera = "Arrazoiak";
            this.btnMotivos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnMotivos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMotivos.Location = new System.Drawing.Point(112, 3);
            this.btnMotivos.Name = "btnMotivos";
            this.btnMotivos.Size = new System.Drawing.Size(103, 36);
            this.btnMotivos.TabIndex = 1;
            this.btnMotivos.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnMotivos.Text = "M&otivos";
            this.btnMotivos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMotivos.UseVisualStyleBackColor = true;
            this.btnMotivos.Visible = false;
            this.btnMotivos.Click += new System.EventHandler(this.BtnMotivosClick);
            // 
            // lblCalculando
            // 
            this.lblCalculando.AutoSize = true;
            this.lblCalculando.BackColor = System.Drawing.Color.Transparent;
            this.lblCalculando.Euskera = "...Kalkulatuz. Itxaron une bat, mesedez...";
            this.lblCalculando.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCalculando.Location = new System.Drawing.Point(254, 16);
            this.lblCalculando.Name = "lblCalculando";
            this.lblCalculando.Size = new System.Drawing.Size(268, 13);
            this.lblCalculando.TabIndex = 75;
            this.lblCalculando.Text = "...Calculando. Espere un momento por favor...";
            this.lblCalculando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCalculando.Visible = false;
            // 
            // btnCalcular
            // 
            this.btnCalcular.AutoTeclaRapida = true;
            this.btnCalcular.Euskera = "K&alkulatu";
            this.btnCalcular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCalcular.Image = global::HAPF00.Presentacion.Properties.Resources.Calcular2;
            this.btnCalcular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalcular.Location = new System.Drawing.Point(3, 3);
            this.btnCalcular.Name = "btnCalcular";
            this.btnCalcular.Size = new System.Drawing.Size(103, 36);
            this.btnCalcular.TabIndex = 0;
            this.btnCalcular.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnCalcular.Text = "C&alcular";
            this.btnCalcular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCalcular.UseVisualStyleBackColor = true;
            this.btnCalcular.Click += new System.EventHandler(this.BtnCalcularClick);
            // 
            // btnGuardarCancelarIndex1
            // 
            this.btnGuardarCancelarIndex1.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex1.Euskera = "&Kantzelatu";
            this.btnGuardarCancelarIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnGuardarCancelarIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
            this.btnGuardarCancelarIndex1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex1.Location = new System.Drawing.Point(897, 4);
            this.btnGuardarCancelarIndex1.Name = "btnGuardarCancelarIndex1";
            this.btnGuardarCancelarIndex1.Size = new System.Drawing.Size(103, 36);
            this.btnGuardarCancelarIndex1.TabIndex = 3;
            this.btnGuardarCancelarIndex1.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex1.Text = "&Cancelar";
            this.btnGuardarCancelarIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex1.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex1.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
            // 
            // btnGuardarCancelarIndex0
            // 
            this.btnGuardarCancelarIndex0.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex0.Euskera = "&Gorde";
            this.btnGuardarCancelarIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnGuardarCancelarIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.aceptar;
            this.btnGuardarCancelarIndex0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex0.Location = new System.Drawing.Point(788, 4);
            this.btnGuardarCancelarIndex0.Name = "btnGuardarCancelarIndex0";
            this.btnGuardarCancelarIndex0.Size = new System.Drawing.Size(103, 36);
            this.btnGuardarCancelarIndex0.TabIndex = 2;
            this.btnGuardarCancelarIndex0.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex0.Text = "&Guardar";
            this.btnGuardarCancelarIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex0.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex0.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
            // 
            // pnlModPago
            // 
            this.pnlModPago.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlModPago.Controls.Add(this.txt0CODINS);
            this.pnlModPago.Controls.Add(this.txt0FECACT);
            this.pnlModPago.Controls.Add(this.lblObservaciones);
            this.pnlModPago.Controls.Add(this.lblFecActa);
            this.pnlModPago.Controls.Add(this.txt0NUMACT);
            this.pnlModPago.Controls.Add(this.lblNumActa);
            this.pnlModPago.Controls.Add(this.lblInspector);
            this.pnlModPago.Controls.Add(this.txt0OBSERV);
            this.pnlModPago.Location = new System.Drawing.Point(12, 209);
            this.pnlModPago.Name = "pnlModPago";
            this.pnlModPago.Size = new System.Drawing.Size(1006, 74);
            this.pnlModPago.TabIndex = 1;
            // 
            // txt0CODINS
            // 
            this.txt0CODINS.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CODINS.Decimals = 2;
            this.txt0CODINS.DecSeparator = ',';
            this.txt0CODINS.Error = "";
            this.txt0CODINS.ForeColor = System.Drawing.Color.Blue;
            this.txt0CODINS.Format = TBFormats.Normal;
            this.txt0CODINS.Location = new System.Drawing.Point(13, 38);
            this.txt0CODINS.MaxLength = 2;
            this.txt0CODINS.MoveNext = true;
            this.txt0CODINS.Name = "txt0CODINS";
            this.txt0CODINS.Obligatorio = false;
            this.txt0CODINS.Size = new System.Drawing.Size(95, 20);
            this.txt0CODINS.TabIndex = 25;
            this.txt0CODINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0CODINS.UserValues = "";
            this.txt0CODINS.Visible = false;
            // 
            // txt0FECACT
            // 
            this.txt0FECACT.Activo = true;
            this.txt0FECACT.BackColor = System.Drawing.SystemColors.Window;
            this.txt0FECACT.DevolverVacia = true;
            this.txt0FECACT.Location = new System.Drawing.Point(219, 38);
            this.txt0FECACT.Name = "txt0FECACT";
            this.txt0FECACT.Obligatorio = false;
            this.txt0FECACT.Remarcar = true;
            this.txt0FECACT.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0FECACT.Size = new System.Drawing.Size(89, 20);
            this.txt0FECACT.TabIndex = 27;
            this.txt0FECACT.TabularALCompletar = true;
            this.txt0FECACT.ValidarALSalir = false;
            this.txt0FECACT.Visible = false;
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.Euskera = "Oharrak";
            this.lblObservaciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblObservaciones.Location = new System.Drawing.Point(313, 0);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Size = new System.Drawing.Size(106, 36);
            this.lblObservaciones.TabIndex = 25;
            this.lblObservaciones.Text = "Observaciones";
            this.lblObservaciones.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblObservaciones.Visible = false;
            // 
            // lblFecActa
            // 
            this.lblFecActa.Euskera = "Akta data";
            this.lblFecActa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFecActa.Location = new System.Drawing.Point(223, 0);
            this.lblFecActa.Name = "lblFecActa";
            this.lblFecActa.Size = new System.Drawing.Size(84, 36);
            this.lblFecActa.TabIndex = 24;
            this.lblFecActa.Text = "F. Acta";
            this.lblFecActa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFecActa.Visible = false;
            // 
            // txt0NUMACT
            // 
            this.txt0NUMACT.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NUMACT.Decimals = 2;
            this.txt0NUMACT.DecSeparator = ',';
            this.txt0NUMACT.Error = "";
            this.txt0NUMACT.ForeColor = System.Drawing.Color.Blue;
            this.txt0NUMACT.Format = TBFormats.EnteroSinSigno;
            this.txt0NUMACT.Location = new System.Drawing.Point(116, 38);
            this.txt0NUMACT.MaxLength = 4;
            this.txt0NUMACT.MoveNext = true;
            this.txt0NUMACT.Name = "txt0NUMACT";
            this.txt0NUMACT.Obligatorio = false;
            this.txt0NUMACT.Size = new System.Drawing.Size(95, 20);
            this.txt0NUMACT.TabIndex = 26;
            this.txt0NUMACT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0NUMACT.UserValues = "";
            this.txt0NUMACT.Visible = false;
            // 
            // lblNumActa
            // 
            this.lblNumActa.Euskera = "Akta zk.";
            this.lblNumActa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNumActa.Location = new System.Drawing.Point(123, 0);
            this.lblNumActa.Name = "lblNumActa";
            this.lblNumActa.Size = new System.Drawing.Size(84, 36);
            this.lblNumActa.TabIndex = 22;
            this.lblNumActa.Text = "Nº Acta";
            this.lblNumActa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNumActa.Visible = false;
            // 
            // lblInspector
            // 
            this.lblInspector.Euskera = "Ikuskatzailea";
            this.lblInspector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInspector.Location = new System.Drawing.Point(17, 0);
            this.lblInspector.Name = "lblInspector";
            this.lblInspector.Size = new System.Drawing.Size(84, 36);
            this.lblInspector.TabIndex = 21;
            this.lblInspector.Text = "Inspector";
            this.lblInspector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInspector.Visible = false;
            // 
            // txt0OBSERV
            // 
            this.txt0OBSERV.BackColor = System.Drawing.SystemColors.Window;
            this.txt0OBSERV.Decimals = 2;
            this.txt0OBSERV.DecSeparator = ',';
            this.txt0OBSERV.Error = "";
            this.txt0OBSERV.ForeColor = System.Drawing.Color.Blue;
            this.txt0OBSERV.Format = TBFormats.Normal;
            this.txt0OBSERV.Location = new System.Drawing.Point(316, 38);
            this.txt0OBSERV.MaxLength = 16;
            this.txt0OBSERV.MoveNext = true;
            this.txt0OBSERV.Name = "txt0OBSERV";
            this.txt0OBSERV.Obligatorio = false;
            this.txt0OBSERV.Size = new System.Drawing.Size(354, 20);
            this.txt0OBSERV.TabIndex = 28;
            this.txt0OBSERV.UserValues = "";
            this.txt0OBSERV.Visible = false;
            // 
            // pnlCablLiqProv
            // 
            this.pnlCablLiqProv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCablLiqProv.Controls.Add(this.lblAviso);
            this.pnlCablLiqProv.Controls.Add(this.txt0FECVCT);
            this.pnlCablLiqProv.Controls.Add(this.cbo0PROPUE);
            this.pnlCablLiqProv.Controls.Add(this.lblTipoLiq);
            this.pnlCablLiqProv.Controls.Add(this.txt0CODTEC);
            this.pnlCablLiqProv.Controls.Add(this.lblFecVcto);
            this.pnlCablLiqProv.Controls.Add(this.lblTecnico);
            this.pnlCablLiqProv.Location = new System.Drawing.Point(12, 12);
            this.pnlCablLiqProv.Name = "pnlCablLiqProv";
            this.pnlCablLiqProv.Size = new System.Drawing.Size(1006, 80);
            this.pnlCablLiqProv.TabIndex = 3;
            // 
            // lblAviso
            // 
            this.lblAviso.AutoSize = true;
            this.lblAviso.Euskera = "Epez kanpoko autolikidazioa/autolikidazio osagarria, errekarguarekin edo berandutze korrituekin.";
            this.lblAviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAviso.ForeColor = System.Drawing.Color.DarkRed;
            this.lblAviso.Location = new System.Drawing.Point(276, 51);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(478, 13);
            this.lblAviso.TabIndex = 21;
            this.lblAviso.Text = "Autoliquidación extemporánea/complementaria con Recargo o Intereses de demora";
            this.lblAviso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAviso.Visible = false;
            // 
            // txt0FECVCT
            // 
            this.txt0FECVCT.Activo = true;
            this.txt0FECVCT.BackColor = System.Drawing.Color.Salmon;
            this.txt0FECVCT.DevolverVacia = true;
            this.txt0FECVCT.Location = new System.Drawing.Point(487, 24);
            this.txt0FECVCT.Name = "txt0FECVCT";
            this.txt0FECVCT.Obligatorio = true;
            this.txt0FECVCT.Remarcar = true;
            this.txt0FECVCT.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0FECVCT.Size = new System.Drawing.Size(89, 20);
            this.txt0FECVCT.TabIndex = 5;
            this.txt0FECVCT.TabularALCompletar = true;
            this.txt0FECVCT.ValidarALSalir = false;
            // 
            // cbo0PROPUE
            // 
            this.cbo0PROPUE.BackColor = System.Drawing.Color.Salmon;
            this.cbo0PROPUE.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo0PROPUE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0PROPUE.FormattingEnabled = true;
            this.cbo0PROPUE.Location = new System.Drawing.Point(829, 24);
            this.cbo0PROPUE.Name = "cbo0PROPUE";
            this.cbo0PROPUE.Obligatorio = true;
            this.cbo0PROPUE.Size = new System.Drawing.Size(156, 21);
            this.cbo0PROPUE.TabIndex = 6;
            // 
            // lblTipoLiq
            // 
            this.lblTipoLiq.Euskera = "Likidazio mota";
            this.lblTipoLiq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTipoLiq.Location = new System.Drawing.Point(701, 15);
            this.lblTipoLiq.Name = "lblTipoLiq";
            this.lblTipoLiq.Size = new System.Drawing.Size(122, 36);
            this.lblTipoLiq.TabIndex = 11;
            this.lblTipoLiq.Text = "Tipo Liquidación";
            this.lblTipoLiq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0CODTEC
            // 
            this.txt0CODTEC.BackColor = System.Drawing.Color.Salmon;
            this.txt0CODTEC.Decimals = 2;
            this.txt0CODTEC.DecSeparator = ',';
            this.txt0CODTEC.Error = "";
            this.txt0CODTEC.ForeColor = System.Drawing.Color.Blue;
            this.txt0CODTEC.Format = TBFormats.EnteroSinSigno;
            this.txt0CODTEC.Location = new System.Drawing.Point(102, 24);
            this.txt0CODTEC.MaxLength = 4;
            this.txt0CODTEC.MoveNext = true;
            this.txt0CODTEC.Name = "txt0CODTEC";
            this.txt0CODTEC.Obligatorio = true;
            this.txt0CODTEC.Size = new System.Drawing.Size(95, 20);
            this.txt0CODTEC.TabIndex = 4;
            this.txt0CODTEC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0CODTEC.UserValues = "";
            // 
            // lblFecVcto
            // 
            this.lblFecVcto.Euskera = "Mugaeguna";
            this.lblFecVcto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFecVcto.Location = new System.Drawing.Point(349, 15);
            this.lblFecVcto.Name = "lblFecVcto";
            this.lblFecVcto.Size = new System.Drawing.Size(122, 36);
            this.lblFecVcto.TabIndex = 4;
            this.lblFecVcto.Text = "Fecha Vencimiento";
            this.lblFecVcto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTecnico
            // 
            this.lblTecnico.Euskera = "Teknikoa";
            this.lblTecnico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTecnico.Location = new System.Drawing.Point(12, 15);
            this.lblTecnico.Name = "lblTecnico";
            this.lblTecnico.Size = new System.Drawing.Size(84, 36);
            this.lblTecnico.TabIndex = 0;
            this.lblTecnico.Text = "Técnico";
            this.lblTecnico.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HAPFFrm30FueraCampania
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 339);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCablLiqProv);
            this.Controls.Add(this.pnlModPago);
            this.Controls.Add(this.pnlInferior);
            this.Controls.Add(this.pnlSuperior);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPFFrm30FueraCampania";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Declaración fuera del plazo reglamentario o complementaria";
            this.Load += new System.EventHandler(this.HAPFFrm30FueraCampaniaLoad);
            this.pnlSuperior.ResumeLayout(false);
            this.pnlSuperior.PerformLayout();
            this.pnlInferior.ResumeLayout(false);
            this.pnlInferior.PerformLayout();
            this.pnlModPago.ResumeLayout(false);
            this.pnlModPago.PerformLayout();
            this.pnlCablLiqProv.ResumeLayout(false);
            this.pnlCablLiqProv.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
