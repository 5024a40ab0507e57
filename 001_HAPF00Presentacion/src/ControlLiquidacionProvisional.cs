/*
 * Shows and edits one taxpayer's provisional-settlement data or, in the other mode, its
 * complementary and late-filing data; EsLiquidacionProvisional decides which of the two panels is
 * shown. Callers set the mode, Individual, Automatica and Contribuyente, then call
 * CargarDatosControl to fill the screen and GuardarDatosControl to write it back. Every database
 * step goes through the shared query state Hapf00Declaraciones.Carpeta00.estado: each method
 * copies that state, clears it, sets a table name and keys, queries through Hapf00Puente, and
 * copies the saved state back in finally so the caller's query context survives. Click and
 * Validated handlers keep the paid, refunded, provisional and complementary amounts consistent
 * with each other.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

#endregion

namespace HAPF00.Presentacion
{
    public partial class ControlLiquidacionProvisional : UserControl
    {
        /// <summary>
        /// Selects the mode: true loads and saves the provisional-settlement panel, false the
        /// complementary/late-filing panel.
        /// </summary>
        private bool esLiquidacionProvisional;
        /// <summary>
        /// When true, THAPF0LQ and THAPFAUX are keyed by the record's NUMDEC and only TIPDEC "I"
        /// records are shown; when false, key 99 is used and only TIPDEC "C" records are shown.
        /// </summary>
        private bool individual;
        /// <summary>
        /// When true, the surcharge and interest boxes of the late-filing panel are made read-only
        /// on load.
        /// </summary>
        private bool automatica;
        /// <summary>
        /// Supplies NumPer, the key used for every THAPF0DE, THAPF0MS and THAPF0TL query in this
        /// control.
        /// </summary>
        private Contribuyente contribuyente;
        /// <summary>
        /// Chooses the motive text column: "E" selects the TextoE/TEXTOE values, and any other
        /// value selects the TextoC/TEXTOC values.
        /// </summary>
        private string idioma;

        public ControlLiquidacionProvisional()
        {
            // Starts with "C", so CargarMotivos() falls back to the TextoC/TEXTOC column until a
            // load reads the IDIOMA column from THAPF0DE.
            idioma = "C";
            // Must come first, because the two lines that follow touch controls that are only
            // created inside InitializeComponent.
            InitializeComponent();
            // Both controls stay hidden but are still filled on load and read on save: the entry
            // date decides whether a THAPF0TL date is stored or deleted, and the provisional
            // amount is written to CUOPRO.
            txt0FECING.Visible = false;
            txt0CUOPROIndex1.Visible = false;
        }

        /// <summary>
        /// Definición de la propiedad EsLiquidacionProvisional.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EsLiquidacionProvisional
        {
            // Reports the last value assigned; the designer neither shows nor serializes it
            // because of the attributes above.
            get { return esLiquidacionProvisional; }
            set
            {
                // Shrinks the outer panel by the height of the panel that will be hidden. With the
                // designer sizes (570, with 146 for pnlExtemp and 380 for pnlLiqProv), true gives
                // 424 and false gives 190. The reduction starts from the current height, so a
                // second assignment subtracts again.
                if (value)
                {
                    pnlDeclarante.Height = pnlDeclarante.Height - pnlExtemp.Height;
                }
                else
                {
                    pnlDeclarante.Height = pnlDeclarante.Height - pnlLiqProv.Height;
                }
                // The extra 3 pixels keep the control slightly taller than the panel it hosts;
                // with the example above the control becomes 427 or 193 high.
                Height = pnlDeclarante.Height + 3;
                esLiquidacionProvisional = value;
                // Exactly one of the two panels is visible after the assignment.
                pnlLiqProv.Visible = value;
                pnlExtemp.Visible = !value;
            }
        }

        /// <summary>
        /// Definición de la propiedad Individual.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Individual
        {
            // Read by CargarComplementaria and GuardarDatosExtemporanea to choose table keys, the
            // TIPDEC filter, the result recalculation and the requirement code.
            get { return individual; }
            set { individual = value; }
        }

        /// <summary>
        /// Definición de la propiedad Automatica.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Automatica
        {
            // Only consulted when the complementary data is loaded, so it must be set before
            // CargarDatosControl.
            get { return automatica; }
            set
            {
                automatica = value;
            }
        }

        /// <summary>
        /// Propiedad Contribuyente.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Contribuyente Contribuyente
        {
            // Holds the taxpayer used as the key for all queries; loading and saving assume it has
            // been assigned.
            get { return contribuyente; }
            set
            {
                // The value must not be null, because ApeNom and Dni are read from it at once to
                // build the header.
                contribuyente = value;

                string nombre = string.Empty;
                string apePac = string.Empty;
                string apePat = string.Empty;

                // Splits the combined surname-and-name field into its parts through the ref
                // arguments; the header then shows the first name before both surnames, after the
                // identity number and a dash.
                HAPFUtilFunciones.SepararNombreApellidos(contribuyente.ApeNom, ref apePat, ref apePac, ref nombre);
                lblDeclarante.Text = contribuyente.Dni + " - " +
                    nombre + " " + apePat + " " + apePac;
            }
        }

        /// <summary>
        /// Hidden from the designer like the other runtime properties; no shown method reads or
        /// writes it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string NumDec { get; set; }

        /// <summary>
        /// Called by the host when the screen is shown, so the visibility reflects the current
        /// global flags rather than the designer default.
        /// </summary>
        public void PreparaPantalla()
        {
            // The subject search button appears only when EsUnaLP is "S" and the screen is not in
            // consultation mode.
            btnBuscarAsunto.Visible = Hapf00Declaraciones.EsUnaLP == "S" && !Hapf00Declaraciones.ParametrosGenerales.ESConsulta;
        }

        /// <summary>
        /// Makes the "claim or appeal" box and the "to offset" box mutually exclusive: checking one
        /// clears the other, while unchecking leaves the other as it is.
        /// </summary>
        private void Chk0NIVOB1Click(object sender, EventArgs e)
        {
            try
            {
                // For a CheckBox the Click event fires after the check state has already toggled,
                // so Checked here is the new state.
                if (chk0NIVOB1.Checked)
                {
                    // Setting Checked from code does not raise Click, so this assignment cannot
                    // bounce back into Chk0NIVOB2Click.
                    chk0NIVOB2.Checked = false;
                }
            }
            catch (PresentacionException)
            {
                // A PresentacionException is rethrown unchanged so it is not wrapped twice; any
                // other exception is wrapped once below. Every handler in this control follows the
                // same pattern.
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
        }

        /// <summary>
        /// Mirror of Chk0NIVOB1Click: checking this box clears the other.
        /// </summary>
        private void Chk0NIVOB2Click(object sender, EventArgs e)
        {
            try
            {
                if (chk0NIVOB2.Checked)
                {
                    chk0NIVOB1.Checked = false;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
        }

        /// <summary>
        /// Also called directly by CargarComplementaria with a dummy sender, to apply the loaded
        /// checkbox state to the amount boxes.
        /// </summary>
        private void Chk0COMPLEMClick(object sender, EventArgs e)
        {
            try
            {
                // Checking unlocks both the "paid by taxpayer" and the "refunded" boxes; the
                // Validated handlers then lock whichever one stays at zero.
                if (chk0COMPLEM.Checked)
                {
                    txt0CUOPRON.ReadOnly = false;
                    txt0CUOPROP.ReadOnly = false;
                }
                else
                {
                    // Unchecking discards both amounts and the provisional amount derived from
                    // them, and locks the boxes again.
                    txt0CUOPRON.Text = string.Empty;
                    txt0CUOPROP.Text = string.Empty;
                    txt0CUOPROIndex1.Text = string.Empty;
                    txt0CUOPRON.ReadOnly = true;
                    txt0CUOPROP.ReadOnly = true;
                    // Recomputed after txt0CUOPROIndex1 has been cleared, so the complementary
                    // quota becomes the differential quota minus whatever Val returns for that
                    // now-empty text.
                    txt0CUOCOM.Text =
                        (HAPFUtilFunciones.Val(txt0CUODIF.Text) - HAPFUtilFunciones.Val(txt0CUOPROIndex1.Text)).ToString();
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
        }

        /// <summary>
        /// Shared by btnInfo and btnInfo1, which sit beside the surcharge and interest headers;
        /// both show message 74 through the common error-message routine.
        /// </summary>
        private void BtnInfoClick(object sender, EventArgs e)
        {
            Hapf00UtilFunciones.MsgError(74);
        }

        /// <summary>
        /// Derives the provisional amount from the paid amount. If paid is zero, the refunded box
        /// is unlocked and the provisional amount becomes the refund negated; otherwise the
        /// refunded box is locked and the provisional amount equals the paid amount.
        /// </summary>
        private void Txt0CUOPROPValidated(object sender, EventArgs e)
        {
            try
            {
                if (HAPFUtilFunciones.Val(txt0CUOPROP.Text) == 0)
                {
                    txt0CUOPRON.ReadOnly = false;
                    txt0CUOPROIndex1.Text = (HAPFUtilFunciones.Val(txt0CUOPRON.Text) * -1).ToString();
                }
                else
                {
                    txt0CUOPRON.ReadOnly = true;
                    txt0CUOPROIndex1.Text = HAPFUtilFunciones.Val(txt0CUOPROP.Text).ToString();
                }
                // Complementary quota = differential quota − provisional amount. For example, a
                // differential of 500 with 200 paid gives 300; with nothing paid and 100 refunded,
                // the provisional amount is −100 and the quota is 600.
                txt0CUOCOM.Text =
                    (HAPFUtilFunciones.Val(txt0CUODIF.Text) - HAPFUtilFunciones.Val(txt0CUOPROIndex1.Text)).ToString();
                // When the result is zero or negative there is nothing left to pay late, so
                // surcharge and interest are cleared. For example, a differential of 100 with 150
                // paid gives −50.
                if (HAPFUtilFunciones.Val(txt0CUODIF.Text) - HAPFUtilFunciones.Val(txt0CUOPROIndex1.Text) <= 0)
                {
                    txt0IMPINTIndex1.Text = string.Empty;
                    txt0IMPRECIndex1.Text = string.Empty;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
        }

        /// <summary>
        /// Mirror of Txt0CUOPROPValidated. A non-zero refund locks the paid box and stores the
        /// refund as a negative provisional amount; a refund of 120 becomes −120.
        /// </summary>
        private void Txt0CUOPRONValidated(object sender, EventArgs e)
        {
            try
            {
                if (HAPFUtilFunciones.Val(txt0CUOPRON.Text) == 0)
                {
                    txt0CUOPROP.ReadOnly = false;
                    txt0CUOPROIndex1.Text = HAPFUtilFunciones.Val(txt0CUOPROP.Text).ToString();
                }
                else
                {
                    txt0CUOPROP.ReadOnly = true;
                    txt0CUOPROIndex1.Text = (HAPFUtilFunciones.Val(txt0CUOPRON.Text) * -1).ToString();
                }
                // Same derivation as in Txt0CUOPROPValidated. Both handlers must keep it identical
                // so the quota does not depend on which box was edited last.
                txt0CUOCOM.Text =
                    (HAPFUtilFunciones.Val(txt0CUODIF.Text) - HAPFUtilFunciones.Val(txt0CUOPROIndex1.Text)).ToString();
                if (HAPFUtilFunciones.Val(txt0CUODIF.Text) - HAPFUtilFunciones.Val(txt0CUOPROIndex1.Text) <= 0)
                {
                    txt0IMPINTIndex1.Text = string.Empty;
                    txt0IMPRECIndex1.Text = string.Empty;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
        }

        /// <summary>
        /// Evento para indicar que se ha pulsado el botón modificar motivos
        /// </summary>
        public event ModificarMotivosClickHandler ModificarMotivosClick;

        //Declaración del delegado llamado cuando se pulsa el botón modificar motivos
        public delegate void ModificarMotivosClickHandler(ControlLiquidacionProvisional sender);

        /// <summary>
        /// Raises ModificarMotivosClick with this control as sender; if no handler is attached, the
        /// click does nothing.
        /// </summary>
        private void CmdModificarMotivosClick(object sender, EventArgs e)
        {
            if (ModificarMotivosClick != null)
                ModificarMotivosClick(this);
        }

        /// <summary>
        /// Función para cargar todos los datos que provienen de la base de datos en el control.
        /// </summary>
        public void CargarDatosControl()
        {
            try
            {
                // EsLiquidacionProvisional, Individual, Automatica and Contribuyente must already
                // be set, because the branch and the queries below depend on them.
                if (EsLiquidacionProvisional)
                {
                    // The "keep previous image number" column is hidden in provisional-settlement
                    // mode; its checkbox is still set by the load.
                    lblImgAnt.Visible = false;
                    chk0IMGANT.Visible = false;
                    CargarLiquidacionProvisional();                    
                }
                else
                {                    
                    CargarComplementaria();
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
        }

        /// <summary>
        /// Función que se encarga de cargar en la pantalla los datos de liquidación provisional. Se cargarán los datos
        /// del fichero THAPF0DE.
        /// </summary>
        private void CargarLiquidacionProvisional()
        {
            // Receives a copy of the shared query state so it can be restored in finally, whether
            // the load succeeds or throws.
            Estado estadoCopia = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
                // Clears the shared state so that keys left over from earlier queries do not
                // narrow this select.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Hapf00Declaraciones.Carpeta00.estado.numDec = Contribuyente.NumPer; //ATENCIÓN: Número de la tabla
                Dictionary<string, object>[] regsThapf0DE = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0DE);
                // Each record overwrites the same boxes, so when several records match, the last
                // one is what the screen shows.
                foreach (Dictionary<string, object> reg0DE in regsThapf0DE)
                {
// ReSharper disable InconsistentlySynchronizedField
                    txt0CUOPROIndex0.Text = reg0DE["CUOPRO"].ToString();
// ReSharper restore InconsistentlySynchronizedField
                    txt0IMPRECIndex0.Text = reg0DE["IMPREC"].ToString();
                    txt0IMPSAN.Text = reg0DE["IMPSAN"].ToString();
                    txt0IMPINTIndex0.Text = reg0DE["IMPINT"].ToString();
                    txt0RESULTIndex0.Text = reg0DE["RESULT"].ToString();
                    chk0SUSTIT.Checked = reg0DE["SUSTIT"].ToString() == "S";
                    // NIVOB1 is a single stored code shared by two checkboxes: "B" checks the
                    // claim box, "7" checks the offset box, and any other value leaves both
                    // unchecked.
                    if (reg0DE["NIVOB1"].ToString() == "B")
                    {
                        chk0NIVOB1.Checked = true;
                        chk0NIVOB2.Checked = false;
                    }
                    else if (reg0DE["NIVOB1"].ToString() == "7")
                    {
                        chk0NIVOB1.Checked = false;
                        chk0NIVOB2.Checked = true;
                    }
                    else
                    {
                        chk0NIVOB1.Checked = false;
                        chk0NIVOB2.Checked = false;
                    }

                    // Offsetting is only allowed for a negative result. A result of 0 or more
                    // forces the offset box unchecked and disabled, even when the stored code was
                    // "7"; a result of −50 enables the box.
                    if (HAPFUtilFunciones.Val(txt0RESULTIndex0.Text) >= 0)
                    {
                        chk0NIVOB2.Checked = false;
                        chk0NIVOB2.Enabled = false;
                    }
                    else
                    {
                        chk0NIVOB2.Enabled = true;
                    }
                    chk0IMGANT.Checked = true;                 
                    // A stored "0" inspector and a zero act number are displayed as empty boxes
                    // rather than as zeros.
                    txt0INSPEC.Text = reg0DE["INSPEC"].ToString() == "0" ? string.Empty : reg0DE["INSPEC"].ToString();
                    txt0NUMACT.Text = (HAPFUtilFunciones.Val(reg0DE["NUMACT"].ToString()) == HAPFUtilFunciones.Val(0)
                                           ? string.Empty
                                           : reg0DE["NUMACT"].ToString());
                    var valor = string.Empty;
                    // The stored date is parsed with the invariant culture and redisplayed in the
                    // current culture; an empty value leaves the date box empty.
                    if (reg0DE["FECACT"].ToString().Length != 0)
                    {
                        valor = Convert.ToDateTime(reg0DE["FECACT"].ToString(), CultureInfo.InvariantCulture).ToString(
                            CultureInfo.CurrentCulture);
                    }
                    txt0FECACT.Text = valor;

                    txt0OBSERV.Text = reg0DE["OBSERV"].ToString();
                    // Kept in the field so a later call to CargarMotivos() without arguments uses
                    // the same language.
                    idioma = reg0DE["IDIOMA"].ToString();
                    // Both calls save and restore the shared state themselves, so they can run
                    // while this method has it configured; the state set above is lost after them,
                    // but it is not used again.
                    CargarMotivos(idioma);
                    EstablecerDatosAsunto();
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Función que se encarga de cargar en la pantalla los datos de en el panel de declaraciones complementarias y
        /// extemporáneas. Se cargarán de los ficheros THAPF0DE, THAPF0LQ y THAPFAUX. En este último estarán los datos de
        /// requerimiento y nº de declaración al que van asociados.
        /// </summary>
        private void CargarComplementaria()
        {
            // Receives a copy of the shared state so it can be restored in finally after the
            // several queries below.
            Estado estadoCopia = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Hapf00Declaraciones.Carpeta00.estado.numDec = Contribuyente.NumPer; //ATENCIÓN: Número de la tabla
                Dictionary<string, object>[] regsThapf0DE = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0DE);
                foreach (Dictionary<string, object> reg0DE in regsThapf0DE)
                {
                    // Each related table needs its own cleared state with its own key before the
                    // query, otherwise keys from the previous table would be applied.
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
                    if (Individual)
                        Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(reg0DE["NUMDEC"].ToString(),
                                                                                      CultureInfo.
                                                                                          InvariantCulture); //ATENCIÓN: Número de la tabla
                    else
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 99; //ATENCIÓN: Número de la tabla
                    Dictionary<string, object> reg0LQ = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);

                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPFAUX";
                    if (Individual)
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(reg0DE["NUMDEC"].ToString(),
                                                                                       CultureInfo.InvariantCulture);
                        //ATENCIÓN: Número de la tabla
                    else
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = 99; //ATENCIÓN: Número de la tabla
                    Dictionary<string, object> regAUX = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapfAUX);
                    // Only the record that matches the mode is shown: TIPDEC "I" in individual
                    // mode and "C" otherwise. Records of the other type are read but ignored.
                    if ((Individual && (reg0DE["TIPDEC"].ToString() == "I")) ||
                        (!Individual && reg0DE["TIPDEC"].ToString() == "C"))
                    {
                        txt0CUODIF.Text = reg0LQ["CUODIF"].ToString();
                        chk0REQUERIM.Checked = regAUX["REQUERIM"].ToString() == "S";
                        chk0COMPLEM.Checked = reg0DE["COMPLEM"].ToString() == "S";
                        // Applies the loaded checkbox state before the amounts are filled. When it
                        // is unchecked, the boxes are cleared and locked here, then filled again
                        // just below.
                        Chk0COMPLEMClick(new object(), new EventArgs());
                        // The stored provisional amount carries the sign. Zero or positive goes to
                        // the paid box with the refund at 0; negative goes to the refund box as a
                        // positive number. For example, −120 gives paid 0 and refund 120.
                        if (HAPFUtilFunciones.Val(reg0DE["CUOPRO"]) >= 0)
                        {
                            txt0CUOPROP.Text = reg0DE["CUOPRO"].ToString();
                            txt0CUOPRON.Text = "0";
                        }
                        else
                        {
                            txt0CUOPROP.Text = "0";
                            txt0CUOPRON.Text = (Convert.ToDecimal(reg0DE["CUOPRO"]) * -1).ToString();
                        }
                        // Only for a complementary declaration is the side that holds the amount
                        // unlocked; the other side stays locked, as the Validated handlers would
                        // leave it.
                        if (chk0COMPLEM.Checked)
                        {
                            if (HAPFUtilFunciones.Val(reg0DE["CUOPRO"]) >= 0)
                            {
                                txt0CUOPROP.ReadOnly = false;
                                txt0CUOPRON.ReadOnly = true;
                            }
                            else
                            {
                                txt0CUOPROP.ReadOnly = true;
                                txt0CUOPRON.ReadOnly = false;
                            }
                        }
                        txt0CUOPROIndex1.Text = reg0DE["CUOPRO"].ToString();
                        // Uses the stored values rather than the boxes: a differential of 500 and
                        // a provisional amount of −120 give 620.
                        txt0CUOCOM.Text =
                            (HAPFUtilFunciones.Val(reg0LQ["CUODIF"]) - HAPFUtilFunciones.Val(reg0DE["CUOPRO"])).ToString();
                        txt0IMPRECIndex1.Text = reg0DE["IMPREC"].ToString();
                        // With automatic calculation the surcharge and interest are shown but
                        // cannot be edited.
                        txt0IMPRECIndex1.ReadOnly = Automatica;

                        txt0IMPINTIndex1.Text = reg0DE["IMPINT"].ToString();
                        txt0IMPINTIndex1.ReadOnly = Automatica;
                        txt0RESULTIndex1.Text = reg0DE["RESULT"].ToString();
                        idioma = reg0DE["IDIOMA"].ToString();

                        // When nothing is owed (differential of zero or less) and
                        // Hapf00Funciones.EsPositiva is false for this declaration, the
                        // late-filing charges are removed. This happens during loading itself: the
                        // stored entry date is deleted, IMPINT and IMPREC are written as 0, and
                        // the result is recalculated for the joint or individual case.
                        if (HAPFUtilFunciones.Val(reg0LQ["CUODIF"]) <= 0 &&
                            !Hapf00Funciones.EsPositiva(
                                Convert.ToInt16(reg0DE["NUMDEC"], CultureInfo.CurrentCulture), Individual))
                        {
                            txt0FECING.Text = "";
                            txt0IMPINTIndex1.Text = String.Empty;
                            txt0IMPRECIndex1.Text = String.Empty;
                            GuardarFechaIngreso("0001-01-01", Convert.ToInt16(reg0DE["NUMDEC"]));
                            Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "IMPINT", "0");
                            Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "IMPREC", "0");
                            if (!Individual)
                                Hapf00UtilPuente.CalcularResultConj();
                            else
                                Hapf00UtilPuente.CalcularResult();
                        }

                        // Replaces the raw result shown earlier with a localized literal plus the
                        // amount, formatted in Spanish style with the sign dropped. For example,
                        // −1234.5 is shown as the t9 literal followed by "1.234,50".
                        if (HAPFUtilFunciones.Val(reg0DE["RESULT"]) < HAPFUtilFunciones.Val("0"))
                        {
                            txt0RESULTIndex1.Text = Hapf00Puente.ObtenerLiteral("HAPFM1600_t9") + " " +
                                                    String.Format(CultureInfo.GetCultureInfo("es-ES"), "{0:#,##0.00}",
                                                                  Math.Abs(
                                                                      HAPFUtilFunciones.Val(reg0DE["RESULT"])));
                        }
                        else if (HAPFUtilFunciones.Val(reg0DE["RESULT"]) > HAPFUtilFunciones.Val("0"))
                        {
                            // A positive result pre-fills the hidden entry date with today's date,
                            // so saving stores a date unless the box is emptied.
                            txt0FECING.Text = DateTime.Now.ToShortDateString();
                            txt0RESULTIndex1.Text = Hapf00Puente.ObtenerLiteral("HAPFM1600_t10") + " " +
                                                    String.Format(CultureInfo.GetCultureInfo("es-ES"), "{0:#,##0.00}",
                                                                  HAPFUtilFunciones.Val(reg0DE["RESULT"]));
                        }
                        else if (HAPFUtilFunciones.Val(reg0DE["RESULT"]) == HAPFUtilFunciones.Val("0"))
                        {
                            txt0RESULTIndex1.Text = Hapf00Puente.ObtenerLiteral("HAPFM1600_t11");
                        }
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Función que se encarga de cargar en el panel de motivación los motivos seleccionados en el fichero THAPF0MS
        /// </summary>
        public void CargarMotivos()
        {
            // Uses the language read by the last load, or "C" if no load has run yet.
            CargarMotivos(idioma);
        }

        /// <summary>
        /// Función que se encarga de cargar en el panel de motivación los motivos seleccionados en el fichero THAPF0MS
        /// </summary>
        public void CargarMotivos(string pIdioma)
        {
            // Rebuilds the whole motivation text from the stored data and restores the shared
            // state in finally. It can be called again after the motives are edited, for example
            // from a ModificarMotivosClick handler.
            Estado estadoCopia = new Estado();
            string motivos = string.Empty;

            try
            {
                // Hacemos una copia del estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);

                // Busco los registros en la THAPF0MS
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MS";
                Hapf00Declaraciones.Carpeta00.estado.numDec = Contribuyente.NumPer;
                Dictionary<string, object>[] regs0MS =
                    Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0MS);

                // Sacamos una colección con todos los motivos
                HAPF00LogicaDB2 accesoBasesDatosDb2 = new HAPF00LogicaDB2();
                string cadenaError = "";
                // Fetches the full motive catalogue once with the argument "A"; each selected
                // motive is then looked up in memory instead of being queried separately.
                Collection<HAPF00NegocioXhapf007> xs = accesoBasesDatosDb2.Xhapf007("A", ref cadenaError);

                // Cargamos los motivos en el control
                foreach (Dictionary<string, object> reg0MS in regs0MS)
                {
                    // Matches catalogue entries to the selected motive by comparing both numbers
                    // as strings.
                    IEnumerable<HAPF00NegocioXhapf007> motivosEntrada =
                        (from motivo in xs
                            where motivo.NumMot.ToString() == reg0MS["NUMMOT"].ToString()
                            select motivo);
                    Collection<HAPF00NegocioXhapf007> xsEntrada = HAPFUtilFunciones.ToCollection(motivosEntrada);
                    foreach (HAPF00NegocioXhapf007 x in xsEntrada)
                    {
                        // Entries that share the same number are concatenated without a separator
                        // before the single line break.
                        if (pIdioma == "E")
                            motivos += x.TextoE;
                        else
                            motivos += x.TextoC;
                    }

                    // A selected motive with no catalogue entry adds nothing, not even an empty
                    // line. For example, two matched motives plus one THAPF0TL row give three
                    // lines.
                    if (xsEntrada.Count > 0)
                        motivos += Environment.NewLine;
                }

                // Buscamos en la THAPF0TL si tenía modificados los motivos
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = Contribuyente.NumPer;
                // Rows of type 2 in THAPF0TL hold free-text motives; each one is appended after
                // the catalogue motives, on its own line.
                Hapf00Declaraciones.Carpeta00.estado.tipo = 2; // ATENCIÓN NÚMERO LITERAL
                Dictionary<string, object>[] regs0TL =
                    Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
                foreach (Dictionary<string, object> reg0TL in regs0TL)
                {
                    if (pIdioma == "E")
                        motivos += reg0TL["TEXTOE"].ToString() + Environment.NewLine;
                    else
                        motivos += reg0TL["TEXTOC"].ToString() + Environment.NewLine;
                }


                // Mostramos los motivos
                txt0Motivacion.Text = motivos;
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Función que guarda los datos del control en la denominada base de datos.
        /// </summary>
        public void GuardarDatosControl()
        {
            try
            {
                // Uses the same mode flag as CargarDatosControl, so the data is written back to
                // the tables it was loaded from.
                if (EsLiquidacionProvisional)
                {
                    GuardarDatosLiquidacionProvisional();
                }
                else
                {
                    GuardarDatosExtemporanea();
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
        }

        /// <summary>
        /// Función que se encarga de guardar en la base de datos los datos de liquidación provisional.
        /// </summary>
        private void GuardarDatosLiquidacionProvisional()
        {
            // Saves the shared state and restores it in finally, like the load methods.
            Estado estadoCopia = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Hapf00Declaraciones.Carpeta00.estado.numDec = Contribuyente.NumPer; //ATENCIÓN: Número de la tabla
                Dictionary<string, object>[] regsThapf0DE = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0DE);
                foreach (Dictionary<string, object> reg0DE in regsThapf0DE)
                {
                    // Amounts pass through Val and back to text before storage, so they are stored
                    // in the form Val returns rather than as typed.
                    Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "CUOPRO",
                                                HAPFUtilFunciones.Val(txt0CUOPROIndex0.Text).ToString());
                    Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "IMPREC",
                                                HAPFUtilFunciones.Val(txt0IMPRECIndex0.Text).ToString());
                    Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "IMPSAN",
                                                HAPFUtilFunciones.Val(txt0IMPSAN.Text).ToString());
                    Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "IMPINT",
                                                HAPFUtilFunciones.Val(txt0IMPINTIndex0.Text).ToString());
                    Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "INSPEC", txt0INSPEC.Text);
                    Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "NUMACT",
                                                HAPFUtilFunciones.Val(txt0NUMACT.Text).ToString());
                    // An empty act date is stored as "0001-01-01"; otherwise the Spanish day-first
                    // entry is converted to year-month-day for storage.
                    if (String.IsNullOrEmpty(txt0FECACT.Text))
                        Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "FECACT", "0001-01-01");
                    else
                        Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "FECACT",
                                                    Convert.ToDateTime(txt0FECACT.Text,
                                                                       CultureInfo.GetCultureInfo("es-ES")).ToString(
                                                                           "yyyy-MM-dd"));
                    // Inspector and observations are stored exactly as typed, without numeric
                    // normalization.
                    Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "OBSERV", txt0OBSERV.Text);
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Función que se encarga de guardar en la base de datos los datos de la modalidad de Declaraciones complementarias 
        /// y extemporáneas. Guardará los cambios producidos en los ficheros THAPF0DE, THAPF0LQ, THAPFAUX y THAPF0TL.
        /// </summary>
        private void GuardarDatosExtemporanea()
        {
            // Saves the shared state and restores it in finally; GuardarFechaIngreso and
            // GuardarRequerimiento are called while this state is configured.
            Estado estadoCopia = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Hapf00Declaraciones.Carpeta00.estado.numDec = Contribuyente.NumPer; //ATENCIÓN: Número de la tabla
                Dictionary<string, object>[] regsThapf0DE = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0DE);
                foreach (Dictionary<string, object> reg0DE in regsThapf0DE)
                {
                    // Amounts are stored as the raw box text, including the provisional amount
                    // derived by the Validated handlers.
                    Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "COMPLEM", chk0COMPLEM.Checked ? "S" : "N");
                    Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "CUOPRO", txt0CUOPROIndex1.Text);
                    Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "IMPREC", txt0IMPRECIndex1.Text);
// ReSharper disable PossibleNullReferenceException
                    Hapf00Puente.ModificarCampo("THAPF0DE", reg0DE, "IMPINT", txt0IMPINTIndex1.Text);
// ReSharper restore PossibleNullReferenceException
                    if (String.IsNullOrEmpty(txt0FECING.Text))
                    {
                        GuardarFechaIngreso("0001-01-01", Convert.ToInt16(reg0DE["NUMDEC"].ToString(),
                                                                          CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        string valorFecIng =
                            txt0FECING.Fecha.ToString("yyyy-MM-dd", CultureInfo.GetCultureInfo("es-ES"));
                        GuardarFechaIngreso(valorFecIng, Convert.ToInt16(reg0DE["NUMDEC"].ToString(),
                                                                         CultureInfo.InvariantCulture));
                    }
                    // Stores the requirement flag as "S" or "N" for this declaration, with 2
                    // passed in individual mode and 1 otherwise.
                    Hapf00Funciones.GuardarRequerimiento(chk0REQUERIM.Checked ? "S" : "N",
                                                         Convert.ToInt16(reg0DE["NUMDEC"].ToString(),
                                                                         CultureInfo.InvariantCulture),
                                                         Individual ? (Int16)2 : (Int16)1);
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Stores or deletes the entry date of a declaration in THAPF0TL under type 22. The value
        /// "0001-01-01" means "no date" and deletes the rows; any other value is written to TEXTOC.
        /// Errors are handled by TratamientoError and not rethrown, so the result is true on every
        /// path and does not signal failure.
        /// </summary>
        public bool GuardarFechaIngreso(string valor, Int16 pNumDec)
        {
            Estado estadoCopia = new Estado();
            // The copy is taken before the try block, so the finally block always has a state to
            // restore.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = pNumDec;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 22; // ATENCIÓN NÚMERO LITERAL
                if (valor == "0001-01-01")
                {
                    Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);
                }
                else
                {
                    Dictionary<string, object> reg0TL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);
                    Hapf00Puente.ModificarCampo("THAPF0TL", reg0TL, "TEXTOC", valor);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return true;
        }

        /// <summary>
        /// Reads the THAPF0TL row of type 36 for the taxpayer and splits its TEXTOC into year,
        /// number and sequence. Errors, including a text with fewer than three '/'-separated parts
        /// or non-numeric parts, go to TratamientoError and are not rethrown.
        /// </summary>
        public void EstablecerDatosAsunto()
        {
            Estado estadoCopia = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = Contribuyente.NumPer;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 36;
                var regsThapf0TL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
                // Only the first matching row is used; with no rows, all three boxes are emptied.
                if (regsThapf0TL.Length != 0)
                {
                    var reg0TL = regsThapf0TL[0];
                    var textoLibre = reg0TL["TEXTOC"] != null ? reg0TL["TEXTOC"].ToString() : string.Empty;
                    // Each part goes through an integer parse and back to text, so leading zeros
                    // are dropped: "007/0045/02" shows 7, 45 and 2.
                    txt0AnyoAsunto.Text = !string.IsNullOrEmpty(textoLibre) ? Convert.ToInt32(textoLibre.Split('/')[0], CultureInfo.InstalledUICulture).ToString(CultureInfo.InvariantCulture) : string.Empty;
                    txt0NumAsunto.Text = !string.IsNullOrEmpty(textoLibre) ? Convert.ToInt32(textoLibre.Split('/')[1], CultureInfo.InstalledUICulture).ToString(CultureInfo.InvariantCulture) : string.Empty;
                    txt0SecuenAsunto.Text = !string.IsNullOrEmpty(textoLibre) ? Convert.ToInt32(textoLibre.Split('/')[2], CultureInfo.InstalledUICulture).ToString(CultureInfo.InvariantCulture) : string.Empty;
                }
                else
                {
                    txt0AnyoAsunto.Text = string.Empty;
                    txt0NumAsunto.Text = string.Empty;
                    txt0SecuenAsunto.Text = string.Empty;
                }                
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Hands the search to the host through the SeleccionAsunto delegate; if it is not set, the
        /// click does nothing.
        /// </summary>
        private void btnBuscarAsuntoClick(object sender, EventArgs e)
        {
            if (SeleccionAsunto != null)
                SeleccionAsunto(this);

        }

        /// <summary>
        /// A public delegate field rather than an event, so assigning it with = replaces any
        /// handler already set, and any holder of the control can invoke it.
        /// </summary>
        public SeleccionAsuntoHandler SeleccionAsunto;

        public delegate void SeleccionAsuntoHandler(ControlLiquidacionProvisional sender);
    }
}
