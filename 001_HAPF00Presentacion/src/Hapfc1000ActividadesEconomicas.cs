/*
 * Drives the economic-activities screen of a declaration. A header captures the estimation mode,
 * the activity, the IAE epigraph, the activity address and the participation percentage. Hidden
 * txt1 text boxes carry the stored values, while the visible combos and txt0 boxes show them:
 * combo changes are copied into the hidden boxes, and InicializarCampos maps the hidden values
 * back into the combos. A new record shows only the header and the Aceptar button. Once that
 * record is saved, or an existing record is loaded, a five-page tab control with sub-screens
 * appears, and its pages save and recalculate as the user moves between them. Methods that touch
 * the shared Hapf00Declaraciones.Carpeta00.estado copy it first and restore it in a finally block.
 * Private flags stop event handlers from undoing each other's work.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class Hapfc1000ActividadesEconomicas : PantallaMarco
    {
        #region variables y constantes

        /// <summary>
        /// Index of the page being left, recorded in TabControl1DesSelecting; under Mono,
        /// TabControl1Selecting uses it to strip the " (*)" marker from that page's text.
        /// </summary>
        private int tabOrigen;
        /// <summary>
        /// True only while TabControl1Selecting runs Guardar; under Mono, Validaciones and
        /// EstablecerTabConError then skip the required-field check and the jump to the page with
        /// an error.
        /// </summary>
        public bool seleccionandoTab;

        /// <summary>
        /// Combo value for stored estimation type 1; RellenarComboEstimacion writes it into
        /// comboTipEst[1].
        /// </summary>
        private const int comboDirectaNormal = 1;

        /// <summary>
        /// Combo value shared by stored estimation types 3, 5, 6 and 9, so all four display as the
        /// second combo entry.
        /// </summary>
        private const int comboDirectaSimplificada = 2;
        /// <summary>
        /// While true, InicializarCamposPantalla leaves every control untouched and only resets the
        /// flag to false.
        /// </summary>
        private bool calculandoPantalla = false;
        /// <summary>
        /// Set by Guardar and GuardarDatosManuales before saving; for a new record, CalculaPantalla
        /// consumes it (sets it back to false) and runs VerificaIncompatibilidades once.
        /// </summary>
        private bool verificaIncompatibilidades = false;
        /// <summary>
        /// True only while InicializarCamposPantalla runs InicializarCampos, so that the combo
        /// SelectedIndexChanged handlers reposition combos without clearing the loaded activity or
        /// epigraph.
        /// </summary>
        private bool cargandoPantallaC1000 = false;
        /// <summary>
        /// Set by Guardar; CalculaPantalla runs the census check only while it is true. Only Load
        /// sets it back to false.
        /// </summary>
        private bool guardando = false;
        /// <summary>
        /// Set when the census check in CalculaPantalla or TabControl1DesSelecting fails; Guardar
        /// reads it to unlock the estimation and activity combos again.
        /// </summary>
        private bool noContinuar = false;

        /// <summary>
        /// True while CargaNumEpi repositions the activity combo to "4", so
        /// Cbo0ACTIVISelectedIndexChanged keeps the epigraph that was just accepted instead of
        /// clearing it.
        /// </summary>
        public bool sustituyendoActividad = false;

        /// <summary>
        /// True while the header describes a record not yet saved. It chooses the branch taken in
        /// CalculaPantalla, Guardar, Txt0NUMEPIValidating, BtnEpigrafe and the navigation
        /// validators.
        /// </summary>
        private bool nuevoRegistro = true;

        /// <summary>
        /// Vector conversor de tipo de estimación en el combo
        /// </summary>
        private int[] comboTipEst = new int[10];

        /// <summary>
        /// Cleared by TabControl1Selecting around its Guardar call, so that a save triggered by a
        /// page change skips ValidarCensoOpciones in CalculaPantalla.
        /// </summary>
        public bool validarCenso = true;

        /// <summary>
        /// When false, the next TabControl1DesSelecting skips the census check and sets it back to
        /// true. HabilitarCalculo and EstablecerTabConError clear it so that the page changes they
        /// cause are not checked.
        /// </summary>
        private bool validarTab = true;
        #endregion

        /// <summary>
        /// When false, TabControl1Selecting only refreshes and returns without saving.
        /// HabilitarCalculo sets it to false while OcultarIAE removes or inserts the Datos
        /// Económicos page.
        /// </summary>
        private bool modificandoActividad = true;

        /// <summary>
        /// Constructor del PantallaMarco para la pantalla Hapfc1000 (Actividades económicas)
        /// </summary>
        public Hapfc1000ActividadesEconomicas()
        {
            // Any exception from designer initialisation or handler wiring propagates unchanged to
            // the code creating the screen.
            try
            {
                // Must run before the handlers below are attached, because it creates
                // tabControlPaneles1.
                InitializeComponent();
                // All six record-navigation buttons (add, delete, first, previous, next, last) use
                // the same validator, so leaving an existing activity first saves its sub-screen
                // manual fields; a false return blocks the move.
                tabControlPaneles1.ValidateAnadirClick += ValidarCambiarNumActClick;
                this.tabControlPaneles1.ValidateBorrarClick += new TabControlPaneles.ValidaClickHandler(this.ValidarCambiarNumActClick);
                this.tabControlPaneles1.ValidatePrimeroClick += new TabControlPaneles.ValidaClickHandler(this.ValidarCambiarNumActClick);
                this.tabControlPaneles1.ValidateAnteriorClick += new TabControlPaneles.ValidaClickHandler(this.ValidarCambiarNumActClick);
                this.tabControlPaneles1.ValidateSiguienteClick += new TabControlPaneles.ValidaClickHandler(this.ValidarCambiarNumActClick);
                this.tabControlPaneles1.ValidateUltimoClick += new TabControlPaneles.ValidaClickHandler(this.ValidarCambiarNumActClick);
                // Switching taxpayer tab goes through the same save of manual data as the
                // navigation buttons.
                this.tabControlPaneles1.ValidateTabChange += new TabControlPaneles.ValidaTabChangeHandler(this.ValidarCambiarContribuyente);
                // Whenever the panel control reports a state change, the inner tabs go back to
                // their first page.
                this.tabControlPaneles1.EstadoActualizado += new TabControlPaneles.EstadoActualizadoHandler(this.EstadoActualizado);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region carga de datos
        /// <summary>
        /// Evento Load de la pantalla
        /// </summary>
        private void HAPFC1000ActividadesEconomicasLoad(object sender, EventArgs e)
        {
            // The order of the steps matters: the state is reset, the declarant tabs and grids are
            // built and the combo and vector are filled before the data are loaded, and only then
            // are the epigraph and the consultation settings applied.
            try
            {
                // The panel control gets the error provider and panel1 as its data area; panel1
                // holds the header and the inner tab control.
                tabControlPaneles1.PaginasConAutoScroll = true;
                tabControlPaneles1.EpResultadoError = epResultadoError;
                tabControlPaneles1.EstablecerPanelDatos(panel1);
                // A new load starts outside the save flow, so CalculaPantalla skips the census
                // check until Guardar runs again.
                this.guardando = false;

                // Points the shared state at table THAPF0AE, activity 1 of the active person,
                // before any data are read.
                RellenarDatosCarga();

                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlPaneles1);

                // The partner grids must exist before data load, because ValidarGridsSocios and
                // the sociedad civil sub-screen read them.
                hapfC1200SociedadCivil1.InicializarGrids();

                // Fills the estimation combo and the comboTipEst vector before the data are
                // loaded, since PosicionarTipoEstimacion indexes that vector.
                PreparaPantalla();


                Hapf00UtilFunciones.CargarPantalla(this, false);
                tabControlPaneles1.SeleccionarContribuyente();

                // Copies the hidden epigraph number into the visible box, zero-padded, once the
                // data are loaded.
                CargarNumeroEpigrafe();

                Hapf00UtilFunciones.Inicializar(this);
                // In consultation mode the epigraph lookup button starts disabled.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    btnEpigrafe.Enabled = false;
                }

                // Código para venir desde la pantalla de deducciones por maternidad
                if (Hapf00Declaraciones.SubPantalla == (int)Hapf00GlobalF00.constantes_subpantallas.HAPFD1112_DEDUCCIONESMATERNIDAD && tabControl1.Visible)
                {
                    // Opened from the maternity deductions sub-screen, the screen jumps to
                    // tabDeducciones, the fourth page added in InitializeComponent. That page is
                    // at index 3 while Datos Económicos is present and at index 2 after OcultarIAE
                    // has removed it.
                    if (tabControl1.TabPages.Contains(tabDatosEconomicos))
                        tabControl1.SelectedIndex = 3;
                    else
                        tabControl1.SelectedIndex = 2;

                    // Refresca pantalla
                    FormLlamante.RefrescoForzado(3000);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deshabilita el botón de epígrafe en modo consulta
        /// </summary>
        public void ModoConsulta()
        {
            // Errors here go to HAPF00UtilErrores.TratamientoError instead of propagating.
            try
            {
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                    btnEpigrafe.Enabled = false;
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }

        /// <summary>
        /// Método inicializaCamposPantalla
        /// </summary>
        /// <param name="pRegistroCargado">Flag registro cargado</param>
        public override void InicializarCamposPantalla(Boolean pRegistroCargado)
        {
            // pRegistroCargado selects between two layouts: a loaded record gets the tabs and
            // locked combos, and an empty one gets a cleared header with the Aceptar button.
            try
            {
                // calculandoPantalla suppresses exactly one reinitialisation; the else branch
                // clears it.
                if (!calculandoPantalla)
                {
                    // The toolbar is enabled according to whether a record is loaded.
                    FormLlamante.HabilitarBotonera(pRegistroCargado, true);
                    // Existing record: Aceptar is hidden, the tabs are shown and each sub-screen
                    // is initialised from the hidden header values.
                    if (pRegistroCargado)
                    {
                        btnAceptar.Visible = false;
                        tabControl1.Visible = true;
                        tabControl1.Enabled = true;
                        // Clears the required flag on the sub-screens' NIF, legalisation-date and
                        // deduction fields, so they do not block saving the header.
                        ModificarObligatorios(false);

                        hapfC1200SociedadCivil1.EstablecerFormLlamante(FormLlamante);
                        // The sociedad civil sub-screen also receives PRESIT from the Rendimiento
                        // Neto sub-screen, so that sub-screen must already hold the loaded data.
                        hapfC1200SociedadCivil1.InicializarCamposPantalla(txt1ACTIVI.Text, hapfC3000RendimientoNeto1.txt1PRESIT.Text,
                                                                          txt1NUMEPI.Text, txt1NUMSEC.Text, txt1PORPAR.Text);

                        hapfc2000DatosEconomicos1.EstablecerFormLlamante(FormLlamante);
                        hapfc2000DatosEconomicos1.InicializarCamposPantalla(txt1TIPEST.Text, txt1ACTIVI.Text);

                        hapfC3000RendimientoNeto1.EstablecerFormLlamante(FormLlamante);
                        hapfC3000RendimientoNeto1.InicializarCamposPantalla(txt1TIPEST.Text, txt1ACTIVI.Text, txt1NUMEPI.Text,
                                                                          txt1NUMSEC.Text);

                        hapfC3200Libros1.InicializarCamposPantalla(txt1TIPEST.Text, txt1ACTIVI.Text);

                        hapfJ1910DeduccionActividadesEconomicas1.InicializarCamposPantalla();

                        // The flag stays true only while InicializarCampos runs. Combo changes
                        // raised there then do not clear the activity or epigraph just loaded.
                        cargandoPantallaC1000 = true;
                        this.InicializarCampos();
                        this.cargandoPantallaC1000 = false;

                        // Loaded records cannot change estimation or activity; for estimation type
                        // "5" the epigraph also becomes read-only and its button is hidden.
                        BloquearControles(true);
                        // From now on CalculaPantalla and Guardar treat the header as an existing
                        // record.
                        this.nuevoRegistro = false;
                    }
                    else
                    {

                        // New record: the combos are unlocked, the hidden values and the epigraph
                        // are cleared, and no estimation is selected.
                        ModificarObligatorios(false);
                        BloquearControles(false);
                        InicializarControles();
                        // An index of -1 leaves no estimation chosen, so the activity combo stays
                        // empty until the user picks one.
                        cbo0TIPEST.SelectedIndex = -1;
                        // Aceptar is how a new record is first saved; the tabs stay hidden until
                        // BtnAceptarClick succeeds.
                        btnAceptar.Visible = true;
                        tabControl1.Visible = false;
                        if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                        {
                            btnAceptar.Visible = false;
                        }
                        // Runs with the loading flag set, so the combo positioning does not clear
                        // the emptied fields again.
                        this.cargandoPantallaC1000 = true;
                        this.InicializarCampos();
                        this.cargandoPantallaC1000 = false;
                        this.nuevoRegistro = true;
                    }
                }
                else
                {
                    // Consumes the one-time skip requested through calculandoPantalla.
                    calculandoPantalla = false;
                }
                Hapf00UtilFunciones.InicializarConsulta(this);
                // ModoConsulta disables the epigraph button in consultation mode, and the next
                // statement enables it again, so consultation mode ends with the button enabled.
                ModoConsulta();
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                    btnEpigrafe.Enabled = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Records which screen is being duplicated in a shared declaration value before opening
        /// the duplication screen. The method always reports success.
        /// </summary>
        public override bool Duplicar()
        {
            Hapf00Declaraciones.Duplicar = (short)Hapf00GlobalF0000.constantes_duplicar.HAPFC1000_ACTIVIDADES;
            Hapf00UtilFunciones.MostrarPantallaDuplicar(FormLlamante);

            return true;
        }

        /// <summary>
        /// Brings the header back to a blank new record. It clears the hidden section, estimation
        /// and activity values and the epigraph, and disables the activity combo and epigraph
        /// button until an estimation is picked. It also calls SeleccionarSOCCAP on the Rendimiento
        /// Neto sub-screen.
        /// </summary>
        private void InicializarControles()
        {
            txt1NUMSEC.Text = String.Empty;
            txt1TIPEST.Text = String.Empty;
            txt1ACTIVI.Text = String.Empty;
            cbo0ACTIVI.Enabled = false;
            btnEpigrafe.Enabled = false;
            txt0NUMEPI.ReadOnly = true;
            BorrarEpigrafe();
            hapfC3000RendimientoNeto1.SeleccionarSOCCAP();
        }

        /// <summary>
        /// The order is required: PosicionarActividad reads the txt1TIPEST value that the
        /// estimation step depends on, and the epigraph name needs the number loaded first.
        /// </summary>
        private void InicializarCampos()
        {
            PosicionarTipoEstimacion();
            PosicionarActividad();
            CargarNumeroEpigrafe();
            EscribirTextoEpigrafe();
            EpigrafeNoObligatorio();
            if (!String.IsNullOrEmpty(txt1CODPOS.Text))
            {
                // Postal codes are shown with five digits; for example "1001" becomes "01001". An
                // empty code is left empty.
                txt1CODPOS.Text = txt1CODPOS.Text.PadLeft(5, '0');
            }
        }

        private void PosicionarTipoEstimacion()
        {
            // Maps the stored type through comboTipEst; for example, stored "5" reads
            // comboTipEst[5] = 2 and selects combo value "2". The vector has ten slots, so only
            // types 0 to 9 can be indexed. A zero type leaves the combo as it is.
            if (HAPFUtilFunciones.Val(txt1TIPEST.Text) != 0)
                cbo0TIPEST.PosicionarEN(Convert.ToString(comboTipEst[Convert.ToInt32(txt1TIPEST.Text, CultureInfo.CurrentCulture)], CultureInfo.CurrentCulture));
        }

        private void PosicionarActividad()
        {
            // A zero or blank stored activity leaves the combo unpositioned.
            if (HAPFUtilFunciones.Val(txt1ACTIVI.Text) != 0)
            {
                // With estimation type "9", the visible activity becomes "5" and not the stored
                // "4". Writing txt0ACTIVI raises Txt0ACTIVITextChanged, which maps "5" back to "4"
                // in txt1ACTIVI.
                if (txt1TIPEST.Text == "9")
                    txt0ACTIVI.Text = "5";
                else
                    txt0ACTIVI.Text = txt1ACTIVI.Text;
                cbo0ACTIVI.PosicionarEN(txt0ACTIVI.Text);
            }
        }

        /// <summary>
        /// Borra el epígrafe y el texto del mismo
        /// </summary>
        private void BorrarEpigrafe()
        {
            // Clears both the stored and the displayed epigraph, its name and the section number,
            // so a later lookup starts from nothing.
            txt1NUMEPI.Text = String.Empty;
            txt0NUMEPI.Text = String.Empty;
            txt0NOMBREEPIGRAFE.Text = String.Empty;
            txt1NUMSEC.Text = String.Empty;
        }

        /// <summary>
        /// Carga el número del epígrafe
        /// </summary>
        private void CargarNumeroEpigrafe()
        {
            // For example, a stored "1234" shows as "001234"; blank or "0" leaves the visible box
            // empty.
            if (!String.IsNullOrEmpty(txt1NUMEPI.Text.Trim()) && txt1NUMEPI.Text != "0")
                txt0NUMEPI.Text = txt1NUMEPI.Text.PadLeft(6, '0');
            else
                txt0NUMEPI.Text = String.Empty;
        }

        /// <summary>
        /// Carga el texto del epigrafe
        /// </summary>
        private void EscribirTextoEpigrafe()
        {
            Collection<HAPFEpigrafe> epigrafes = new Collection<HAPFEpigrafe>();
            // The name is looked up only when the number is positive and the section is present
            // and not "0"; otherwise the name box is cleared.
            if (!String.IsNullOrEmpty(txt1NUMEPI.Text) && !String.IsNullOrEmpty(txt1NUMSEC.Text) &&
                (HAPFUtilFunciones.Val(txt1NUMEPI.Text) > HAPFUtilFunciones.Val(0) && txt1NUMSEC.Text != "0"))
            {
                // Convert.ToInt32 and Convert.ToInt16 throw if the stored texts are not plain
                // integers. The lookup is keyed by number and section.
                epigrafes = Hapf00Funciones.ObtenerEpigrafe(Convert.ToInt32(txt1NUMEPI.Text, CultureInfo.CurrentCulture),
                                                            Convert.ToInt16(txt1NUMSEC.Text, CultureInfo.CurrentCulture));
                if (epigrafes.Count > 0)
                {
                    // The first match supplies the name, in Basque when the declaration is in
                    // Basque and in Spanish otherwise.
                    if (!Hapf00Declaraciones.ESEuskera)
                        txt0NOMBREEPIGRAFE.Text = epigrafes[0].Castellano;
                    else
                        txt0NOMBREEPIGRAFE.Text = epigrafes[0].Euskera;
                }
                else
                    txt0NOMBREEPIGRAFE.Text = String.Empty;
            }
            else
                txt0NOMBREEPIGRAFE.Text = String.Empty;
        }

        /// <summary>
        /// Starts from a required epigraph and relaxes that rule in the two cases below. It does
        /// nothing further while no estimation is selected.
        /// </summary>
        private void EpigrafeNoObligatorio()
        {
            bool estimacion = false;

            txt0NUMEPI.Obligatorio = true;
            lblEpigrafe.Obligatorio = true;
            if (!String.IsNullOrEmpty(cbo0TIPEST.TextBD()))
            {
                // The estimation combo only holds values "1" and "2", so any selection sets
                // estimacion to true.
                if (cbo0TIPEST.TextBD() == 1.ToString(CultureInfo.CurrentCulture) || 
                    cbo0TIPEST.TextBD() == (2).ToString(CultureInfo.CurrentCulture))
                    estimacion = true;

                // When EsUnaLP is "S" and the activity is "2", the epigraph is not required. With
                // combo value "2" outside consultation mode, the stored estimation also becomes
                // "3".
                if (Hapf00Declaraciones.EsUnaLP == "S" && cbo0ACTIVI.TextBD() == "2" && estimacion)
                {
                    txt0NUMEPI.Obligatorio = false;
                    if (cbo0TIPEST.TextBD() == 2.ToString(CultureInfo.CurrentCulture))
                    {
                        if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                            txt1TIPEST.Text = "3";
                    }
                }

                // Activity "4" makes the epigraph optional. It also removes any pending
                // required-field error already shown on txt0NUMEPI.
                if (txt1ACTIVI.Text == "4")
                {
                    txt0NUMEPI.Obligatorio = false;
                    lblEpigrafe.Obligatorio = false;
                    // Controles comes from the base class; the loop only matches the text box
                    // named txt0NUMEPI.
                    foreach (Control ctr in Controles)
                    {
                        if (!String.IsNullOrEmpty(epResultadoError.GetError(ctr)) && ctr is TextBoxConFormato &&
                            ((TextBoxConFormato)ctr).Name == "txt0NUMEPI")
                            epResultadoError.SetError(ctr, "");
                    }
                }
            }
        }

        private void BloquearControles(Boolean pBloquear)
        {
            // Locking disables both combos, so the estimation and activity of a saved record
            // cannot change.
            cbo0TIPEST.Enabled = !pBloquear;
            cbo0ACTIVI.Enabled = !pBloquear;

            // Only estimation type "5" ties the epigraph box and its button to the lock; other
            // types keep their current state.
            if (txt1TIPEST.Text == "5")
            {
                txt0NUMEPI.ReadOnly = pBloquear;
                btnEpigrafe.Visible = !pBloquear;
            }
        }

        /// <summary>
        /// Preparar la pantalla
        /// </summary>
        private void PreparaPantalla()
        {
            // Resets the recalculation flags before the screen is filled.
            calculandoPantalla = false;
            verificaIncompatibilidades = false;



            // These two-character prefixes are compared with the first two digits of the epigraph
            // in ValidarNumEpi when the activity is "1".
            Hapf00Declaraciones.Epigrafes[0] = "84";
            Hapf00Declaraciones.Epigrafes[1] = "94";

            RellenarComboEstimacion();
            // Anchoring each sub-screen to the right lets it stretch with its page when the window
            // is resized.
            hapfC1200SociedadCivil1.PreparaPantalla();

            //Todas las subpantallas - que siempre van a ser referenciadas por la directora
            hapfc2000DatosEconomicos1.Anchor |= AnchorStyles.Right;
            hapfC3000RendimientoNeto1.Anchor |= AnchorStyles.Right;
            hapfC1200SociedadCivil1.Anchor |= AnchorStyles.Right;
            hapfJ1910DeduccionActividadesEconomicas1.Anchor |= AnchorStyles.Right;
            hapfC3200Libros1.Anchor |= AnchorStyles.Right;


            //Rellenar Texto de los tab
            tabControl1.TabPages[0].Text = Hapf00Puente.ObtenerLiteral("HAPFC1000_t1"); //"Datos Económicos"
            // Tab texts are set by index, so this assumes all five pages are still present in
            // their InitializeComponent order. OcultarIAE has not removed any page at this point.
            tabControl1.TabPages[1].Text = Hapf00Puente.ObtenerLiteral("HAPFC1000_t2"); //"Rendimiento Neto"
            tabControl1.TabPages[2].Text = Hapf00Puente.ObtenerLiteral("HAPFC1000_t3"); //"Sociedad Civil / Comunidad de bienes"
            tabControl1.TabPages[3].Text = Hapf00Puente.ObtenerLiteral("HAPFC1000_t4"); //"Libros/Registro"
            tabControl1.TabPages[4].Text = Hapf00Puente.ObtenerLiteral("HAPFC1000_t5"); //"Deducciones";
        }
        /// <summary>
        /// Rellena los datos iniciales para mostrar en la pantalla
        /// </summary>
        private void RellenarDatosCarga()
        {
            // The state is cleared first, so no key left over from another screen reaches the
            // selects on THAPF0AE.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = Hapf00Literales.constantesTablas.THAPF0AE;
            Hapf00Declaraciones.Carpeta00.estado.numAct = 1;
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
        }

        /// <summary>
        /// Método RellenarComboEstimacion
        /// </summary>
        private void RellenarComboEstimacion()
        {
            // Errors here are passed to TratamientoError instead of propagating.
            try
            {
                // The combo gets exactly two entries, with values "1" and "2".
                cbo0TIPEST.Inicializar();
                cbo0TIPEST.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFC1000_t01"), 1.ToString(CultureInfo.CurrentCulture));
                cbo0TIPEST.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFC1000_t02"), 2.ToString(CultureInfo.CurrentCulture)); //"Simplificada"

                // Index is the stored estimation type and value is the combo value: 1→1, and 3, 5,
                // 6 and 9→2. Unset slots stay 0, so PosicionarEN gets "0" for them.
                comboTipEst[Convert.ToInt32("1", CultureInfo.CurrentCulture)] = comboDirectaNormal; //Vector Conversor
                comboTipEst[Convert.ToInt32("3", CultureInfo.CurrentCulture)] = comboDirectaSimplificada; //Vector Conversor
                comboTipEst[Convert.ToInt32("5", CultureInfo.CurrentCulture)] = comboDirectaSimplificada;
                comboTipEst[Convert.ToInt32("6", CultureInfo.CurrentCulture)] = comboDirectaSimplificada;
                comboTipEst[Convert.ToInt32("9", CultureInfo.CurrentCulture)] = comboDirectaSimplificada;
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }
        #endregion

        /// <summary>
        /// Método OcultarIAE
        /// </summary>
        private void OcultarIAE()
        {
            // Activity "4" hides the IAE epigraph fields and forces the estimation type to fit
            // that activity; other activities take the else branch.
            if (txt1ACTIVI.Text == (4).ToString(CultureInfo.CurrentCulture))
            {
                OcultarCamposIAE(true);


                // Blank, "0", "3", "5", "6" or "9" become "6" when the visible activity is "4", or
                // "9" otherwise. For example, combo "5" sets txt0ACTIVI "5", which sets txt1ACTIVI
                // "4", which leads to type "9".
                if (String.IsNullOrEmpty(txt1TIPEST.Text) || txt1TIPEST.Text == "0" || txt1TIPEST.Text == "3" ||
                    txt1TIPEST.Text == "5" || txt1TIPEST.Text == "6" || txt1TIPEST.Text == "9")
                {
                    if (txt0ACTIVI.Text == (4).ToString(CultureInfo.CurrentCulture))
                        txt1TIPEST.Text = "6";
                    else
                        txt1TIPEST.Text = "9";
                }

                // Types "1" and "6" show the IAE fields again and make the epigraph editable.
                if (txt1TIPEST.Text == (1).ToString(CultureInfo.CurrentCulture) || txt1TIPEST.Text == (6).ToString(CultureInfo.CurrentCulture))
                {
                    OcultarCamposIAE(false);
                    txt0NUMEPI.ReadOnly = false;
                }
                // Layout is suspended while a page may be removed or inserted, and resumed by
                // PerformLayout at the end.
                tabControl1.SuspendLayout();
                // Type "9" removes Datos Económicos, so Rendimiento Neto holds the income fields
                // and they are marked for saving there.
                if (txt1TIPEST.Text == (9).ToString(CultureInfo.CurrentCulture))
                {
                    if (tabControl1.TabPages.Contains(tabDatosEconomicos))
                    {
                        // HabilitarCalculo(false) around the removal keeps TabControl1Selecting
                        // from saving and the next deselection from running the census check while
                        // pages shift.
                        HabilitarCalculo(false);
                        tabControl1.TabPages.Remove(tabDatosEconomicos);
                        HabilitarCalculo(true);

                    }
                    GuardarCamposRendimientos(true);
                }
                else
                {
                    // Every other type puts Datos Económicos back at index 0 if it was removed,
                    // and moves saving of the income fields back to that page.
                    if (!tabControl1.TabPages.Contains(tabDatosEconomicos))
                    {
                        HabilitarCalculo(false);
                        tabControl1.TabPages.Insert(0, tabDatosEconomicos);
                        HabilitarCalculo(true);
                    }
                    GuardarCamposRendimientos(false);
                   
                }
                tabControl1.PerformLayout();
            }
            else
            {
                // Activities other than "4" always show the IAE fields; type "5" keeps the
                // epigraph read-only and hides the lookup button.
                OcultarCamposIAE(false);
                if (txt1TIPEST.Text == (5).ToString(CultureInfo.CurrentCulture))
                {
                    btnEpigrafe.Visible = false;
                    txt0NUMEPI.ReadOnly = true;
                }
                else
                {
                    btnEpigrafe.Visible = true;
                    txt0NUMEPI.ReadOnly = false;
                }
                
                // Caso de E.Directa + Agricultura + Ganaderia pasa de "S" a "N" -> Cambiar el tipo de estimación
                if ((txt1ACTIVI.Text == "1" || txt1ACTIVI.Text == "2" || txt1ACTIVI.Text == "3") &&
                    (txt1TIPEST.Text == "6" || txt1TIPEST.Text == "9"))
                {
                    // Types "6" and "9" only fit activity "4", so they are cleared for activities
                    // 1 to 3 and later set again by CargaNumEpi or the combo.
                    txt1TIPEST.Text = String.Empty;
                }
                // Visible activity "6" fixes the epigraph at 722000, clears the estimation type
                // and locks the epigraph box, then validates that epigraph as if the user had
                // typed it.
                if (txt0ACTIVI.Text == (6).ToString(CultureInfo.CurrentCulture))
                {
                    txt1TIPEST.Text = String.Empty;
                    btnEpigrafe.Visible = false;
                    txt1NUMEPI.Text = (722000).ToString(CultureInfo.CurrentCulture);
                    txt0NUMEPI.Text = (722000).ToString(CultureInfo.CurrentCulture);
                    txt0NUMEPI.ReadOnly = true;
                    // Called directly with a throw-away CancelEventArgs, so a failed validation
                    // cannot cancel anything. The handler only acts once Tag is "1".
                    Txt0NUMEPIValidating(new Object(), new System.ComponentModel.CancelEventArgs());
                }
                // Datos Económicos is reinserted at index 0 if missing, with the same suppression
                // of tab saving.
                if (!tabControl1.TabPages.Contains(tabDatosEconomicos))
                {
                    HabilitarCalculo(false);
                    tabControl1.TabPages.Insert(0, tabDatosEconomicos);
                    HabilitarCalculo(true);
                }
                GuardarCamposRendimientos(false);
            }
        }

        /// <summary>
        /// Método para habilitar o deshabilitar el calculo.
        /// </summary>
        /// <param name="pHabilitar">booleano true o false</param>
        private void HabilitarCalculo(bool pHabilitar)
        {
            // Both flags move together, so a single call either suspends or restores saving on
            // page change and the next census check.
            modificandoActividad = pHabilitar;
            validarTab = pHabilitar;
        }

        /// <summary>
        /// Oculta / Muestra los campos de IAE segun el flag pasado
        /// </summary>
        /// <param name="pOcultar">true Oculta / false Muestra</param>
        private void OcultarCamposIAE(bool pOcultar)
        {
            // Shows or hides the epigraph label, number, name and lookup button together.
            btnEpigrafe.Visible = !pOcultar;
            lblEpigrafe.Visible = !pOcultar;
            txt0NUMEPI.Visible = !pOcultar;
            txt0NOMBREEPIGRAFE.Visible = !pOcultar;
        }

        /// <summary>
        /// Método para guardar los campos del rendimiento
        /// </summary>
        /// <param name="pGuardar"></param>
        private void GuardarCamposRendimientos(bool pGuardar)
        {
            // Exactly one sub-screen saves the four income fields. true uses the Rendimiento Neto
            // copies and false uses the Datos Económicos copies, matching whether the Datos
            // Económicos page is present.
            hapfC3000RendimientoNeto1.txt1VENTAS.Guardar = pGuardar;
            hapfC3000RendimientoNeto1.txt1SUBVEN.Guardar = pGuardar;
            hapfC3000RendimientoNeto1.txt1OTRING.Guardar = pGuardar;
            hapfC3000RendimientoNeto1.txt1COMPRA.Guardar = pGuardar;
            hapfc2000DatosEconomicos1.txt1VENTAS.Guardar = !pGuardar;
            hapfc2000DatosEconomicos1.txt1SUBVEN.Guardar = !pGuardar;
            hapfc2000DatosEconomicos1.txt1OTRING.Guardar = !pGuardar;
            hapfc2000DatosEconomicos1.txt1COMPRA.Guardar = !pGuardar;
        }

        /// <summary>
        /// Método BorrarTOTRET
        /// </summary>
        private void BorrarTOTRET()
        {
            // Acts only when the current THAPF0AE selection holds exactly one record.
            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0AE) == 1)
            {
                Dictionary<string, object> registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0AE);
                // When that record's PRESIT converts to 0, its TOTRET field is blanked.
                if (Convert.ToInt32(registro["PRESIT"], CultureInfo.CurrentCulture) == 0)
                {
                    Hapf00Puente.ModificarCampo(Hapf00Literales.constantesTablas.THAPF0AE,
                                                registro, Hapf00Literales.constantesCampos.TOTRET, String.Empty);
                }
            }
        }

        /// <summary>
        /// Método CargarNumEpi
        /// </summary>
        /// <returns></returns>
        private Boolean CargaNumEpi()
        {
            // Resolves the epigraph typed into txt1NUMEPI. It derives the section number and may
            // rewrite the estimation type, the activity and the epigraph name. Each false return
            // comes after an error message; true means the epigraph was accepted.
            bool continuar = false;
            Collection<HAPFEpigrafe> epigrafes = new Collection<HAPFEpigrafe>();

            // The special value 841000 is looked up with section 0. It passes only if the
            // displayed name equals the Spanish or Basque name of the first or second match.
            if (HAPFUtilFunciones.Val(txt1NUMEPI.Text) == HAPFUtilFunciones.Val(841000))
            {
                epigrafes = Hapf00Funciones.ObtenerEpigrafe(841000, 0);
                if (epigrafes.Count == 0)
                {
                    // No match for 841000: error 375 and rejection.
                    Hapf00UtilFunciones.MsgError(375); 
                    return false;
                }
                else
                {
                    continuar = false;
                    if (txt0NOMBREEPIGRAFE.Text == epigrafes[0].Castellano ||
                        txt0NOMBREEPIGRAFE.Text == epigrafes[0].Euskera)
                        continuar = true;
                    else
                    {
                        // The second match is checked only when the lookup returned more than one
                        // row.
                        if (epigrafes.Count > 1 &&
                            (txt0NOMBREEPIGRAFE.Text == epigrafes[1].Castellano ||
                             txt0NOMBREEPIGRAFE.Text == epigrafes[1].Euskera))
                            continuar = true;
                    }

                    if (continuar)
                        return true;
                    else
                    {
                        // The name did not match either row: error 376 and rejection.
                        Hapf00UtilFunciones.MsgError(376); 
                        return false;
                    }
                }
            }
            else
            {
                // For blank, "0", "1", "3" or "5" estimation, the section comes from the activity:
                // 1→1, 2→1 if the epigraph starts with "84" or "94" else 2, 4→1, 6→1, and any
                // other activity→3. For example, activity 2 with "840500" gives section 1.
                if (HAPFUtilFunciones.Val(txt1TIPEST.Text) == 0 || txt1TIPEST.Text == "1" || txt1TIPEST.Text == "3" || txt1TIPEST.Text == "5")
                {
                    if (HAPFUtilFunciones.Val(txt1ACTIVI.Text) == HAPFUtilFunciones.Val(1))
                    {
                        txt1NUMSEC.Text = "1";
                    }
                    else if (HAPFUtilFunciones.Val(txt1ACTIVI.Text) == HAPFUtilFunciones.Val(2))
                    {


                        // The length check guards Substring, which throws on texts shorter than
                        // two characters.
                        if (txt1NUMEPI.Text.Length > 1 && (txt1NUMEPI.Text.Substring(0, 2) == "84" ||
                                                       txt1NUMEPI.Text.Substring(0, 2) == "94"))
                            txt1NUMSEC.Text = "1";
                        else
                            txt1NUMSEC.Text = "2";
                    }
                    else if (HAPFUtilFunciones.Val(txt1ACTIVI.Text) == HAPFUtilFunciones.Val(4))
                    {
                        txt1NUMSEC.Text = "1";
                    }
                    else if (HAPFUtilFunciones.Val(txt1ACTIVI.Text) == HAPFUtilFunciones.Val(6))
                    {
                        txt1NUMSEC.Text = "1";
                    }
                    else
                    {
                        txt1NUMSEC.Text = "3";
                    }

                    // Both conversions throw if the texts are not integers; the lookup is keyed by
                    // number and section.
                    epigrafes = Hapf00Funciones.ObtenerEpigrafe(Convert.ToInt32(txt1NUMEPI.Text, CultureInfo.CurrentCulture),
                         Convert.ToInt16(txt1NUMSEC.Text, CultureInfo.CurrentCulture));

                    if (HAPFUtilFunciones.Val(txt1ACTIVI.Text) == HAPFUtilFunciones.Val(1))
                    {
                        // Activity 1 keeps only rows whose EpigrafeEmpresarial is not "S",
                        // counting null or empty as not "S".
                        epigrafes = HAPFUtilFunciones.ToCollection(epigrafes.Where(epigrafe => epigrafe.EpigrafeEmpresarial != "S" || String.IsNullOrEmpty(epigrafe.EpigrafeEmpresarial)));
                    }
                    else if (HAPFUtilFunciones.Val(txt1ACTIVI.Text) == HAPFUtilFunciones.Val(4))
                    {
                        // Activity 4 keeps only rows marked "S".
                        epigrafes = HAPFUtilFunciones.ToCollection(epigrafes.Where(epigrafe => epigrafe.EpigrafeEmpresarial == "S"));
                    }


                }
                else if (txt1TIPEST.Text == "6")
                {
                    // Type "6" always uses section 1 and only rows marked "S". Other types, such
                    // as "9", take neither branch, so the collection stays empty and error 375
                    // follows.
                    txt1NUMSEC.Text = "1";
                    epigrafes = Hapf00Funciones.ObtenerEpigrafe(Convert.ToInt32(txt1NUMEPI.Text, CultureInfo.CurrentCulture),
                         Convert.ToInt16(txt1NUMSEC.Text, CultureInfo.CurrentCulture));
                    epigrafes = HAPFUtilFunciones.ToCollection(epigrafes.Where(epigrafe => epigrafe.EpigrafeEmpresarial == "S"));
                }

                // An empty result, whether from the lookup or from the filtering, rejects the
                // epigraph.
                if (epigrafes.Count == 0)
                {
                    Hapf00UtilFunciones.MsgError(375); 
                    return false;
                }
                else
                {
                    if (epigrafes.Count == 1)
                    {
                        // A single match settles the estimation type for blank, "0", "3" or "5":
                        // "5" when the epigraph is 425100, otherwise "3".
                        if (HAPFUtilFunciones.Val(txt1TIPEST.Text) == 0 || txt1TIPEST.Text == "3" || 
                            txt1TIPEST.Text == "5")
                        {
                            if (HAPFUtilFunciones.Val(txt1NUMEPI.Text) == HAPFUtilFunciones.Val(425100))
                                txt1TIPEST.Text = "5";
                            else
                                txt1TIPEST.Text = "3";
                        }
                        // The displayed name follows the declaration language.
                        txt0NOMBREEPIGRAFE.Text = Hapf00Declaraciones.ESEuskera ? epigrafes[0].Euskera : epigrafes[0].Castellano;

                        // Activity 1 with an epigraph marked "S" switches to activity 4. The
                        // section is cleared, type "3" or "5" becomes "6", and writing txt0ACTIVI
                        // also sets txt1ACTIVI to "4" through Txt0ACTIVITextChanged.
                        if (txt1ACTIVI.Text == (1).ToString(CultureInfo.CurrentCulture) && epigrafes[0].EpigrafeEmpresarial == "S")
                        {
                            txt1NUMSEC.Text = String.Empty;
                            if (txt1TIPEST.Text == (3).ToString(CultureInfo.CurrentCulture) || txt1TIPEST.Text == (5).ToString(CultureInfo.CurrentCulture))
                            {
                                
                                txt1TIPEST.Text = "6";
                            }
                            txt0ACTIVI.Text = (4).ToString(CultureInfo.CurrentCulture);
                            OcultarCamposIAE(true);
                            // While the flag is set, any SelectedIndexChanged raised by
                            // repositioning the combo leaves the epigraph in place.
                            sustituyendoActividad = true;
                            cbo0ACTIVI.PosicionarEN("4");
                            sustituyendoActividad = false;
                            return true;
      
                        }
                       

                    }
                    else
                    {
                        //auxiliar, que no debería llegar nunca hasta aquí
                        System.Windows.Forms.MessageBox.Show("fCargarNumEpi: Mal puesto el criterio de la select", Hapf00Puente.ObtenerLiteral("litError"), System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    // More than one match shows a message box but still returns true, and no name
                    // is written.
                    return true;
                }
            }
        }

        /// <summary>
        /// Asigna el tipo de actividad
        /// </summary>
        private void RellenarACTIVI()
        {
            // The combo is cleared first, so a zero or blank activity leaves it with no selection.
            cbo0ACTIVI.SelectedIndex = -1; 
            if (HAPFUtilFunciones.Val(txt0ACTIVI.Text) != HAPFUtilFunciones.Val(0))
                cbo0ACTIVI.PosicionarEN(txt0ACTIVI.Text);
        }

        /// <summary>
        /// Método ValidarDNIsFicticios
        /// </summary>
        /// <returns>booleano</returns>
        private Boolean ValidarDNIsFicticiosActividades()
        {
            // Checks the identifier of every row in table thapf0AP with ValidarDniFicticio. The
            // first failure shows the message returned in the output object and stops with false.
            Estado miestadoAux = new Estado();
            Boolean pDniFin = true;
            String pDni = String.Empty;

            try
            {
                // The state is copied before being cleared, so the finally block can restore it
                // whatever the outcome.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(miestadoAux);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Dictionary<string, object>[] vLDatosAE = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0AP);
                foreach (Dictionary<string, object> ae in vLDatosAE)
                {
                    // Each row sets the person number in the shared state before its identifier is
                    // checked.
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(HAPFUtilFunciones.Val(ae[Hapf00Literales.constantesCampos.NUMPER]), CultureInfo.CurrentCulture);
                    pDni = ae[Hapf00Literales.constantesCampos.IDENTI].ToString();
                    Hapf00SalidaProcAlma pcsl_formulario_inm = new Hapf00SalidaProcAlma();
                    if (!Hapf00Funciones.ValidarDniFicticio(pDni, pDniFin, pcsl_formulario_inm))
                    {
                        // The failing call's result data fill the placeholders of its error
                        // message.
                        String[] datosResultadoAux = (String[])pcsl_formulario_inm.DatosResultado;
                        Hapf00UtilFunciones.MsgError(pcsl_formulario_inm.CodigoMensajeError, datosResultadoAux);
                        return false;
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
                miestadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Método VerificaIncompatibilidades
        /// </summary>
        /// <returns></returns>
        private Boolean VerificaIncompatibilidades()
        {
            // Shows error 413 when no activity belongs to a capital company and, among activities
            // at 100% participation, at least one is type "1" and another is type "3", "5" or "6".
            // It always returns true, so the message never blocks saving.
            Boolean pContinuar = true;
            
            const String MODDIRECTANORMAL = "1";
            const String MODDIRECTASIMP = "3";
            const String MODOBJETIVANORMALOORGANICA = "5";
            const String MODOBJETIVASIMPLIFICADA = "6";
            Boolean sinSociedadCapital = true;
            Boolean hayDirectaNormal = false;
            Boolean hayOtraModalidad = false;
            Dictionary<string, object>[] vTLActiv = new Dictionary<string, object>[0];


            //Hago esta copia, pq está toqueteando el Numact, de 1 a 0 y vuelta a 1, y si tengo
            //a medias algún Select todo se va al carajo
            var regAE = Hapf00Declaraciones.Carpeta00.estado.numAct;
            // numAct is set to 0 only for this select and restored straight after.
            Hapf00Declaraciones.Carpeta00.estado.numAct = 0;
            vTLActiv = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0AE);
            Hapf00Declaraciones.Carpeta00.estado.numAct = regAE;

            foreach (var actividad in vTLActiv)
            {
                // One activity with SOCCAP "S" ends the scan and suppresses the message.
                if (Convert.ToString(actividad[Hapf00Literales.constantesCampos.SOCCAP], CultureInfo.CurrentCulture) == Hapf00Literales.constantesCampos.SN_S)
                {
                    sinSociedadCapital = false;
                    break;
                }
                // Only activities with 100% participation are classified; types such as "9" fall
                // into default and are ignored.
                if (HAPFUtilFunciones.Val(actividad[Hapf00Literales.constantesCampos.PORPAR]) == HAPFUtilFunciones.Val(100))
                {
                    switch (Convert.ToString(actividad[Hapf00Literales.constantesCampos.TIPEST], CultureInfo.CurrentCulture))
                    {
                        case MODDIRECTANORMAL: //Directa Normal
                            hayDirectaNormal = true;
                            break;
                        case MODDIRECTASIMP: //Directa Simpliifcada
                        case MODOBJETIVANORMALOORGANICA: //Objetiva Normal u Org·nica
                        case MODOBJETIVASIMPLIFICADA: //Objetiva Simpliifcada    
                            hayOtraModalidad = true;
                            break;
                        default:
                            break;
                    }
                }
            }

            // For example, two 100% activities of types "1" and "3", neither with SOCCAP "S",
            // trigger the message.
            if (sinSociedadCapital && hayDirectaNormal && hayOtraModalidad)
            {
                Hapf00UtilFunciones.MsgError(413);
            }

            return pContinuar;
        }

        /// <summary>
        /// Valida los contribuyentes que retengan a si mismos y marca campo.
        /// </summary>
        /// <param name="pNumPer">Número de perceptor</param>
        /// <param name="pNumAct">Número de actividad</param>
        /// <returns>booleano</returns> 
        private Boolean ValidarCensoOpciones(short pNumPer, short pNumAct)
        {
            // For each activity in the current THAPF0AE selection, decides whether its epigraph
            // matches the census records and writes the NIFAR1/NIFAR2 flags on it. It returns
            // false only when the user answers No to message 412, which stops at that activity;
            // the pNumPer and pNumAct parameters are not read.
            Boolean pContinuar = true;
            Estado miestadoAux = new Estado();
            Boolean pCorrecto = false;
            Dictionary<string, object>[] arrayAes = new Dictionary<string, object>[0];
            Dictionary<string, object>[] arrayFas = new Dictionary<string, object>[0];
            Dictionary<string, object>[] arrayTls = new Dictionary<string, object>[0];
            string pTexto = string.Empty;

            try
            {
                // The state is saved before the loop rewrites it for each query, and the finally
                // block restores it.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(miestadoAux);

                //atualiza todos los regsitros activ
                arrayAes = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0AE);
                foreach (Dictionary<string, object> registroAE in arrayAes)
                {
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = Hapf00Literales.constantesTablas.THAPF0FA;
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(registroAE[Hapf00Literales.constantesCampos.NUMPER], CultureInfo.
                        CurrentCulture);
                    // Reads the person's THAPF0FA rows to decide whether there is net income.
                    arrayFas = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                    Boolean rendNeto0 = false, censoOK;
                    foreach (Dictionary<string, object> registroFA in arrayFas)
                    {
                        // The unconditional break means only the first row is examined: rendNeto0
                        // is true when its RENT00 is nonzero.
                        if (HAPFUtilFunciones.Val(registroFA["RENT00"]) != HAPFUtilFunciones.Val(0))
                            rendNeto0 = true;
                        break;
                    }
                    // Any census text row with TEXTOC "S" for this person, activity type and
                    // section 1 marks the census as not usable.
                    censoOK = true;
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = Hapf00Literales.constantesTablas.THAPF0TL;
                    Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(registroAE[Hapf00Literales.constantesCampos.NUMPER], CultureInfo.CurrentCulture);
                    Hapf00Declaraciones.Carpeta00.estado.tipo = (int)Hapf00GlobalF0000.constantes_tipos.HAPFC1000_ACTIVIDADES;
                    Hapf00Declaraciones.Carpeta00.estado.numSec = 1;
                    arrayTls = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);

                    if (arrayTls.Length != 0)
                    {
                        foreach (Dictionary<string, object> registroTL in arrayTls)
                        {
                            if (Convert.ToString(registroTL["TEXTOC"], CultureInfo.CurrentCulture) == Hapf00Literales.constantesCampos.SN_S)
                            {
                                censoOK = false;
                                break;
                            }
                        }
                    }
                    // The epigraph is checked only with net income, a nonzero NUMEPI and a usable
                    // census; every other activity gets NIFAR1 "S" and NIFAR2 blank.
                    if ((rendNeto0 && !(HAPFUtilFunciones.Val(registroAE["NUMEPI"]) == HAPFUtilFunciones.Val(0))) && censoOK)
                    {
                        // pTexto holds the census code the epigraph must carry. Directa normal
                        // needs one code and the other modes, including "9", need the other; an
                        // unlisted type keeps the previous value.
                        switch (Convert.ToString(registroAE[Hapf00Literales.constantesCampos.TIPEST], CultureInfo.CurrentCulture))
                        {
                            case Hapf00Literales.constantesModosCalculoActividad.DIRECTANORMAL:
                                pTexto = Hapf00Literales.codigoCensoActividad.EDN;
                                break;
                            case Hapf00Literales.constantesModosCalculoActividad.DIRECTASIMPLIFICADA:
                            case Hapf00Literales.constantesModosCalculoActividad.OBJETIVANORMALOORGANICA:
                            case Hapf00Literales.constantesModosCalculoActividad.OBJETIVASIMPLIFICADA:
                            case "9":
                                pTexto = Hapf00Literales.codigoCensoActividad.EDS;
                                break;
                        }

                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = Hapf00Literales.constantesTablas.THAPF0TL;
                        Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(registroAE[Hapf00Literales.constantesCampos.NUMPER], CultureInfo.CurrentCulture);
                        Hapf00Declaraciones.Carpeta00.estado.tipo = (int)Hapf00GlobalF0000.constantes_tipos.HAPFC1000_ACTIVIDADES;
                        // This second read omits numSec, so it covers all sections of the person's
                        // activity census texts.
                        arrayTls = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
                        pCorrecto = false;

                        // With no census texts, only directa normal is accepted; every other mode
                        // counts as not correct.
                        if ((HAPFUtilFunciones.Val(registroAE[Hapf00Literales.constantesCampos.TIPEST]) != HAPFUtilFunciones.Val(Hapf00Literales.constantesModosCalculoActividad.DIRECTANORMAL)) &&
                            arrayTls.Length.Equals(0))
                            // Si la estimación no es directa normal y el array de textos de censo está vacio
                            // no se puede comprobar si es correcto el epigrafe.
                            pCorrecto = false;
                        else
                        {
                            // Two passes: the epigraph must appear in TEXTOC, and then some row
                            // must pair it with the expected code in TEXTOE.
                            if (arrayTls.Length > 0)
                            {
                                foreach (Dictionary<string, object> registroTL in arrayTls)
                                {
                                    if (Convert.ToString(registroTL[Hapf00Literales.constantesCampos.TEXTOC], CultureInfo.CurrentCulture) ==
                                        Convert.ToString(registroAE[Hapf00Literales.constantesCampos.NUMEPI], CultureInfo.CurrentCulture))
                                    {
                                        pCorrecto = true;
                                        break;
                                    }
                                }

                                if (pCorrecto)
                                {
                                    pCorrecto = false;
                                    foreach (Dictionary<string, object> registroTL in arrayTls)
                                    {
                                        if (Convert.ToString(registroTL[Hapf00Literales.constantesCampos.TEXTOC], CultureInfo.CurrentCulture) ==
                                            Convert.ToString(registroAE[Hapf00Literales.constantesCampos.NUMEPI], CultureInfo.CurrentCulture)
                                            && Convert.ToString(registroTL[Hapf00Literales.constantesCampos.TEXTOE], CultureInfo.CurrentCulture) == pTexto)
                                        {
                                            pCorrecto = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                                pCorrecto = true;
                        }

                        if (!pCorrecto)
                        {
                            pContinuar = false;
                            // Answering Yes marks the activity with NIFAR2 "S" and moves on to the
                            // next one. Answering No returns false at once and leaves the
                            // remaining activities unmarked.
                            if (Hapf00UtilFunciones.MsgError(412) == DialogResult.Yes)
                            { // Se indica que el contribuyente puede autoretenerse
                                Hapf00Puente.ModificarCampo(Hapf00Literales.constantesTablas.THAPF0AE,
                                                        registroAE, Hapf00Literales.constantesCampos.NIFAR1, String.Empty);
                                Hapf00Puente.ModificarCampo(Hapf00Literales.constantesTablas.THAPF0AE,
                                                        registroAE, Hapf00Literales.constantesCampos.NIFAR2, Hapf00Literales.constantesCampos.SN_S);
                            }
                            else
                            {
                                return pContinuar;
                            }
                        }
                        else
                        {
                            // A matching epigraph sets NIFAR1 "S" and clears NIFAR2.
                            Hapf00Puente.ModificarCampo(Hapf00Literales.constantesTablas.THAPF0AE,
                                                        registroAE, Hapf00Literales.constantesCampos.NIFAR1, Hapf00Literales.constantesCampos.SN_S);
                            Hapf00Puente.ModificarCampo(Hapf00Literales.constantesTablas.THAPF0AE,
                                                        registroAE, Hapf00Literales.constantesCampos.NIFAR2, String.Empty);
                            // Se indica que el contribuyente no puede retenerse con esa actividad para evitar mostrar el 
                            // menseje MensajesExclusiones.NIFAR en su resumen.
                        }
                    }
                    else
                    {
                        Hapf00Puente.ModificarCampo(Hapf00Literales.constantesTablas.THAPF0AE,
                                                        registroAE, Hapf00Literales.constantesCampos.NIFAR1, Hapf00Literales.constantesCampos.SN_S);
                        Hapf00Puente.ModificarCampo(Hapf00Literales.constantesTablas.THAPF0AE,
                                                        registroAE, Hapf00Literales.constantesCampos.NIFAR2, String.Empty);
                        // Se indica que el contribuyente no se puede retener con esa actividad para evitar mostrar el 
                        // menseje MensajesExclusiones.NIFAR en su resumen.
                    }
                }


                // Reached when every activity was processed, including those accepted through a
                // Yes answer.
                return true;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                miestadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        
        /// <summary>
        /// Método CalculaResumenIndividual
        /// </summary>
        /// <returns></returns>
        public override Boolean CalculaResumenIndividual()
        {
            try
            {
                // Delegates the individual summary entirely to the shared calculation routine.
                return Hapf00UtilPuente.CalculaResumenIndividualC1000();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Método CalculaResumenConjunta
        /// </summary>
        /// <returns></returns>
        public override Boolean CalculaResumenConjunta()
        {
            try
            {
                // Delegates the joint summary entirely to the shared calculation routine.
                return Hapf00UtilPuente.CalculaResumenConjuntaC1000();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Método CalculaPantalla
        /// </summary>
        /// <returns></returns>
        public override Boolean CalculaPantalla()
        {
            // Returns true only if every calculation in the chain succeeds. A new record skips the
            // chain and succeeds unless the incompatibility check fails.
            Boolean pContinuar = false;
            Estado miestadoAux = new Estado();
            AvisoError pAviso = new AvisoError();
            Collection<AvisoError> pAvisos = new Collection<AvisoError>();

            try
            {
                // The state is copied so the finally block can restore it after the calculations
                // have changed it.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(miestadoAux);
                
                // Existing record: the partners' manual fields are stored first, then the optional
                // census check runs, then the calculation chain.
                if (!nuevoRegistro)
                {
                    //Con este método hago un update del campo moviementos de la tabla activ
                    hapfC1200SociedadCivil1.GuardarCamposManuales();

                    //Efectos varios
                    if (guardando)
                    {
                        noContinuar = false;
                        // The census check runs only inside a save, with the first page selected
                        // and validarCenso set; a page-change save clears validarCenso.
                        if (tabControl1.SelectedIndex == 0 && validarCenso)
                        {
                            if (!ValidarCensoOpciones(Hapf00Declaraciones.Carpeta00.estado.numPer1, Hapf00Declaraciones.Carpeta00.estado.numAct))
                            {
                                // A failed census check records noContinuar, so Guardar unlocks
                                // the combos, and then ends the calculation.
                                noContinuar = true;
                                return false;
                            }
                        }
                    }
                    switch (txt1TIPEST.Text)
                    {
                        // Type "9" starts at C3000 and skips the C1300 and C2000 steps of the
                        // default chain.
                        case ("9"): //Calculos según Estimación Directa Simplificada.
                            // The nested ifs stop at the first calculation that returns false,
                            // leaving pContinuar false.
                            if (Hapf00UtilPuente.CalculaC3000())
                                if (Hapf00UtilPuente.CalculaC2100())
                                    if (Hapf00Puente.CalculaC1200(ref pAviso, ref pAvisos))
                                        if (Hapf00Puente.CalculaJ1910(ref pAviso, ref pAvisos))
                                            if (Hapf00Puente.CalculaJ1911(ref pAviso, ref pAvisos))
                                                pContinuar = true;
                            break;
                        default: //Calculos para el resto de estimaciones.
                            if (Hapf00UtilPuente.CalculaC1300()) //Cálculo hijo de la pantalla
                                if (Hapf00UtilPuente.CalculaC2000())
                                    if (Hapf00UtilPuente.CalculaC3000())
                                        if (Hapf00UtilPuente.CalculaC2100())
                                            if (Hapf00Puente.CalculaC1200(ref pAviso, ref pAvisos))
                                                if (Hapf00Puente.CalculaJ1910(ref pAviso, ref pAvisos))
                                                    if (Hapf00Puente.CalculaJ1911(ref pAviso, ref pAvisos))
                                                        pContinuar = true;
                            break;
                    }
                    
                    // A single warning code takes precedence; only without one are the collected
                    // warnings shown one by one.
                    if (pAviso.Codigo != 0)
                        Hapf00UtilFunciones.MsgError(pAviso.Codigo);
                    else if (pAvisos.Count > 0) 
                        foreach (AvisoError pAux in pAvisos)
                            Hapf00UtilFunciones.MsgError(pAux.Codigo);
                }
                else
                {
                    // The incompatibility check runs once per save request, because its flag is
                    // cleared before the call.
                    if (verificaIncompatibilidades)
                    {
                        verificaIncompatibilidades = false;
                        if (!VerificaIncompatibilidades())
                            return false;
                    }

                    // A new record always reports success here, so the save can go ahead.
                    nuevoRegistro = true;
                    pContinuar = true;
                }

                return pContinuar;
            }
            catch (PresentacionException)
            {
                // Only PresentacionException is caught, and it is rethrown; the finally block
                // still restores the state.
                throw;
            }
            finally
            {
                // Restores the state whether the method returns true, returns false or throws.
                miestadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Método BtnAceptarClick
        /// </summary>
        private void BtnAceptarClick(object sender, EventArgs e)
        {
            // Sub-screen required flags are cleared first, so only the header fields are checked.
            ModificarObligatorios(false);
            if (Hapf00UtilFunciones.ComprobarObligatoriosRenta(this, true, epResultadoError))
            {
                // The estimation-dependent defaults are set before the first save so the new
                // record is stored with them.
                this.InicializarCamposReglas();
                if (Guardar())
                {
                    tabControl1.Visible = true;
                    tabControl1.SelectedIndex = 0;
                    btnAceptar.Visible = false;
                    // Tag "1" marks the record as accepted. Txt0NUMEPIValidating, Validaciones and
                    // GuardarDatosManuales check this marker before acting.
                    this.Tag = "1";
                }
            }
        }
		/// <summary>
		/// Método que se ejecuta cuando se cambia el TextBox Completo
		/// </summary>
		private void Cbo0ACTIVISelectedIndexChanged(object sender, EventArgs e)
		{
            // Writing txt0ACTIVI raises Txt0ACTIVITextChanged, which updates txt1ACTIVI ("5"
            // becomes "4") before OcultarIAE reads it.
            txt0ACTIVI.Text = cbo0ACTIVI.TextBD();
            // Once an activity is chosen, the epigraph box and its lookup button become usable.
            txt0NUMEPI.Enabled = true;
            btnEpigrafe.Enabled = true;

            // Se borra la fila de la TOTRET si la actividad es Modulo. 

            if (!string.IsNullOrEmpty(txt1NUMEPI.Text) && !string.IsNullOrEmpty(txt1NUMSEC.Text))
            {
                // Activity 1 with an epigraph and section for which RetencionesActivas returns
                // false with "A" clears TOTRET through BorrarTOTRET. Both conversions throw on
                // non-numeric text.
                if (txt0ACTIVI.Text == (1).ToString(CultureInfo.CurrentCulture) &&
                    !HAPFLogicaFunciones.RetencionesActivas(Convert.ToInt32(txt1NUMEPI.Text, CultureInfo.CurrentCulture),
                                                            Convert.ToInt16(txt1NUMSEC.Text, CultureInfo.CurrentCulture),
                                                            "A")) 
                {
                    BorrarTOTRET();
                }
            }

            // Si es la primera vez no borro el epígrafe (al sustituir la actividad automaticamente).
            if (!cargandoPantallaC1000 && !sustituyendoActividad) BorrarEpigrafe();
            // The IAE fields, estimation type and pages are adjusted for the new activity, and
            // then the epigraph requirement is recomputed.
            OcultarIAE();
            EpigrafeNoObligatorio();
		}

        private void Cbo0TIPESTSelectedIndexChanged(object sender, EventArgs e)
        {
            // The activity list depends on the estimation, so it is emptied and rebuilt on every
            // change.
            cbo0ACTIVI.Inicializar();
            if (!string.IsNullOrEmpty(cbo0TIPEST.TextBD()))
            {
                // The activity combo is enabled only when the estimation combo is enabled, so a
                // locked record stays locked.
                if (cbo0TIPEST.Enabled) cbo0ACTIVI.Enabled = true;
                //Rellenamos el combo de Actividad según el tipo de estimación.
                switch (Convert.ToInt32(cbo0TIPEST.TextBD(), CultureInfo.CurrentCulture))
                {
                    // Combo value "2" offers six activities, with values 1, 2, 3, 5, 4 and 6 in
                    // that display order.
                    case (2)://Simplificada
                        cbo0ACTIVI.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFC1000_t10"), 1.ToString(CultureInfo.CurrentCulture));
                        cbo0ACTIVI.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFC1000_t11"), 2.ToString(CultureInfo.CurrentCulture));
                        cbo0ACTIVI.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFC1000_t12"), 3.ToString(CultureInfo.CurrentCulture));
                        cbo0ACTIVI.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFC1000_t18"), 5.ToString(CultureInfo.CurrentCulture));
                        cbo0ACTIVI.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFC1000_t17"), 4.ToString(CultureInfo.CurrentCulture));
                        cbo0ACTIVI.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFC1000_t20"), 6.ToString(CultureInfo.CurrentCulture));
                        break;
                    // Combo value "1" offers four activities, with values 1 to 4.
                    case (1)://Directa + IAEBase
                        cbo0ACTIVI.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFC1000_t10"), 1.ToString(CultureInfo.CurrentCulture));
                        cbo0ACTIVI.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFC1000_t11"), 2.ToString(CultureInfo.CurrentCulture));
                        cbo0ACTIVI.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFC1000_t12"), 3.ToString(CultureInfo.CurrentCulture));
                        cbo0ACTIVI.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFC1000_t09"), 4.ToString(CultureInfo.CurrentCulture));
                        break;
                }

                // A user change, not one raised during loading, clears the activity. It sets the
                // stored type to "1" for combo "1" and blanks it for combo "2"; for combo "2" the
                // type is settled later by CargaNumEpi or OcultarIAE.
                if (!cargandoPantallaC1000)
                {
                    txt0ACTIVI.Text = ""; 
                    txt1ACTIVI.Text = ""; 
                    if (cbo0TIPEST.TextBD() == 1.ToString(CultureInfo.CurrentCulture))
                        txt1TIPEST.Text = "1";
                    else if (cbo0TIPEST.TextBD() == 2.ToString(CultureInfo.CurrentCulture))
                        txt1TIPEST.Text = String.Empty;
                    BorrarEpigrafe();
                    // txt0ACTIVI was just emptied, so RellenarACTIVI leaves the activity combo
                    // with no selection.
                    RellenarACTIVI();
                    EpigrafeNoObligatorio();
                }
            }
        }

        private void Txt0NUMEPIValidating(object sender, CancelEventArgs e)
        {
            // Epigraph validation applies only once the record has been accepted (Tag "1").
            if (Tag != null && Tag.ToString() == "1")
            {
                // The typed value is stored in the hidden box first, because ValidarNumEpi and
                // CargaNumEpi read txt1NUMEPI.
                txt1NUMEPI.Text = txt0NUMEPI.Text;
                if (ValidarNumEpi())
                {
                    // An accepted value is shown zero-padded to six digits, or emptied when it is
                    // 0.
                    if (HAPFUtilFunciones.Val(txt0NUMEPI.Text) == 0)
                        txt0NUMEPI.Text = String.Empty;
                    else
                        txt0NUMEPI.Text = txt0NUMEPI.Text.PadLeft(6, '0');

                    // For an existing record of type "5", a valid epigraph is saved immediately.
                    if (!nuevoRegistro && !String.IsNullOrEmpty(txt1NUMEPI.Text) && txt1TIPEST.Text == "5")
                        Hapf00UtilPuente.GuardarCancelarRenta(this, String.Empty, false, epResultadoError);
                }
                else
                {
                    // Rejection cancels Validating, so focus stays on the epigraph box.
                    e.Cancel = true;
                }
            }
        }

        private bool ValidarNumEpi()
        {
            // A zero or blank epigraph clears every epigraph field and is accepted.
            if (HAPFUtilFunciones.Val(txt1NUMEPI.Text) != 0)
            {
                if (!CargaNumEpi())
                    return false;

                // Activity 1 gets extra checks; a prefix found in Hapf00Declaraciones.Epigrafes
                // shows a warning but does not reject the epigraph.
                if (cbo0ACTIVI.TextBD() == (1).ToString(CultureInfo.CurrentCulture))
                {
                    // Compares the first two digits with each entry of the array; PreparaPantalla
                    // fills entries 0 and 1.
                    for (int i = 0; i <= Hapf00Declaraciones.Epigrafes.GetUpperBound(0); i++)
                    {
                        if (txt1NUMEPI.Text.Length > 1 && txt1NUMEPI.Text.Substring(0, 2) == Hapf00Declaraciones.Epigrafes[i])
                        {
                            Hapf00UtilFunciones.MsgError(Hapf00GlobalF0000.constantes_errores.EPIGRAFESPROFE);
                            break;
                        }
                    }

                    // For activity 1, epigraph 722000 in section 1 with type "3" switches the
                    // screen to activity 6 and locks the epigraph box.
                    if (HAPFUtilFunciones.Val(txt1NUMEPI.Text) == HAPFUtilFunciones.Val(722000) &&
                        HAPFUtilFunciones.Val(txt1NUMSEC.Text) == HAPFUtilFunciones.Val(1) && txt1TIPEST.Text == "3")
                    {
                        cbo0ACTIVI.PosicionarEN("6");
                        txt1TIPEST.Text = "3";
                        btnEpigrafe.Visible = false;
                        txt1NUMEPI.Text = (722000).ToString(CultureInfo.CurrentCulture);
                        txt0NUMEPI.Text = (722000).ToString(CultureInfo.CurrentCulture);
                        txt0NUMEPI.ReadOnly = true;
                    }
                }
            }
            else BorrarEpigrafe();

            return true;
        }

        /// <summary>
        /// Método Txt0ACTIVITextChanged
        /// </summary>
        private void Txt0ACTIVITextChanged(object sender, EventArgs e)
        {
            // Visible activity "5" is stored as "4", and every other value is stored as is. For
            // example, "5" stores "4" and "2" stores "2".
            if (txt0ACTIVI.Text == (5).ToString(CultureInfo.CurrentCulture))
                txt1ACTIVI.Text = (4).ToString(CultureInfo.CurrentCulture);
            else
                txt1ACTIVI.Text = txt0ACTIVI.Text;
        }

        /// <summary>
        /// Método Guardar
        /// </summary>
        /// <returns></returns>
        public override bool Guardar()
        {
            // Returns true only when validation passes and GuardarCancelarRenta succeeds; on
            // failed validation it selects the page showing the error.
            Boolean ok = false;
            Estado miestadoAux = new Estado();
            
            try
            {
                // The wait cursor is reset in the finally block, even on failure.
                Hapf00UtilFunciones.CursorEspera();

                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(miestadoAux);
                if (Validaciones())
                {
                    // For an existing record, each of the books and deductions sub-screens writes
                    // its manual fields only when its Guardar* call returns true.
                    if (!nuevoRegistro)
                    {
                        Hapf00Libro csl_libro = new Hapf00Libro();
                        if (hapfC3200Libros1.GuardarLibro(csl_libro)) hapfC3200Libros1.GuardarCamposManuales(csl_libro);

                        Hapf00DeduccionActividadEconomica csl_deduc = new Hapf00DeduccionActividadEconomica();
                        if (hapfJ1910DeduccionActividadesEconomicas1.GuardarDeduccion(csl_deduc))
                            hapfJ1910DeduccionActividadesEconomicas1.GuardarCamposManuales(csl_deduc);
                    }

                    // These flags are read by CalculaPantalla if it runs during this save: one
                    // requests the incompatibility check and the other enables the census check.
                    verificaIncompatibilidades = true;
                    guardando = true;
                    // After a successful save, the partners' manual fields are stored for existing
                    // records, the soccap field is loaded and the deductions sub-screen reloads.
                    if (Hapf00UtilPuente.GuardarCancelarRenta(this, String.Empty, false, epResultadoError, true))
                    {
                        if (!nuevoRegistro)
                        {
                            hapfC1200SociedadCivil1.GuardarCamposManuales();
                        }

                        //Metemos manualmente el campo soccap
                        hapfC1200SociedadCivil1.CargaDatosManual();

                        hapfJ1910DeduccionActividadesEconomicas1.CargarPantalla();

                        ok = true;
                    }

                    // Reset so that later calculations outside Guardar do not repeat the
                    // incompatibility check.
                    verificaIncompatibilidades = false;

                    // A failed census check in CalculaPantalla unlocks the combos so the user can
                    // correct estimation or activity.
                    if (noContinuar)
                    {
                        BloquearControles(false);
                    }
                }
                else EstablecerTabConError();
                return ok;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Both the cursor and the shared state are restored whatever the outcome.
                Hapf00UtilFunciones.CursorDefecto();
                miestadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Validaciones
        /// </summary>
        private bool Validaciones()
        {
            // Checks run in order: identifiers, then partner grids, then required fields; the
            // first failure returns false.
            if (ValidarDNIsFicticiosActividades())
            {
                if (!ValidarGridsSocios())
                {
                    // A grid error selects the sociedad civil page: index 2 while Datos Económicos
                    // is present, or 1 after it was removed.
                    if (tabControl1.TabPages.Contains(tabDatosEconomicos))
                        tabControl1.SelectedIndex = 2;
                    else
                        tabControl1.SelectedIndex = 1;                    

                    //Refresca pantalla
                    FormLlamante.RefrescoForzado(3000);

                    return false;
                }
            }
            else
            {
                return false;
            }

            //Validar Campos Obligaorios marcados por reglas.
            if (Type.GetType("Mono.Runtime") == null || 
                    !seleccionandoTab)
            {
                // The required-field check applies only to accepted records. Under Mono it is
                // skipped while a page-change save is running.
                if (Tag != null && Tag.ToString() == "1")
                {
                    if (!Hapf00UtilFunciones.ComprobarObligatoriosRenta(this, true, epResultadoError))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Método CalcularRenta
        /// </summary>
        /// <returns></returns>
        public override bool CalcularRenta()
        {
            try
            {
                // Computing the return means saving; Guardar already performs validation and
                // recalculation.
                return Guardar();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rejects any partner row in the two sociedad civil grids that is only partly filled.
        /// </summary>
        private bool ValidarGridsSocios()
        {
            for (int k = 0; k <= 1; k++)
            {
                // The new grid is replaced at once by one of the sub-screen's two grids.
                SortedDataGridView grid = new SortedDataGridView();
                if (k == 0)
                    grid = hapfC1200SociedadCivil1.sdg0SocioTrabaja;
                else
                    grid = hapfC1200SociedadCivil1.sdg0SocioNoTrabaja;

                foreach (DataGridViewRow fila in grid.Rows)
                {
                    // Rows 0 and 1 are not data rows; row 1 holds per-column markers, and "I" or
                    // "P" marks a column where zero counts as empty.
                    if (fila.Index >= 2)
                    {
                        bool celdaLlena = false, celdaVacia = false;

                        // Checks columns 1 to Count-2, skipping the first and last columns.
                        for (int i = 1; i <= (fila.Cells.Count - 2); i++)
                        {
                            // A cell counts as filled when it holds a non-blank string and either
                            // its column is not "I"/"P" or its value is nonzero; non-string values
                            // count as empty.
                            if (!string.IsNullOrWhiteSpace(fila.Cells[i].Value as string) && 
                                ((grid.Rows[1].Cells[i].Value.ToString() != "I" && 
                                  grid.Rows[1].Cells[i].Value.ToString() != "P") || 
                                 HAPFUtilFunciones.Val(fila.Cells[i].Value) != HAPFUtilFunciones.Val(0)))
                            {
                                celdaLlena = true;
                            }
                            else
                            {
                                celdaVacia = true;
                            }
                        }

                        // For example, a row with a name and "0" in an "I" column has a filled and
                        // an empty cell, so error 12 is shown and the save stops.
                        if (celdaLlena && celdaVacia)
                        {
                            Hapf00UtilFunciones.MsgError(Hapf00GlobalF0000.constantes_errores.ERROR12);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Método para ir al Tab donde se encuentra el campo con error
        /// </summary>
        private void EstablecerTabConError()
        {
            // Clearing validarTab makes the page change made here skip the census check in
            // TabControl1DesSelecting.
            validarTab = false;
            if (Type.GetType("Mono.Runtime") == null || 
                    !seleccionandoTab)
            {
                // Only the first control with an error is considered.
                foreach (Control ctr in Controles)
                {
                    if (!String.IsNullOrEmpty(epResultadoError.GetError(ctr)))
                    {
                        Control pCtr = ctr;
                        // An error on the sociedad civil NIF in a new record shows a message,
                        // because the tabs are not visible yet.
                        if (pCtr.Name == "txt1DNIENT" && nuevoRegistro)
                            Hapf00UtilFunciones.MsgError(Hapf00GlobalF0000.constantes_errores.SOCIEDADCIVILCONDNI);
                        else
                        {
                            // Walks up the parents to the enclosing TabPage and selects it.
                            while (pCtr.Parent != null && !(pCtr is TabPage))
                            {
                                pCtr = pCtr.Parent;
                            }
                            this.tabControl1.SelectedIndex = this.tabControl1.TabPages.IndexOf((TabPage)pCtr);
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Evento Validating del porcentaje de participación: si supera 100 muestra un error y lo borra; si el porcentaje es 100 el campo sociedad civil se pone a 'N', en caso contrario se pone a 'S'.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt1PORPARValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Examples: "150" shows error 154 and is cleared, leaving txt1SOCCIV unchanged; "75"
            // sets txt1SOCCIV to "S"; "100" sets it to "N".
            if (HAPFUtilFunciones.Val(txt1PORPAR.Text) > HAPFUtilFunciones.Val(100))
            {
                Hapf00UtilFunciones.MsgError(Hapf00GlobalF0000.constantes_errores.ERROR154); //-->Si es superior a %
                txt1PORPAR.Text = String.Empty;
            }
            else if (HAPFUtilFunciones.Val(txt1PORPAR.Text) != HAPFUtilFunciones.Val(100))
            {
                txt1SOCCIV.Text = Hapf00Literales.constantesCampos.SN_S;
            }
            else
            {
                txt1SOCCIV.Text = Hapf00Literales.constantesCampos.SN_N;
            }
        }

        /// <summary>
        /// Método BtnEpigrafe
        /// </summary>
        private void BtnEpigrafe(object sender, EventArgs e)
        {
            // An epigraph can only be looked up after an activity is set; otherwise error 17 is
            // shown.
            if (String.IsNullOrEmpty(txt1ACTIVI.Text) || txt1ACTIVI.Text == "0")
                Hapf00UtilFunciones.MsgError(Hapf00GlobalF0000.constantes_errores.ERROR17);
            else
            {
                // The modal lookup receives the header controls and writes the chosen epigraph,
                // section, type and activity straight into them.
                Hapfc1500Epigrafes hapfC1500Ep = new Hapfc1500Epigrafes(FormLlamante, txt1NUMSEC, txt1TIPEST, txt1ACTIVI,
                                                                 txt1NUMEPI, txt0NUMEPI, txt0NOMBREEPIGRAFE, 
                                                                 cbo0ACTIVI, btnEpigrafe);
                hapfC1500Ep.ShowDialog(this);
                hapfC1500Ep.Dispose();

                // For an existing record of type "5", the chosen epigraph is saved immediately.
                if (!nuevoRegistro && txt1TIPEST.Text == "5")
                    Hapf00UtilPuente.GuardarCancelarRenta(this, String.Empty, false, epResultadoError);

            }
        }

        /// <summary>
        /// Evento Leave del porcentaje de participación: si es parcial el NIF de la sociedad civil es obligatorio.
        /// </summary>
        private void txt1PORPARLeave(object sender, EventArgs e)
        {
            // Leave runs before Validating, so a value over 100 is cleared here and Validating
            // then sees an empty box.
            if (HAPFUtilFunciones.Val(txt1PORPAR.Text) > HAPFUtilFunciones.Val(100))
            {
                Hapf00UtilFunciones.MsgError(Hapf00GlobalF0000.constantes_errores.ERROR154);
                txt1PORPAR.Text = String.Empty;
            }
            else if (HAPFUtilFunciones.Val(txt1PORPAR.Text) > 0 && HAPFUtilFunciones.Val(txt1PORPAR.Text) < 100)
            {
                // A participation strictly between 0 and 100 makes the sociedad civil NIF
                // required; 0 or 100 makes it optional.
                hapfC1200SociedadCivil1.lblNif.Obligatorio = true;
                hapfC1200SociedadCivil1.txt1DNIENT.Obligatorio = true;
            }
            else
            {
                hapfC1200SociedadCivil1.lblNif.Obligatorio = false;
                hapfC1200SociedadCivil1.txt1DNIENT.Obligatorio = false;
            }
        }

        /// <summary>
        /// Método EstadoActualizado
        /// </summary>
        private void EstadoActualizado()
        {
            // Returns the inner tabs to the first page whenever the panel control reports a state
            // change.
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Método ValidarCambiarNumActClick
        /// </summary>
        /// <returns></returns>
        private Boolean ValidarCambiarNumActClick()
        {
            // A new record needs nothing saved before navigation; an existing one saves its manual
            // data and may block the move.
            if (!nuevoRegistro)
                return GuardarDatosManuales();
            else
                return true;
        }

        /// <summary>
        /// Método ValidarCambiarContribuyente
        /// </summary>
        /// <returns></returns>
        private bool ValidarCambiarContribuyente()
        {
            // Same rule as for the navigation buttons, applied when the taxpayer tab changes.
            if (!nuevoRegistro)
                return GuardarDatosManuales();
            else
                return true;
        }

        /// <summary>
        /// Método GuardarDatosManuales
        /// </summary>
        /// <returns></returns>
        private bool GuardarDatosManuales()
        {
            // Requests the incompatibility check for the next CalculaPantalla of a new record;
            // this method does not clear the flag.
            bool ok = true;
            verificaIncompatibilidades = true;

            // A Tag set to anything other than "1" allows the move without saving. A null Tag
            // falls to the else branch and is validated.
            if (Tag != null && Tag.ToString() != "1")
            {
                return ok;
            }
            else
            {
                // Failed validation selects the page with the error and blocks the move.
                if (!Validaciones())
                {
                    EstablecerTabConError();
                    return false;
                }
                else
                {
                    // The state is saved so the finally block can restore it after the sub-screens
                    // have saved.
                    Estado miestadoAux = new Estado();
                    Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(miestadoAux);

                    try
                    {
                        Hapf00Libro csl_libro = new Hapf00Libro();
                        // Partners are always saved; books and deductions write their manual
                        // fields only when their Guardar* call returns true.
                        hapfC1200SociedadCivil1.GuardarCamposManuales();
                        if (hapfC3200Libros1.GuardarLibro(csl_libro)) hapfC3200Libros1.GuardarCamposManuales(csl_libro);
                        Hapf00DeduccionActividadEconomica csl_deduc = new Hapf00DeduccionActividadEconomica();
                        if (hapfJ1910DeduccionActividadesEconomicas1.GuardarDeduccion(csl_deduc)) hapfJ1910DeduccionActividadesEconomicas1.
                            GuardarCamposManuales(csl_deduc);

                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    finally
                    {
                        miestadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                    }
                    return ok;
                }
            }
        }

        /// <summary>
        /// Método ModificarObligatorios
        /// </summary>
        /// <param name="pObligatorio"></param>
        private void ModificarObligatorios(bool pObligatorio)
        {
            // Sets the required flag on the sociedad civil NIF, the books legalisation date and
            // the eight deduction fields together; each call in this class passes false.
            hapfC1200SociedadCivil1.txt1DNIENT.Obligatorio = pObligatorio;
            hapfC3200Libros1.txt1FECLEG.Obligatorio = pObligatorio;

            hapfJ1910DeduccionActividadesEconomicas1.txt0CEBASE.Obligatorio = pObligatorio;
            hapfJ1910DeduccionActividadesEconomicas1.txt0CEDESC.Obligatorio = pObligatorio;
            hapfJ1910DeduccionActividadesEconomicas1.txt0GFBASE.Obligatorio = pObligatorio;
            hapfJ1910DeduccionActividadesEconomicas1.txt0GFDESC.Obligatorio = pObligatorio;
            hapfJ1910DeduccionActividadesEconomicas1.txt0GFTIPO.Obligatorio = pObligatorio;
            hapfJ1910DeduccionActividadesEconomicas1.txt0INBASE.Obligatorio = pObligatorio;
            hapfJ1910DeduccionActividadesEconomicas1.txt0INDESC.Obligatorio = pObligatorio;
            hapfJ1910DeduccionActividadesEconomicas1.txt0INTIPO.Obligatorio = pObligatorio;
        }

        /// <summary>
        /// Método InicializarCamposReglas
        /// </summary>
        public void InicializarCamposReglas()
        {//Punto cero que se lanza al crear una nueva actividad, donde también se asigna el TIPEST.
            // Types "5" and "6", and type "3" with activity "6", set BIENDE on Rendimiento Neto to
            // the No value of constantes_booleanBD, as a number.
            if ((txt1TIPEST.Text == (5).ToString(CultureInfo.CurrentCulture)) || (txt1TIPEST.Text == (6).ToString(CultureInfo.CurrentCulture)) || (txt1TIPEST.Text == (3).ToString(CultureInfo.CurrentCulture) && txt1ACTIVI.Text == (6).ToString(CultureInfo.CurrentCulture)))
            {
                hapfC3000RendimientoNeto1.txt1BIENDE.Text = Convert.ToString((short)HAPFGlobalF0000.constantes_booleanBD.No, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Método HapfJ1910DeduccionActividadesEconomicas1DedEjerAntClick
        /// </summary>
        private void HapfJ1910DeduccionActividadesEconomicas1DedEjerAntClick()
        {
            // Saves through the caller's current screen and then opens the pending prior-year
            // deductions window. Both the shared state and TablaActual are restored afterwards.
            Estado miestadoAux = new Estado();
            Collection<Dictionary<string, object>> tablaActualAux = new Collection<Dictionary<string, object>>();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(miestadoAux);
                tablaActualAux = Hapf00Declaraciones.TablaActual;
                // Tag is forced to "1" so the save validates as an accepted record; the window
                // opens only if that save succeeds.
                FormLlamante.PantallaMarco.Tag = "1";
                if (FormLlamante.PantallaMarco.Guardar())
                {
                    VentanaPantallaMarco ventanaPantallaMarco = new VentanaPantallaMarco(new HAPFJ1911PendientesEjerciciosAnteriores(FormLlamante));
                    ventanaPantallaMarco.ShowDialog(FormLlamante);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                miestadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                Hapf00Declaraciones.TablaActual = tablaActualAux;
            }
        }

		/// <summary>
		/// Método TabControl1DesSelecting
		/// </summary>
		private void TabControl1DesSelecting(object sender, TabControlCancelEventArgs e)
		{
		    try
            {
                // The page being left is remembered for the Mono marker handling in
                // TabControl1Selecting.
                tabOrigen = e.TabPageIndex;
                // In consultation mode no check runs, and any pending skip is cleared.
                if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    if (validarTab)
                    {
                        // Leaving the first page runs the census check; a failure cancels the
                        // change and sets noContinuar.
                        if (e.TabPageIndex == 0 && !ValidarCensoOpciones(Hapf00Declaraciones.Carpeta00.estado.numPer1, Hapf00Declaraciones.Carpeta00.estado.numAct))
                        {
                            noContinuar = true;
                            e.Cancel = true;
                        }
                    }
                    else
                        validarTab = true;
                }
                else
                    validarTab = true;
            }
            catch (Exception)
            {
                throw;
            }
		}

        //Evento que mientras el usuario se va desplazando entre las diferentes paginas del subtab, se edita el mismo de tal manera que los campos vayan calculandose
        private void TabControl1Selecting(object sender, TabControlCancelEventArgs e)
		{
            try
            {
                // The parent window is refreshed on every page change, even when saving is
                // suspended.
                HAPFFrmVentanaMarco miVentanaMarco = this.ParentForm as HAPFFrmVentanaMarco;
                // Refresca pantalla
                if (miVentanaMarco != null) miVentanaMarco.RefrescoForzado(3000);

                // While OcultarIAE is adding or removing the Datos Económicos page, the change is
                // not saved.
                if (!modificandoActividad) return;
                // Each page change saves the record with the census check disabled and
                // seleccionandoTab set; the save result is ignored and the change goes ahead.
                validarCenso = false;
                seleccionandoTab = true;
                Guardar();
                seleccionandoTab = false;
                validarCenso = true;

                // En Windows se pone automaticamente el asterisco.   
                // En Mono hay que cambiar el texto del tab manualmente.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    // Under Mono the " (*)" marker is moved by hand: it is removed from the page
                    // left and appended to the selected one.
                    if (tabOrigen != -1)
                    {
                        string textoTab = tabControl1.TabPages[tabOrigen].Text;
                        if (textoTab.Contains(" (*)"))
                            tabControl1.TabPages[tabOrigen].Text = textoTab.Substring(0, textoTab.Length - " (*)".Length);
                    }
                    if (tabControl1.SelectedIndex != -1)
                    {
                        string textoTab = tabControl1.TabPages[tabControl1.SelectedIndex].Text;
                        if (!textoTab.Contains(" (*)"))
                            tabControl1.TabPages[tabControl1.SelectedIndex].Text = textoTab + " (*)";
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
		}

        /// <summary>
        /// Shared Scroll handler of all five pages: it forces the parent window to refresh.
        /// </summary>
        private void TabDatosEconomicosScroll(object sender, ScrollEventArgs e)
        {
            HAPFFrmVentanaMarco miVentanaMarco = this.ParentForm as HAPFFrmVentanaMarco;
            // Refresca pantalla
            if (miVentanaMarco != null) miVentanaMarco.RefrescoForzado(3000);
        }
    }

    
}
