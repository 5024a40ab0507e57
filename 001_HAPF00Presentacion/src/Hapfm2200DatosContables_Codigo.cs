/*
 * Handles the accounting-data step that closes a declaration. On load it builds one
 * ControlDatosContables per declaration to show, fills the payment-mode combo from origin and
 * campaign flags, and takes a snapshot of the screen values. On Continue it saves, validates bank
 * accounts (possibly through a remote service), closes the declaration, and then may open the
 * payment form, send to host or start internet sending. Every database access goes through the
 * shared Hapf00Declaraciones.Carpeta00.estado cursor. Each method copies that cursor to a local
 * Estado, clears it, sets its table and keys, and copies it back in finally, so callers see it
 * unchanged. The global CargandoPantalla flag is held true during Load so the checkbox handler
 * ignores changes made in code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion.Properties;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class Hapfm2200DatosContables : PantallaMarco
    {
        #region Atributos públicos

        #endregion Atributos públicos

        #region Atributos privados

        /// <summary>
        /// Holds one ControlDatosContables per declaration shown. It starts with the designer's
        /// controlDatosContablesIndex0, so position 0 is always that control, and
        /// CrearControlesDatosContables appends any further ones. Validation, saving,
        /// fraccionamiento checks and account treatment all walk this list in order.
        /// </summary>
        List<ControlDatosContables> arrayCtrDatosContables = null;

        //Para que aparezca o no el check de cargando pantalla
        private bool frm2100Cargada = false;

        /// <summary>
        /// Payment mode read from field C of the type 29 record of declaration 0 in
        /// PreparaPantalla. It preselects the combo and is passed to each control's setup.
        /// ValidarReferenciasCartaPagoPasarela replaces it with the newly chosen mode once it has
        /// cleared the old gateway data.
        /// </summary>
        private string modalidadPagoPrevia = string.Empty;

        /// <summary>
        /// Set true as soon as any control reports ResultadoAIngresar, and never set back to false
        /// in this class. It decides whether the payment-mode combo is filled at all. When
        /// ImporteMinimoFraccionable is -1 it also blocks Continue.
        /// </summary>
        private bool existenPositivas = false;

        #endregion Atributos privados

        #region + Constructor base
        /// <summary>
        /// Constructor
        /// </summary>
        public Hapfm2200DatosContables()
        {
            try
            {
                // InitializeComponent must run before the list is built, because the list captures
                // controlDatosContablesIndex0, which is null until the designer code creates it.
                InitializeComponent();
                // Adding the right anchor to the existing ones makes the layout table stretch with
                // the width of its container.
                tbpPrincipal.Anchor |= AnchorStyles.Right;
                arrayCtrDatosContables = new List<ControlDatosContables>(
                    new[] { controlDatosContablesIndex0 }
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion + Constructor base

        #region + Constructor modificado
        /// <summary>
        /// Chains to the parameterless constructor, so the controls and the list already exist and
        /// only the flag is stored here. The flag shows the Continue and Back buttons and lets
        /// Guardar save without the parent Tag being "1".
        /// </summary>
        public Hapfm2200DatosContables(bool p2100Cargada)
            : this()
        {
            try
            {
                frm2100Cargada = p2100Cargada;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion + Constructor modificado
        #region + Eventos Pantalla

        /// <summary>
        /// The order matters here. RellenarDatosCarga leaves the shared state on THAPF0DE.
        /// PreparaPantalla then builds the controls and fills the combo. CargarIdiomaAntecedentes
        /// and RellenarDomiciliar2Plazo read those controls. Only after all that is the initial
        /// snapshot taken, so programmatic changes do not count as user edits.
        /// </summary>
        private void HAPFM2200DatosContablesLoad(object sender, EventArgs e)
        {
            try
            {
                //Para que no asigne literales directamente en el load 
                Hapf00Declaraciones.CargandoPantalla = true;

                RellenarDatosCarga();

                PreparaPantalla();

                CargarIdiomaAntecedentes();

                RellenarDomiciliar2Plazo();

                // The menu call with false is made only when the screen is opened with the flag
                // from the previous step.
                if (frm2100Cargada)
                    FormLlamante.MostrarMenuRenta(false);

                //Crea el vector inicial para comparar luego
                Hapf00Declaraciones.valoresIniciales = new System.Collections.ObjectModel.Collection<Dictionary<string, object>>();
                // Guardar compares valoresIniciales with valoresFinales, and a difference triggers
                // a second mandatory-field check. It must therefore be filled after every value
                // set in code during load.
                Hapf00UtilFunciones.RellenarColeccion(this, Hapf00Declaraciones.valoresIniciales);

                Hapf00UtilFunciones.Inicializar(this);

                // Clearing the flag last means later user clicks on the second-plazo box re-run
                // account treatment through Chk0Domiciliar2PlazoCheckedChanged.
                Hapf00Declaraciones.CargandoPantalla = false;
            }
            catch (Exception)
            {
                throw;
            }            
        }

        #endregion + Eventos Pantalla

        #region Métodos privados

        /// <summary>
        /// Prepara la pantalla para su uso
        /// </summary>
        private void PreparaPantalla()
        {
            // The caller's state is saved and cleared so the lookups below start from empty keys.
            // It is copied back before the PcalIban query, again before the stored payment mode is
            // read, and finally in the finally block whatever happens.
            Estado estadoPadre = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoPadre);
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            try
            {
                #region Inicializar interfaz

                //Todo invisible
                lblValidarCuentas.Visible = false;
                btnAvisoLegal.Visible = false;
                btnGuardarCancelarIndex0.Visible = false;
                btnGuardarCancelarIndex1.Visible = false;
                tableLayoutPanel4.Visible = false;
                lblTipoTributacion.Visible = false;
                pnlModalidadPago.Visible = false;
                // Everything hidden here is shown again in finally, even if loading throws, with
                // two exceptions. pnlModalidadPago is made visible only by the combo branches of
                // CrearControlesDatosContables, and lblValidarCuentas only while ValidarCuentas
                // runs.
                controlDatosContablesIndex0.Visible = false;

                //Espera
                Hapf00UtilFunciones.Euskera(lblEspera);
                lblEspera.Visible = true;
                FormLlamante.UseWaitCursor = true;
                Hapf00UtilFunciones.CursorEspera();
                // DoEvents lets the wait label and the wait cursor paint before the database work
                // below holds the UI thread.
                Application.DoEvents();

                #endregion

                //Carga solamente con examen
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta || (Hapf00Declaraciones.OrigenUsuario && HAPF00UtilPasarela.ExistenPagadasRenta(Hapf00Declaraciones.Carpeta00.estado.numCar)) || Hapf00Puente.ComprobarPapel() || Hapf00Puente.ComprobarOrigenPdf())
                {
                    // The language and antecedents panels are hidden in consultation mode, in
                    // paper or PDF origin, and in user origin when ExistenPagadasRenta is true for
                    // the current folder. The radios inside still get values from
                    // CargarIdiomaAntecedentes and are still saved.
                    pnlAntecedentes.Visible = false;
                    pnlIdioma.Visible = false;
                }

                // Antecedents are asked only on Valvator origin that is not LP. Si is preselected
                // there, but CargarIdiomaAntecedentes later replaces it with the stored value.
                if (!Hapf00Declaraciones.OrigenValvator || Hapf00Declaraciones.EsUnaLP == "S")
                {
                    pnlAntecedentes.Visible = false;
                }
                else
                {
                    opt0Si.Checked = true;
                    opt0No.Checked = false;
                }

                // XHAPF033 fills both values by reference. An error is turned into a
                // PresentacionException before any result is used.
                bool hayError = false;
                string mensajeError = string.Empty;

                //Recupera el estado inicial
                estadoPadre.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                // PcalIban is kept in a global, so the query runs only while it is still empty on
                // Valvator origin. Any parameter row for the current year makes it "S", and none
                // makes it "N". A query error throws before the flag is set, so the next load
                // queries again.
                if (Hapf00Declaraciones.OrigenValvator && string.IsNullOrEmpty(Hapf00Declaraciones.PcalIban))
                {
                    HAPF00LogicaDB2 logicaDB2 = new HAPF00LogicaDB2();
                    // The query asks for the current year with key PACALIBAN and a fixed lower
                    // date, and only the row count of the result is looked at.
                    DataTable tablaParametros = logicaDB2.XHAPF033("2", HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture), "PACALIBAN", "0001-01-01", ref hayError, ref mensajeError);
                    if (hayError)
                        throw new PresentacionException(mensajeError);
                    if (tablaParametros != null && tablaParametros.Rows.Count > 0)
                        Hapf00Declaraciones.PcalIban = "S";
                    else
                        Hapf00Declaraciones.PcalIban = "N";
                }

                //Literales del tipo de tributación
                if (Hapf00Puente.ESIndividual() == 2)
                {
                    // An ESIndividual result of 2 selects the HAPFM2200_1 title and the
                    // Eti_Individual suffix. A result of 1 selects HAPFM2200_2 and Eti_Conjunta.
                    // Any other value leaves both the form text and the label as designed. The
                    // suffix is upper-cased with the invariant culture and appended to the
                    // designer text "Tipo tributación:".
                    Text = Hapf00Puente.ObtenerLiteral("HAPFM2200_1");
                    lblTipoTributacion.Text = string.Concat(lblTipoTributacion.Text, " ", Hapf00Puente.ObtenerLiteral("Eti_Individual").ToUpper(CultureInfo.InvariantCulture));
                }
                else if (Hapf00Puente.ESIndividual() == 1)
                {
                    Text = Hapf00Puente.ObtenerLiteral("HAPFM2200_2");
                    lblTipoTributacion.Text = string.Concat(lblTipoTributacion.Text, " ", Hapf00Puente.ObtenerLiteral("Eti_Conjunta").ToUpper(CultureInfo.InvariantCulture));
                }

                // Restored once more so that the stored-mode read and the control creation below
                // start from the caller's keys.
                estadoPadre.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                //Modalidad de pago de la declaración anterior
                if (string.IsNullOrEmpty(Hapf00Declaraciones.ModalidadPagoAuto))
                    lblModPagoAuto.Visible = false;
                else
                {
                    // "C" and "F" share one literal. An unknown non-empty value leaves the label
                    // visible with only its base text. The Spanish and Euskera texts get the same
                    // literal appended.
                    lblModPagoAuto.Visible = true;
                    switch (Hapf00Declaraciones.ModalidadPagoAuto)
                    {
                        case "C":
                        case "F":
                            lblModPagoAuto.Text = string.Concat(lblModPagoAuto.Text, ": ", Hapf00Puente.ObtenerLiteral("HAPFFRM21_t7"));
                            lblModPagoAuto.Euskera = string.Concat(lblModPagoAuto.Euskera, ": ", Hapf00Puente.ObtenerLiteral("HAPFFRM21_t7"));
                            break;
                        case "D":
                            lblModPagoAuto.Text = string.Concat(lblModPagoAuto.Text, ": ", Hapf00Puente.ObtenerLiteral("HAPFFRM21_t6"));
                            lblModPagoAuto.Euskera = string.Concat(lblModPagoAuto.Euskera, ": ", Hapf00Puente.ObtenerLiteral("HAPFFRM21_t6"));
                            break;
                        case "P":
                            lblModPagoAuto.Text = string.Concat(lblModPagoAuto.Text, ": ", Hapf00Puente.ObtenerLiteral("HAPFFRM21_t5"));
                            lblModPagoAuto.Euskera = string.Concat(lblModPagoAuto.Euskera, ": ", Hapf00Puente.ObtenerLiteral("HAPFFRM21_t5"));
                            break;
                    }
                }

                // Both values come from the type 29 record of declaration 0. The box starts ticked
                // for any stored field E other than "C", including an empty one, so a missing
                // record means ticked. GuardarValoresPantalla writes "D" for a visible ticked box
                // and "C" for a visible unticked one.
                modalidadPagoPrevia = Hapf00Funciones.LeerTL(0, 29, "C");
                chk0Domiciliar2Plazo.Checked = Hapf00Funciones.LeerTL(0, 29, "E") != "C";

                // Controls are built while the wait label is still showing. Errors inside are
                // reported there and do not reach this catch.
                CrearControlesDatosContables();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs even when loading throws, so the screen never stays in its wait state. The
                // navigation buttons appear only when the screen was opened with frm2100Cargada.
                btnGuardarCancelarIndex0.Visible = frm2100Cargada;
                btnGuardarCancelarIndex1.Visible = frm2100Cargada;

                lblTipoTributacion.Visible = true;
                tableLayoutPanel4.Visible = true;

                btnAvisoLegal.Visible = true;

                // Controls created in CrearControlesDatosContables start hidden, so every control
                // in the list is revealed here at the same moment.
                foreach (ControlDatosContables ctrDatosContables in arrayCtrDatosContables)
                    ctrDatosContables.Visible = true;

                lblEspera.Visible = false;
                FormLlamante.UseWaitCursor = false;
                Hapf00UtilFunciones.CursorDefecto();
                Application.DoEvents();

                estadoPadre.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Crea los controles de la pantalla
        /// </summary>
        private void CrearControlesDatosContables()
        {
            // Saves and restores the shared state like the other methods. The catch reports errors
            // through TratamientoError without rethrowing, so loading carries on with whatever
            // controls were already built.
            Estado estadoPadre = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoPadre);
            try
            {
                #region Inicializar estructuras

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                List<int> indicesDeclaraciones = new List<int>();

                // Any ESIndividual result other than 2 gives a single control for the first
                // contributor. With 2, the list collects the positions in ListaContribuyentes of
                // contributors that have a non-empty LiteralC and whose THAPF0FA row has REAL "S"
                // and TIPPER 1.
                if (Hapf00Puente.ESIndividual() != 2)
                    indicesDeclaraciones.Add(0);
                else
                {
                    int cont = 0;
                    foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                    {
                        if (!string.IsNullOrEmpty(contribuyente.LiteralC))
                        {
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                            Dictionary<string, object> matrizFA = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                            if (matrizFA["REAL"].ToString() == "S" && matrizFA["TIPPER"].Val() == HAPFUtilFunciones.Val(1))
                                indicesDeclaraciones.Add(cont);
                        }
                        // cont counts every contributor, skipped ones included, so the stored
                        // numbers stay valid positions. Example: [A with empty LiteralC, B
                        // qualifying, C with REAL "N"] gives [1], so control 0 shows B. If none
                        // qualifies, the loop below does not run and the designer control gets no
                        // contributor.
                        cont++;
                    }
                }

                #endregion

                #region Crear controles

                // The height starts at 200, grows by 300 per control, and grows by the payment
                // panel's height when that panel is visible. Two controls with a 54-pixel panel
                // give 200 + 600 + 54 = 854.
                tbpPrincipal.Height = 200;

                for (int i = 0; i < indicesDeclaraciones.Count; i++)
                {
                    // The first entry reuses the designer control. Each later entry gets a new,
                    // hidden control of the same width class.
                    ControlDatosContables controlDatosContables = controlDatosContablesIndex0;

                    if (i != 0)
                    {
                        controlDatosContables = new ControlDatosContables
                        {
                            Visible = false,
                            Name = string.Format("controlDatosContablesIndex{0}", arrayCtrDatosContables.Count - 1),
                            Size = new System.Drawing.Size(925, 293),
                            TabIndex = 0
                        };
                        // The control is added to the list before it is placed in the layout, so
                        // every later loop over the list includes it.
                        arrayCtrDatosContables.Add(controlDatosContables);


                        #region Inserción Línea en Table Layout Panel
                        // The designer control sits in row 7, so control i goes into row 7 + i and
                        // spans the same four central columns. Inserting the row style pushes the
                        // later row styles, including the final 100 percent row, further down.
                        tbpPrincipal.RowStyles.Insert(7 + i, new RowStyle());
                        tbpPrincipal.Controls.Add(controlDatosContables, 2, 7 + i);
                        tbpPrincipal.SetColumnSpan(controlDatosContables, 4);
                        AnnadirControlArrayControles(controlDatosContables);
                        #endregion
                    }

                    #region Estado inicial control
                    controlDatosContables.FormLlamante = this.FormLlamante;
                    controlDatosContables.Validado = false;
                    controlDatosContables.EstablecerContribuyente(Hapf00Declaraciones.ListaContribuyentes[indicesDeclaraciones[i]]);
                    controlDatosContables.PreparaPantalla();
                    // The three delegates route account selection, fraccionamiento clicks and
                    // bank-entity validation back to this form. Those handlers need the form-wide
                    // combo and checkbox values, which the control cannot see.
                    controlDatosContables.SeleccionCuenta = new ControlDatosContables.SeleccionCuentaHandler(BotonSeleccionCuentaClick);
                    controlDatosContables.CheckFragmentacion = new ControlDatosContables.CheckFragmentacionHandler(ChkFragmentacionClick);
                    controlDatosContables.CCCENTValidating = new ControlDatosContables.CCCENTValidatingHandler(CCCENTValidating);
                    tbpPrincipal.Height += 300;
                    #endregion

                    // The combo has not been filled yet, so each control receives the stored
                    // previous mode rather than a current selection.
                    controlDatosContables.InicializarCamposPantalla(chk0Domiciliar2Plazo.Checked, modalidadPagoPrevia);

                    #region Mostrar/ocultar referencia

                    // An ImporteMinimoFraccionable of -1 turns fraccionamiento off for every
                    // control. Otherwise it is offered only for a result to pay that reaches the
                    // minimum while STCamp is "S". Example: a minimum of 100 with a result of 250
                    // gives true; a result of 80, or STCamp "N", gives false.
                    if (Hapf00Declaraciones.ImporteMinimoFraccionable != Decimal.MinusOne)
                        controlDatosContables.ConFraccionamiento(controlDatosContables.ResultadoAIngresar && (controlDatosContables.Resultado >= (double)Hapf00Declaraciones.ImporteMinimoFraccionable && Hapf00Declaraciones.Fechas.STCamp == "S"));
                    else
                        controlDatosContables.ConFraccionamiento(false);

                    #endregion

                    // This first pass also uses the previous mode. Later changes of the combo or
                    // checkbox re-run it with the live values through ComprobarCuentaObligatoria
                    // or ChkFragmentacionClick.
                    controlDatosContables.TratamientoCuentaDomiciliacion(frm2100Cargada, chk0Domiciliar2Plazo.Checked, modalidadPagoPrevia); 


                    // A single control with a result to pay is enough for the combo to be filled
                    // below.
                    if (controlDatosContables.ResultadoAIngresar) //Incidencia 591
                        existenPositivas = true;                    
                }

                #endregion

                #region Tonteria para el ADHOC de las pruebas
                // The combo is emptied and hidden first. If no declaration has a result to pay, it
                // stays empty and hidden, and the payment panel stays hidden.
                cbo0ModPago.DataSource = null;
                cbo0ModPago.Items.Clear();
                cbo0ModPago.Visible = false;
                #endregion

                #region Rellenar la modalidad de pago, si se muestra
                if (existenPositivas) //Incidencia 591
                {
                    // The branches are tried in order. The first one that matches decides which
                    // modes are loaded, which one is preselected and whether the user can change
                    // it.
                    cbo0ModPago.Inicializar();

                    #region Seleccionar la modalidad de pago
                    // Bank origin loads and selects only "D", with the combo and its label hidden.
                    // This branch does not make the panel visible.
                    if (Hapf00Declaraciones.OrigenBanco)
                    {
                        cbo0ModPago.Visible = false;
                        lblModalidad.Visible = false;
                        cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t6"), "D");
                        cbo0ModPago.PosicionarEN("D");
                    }
                    else if (Hapf00Declaraciones.EnvioInternet.UsarSinAcceso)
                    {
                        // UsarSinAcceso shows the panel but loads and selects only "F", with the
                        // combo and its label hidden.
                        pnlModalidadPago.Visible = true;
                        cbo0ModPago.Visible = false;
                        lblModalidad.Visible = false;
                        cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t7"), "F");
                        cbo0ModPago.PosicionarEN("F");
                    }
                    else if (Hapf00Declaraciones.EsUnaLP == "S" && Hapf00Declaraciones.Fechas.STCamp != "S")
                    {
                        // LP origin outside STCamp "S" offers only "C", shown but disabled so it
                        // cannot be changed.
                        pnlModalidadPago.Visible = true;
                        cbo0ModPago.Visible = true;
                        lblModalidad.Visible = true;
                        //En origen LP siempre es de tipo C
                        cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t7"), "C");
                        cbo0ModPago.Enabled = false;
                        cbo0ModPago.PosicionarEN("C"); //Incidencia 418
                    }
                    else if (Hapf00Declaraciones.Fechas.Domiciliacion != "S" || Hapf00Declaraciones.Fechas.STCamp != "S")
                    {
                       // Reached when Domiciliacion or STCamp is not "S", so "D" is not offered.
                       // "P" is added only when the Mono.Runtime type is absent, that is, when not
                       // running on Mono. A stored "D" therefore cannot be matched and "-1" is
                       // passed instead; any other stored value is passed as it is.
                       pnlModalidadPago.Visible = true;
                       cbo0ModPago.Visible = true;
                       lblModalidad.Visible = true;

                       if (Type.GetType("Mono.Runtime") == null) 
                            cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t5"), "P");

                       cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t7"), "C");

                       if (modalidadPagoPrevia == "D")
                           cbo0ModPago.PosicionarEN("-1");
                       else
                           cbo0ModPago.PosicionarEN(modalidadPagoPrevia);

                       cbo0ModPago.Enabled = true;
                    }
                    else
                    {
                        // Both Domiciliacion and STCamp are "S". "D" and "C" are offered, plus "P"
                        // when not on Mono and not LP. An empty stored mode defaults to "D", and
                        // that default also becomes modalidadPagoPrevia for the comparisons made
                        // later.
                        pnlModalidadPago.Visible = true;
                        cbo0ModPago.Visible = true;
                        lblModalidad.Visible = true;

                        cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t6"), "D");

                        cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t7"), "C");

                        //Ad'Hoc paraBACKOFFICE
                        if (Type.GetType("Mono.Runtime") == null && Hapf00Declaraciones.EsUnaLP != "S")
                            cbo0ModPago.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM21_t5"), "P");

                        /*
                        * INCIDENCIA. 
                        * La declarción anterior 
                        * - tiene una modalidad de pago de cuenta corriente.
                        * - Es conjunta y con fragmentación.
                        * En este caso la pantalla no carga correctamente.    
                        */      
 
                        if (String.IsNullOrEmpty(modalidadPagoPrevia))
                            modalidadPagoPrevia = "D";
                        cbo0ModPago.PosicionarEN(modalidadPagoPrevia);
                        cbo0ModPago.Enabled = true;
                    }
                    #endregion
                }
                #endregion

                // The height is added only after the branches, because only they decide whether
                // the panel is visible.
                if (pnlModalidadPago.Visible)
                    tbpPrincipal.Height += pnlModalidadPago.Height;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {

                // Restored even after a reported error, so Load continues with the caller's keys.
                estadoPadre.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Carga el idioma y los antecedentes en la interfaz
        /// </summary>
        private void CargarIdiomaAntecedentes()
        {
            // Reads only the first control; the list always holds at least index 0. Language is
            // always applied. Antecedents are applied only on Valvator origin, replacing the
            // default set in PreparaPantalla.
            bool idiomaCastellano = false;
            bool antecedentes = false;
            foreach (ControlDatosContables ctrDatosContables in arrayCtrDatosContables)
            {
                idiomaCastellano = ctrDatosContables.IdiomaCastellano;
                antecedentes = ctrDatosContables.Antecedentes;
                break;
            }
            // After this, exactly one language radio is checked: Euskera whenever the first
            // control reports no Castellano.
            opt0Castellano.Checked = idiomaCastellano;
            opt0Euskera.Checked = !idiomaCastellano;

            //Origen del documento
            if (Hapf00Declaraciones.OrigenValvator)
            {
                opt0Si.Checked = antecedentes;
                opt0No.Checked = !antecedentes;
            }
        }

        /// <summary>
        /// Rellena los valores para las entradas de la pantalla
        /// </summary>
        private static void RellenarDatosCarga()
        {
            try
            {
                // Runs first in Load. The THAPF0DE table name set here is what PreparaPantalla
                // saves and restores around its own lookups.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rellena el check de domiciliar2Plazo en función de si existe fraccionamiento
        /// </summary>
        private void RellenarDomiciliar2Plazo()
        {
            try
            {
                // True when any control is split. The loop stops at the first split control found.
                bool existeFrac = false;
                foreach (ControlDatosContables ctrDatosContables in arrayCtrDatosContables)
                {
                    existeFrac = ctrDatosContables.EstaFraccionado;
                    if (existeFrac)
                    {
                        break;
                    }
                }

                // The box applies only to modes "C", "P" and "F" when at least one declaration is
                // split. Making it visible after it was hidden ticks it, while a box that is
                // already visible keeps the user's choice. In every other case it is unticked and
                // hidden, which GuardarValoresPantalla saves as an empty second-plazo value.
                string fAplx = cbo0ModPago.TextBD();
                if (existeFrac && (fAplx == "C" || fAplx == "P" || fAplx == "F"))
                {
                    lblDomiciliar2Plazo.Visible = true;
                    if (!chk0Domiciliar2Plazo.Visible)
                        chk0Domiciliar2Plazo.Checked = true;
                    chk0Domiciliar2Plazo.Visible = true;
                }
                else
                {
                    lblDomiciliar2Plazo.Visible = false;
                    chk0Domiciliar2Plazo.Checked = false;
                    chk0Domiciliar2Plazo.Visible = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Método que mira si existen declaraciones positivas sin pagar.
        /// </summary>
        /// <returns>TRUE: Existen declaraciones positivas no pagadas.
        /// FALSE: No existen declaraciones positivas no pagadas.</returns>
        private bool ExistenDeclaracionesPositivasSinPagar()
        {
            // Reads the THAPF0DE row of each control's declaration and stops at the first one with
            // RESULT above 0 and OPCCOM other than "S". Example: results 0 and 350 with OPCCOM "N"
            // return true at the second control; only non-positive results return false.
            // BtnContinuarVolverClick uses this to decide whether mode "P" opens the payment form.
            bool devuelto = false;
            //  Cogemos la matriz de estado actual para no modificarla.
            Estado estadoPadre = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoPadre);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";

                foreach(ControlDatosContables ctrDatosContables in arrayCtrDatosContables)    
                {
                    Hapf00Declaraciones.Carpeta00.estado.numDec = ctrDatosContables.NumDec;
                    Dictionary<string, object> matrizDE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);

                    if (matrizDE["RESULT"].Val() > 0 && matrizDE["OPCCOM"].ToString() != "S")
                    {
                        devuelto = true;
                        break;
                    }
                }
                return devuelto;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                //  Devolvemos el estado a su estado inicial.
                estadoPadre.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Returns false at the first control whose own ValidarCuenta fails. For visible accounts
        /// on a screen opened from the previous step, it gathers into one XML request each
        /// declaration whose IBAN differs from the IBANOK already stored in THAPFAUX. Bank origin,
        /// or ValidacionCcc other than "S", adds nothing. If nothing was gathered, no service call
        /// is made and the result is true.
        /// </summary>
        private bool ValidarCuentas()
        {
            Estado estadoCopia = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
            try
            {

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // THAPFAUX is keyed by each control's NumPer inside the loop, and each control
                // overwrites the keys of the one before.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPFAUX";
                bool validar = false;
                string strTrama = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>";
                strTrama += "<datosFichero>";
                foreach (ControlDatosContables ctrDatosContables in arrayCtrDatosContables)
                {
                    if (!ctrDatosContables.ValidarCuenta(frm2100Cargada, chk0Domiciliar2Plazo.Checked, cbo0ModPago.TextBD()))
                        return false;
                    if (ctrDatosContables.CuentaVisible && frm2100Cargada)
                    {
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = ctrDatosContables.NumPer;
                        Dictionary<string, object> matrizDE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapfAUX);

                        /*
                         * TAREA ANÁLISIS INCIDENCIA 590
                         * No hay que volver a chequear el IBAN y salvarlo.
                         */

                        //TAREA 5341 23/05/2012
                        //Para resolver la incidencia no se valida el IBAN si ya tenía uno confirmado anteriormente. No se debe validar más veces.
                        if (ctrDatosContables.Iban != matrizDE["IBANOK"].ToString() && !Hapf00Declaraciones.OrigenBanco && HAPFParametros.ValidacionCcc == "S")
                        {
                            validar = true;

                            strTrama += "<datosDeclaracion>";
                            strTrama += "<numDec>" + ctrDatosContables.NumDec + "</numDec>";
                            string letDni = string.Empty;
                            string codDni = string.Empty;
                            string codCtr = string.Empty;
                            FensaFen.Utilidades.HAPFUtilFunciones.DividirDni(ctrDatosContables.Contribuyente.Dni, ref letDni, ref codDni, ref codCtr);
                            // DividirDni splits the contributor's Dni into letter, number and
                            // control parts. A blank letter is sent as "0".
                            if (string.IsNullOrEmpty(letDni.Trim()))
                                strTrama += "<letNif>0</letNif>";
                            else
                                strTrama += "<letNif>" + letDni + "</letNif>";

                            strTrama += "<codDni>" + codDni + "</codDni>";
                            strTrama += "<codCtr>" + codCtr + "</codCtr>";

                            string iban = string.Empty;
                            string cccEnt = string.Empty;
                            string cccSuc = string.Empty;
                            string cccDig = string.Empty;
                            string cccCta = string.Empty;
                            // DatosCuenta returns the IBAN first and four account parts after it.
                            // Only the four parts and the result go into the request.
                            ctrDatosContables.DatosCuenta(ref iban, ref cccEnt, ref cccSuc, ref cccDig, ref cccCta);

                            strTrama += "<cccEnt>" + cccEnt + "</cccEnt>";
                            strTrama += "<cccSuc>" + cccSuc + "</cccSuc>";
                            strTrama += "<cccDig>" + cccDig + "</cccDig>";
                            strTrama += "<cccCta>" + cccCta + "</cccCta>";

                            //TAREA 5341 23/05/2012
                            strTrama += "<Resultado>" + ctrDatosContables.Resultado + "</Resultado>";

                            strTrama += "</datosDeclaracion>";
                        }
                    }
                }
                strTrama += "</datosFichero>";

                if (validar)
                {
                    // The waiting label is painted before the service call holds the thread, and
                    // finally hides it again.
                    lblValidarCuentas.Visible = true;
                    Application.DoEvents();
                    //TAREA 5263 11/05/2012
                    //Ponemos a false la nueva variable que indica que no está desactivado el mensaje de    DE No válida POFI=2
                    Hapf00Declaraciones.EpdfPofiIgual0002 = false;
                    Hapf00SalidaProcAlma salidaProcAlma = new Hapf00SalidaProcAlma();
                    // On failure the service fills salidaProcAlma. On Valvator origin, answering
                    // Yes to the question accepts the accounts and returns true without saving
                    // IBANOK. Elsewhere the error is shown and false is returned. A failure with
                    // neither code nor text returns false with no message.
                    if (!HAPF00UtilServicioWhapfI010.ValidarCuentasBancariasRenta(strTrama, salidaProcAlma))
                    {
                        if (salidaProcAlma.CodigoMensajeError != 0 || !string.IsNullOrEmpty(salidaProcAlma.TextoError))
                        {
                            if (Hapf00Declaraciones.OrigenValvator)
                            {
                                string mensajePregunta = salidaProcAlma.CodigoMensajeError != 0 ? Hapf00Puente.ObtenerLiteral("msg_0133") : salidaProcAlma.TextoError;
                                if (Hapf00UtilFunciones.MsgError(388, mensajePregunta) == DialogResult.Yes)
                                    return true;
                            }
                            else
                            {
                                if (salidaProcAlma.CodigoMensajeError != 0)
                                    Hapf00UtilFunciones.MsgError(salidaProcAlma.CodigoMensajeError);
                                else if (!string.IsNullOrEmpty(salidaProcAlma.TextoError))
                                    MessageBox.Show(salidaProcAlma.TextoError, Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, 0);
                            }
                        }
                        return false;
                    }
                    // After a successful answer, IBANOK is written for every control that has
                    // account data, including controls that were not part of the request.
                    // GuardarIBANOK either returns true or throws.
                    foreach (ControlDatosContables ctrDatosContables in arrayCtrDatosContables)
                        if (!ctrDatosContables.SinDatosDeCuenta)
                            //Guardar el IBAN
                            if (!GuardarIBANOK(ctrDatosContables.NumDec, ctrDatosContables.Iban))
                                return false;
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs on every exit, including the early returns above, so the label, the
                // EpdfPofiIgual0002 flag and the shared state are always reset.
                lblValidarCuentas.Visible = false;
                Application.DoEvents();
                //TAREA 5263 11/05/2012
                //Dejamos la variable EpdfPofiIgual0002 a true para que sea posible el mensaje DE No válida POFI=2
                Hapf00Declaraciones.EpdfPofiIgual0002 = true;

                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Guarda en base de datos el IBAN validado en el chequeo del host.
        /// Si el contribuyente no tiene cuenta se guarda en blanco.
        /// </summary>
        /// <param name="numDec">01-Si es individual; Si es conjunta 01 o 02 para titular o conyuge</param>
        /// <param name="valor">IBAN validado</param>
        /// <returns>true-El salvado se ha efectuado correctamente, false-Error</returns>
        private bool GuardarIBANOK(short numDec, string valor)
        {
            // Keys THAPFAUX with tipo, numDec and numSec set to 0 and a person number. The person
            // number is 99 when ESIndividual is not 2, otherwise numDec itself. nomTabla is left
            // as the caller set it. ComprobarSiTieneCuenta receives numDec as its person number.
            // With an account, the trimmed IBAN passes through TratamientoCamposTextoInsert and is
            // stored; without one, IBANOK is blanked.
            Estado estadoCopia = new Estado();
            bool correcto = false;
            bool tieneCuenta = false;
            try
            {
                //Está bien el chequeo del host. Hay que salvar el iban en THAPFAUX
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
                Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(0, CultureInfo.InvariantCulture);
                Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(0, CultureInfo.InvariantCulture);
                Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(0, CultureInfo.InvariantCulture);
                //Calculo el numPer en funcion del numDec y del tipo de individual
                if (Hapf00Puente.ESIndividual() != 2)
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(99, CultureInfo.InvariantCulture);
                else Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(numDec, CultureInfo.InvariantCulture);

                Dictionary<string,object> dicGuardarIbanOk = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapfAUX);
                tieneCuenta = ComprobarSiTieneCuenta(numDec);

                //Grabando el campo IBANOK
                if (tieneCuenta)
                    Hapf00Puente.ModificarCampo("THAPFAUX", dicGuardarIbanOk, "IBANOK", valor.Trim().TratamientoCamposTextoInsert());
                else
                    Hapf00Puente.ModificarCampo("THAPFAUX", dicGuardarIbanOk, "IBANOK", "");

                correcto = true;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return correcto;
        }

        private static bool ComprobarSiTieneCuenta(int numPer)
        {
            Estado estadoCopia = new Estado();
            // Starts as true. Only a THAPF0FA row with NUMPER "1" or "2", a non-empty FECFAL and
            // AYUDAM "S" makes it false. Any other NUMPER keeps true, whatever the other columns
            // hold.
            bool tiene = true;
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(numPer, CultureInfo.InvariantCulture);
                Dictionary<string, object> matrizFA = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                if (matrizFA["NUMPER"].ToString() == "1" || matrizFA["NUMPER"].ToString() == "2")
                {
                    if (!string.IsNullOrEmpty(matrizFA["FECFAL"].ToString()) && matrizFA["AYUDAM"].ToString() == "S")
                    {
                        tiene = false;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return tiene;
        }

        private void ComprobarCuentaObligatoria()
        {
            try
            {
                // Re-applies account treatment to every control using the current checkbox and
                // combo values. The combo and checkbox handlers call it after either one changes.
                foreach (ControlDatosContables ctrDatosContables in arrayCtrDatosContables)
                    ctrDatosContables.TratamientoCuentaDomiciliacion(frm2100Cargada, chk0Domiciliar2Plazo.Checked, cbo0ModPago.TextBD());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Guarda en BD los valores existentes en la pantalla
        /// </summary>
        private void GuardarValoresPantalla()
        {
            Estado estadoCopia = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
            try
            {
                // The second-plazo value is empty when the box is hidden, "D" when ticked and "C"
                // when unticked.
                string rotextC = !chk0Domiciliar2Plazo.Visible ? string.Empty : (chk0Domiciliar2Plazo.Checked ? "D" : "C");
                foreach (ControlDatosContables ctrDatosContables in arrayCtrDatosContables)
                {
                    //Guardamos el cuadro de fraccionamiento
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                    Hapf00Declaraciones.Carpeta00.estado.numDec = ctrDatosContables.NumDec;
                    Dictionary<string, object> matrizDE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);

                    // PAGFRA is "S" or "N" only for a positive RESULT. Any other result stores an
                    // empty value, even if the control reports a split.
                    if (matrizDE["RESULT"].Val() > 0)
                        Hapf00Puente.ModificarCampo("THAPF0DE", matrizDE, "PAGFRA", ctrDatosContables.EstaFraccionado ? "S" : "N");
                    else
                        Hapf00Puente.ModificarCampo("THAPF0DE", matrizDE, "PAGFRA", "");

                    Hapf00Puente.ModificarCampo("THAPF0DE", matrizDE, "DESTIN", ctrDatosContables.Asignacion);

                    // Language and antecedents are form-wide, so every declaration gets the same
                    // IDIOMA and SINHOS. With neither antecedents radio checked, SINHOS is "N".
                    Hapf00Puente.ModificarCampo("THAPF0DE", matrizDE, "IDIOMA", opt0Castellano.Checked ? "C" : "E");
                    Hapf00Puente.ModificarCampo("THAPF0DE", matrizDE, "SINHOS", opt0Si.Checked ? "S" : "N");

                    //Guardamos los datos de email y móvil
                    //Borramos
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                    Hapf00Declaraciones.Carpeta00.estado.numDec = ctrDatosContables.NumDec;
                    Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(3, CultureInfo.InvariantCulture);
                    // Types 3 and 4 are deleted before being rewritten, so only the values now on
                    // screen remain. Type 3 receives the mobile and the secondary email, and type
                    // 4 the primary email.
                    Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);
                    Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(4, CultureInfo.InvariantCulture);
                    Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);

                    string emailPrincipal = string.Empty;
                    string emailSecundario = string.Empty;
                    string movil = string.Empty;
                    ctrDatosContables.DatosEmailMovil(ref emailPrincipal, ref emailSecundario, ref movil);
                    Hapf00Funciones.EscribirTL(Convert.ToInt32(ctrDatosContables.NumDec), 3, 1, movil, emailSecundario);
                    Hapf00Funciones.EscribirTL(Convert.ToInt32(ctrDatosContables.NumDec), 4, 1, emailPrincipal, string.Empty);

                    Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(28, CultureInfo.InvariantCulture);
                    Dictionary<string, object> matrizTL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);
                    // Type 28 holds the IBAN. The existing record is deleted unless ESIndividual
                    // is 2 and its TEXTOC is non-empty. A new record is then written only when the
                    // control has account data.
                    string textoCAux = matrizTL["TEXTOC"].ToString().Trim();
                    if (Hapf00Puente.ESIndividual() != 2 || string.IsNullOrEmpty(textoCAux))
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);

                    if (!ctrDatosContables.SinDatosDeCuenta)
                        Hapf00Funciones.EscribirTL(Convert.ToInt32(ctrDatosContables.NumDec), 28, 0, ctrDatosContables.Iban, string.Empty);


                    Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(29, CultureInfo.InvariantCulture);
                    // Type 29 is always cleared here. It is rewritten below only for a declaration
                    // with a result to pay when a mode is selected. Load reads it back for
                    // declaration 0.
                    Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);

                    //Tarea 5334
                    //cuando el campo STCamp = N -> Esperar a POSPag = S para saber si domiciliar
                    if (Hapf00Declaraciones.Fechas.STCamp != "S")
                    {
                        // Outside STCamp "S", the per-declaration type 16 records are dropped, and
                        // after the loop a single type 16 record is written for declaration 0 with
                        // the selected mode. Example: two controls with STCamp "N" leave exactly
                        // one type 16 record.
                        Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(16, CultureInfo.InvariantCulture);
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);
                    }

                    if (!String.IsNullOrEmpty(cbo0ModPago.TextBD()))
                    {
                        if (ctrDatosContables.ResultadoAIngresar)
                            Hapf00Funciones.EscribirTL(Convert.ToInt32(ctrDatosContables.NumDec), 29, 0, cbo0ModPago.TextBD(), rotextC);
                    }

                }

                //Incidencia 8257
                if (Hapf00Declaraciones.Fechas.STCamp != "S")
                    Hapf00Funciones.EscribirTL(0, 16, 0, cbo0ModPago.TextBD(), "");

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {

                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Método que compara los valores de las cartas de pago importadas de la pasalera y la modalidaded de pago.
        /// </summary>
        /// <param name="modoPagoSeleccionado">
        /// Modalidad de pago seleccionada en la pantalla.
        /// </param>
        /// <returns>True si las cartas de pago no se han pagado aún.
        /// False en cualquier otro caso.</returns>
        private bool ValidarReferenciasCartaPagoPasarela(string modoPagoSeleccionado)
        {
            // Reconciles the payment-letter records of type 10 in THAPF0TL with the screen; with
            // none, it returns true at once. Otherwise each record whose TEXTOC is not "0" is
            // checked against the chosen mode and the declaration's NIF. Then each THAPF0DE row's
            // stored amount is checked against its result. Any mismatch shows a message and
            // removes that declaration's gateway data. Guardar ignores the result.
            bool devuelto = false;
            string sNIF = string.Empty;
            string[] sCADENA = new string[1];

            Dictionary<string, object>[] matrizFA = new Dictionary<string, object>[0];
            Dictionary<string, object>[] matrizTL = new Dictionary<string, object>[0];
            Dictionary<string, object>[] matrizDE = new Dictionary<string, object>[0];
            Estado estadoCopia = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(10, CultureInfo.InvariantCulture);

                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0TL) == 0)
                    devuelto = true;
                else
                {
                    //Recogo datos
                    matrizTL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
                    foreach (Dictionary<string, object> dicTL in matrizTL)
                    {
                        if (dicTL["TEXTOC"].ToString() != "0")
                        {
                            // The NUMDEC of the TL row is used both as the declaration number and
                            // as the THAPF0FA person number.
                            Int16 numDec = Convert.ToInt16(dicTL["NUMDEC"].ToString(), CultureInfo.CurrentCulture);
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = numDec;
                            matrizFA = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                            foreach (Dictionary<string, object> tabla in matrizFA)
                            {
                                // Only the first THAPF0FA row is used. With no row, sNIF keeps its
                                // value from the previous record, which is empty the first time.
                                sNIF = HAPFUtilFunciones.ComponerDni(tabla["LETNIF"].ToString(), tabla["CODDNI"].ToString(), tabla["CODCTR"].ToString());
                                break;
                            }
                            sCADENA[0] = sNIF;

                            //Mensaje de aviso si el modo de pago de la pasarela difiere con el modo de pago seleccionado
                            if (modalidadPagoPrevia != modoPagoSeleccionado && !String.IsNullOrEmpty(modoPagoSeleccionado))
                            {
                                if (modalidadPagoPrevia == "C")
                                    Hapf00UtilFunciones.MsgError(170);
                                else if (modalidadPagoPrevia == "P")
                                    Hapf00UtilFunciones.MsgError(171);

                                Hapf00UtilFunciones.BorrarDatosCartaPagoPasarela(0);
                                modalidadPagoPrevia = modoPagoSeleccionado;
                            }

                            //Borra datos BD si la modalidad de pago seleccionada es Ordinaria o Pasarela
                            //Se ha modificado para que siempre comprubara independientemente de la modalida con
                            //la finalidad de borrar los datos una vez finalizado el proceso.
                            if (modoPagoSeleccionado == "C" || modoPagoSeleccionado == "P" || string.IsNullOrEmpty(modoPagoSeleccionado))
                            {
                                // For mode "C", mode "P" or no mode, a declaration with no
                                // THAPF0DE row, or with RESULT at or below 0, loses its gateway
                                // data.
                                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                                Hapf00Declaraciones.Carpeta00.estado.numDec = numDec;
                                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) > 0)
                                {
                                    //Recoger datos
                                    matrizDE = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0DE);
                                    foreach (Dictionary<string, object> declaracion in matrizDE)
                                    {
                                        if (declaracion["RESULT"].Val() <= 0)
                                        {
                                            Hapf00UtilFunciones.BorrarDatosCartaPagoPasarela(numDec);
                                        }
                                    }
                                }
                                else
                                    Hapf00UtilFunciones.BorrarDatosCartaPagoPasarela(numDec);
                            }

                            //Comprueba los datos de la carta de pago y si no corresponde los elimina.
                            //Se comprueba la referencia de la carta de pago con el contribuyente definitivo.
                            string nif = string.Empty;
                            // The NIF stored in field E of the type 31 record must match the
                            // contributor's composed NIF. An empty stored NIF skips the check; a
                            // mismatch shows message 172 or 173 and clears that declaration's
                            // data.
                            nif = Hapf00Funciones.LeerTL((int)numDec, 31, "E");
                            if (!String.IsNullOrEmpty(nif))
                            {
                                if (nif != sNIF)
                                {
                                    if (modoPagoSeleccionado == "C")
                                        Hapf00UtilFunciones.MsgError(172, sCADENA);
                                    else if (modoPagoSeleccionado == "P")
                                        Hapf00UtilFunciones.MsgError(173, sCADENA);

                                    Hapf00UtilFunciones.BorrarDatosCartaPagoPasarela(numDec);
                                }
                            }
                        }
                    }

                    //Comprobamos el importe de las cartas de pago con el resultado de cada declaración.
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    // The amount check runs over the THAPF0DE rows returned with no declaration
                    // number set in the state.
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                    matrizDE = FensaFen.Utilidades.HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0DE);
                    foreach (Dictionary<string, object> declaracion in matrizDE)
                    {
                        Int16 cod = Convert.ToInt16(declaracion["NUMDEC"], CultureInfo.InvariantCulture);
                        // Field C of the type 31 record holds the stored amount. A value of 0
                        // means none is stored, and the comparison below skips it.
                        double ref13Val = Hapf00Funciones.LeerTL(cod, 31, "C").Val();

                        //Redondeado.
                        double resultadoAux = 0;
                        // With PAGFRA "S", the expected amount is 0.6 times RESULT, rounded to two
                        // decimals. Example: a RESULT of 1000 gives 600, so a stored 600 passes,
                        // while a stored 1000 shows message 174 or 175 and clears declaration
                        // cod's gateway data.
                        if (declaracion["PAGFRA"].ToString() == "S")
                            resultadoAux = Math.Round((declaracion["RESULT"].ToString()).Val() * 0.6, 2);
                        else
                            resultadoAux = Convert.ToDouble((declaracion["RESULT"].Val()), CultureInfo.InvariantCulture);

                        if (ref13Val != resultadoAux && (ref13Val != 0)) // incidencia 5727 (18/07/2012)
                        {
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = cod;
                            matrizFA = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                            foreach (Dictionary<string, object> tabla in matrizFA)
                            {
                                sNIF = HAPFUtilFunciones.ComponerDni(tabla["LETNIF"].ToString(), tabla["CODDNI"].ToString(), tabla["CODCTR"].ToString());
                                break;
                            }

                            sCADENA[0] = sNIF;
                            if (modoPagoSeleccionado == "C")
                                Hapf00UtilFunciones.MsgError(174, sCADENA);
                            else if (modoPagoSeleccionado == "P")
                                Hapf00UtilFunciones.MsgError(175, sCADENA);

                            Hapf00UtilFunciones.BorrarDatosCartaPagoPasarela(cod);
                        }
                    }
                }
                devuelto = true;
            }
            catch (Exception ex)
            {
                // The error is reported and then rethrown to Guardar, so the false set here is
                // never returned.
                HAPF00UtilErrores.TratamientoError(ex);
                devuelto = false;
                throw;
            }
            finally
            {

                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return devuelto;
        }

        private void GenerarRegistrosDatosContables()
        {
            // Writes the five account values of each control into its THAPF0DE row. The first
            // value from DatosCuenta, which ValidarCuentas names iban, goes into CCCSTA; the four
            // account parts go into CCCENT, CCCSUC, CCCDIG and CCCCTA.
            Estado copiaEstado = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(copiaEstado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";

                foreach (ControlDatosContables ctrDatosContables in arrayCtrDatosContables)
                {
                    Hapf00Declaraciones.Carpeta00.estado.numDec = ctrDatosContables.NumDec;
                    Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(0, CultureInfo.InvariantCulture);

                    Dictionary<string, object> matrizDE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);

                    string numSTA = string.Empty;
                    string numENT = string.Empty;
                    string numSUC = string.Empty;
                    string numDIG = string.Empty;
                    string numNUM = string.Empty;
                    ctrDatosContables.DatosCuenta(ref numSTA, ref numENT, ref numSUC, ref numDIG, ref numNUM);

                    Hapf00Puente.ModificarCampo("THAPF0DE", matrizDE, "CCCSTA", numSTA);
                    Hapf00Puente.ModificarCampo("THAPF0DE", matrizDE, "CCCENT", numENT);
                    Hapf00Puente.ModificarCampo("THAPF0DE", matrizDE, "CCCSUC", numSUC);
                    Hapf00Puente.ModificarCampo("THAPF0DE", matrizDE, "CCCDIG", numDIG);
                    Hapf00Puente.ModificarCampo("THAPF0DE", matrizDE, "CCCCTA", numNUM);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                copiaEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        #endregion Métodos privados

        #region Métodos públicos

        /// <summary>
        /// Saves only when the screen was opened from the previous step or the parent form's Tag is
        /// "1", which Continue sets; otherwise it returns true without writing anything. The steps
        /// run in order: mandatory fields, bank account validation, a second mandatory check if
        /// values changed since load, screen values, gateway reconciliation and account fields. A
        /// false at any step leaves everything after it unsaved.
        /// </summary>
        public override bool Guardar()
        {
            Estado estadoCopia = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
            try
            {
                FormLlamante.UseWaitCursor = true;
                Hapf00UtilFunciones.CursorEspera();
                // The buttons are locked while saving and unlocked in finally, also on an early
                // return.
                FormLlamante.HabilitarBotonera(false, false, false, true);

                if (frm2100Cargada || (this.ParentForm.Tag != null && this.ParentForm.Tag.ToString() == "1"))
                {
                    //Incidencia 467
                    bool rOpcionDomiciliar = chk0Domiciliar2Plazo.Checked;
                    // The mode is read before validation, so reconciliation uses the value chosen
                    // when saving began.
                    string fAplx = cbo0ModPago.TextBD();

                    if (!Hapf00UtilFunciones.ComprobarObligatoriosRenta(this, true, epResultadoError))
                        return false;

                    if (!ValidarCuentas())
                        return false;

                    //Crea el vector final para comparar
                    Hapf00Declaraciones.valoresFinales = new System.Collections.ObjectModel.Collection<Dictionary<string, object>>();
                    // Built from the current screen so it can be compared with the snapshot taken
                    // at the end of Load.
                    Hapf00UtilFunciones.RellenarColeccion(this, Hapf00Declaraciones.valoresFinales);
                    //Compara los vectores, si son distintos llamamos comprobaciones
                    if (!Hapf00UtilFunciones.CompararColecciones(Hapf00Declaraciones.valoresIniciales, Hapf00Declaraciones.valoresFinales))
                        if (!Hapf00UtilFunciones.ComprobarObligatoriosRenta(this, true, epResultadoError))
                            return false;

                    //TAREA 5334
                    //si el campo de la tabla THAPFPAS:STCamp = N -> salvar en THAPF0TL solo con tipo 16
                    GuardarValoresPantalla();
                    // Its result is not checked. It raises only on error, which ends the save
                    // before the account fields are written.
                    ValidarReferenciasCartaPagoPasarela(fAplx);
                    GenerarRegistrosDatosContables();
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                FormLlamante.HabilitarBotonera(true, false, false, true);
                FormLlamante.UseWaitCursor = false;
                Hapf00UtilFunciones.CursorDefecto();
            }
        }


        #endregion Métodos públicos

        #region Eventos controles

        private void CboModoPagoSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The checkbox is recomputed first because ComprobarCuentaObligatoria reads its
                // checked state. There is no CargandoPantalla test here, so this also runs for
                // selection changes made in code.
                RellenarDomiciliar2Plazo();
                ComprobarCuentaObligatoria();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ChkFragmentacionClick(ControlDatosContables sender)
        {
            try
            {
                // Only the clicked control is re-treated, after the checkbox has been updated for
                // the new split state.
                RellenarDomiciliar2Plazo();
                sender.TratamientoCuentaDomiciliacion(frm2100Cargada, chk0Domiciliar2Plazo.Checked, cbo0ModPago.TextBD());
            }
            catch (Exception)
            {
                throw;
            }
        }

        private bool CCCENTValidating(ControlDatosContables sender, string banco)
        {
            // A non-empty bank passes without further checks. An empty one is accepted only if
            // ValidarEntidadNoColaboradora agrees, given the current step flag, checkbox and mode.
            return !string.IsNullOrEmpty(banco) || sender.ValidarEntidadNoColaboradora(frm2100Cargada, chk0Domiciliar2Plazo.Checked, cbo0ModPago.TextBD());
        }

        private void BotonSeleccionCuentaClick(ControlDatosContables sender)
        {
            Estado estadoCopia = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                // The type 26 records decide whether the account list is opened. They are read for
                // the clicked control's declaration when ESIndividual is 2, otherwise for
                // declaration 1. With no rows, nothing happens; on OK, the first selected item's
                // text is passed to the control.
                if (Hapf00Puente.ESIndividual() == 2)
                    Hapf00Declaraciones.Carpeta00.estado.numDec = sender.NumDec;
                else
                    Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(1, CultureInfo.InvariantCulture);
                Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(26, CultureInfo.InvariantCulture);
                Dictionary<string, object>[] matrizTL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
                if (matrizTL.Length > 0)
                {
                    Hapfm2210DatosContables frmCtasDom = new Hapfm2210DatosContables(FormLlamante);
                    frmCtasDom.ShowDialog();
                    if (frmCtasDom.DialogResult == DialogResult.OK)
                        sender.EstablecerDatosCuenta(frmCtasDom.lstCuentas.SelectedItems[0].Text);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        private void BtnContinuarVolverClick(object sender, EventArgs e)
        {
            Estado estadoCopia = new Estado();
            string strDoc, strTipDoc, strCodDoc, strCodCont, strTipVia, numCarGuardada;
            strDoc = strTipDoc = strCodDoc = strCodCont = strTipVia = numCarGuardada = string.Empty;
            int numControl = 0;
            Hapf00SalidaProcAlma salidaProcAlma = new Hapf00SalidaProcAlma();
            try
            {
                BotonConFormato btnPulsado = (BotonConFormato)sender;
                // numControl is taken from the button's name. A value of 0 runs the Continue path;
                // any other value runs Back.
                Hapf00UtilFunciones.ObtenerNombreIndex(btnPulsado.Name, ref strTipVia, ref numControl);

                //Incidencia 5646.
                btnGuardarCancelarIndex0.Enabled = false;
                // All three buttons stay disabled during the work and are re-enabled in finally,
                // also after the early returns.
                btnGuardarCancelarIndex1.Enabled = false;
                btnAvisoLegal.Enabled = false;

                if (numControl == 0)//BtnContinuar
                {
                    string modoPagoSeleccionado = this.cbo0ModPago.TextBD();

                    #region Comrpueba resultado positivos
                    // With no fraccionamiento minimum configured (-1) and any result to pay,
                    // msg_0306 is shown and nothing is saved.
                    if (Hapf00Declaraciones.ImporteMinimoFraccionable == Decimal.MinusOne && existenPositivas)
                    {
                        MessageBox.Show(Hapf00Puente.ObtenerLiteral("msg_0306"), "error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
                        return;
                    }
                    #endregion

                    //Marca para luego que envíe
                    this.ParentForm.Tag = "1";

                    // The Tag "1" set just before makes Guardar save even when frm2100Cargada is
                    // false. The Tag stays set if saving fails.
                    if (this.Guardar())
                    {
                        //5646
                        if (Hapf00Declaraciones.OrigenValvator && !opt0Si.Checked && !opt0No.Checked)
                        {
                            // Saving has already happened at this point. On Valvator origin one
                            // antecedents answer is required before closing.
                            Hapf00UtilFunciones.MsgError(6);
                            opt0Si.Focus();
                            return;
                        }

                        // The language chosen here also sets the language of listings.
                        // CerrarDeclaracionRenta receives it as a flag that is true for "E".
                        Hapf00Listados.IdiomaListados = opt0Castellano.Checked ? "C" : "E";

                        // Both outcomes of closing end on the FinProceso screen. Only a successful
                        // close goes on to the payment and sending steps.
                        if (Hapf00UtilFunciones.CerrarDeclaracionRenta(FormLlamante, Hapf00Listados.IdiomaListados == "E", true, false, true, false))
                        {
                            //***** INICIO ENVÍO PASARELA BANCO ******
                            numCarGuardada = Hapf00Declaraciones.NumCarGuardada;

                            // The payment steps run only while the state holds no folder number.
                            // Even then they run only for TipoCierre 1, or for TipoCierre 0 when
                            // the origin is not user.
                            if (string.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.estado.numCar))
                            {
                                if (Hapf00Declaraciones.TipoCierre == 1 || (Hapf00Declaraciones.TipoCierre == 0 && !Hapf00Declaraciones.OrigenUsuario))
                                {
                                    // Modes "C" and "P" outside LP take the payment path. Other
                                    // modes go straight to the sending block below.
                                    if ((modoPagoSeleccionado == "C" || modoPagoSeleccionado == "P") && Hapf00Declaraciones.EsUnaLP != "S")
                                    {
                                        if (Hapf00Declaraciones.OrigenValvator)
                                        {
                                            // On Valvator origin, the family NIF parts are read
                                            // from THAPF0CP. An empty LETFAM becomes "0", DNIFAM
                                            // is adjusted by AjustarD to 8 characters with "0",
                                            // and the document code stays empty. The state is then
                                            // restored and numCar set to the saved folder before
                                            // the host call, whose errors are only shown.
                                            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
                                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CP";
                                            Dictionary<string, object> matrizOUZ = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0CP);

                                            if (string.IsNullOrEmpty(matrizOUZ["LETFAM"].ToString()))
                                                strTipDoc = "0";
                                            else
                                                strTipDoc = matrizOUZ["LETFAM"].ToString();
                                            strDoc = HAPFUtilFunciones.AjustarD(matrizOUZ["DNIFAM"].ToString(), 8, "0");
                                            strCodCont = matrizOUZ["CTRFAM"].ToString();

                                            estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                                            Hapf00Declaraciones.Carpeta00.estado.numCar = numCarGuardada;

                                            Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 2;
                                            HAPF00Host.CarpetasDNI("HPA4", HAPF00Host.ObtenerOpcion(), HAPF00Host.ObtenerCadena(strTipDoc, strDoc, strCodCont, strCodDoc), salidaProcAlma);
                                            if (salidaProcAlma.CodigoMensajeError != 0)
                                                Hapf00UtilFunciones.MsgError(salidaProcAlma.CodigoMensajeError);
                                            else if (!string.IsNullOrEmpty(salidaProcAlma.TextoError))
                                                MessageBox.Show(salidaProcAlma.TextoError, "error", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
                                        }

                                        // Mode "C" always opens the payment form. Mode "P" opens
                                        // it only when some declaration has a positive unpaid
                                        // result.
                                        if (modoPagoSeleccionado == "C" || (modoPagoSeleccionado == "P" && ExistenDeclaracionesPositivasSinPagar()))
                                        {
                                            Hapf00Declaraciones.EnvioInternet.CarpetaPasarela = numCarGuardada;
                                            Hapf00Declaraciones.EnvioInternet.Modalidad = modoPagoSeleccionado;
                                            HAPFFrm28PasarelaPagos frm28 = new HAPFFrm28PasarelaPagos();
                                            frm28.FormLlamante = this.FormLlamante;
                                            frm28.ShowDialog(this);
                                        }

                                        if (Hapf00Declaraciones.OrigenValvator)
                                        {
                                            // Valvator origin then records the PUESTO value and
                                            // sends to host. A result of 1 removes the folder's
                                            // data, 0 shows message 263, 3 shows message 281, and
                                            // any other value shows nothing. numCar and the state
                                            // are cleared in every case.
                                            HAPF00UtilPasarela.Grabar0CPEnBD(numCarGuardada, "PUESTO",
                                                FensaFen.Negocio.HAPFParametros.Puesto.ToString(CultureInfo.InvariantCulture));

                                            salidaProcAlma = new Hapf00SalidaProcAlma();
                                            int resEnvio = Hapf00UtilHost.EnvioHost(salidaProcAlma);
                                            if (!String.IsNullOrEmpty(salidaProcAlma.TextoError))
                                                MessageBox.Show(salidaProcAlma.TextoError, Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);

                                            if (salidaProcAlma.CodigoMensajeError != 0)
                                                Hapf00UtilFunciones.MsgError(salidaProcAlma.CodigoMensajeError);

                                            if (resEnvio == 1)
                                            {//OK
                                                Hapf00UtilFunciones.BorradoCarpetaTablasDatosRenta(Hapf00Declaraciones.Carpeta00.estado.numCar, false);
                                            }
                                            else if (resEnvio == 0) // NO OK
                                                Hapf00UtilFunciones.MsgError(263);
                                            else if (resEnvio == 3) // NO ESTAN CUADRADOS LOS ENVIOS
                                                Hapf00UtilFunciones.MsgError(281);

                                            Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                                            Hapf00UtilFunciones.CursorDefecto();
                                        }
                                    }
                                    //***** FIN ENVÍO PASARELA BANCO ******

                                    //Origen usuario o backoffice -> EnvioInternet o CertDigital o envio plan benef.
                                    if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                                    {
                                        // For user, bank or gestoría origin, this block runs even
                                        // when the payment path above was skipped.
                                        bool OkMensaje = true;
                                        #region Procesar Envío Internet
                                        // PagarENOtroMomento skips batch generation and the
                                        // web-service step. OkMensaje stays true, so the received
                                        // form still opens when TrasmitirFichero is set.
                                        if (!Hapf00Declaraciones.EnvioInternet.PagarENOtroMomento)
                                        {
                                            if (Hapf00Declaraciones.EnvioInternet.TrasmitirFichero)
                                                OkMensaje = Hapf00UtilFunciones.GenerarLotesParticular();

                                            if (OkMensaje && Hapf00Declaraciones.EnvioInternet.UsarServicioWeb)
                                            {
                                                // When there are no pending sends, message 64 is
                                                // shown and the received form is suppressed.
                                                if (!Hapf00UtilFunciones.ExistenEnvios())
                                                {
                                                    Hapf00UtilFunciones.MsgError(64);
                                                    OkMensaje = false;
                                                }
                                                else
                                                {
                                                    if ((Hapf00Declaraciones.EnvioInternet.UsarCertificado || Hapf00Declaraciones.EnvioInternet.UsarClaves) || Hapf00Declaraciones.EnvioInternet.UsarSinAcceso)
                                                    {
                                                        HapfM2600EnvioCertificado frmCert = new HapfM2600EnvioCertificado(this.FormLlamante);
                                                        frmCert.ShowDialog(this.FormLlamante);
                                                        frmCert.Dispose();
                                                    }
                                                }
                                            }
                                        }

                                        if (OkMensaje && Hapf00Declaraciones.EnvioInternet.TrasmitirFichero)
                                        {
                                            HAPFFrm32EnvioRecibido frm27 = new HAPFFrm32EnvioRecibido(this.FormLlamante);
                                            frm27.ShowDialog(this.FormLlamante);
                                            frm27.Dispose();
                                        }
                                        #endregion
                                    }
                                }
                            }

                            Hapf00UtilFunciones.CerrarVentanasFlotantes();
                            //para que se active el menu
                            FormLlamante.MostrarMenuRenta(false);
                            Hapf00UtilFunciones.CargarMarco(FormLlamante, (short)Hapf00Declaraciones.PantallaPro.FinProceso);
                        }
                        else
                        {
                            // When closing fails, the folder number is cleared and the date
                            // parameters reloaded before moving to the end screen.
                            Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                            // TAREA 6221
                            Hapf00UtilFunciones.InformarParametrosFechas();

                            Hapf00UtilFunciones.CerrarVentanasFlotantes();
                            FormLlamante.MostrarMenuRenta(false);
                            Hapf00UtilFunciones.CargarMarco(FormLlamante, (short)Hapf00Declaraciones.PantallaPro.FinProceso);
                        }
                    }
                }
                else//BtnVolver
                {
                    // On Back, gestoría origin returns to the start screen with the menu shown and
                    // SubPantalla set to 1. Every other origin loads the
                    // Hapfm12008CuentasTributacion screen.
                    if (Hapf00Declaraciones.OrigenGestoria)
                    {
                        FormLlamante.MostrarMenuRenta(true);
                        Hapf00Declaraciones.SubPantalla = 1;
                        Hapf00UtilFunciones.CargarMarco(FormLlamante, (short)Hapf00Declaraciones.PantallaPro.Inicio);
                    }
                    else
                    {
                        Hapf00UtilFunciones.CargarMarco(FormLlamante, (short)Hapf00Declaraciones.PantallaPro.Hapfm12008CuentasTributacion);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally 
            {    
                //Incidencia 5646.
                btnGuardarCancelarIndex0.Enabled = true;
                // Reached on every exit, so a failed or cancelled Continue never leaves the
                // buttons disabled.
                btnGuardarCancelarIndex1.Enabled = true;
                btnAvisoLegal.Enabled = true;
            }
        }

        private void Chk0Domiciliar2PlazoCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignored during Load. Afterwards, a change re-applies account treatment to every
                // control.
                if (Hapf00Declaraciones.CargandoPantalla)
                    return;
                ComprobarCuentaObligatoria();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void OptIdiomaClick(object sender, EventArgs e)
        {
            // The radios have AutoCheck off, so this handler sets both states itself and finds the
            // clicked radio by its name.
            if (opt0Castellano.Name == ((RadioButtonConFormato)sender).Name)
            {
                opt0Castellano.Checked = true;
                opt0Euskera.Checked = false;
            }
            else
            {
                opt0Castellano.Checked = false;
                opt0Euskera.Checked = true;
            }
        }

        private void OptAntecedentesClick(object sender, EventArgs e)
        {
            // The same explicit toggling as for the language radios, so checking one always
            // unchecks the other.
            if (opt0Si.Name == ((RadioButtonConFormato)sender).Name)
            {
                opt0Si.Checked = true;
                opt0No.Checked = false;
            }
            else
            {
                opt0Si.Checked = false;
                opt0No.Checked = true;
            }
        }

        private void BtnAvisoLegalClick(object sender, EventArgs e)
        {
            try
            {
                // Shows the fixed message 480 through MsgError.
                Hapf00UtilFunciones.MsgError(480);
            }
            catch(Exception)
            {
                throw;
            }
        }


        #endregion Eventos controles
    }
}
