using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Collections.ObjectModel;
using HAPF00.Logica;
using HAPF00.Negocio;
using System.Globalization;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class HAPFM1600LiquidacionProvisionalExtemporaneas : PantallaMarco
    {
        #region Atributos
        /// <summary>
        /// Value from Hapf00Puente.ESIndividual, read at Load. The code branches on 2, and in
        /// RellenarPantalla also on 1. With 2, panels fill from index 0 upward and each
        /// declaration's REAL flag is checked. With any other value everything goes through the
        /// last panel, index 7. BucleXml and CrearRegistrosDERenta only receive whether it equals
        /// 2.
        /// </summary>
        private short opcionTributacion;
        /// <summary>
        /// Set true in Load and cleared when the web calculation falls back to manual entry. While
        /// true, GuardarValoresPantallaExtemporanea calls the web service itself and Guardar runs
        /// the IntRecModificados check. The value is also pushed to each panel and decides the flag
        /// passed to GuardarCalculoExtemporaneasManual.
        /// </summary>
        private bool automatica = false;
        /// <summary>
        /// When true, Guardar returns early if HayCambios reports no edits.
        /// BtnAnteriorSiguienteClick clears it on the Siguiente path so saving always runs, and its
        /// finally block sets it back.
        /// </summary>
        private bool hacerComprobaciones = true;
        /// <summary>
        /// Reset at the start of each SWCalculoExtemporaneas call and set only from a successful
        /// reply. Siguiente refuses to continue past a visible panel when this is false, unless
        /// that panel's result text shows the pending or negative-amount literal.
        /// </summary>
        private bool hayRecargoIntereses = false;

        /// <summary>
        /// The eight panels in index order 0 to 7, built in the constructor. The save loops use the
        /// position in this array as the panel index, and use 9 to mean no matching panel.
        /// </summary>
        private ControlLiquidacionProvisional[] arrayCtrLiqProv = null;
        /// <summary>
        /// Passed in by the constructors. In the non-23 mode it alone decides whether the
        /// Anterior/Siguiente button strip is visible.
        /// </summary>
        private bool frm2100Cargada;

        /// <summary>
        /// Corresponde a Tabla DE en memoria de la liquidación sin recargos o intereses
        /// </summary>
        Collection<Thapf0DE> tablaDEAux = null;
        #endregion

        #region Construcción
        public HAPFM1600LiquidacionProvisionalExtemporaneas()
        {
            try
            {
                this.InitializeComponent();

                //Cuando uso la versión de mono, el numericupdown se reduce más de la cuenta y no hay forma de hacerlo caber.
                if (Type.GetType("Mono.Runtime") == null)//Con mono no es necesario
                {
                    // Type.GetType returns null when the Mono runtime type is absent, so the table
                    // is widened by 30 pixels only on the regular .NET runtime, from the
                    // designer's 965 to 995.
                    this.tbpPrincipal.Width += 30;
                } 

                // Adding Right to the existing anchor makes the table stretch with the panel's
                // width while keeping its other anchor edges.
                this.tbpPrincipal.Anchor |= AnchorStyles.Right;

                // Order matters here. RellenarPantalla hands out panels from index 0 upward on the
                // value-2 path, and the other path always uses index 7, the last element.
                arrayCtrLiqProv = new ControlLiquidacionProvisional[] 
                {
                    this.ctrLiqProvIndex0
                    , this.ctrLiqProvIndex1
                    , this.ctrLiqProvIndex2
                    , this.ctrLiqProvIndex3
                    , this.ctrLiqProvIndex4
                    , this.ctrLiqProvIndex5
                    , this.ctrLiqProvIndex6
                    , this.ctrLiqProvIndex7
                };

                foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                {
                    // Every panel reports its motives button through the same handler, which finds
                    // out which panel fired from the sender argument.
                    ctrLiqProv.ModificarMotivosClick += new ControlLiquidacionProvisional.ModificarMotivosClickHandler(this.CtrLiqProvModificarMotivosClick);
                }

                this.IntervaloRefrescoForzado = 5000;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the layout and panel array exist before the
        /// flag is stored.
        /// </summary>
        public HAPFM1600LiquidacionProvisionalExtemporaneas(bool p2100Cargada)
            : this()
        {
            try
            {
                this.frm2100Cargada = p2100Cargada;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// This is the only constructor that sets FormLlamante. Load, Guardar,
        /// SWCalculoExtemporaneas and the dialog handlers all call members of FormLlamante, so
        /// those paths need it set.
        /// </summary>
        public HAPFM1600LiquidacionProvisionalExtemporaneas(bool p2100Cargada, HAPFFrmVentanaMarco pFormLlamante)
            : this(p2100Cargada)
        {
            this.FormLlamante = pFormLlamante;
        }
        #endregion

        #region Eventos

        #region Eventos Formulario

        /// <summary>
        /// Formulario Load
        /// </summary>
        private void HAPFM1600LiquidacionProvisionalExtemporaneasLoad(object sender, EventArgs e)
        {
            try
            {
                // The screen is marked automatic before anything loads. Panels filled by
                // RellenarPantalla inherit this flag, and the first save also sees automatic mode.
                this.automatica = true;

                this.opcionTributacion = Hapf00Puente.ESIndividual();

                // The summary calculation and CrearRegistrosDERenta run before any table is read.
                // The DE records walked by RellenarPantalla, GuardarEnMemoriaIntRec and the two
                // Cargar methods are therefore in place from the start.
                this.LlamadaCalculoResumen();

                Hapf00UtilFunciones.CrearRegistrosDERenta(this.opcionTributacion == 2);

                // Leaves the shared estado cleared and pointed at THAPF0DE. Unlike the other
                // helpers it does not restore it, so the two Hapf00UtilFunciones calls that follow
                // start from that selection.
                RellenarDatosCarga();

                Hapf00UtilFunciones.CargarPantalla(this, false);
                Hapf00UtilFunciones.Inicializar(this);

                // PreparaPantalla must come before the data-loading steps below, because it
                // decides which panels are visible and the later loops only touch visible panels.
                this.PreparaPantalla();
                // Snapshot of IMPREC and IMPINT taken before any web calculation on this visit.
                // IntRecModificados later compares the current DE values against it.
                this.GuardarEnMemoriaIntRec();
                              
                // Mode 23 also loads the technician, due date and settlement type into the header.
                // The other mode only links each panel to its declaration number.
                if (Hapf00Declaraciones.SubPantalla == 23)
                    this.CargarDatosPantallaLiqProv();
                else
                    this.CargarDatosPantallaComplementaria();

                // When EsUnaLP is 'S', the due-date rules are applied. Otherwise the surcharge and
                // interest boxes may be unlocked for origin 4.
                if (Hapf00Declaraciones.EsUnaLP == "S")
                {
                    this.TratamientoVencimiento();
                }
                else
                {
                    this.DesbloquearGrabacionPdf();
                }
                
                // The automatic web calculation on opening runs only on a non-LP, non-consultation
                // screen. All income dates must pass ComprobarFechaIngreso, no paid records may
                // exist for the folder, and the origin must not be 4. A false result from the
                // calculation skips the repaint.
                if (Hapf00Declaraciones.EsUnaLP != "S")
                {
                    if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                    {
                        if (ComprobarFechaIngreso())
                        {
                            //Si existen pagadas no se realiza el cálculo pues no derivan en pasarela
                            if (!HAPF00UtilPasarela.ExistenPagadasRenta(Hapf00Declaraciones.Carpeta00.estado.numCar))
                            {
                                //Solo harán ,os cálculos si es desde Tramitación, en caso contrario el pago del recargo se hará en TPV y VISATECA.
                                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta == false && FensaFen.Negocio.HAPFParametros.Origen != 4) //Otro tratamiento Es Consulta
                                    if (SWCalculoExtemporaneas()) //Se cumplirán las condiciones para hacer el cálculo de Extemporáneas
                                        this.FormLlamante.RepintarMarco();
                            }
                        }
                    }
                }
                else
                {
                    // In the LP branch, if the settlement-type combo is still empty after loading,
                    // chk0IMGANT and chk0SUSTIT are checked on every visible panel.
                    if (string.IsNullOrEmpty(this.cbo0PROPUE.Text))
                    {
                        foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                        {
                            if (ctrLiqProv.Visible)
                            {
                                ctrLiqProv.chk0IMGANT.Checked = true;
                                ctrLiqProv.chk0SUSTIT.Checked = true;
                            }
                        }
                    }
                }

                // Taken last, after every automatic change above. HayCambios therefore compares
                // later user edits against what the screen showed once loading finished, and does
                // not count the load's own changes.
                Hapf00Declaraciones.valoresIniciales = new Collection<Dictionary<string, object>>();
                Hapf00UtilFunciones.RellenarColeccion(this, Hapf00Declaraciones.valoresIniciales);
            }
            catch (Exception exc)
            {
                throw;
            }
        }

	    /// <summary>
        /// Evento Click sobre el control chk0VCTLOT (VENCIMIENTO LOTE)
        /// </summary>
        private void chk0VCTLOTClick(object sender, EventArgs e)
        {
            try
            {
                // The lot due date and an explicit due date are exclusive. Checking the box
                // empties, deactivates and un-requires the date; unchecking it makes the date
                // active and required again.
                if (!this.chk0VCTLOT.Checked)
                {
                    this.txt0FECVCT.Activo = true;
                    this.txt0FECVCT.Obligatorio = true;
                    this.lblFecVcto.Obligatorio = true;
                }
                else 
                {
                    this.txt0FECVCT.Text = string.Empty;
                    this.txt0FECVCT.Obligatorio = false;
                    this.lblFecVcto.Obligatorio = false;
                    this.txt0FECVCT.Activo = false;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                // Non-presentation exceptions are wrapped in PresentacionException, while those
                // already of that type pass through unchanged. The same two-catch pattern repeats
                // across the handlers below.
                throw new PresentacionException(exc);
            }
        }

        private void txt0FECVCTLeave(object sender, EventArgs e)
        {
            try
            {
                // Applies only while the date box is active: a typed date locks the lot checkbox,
                // and clearing the date unlocks it. Example: entering a date and tabbing away
                // disables chk0VCTLOT; erasing it and leaving enables it again.
                if (this.txt0FECVCT.Activo)
                {
                    if (this.txt0FECVCT.Text.Trim() != string.Empty)
                        chk0VCTLOT.Enabled = false;
                    else
                        chk0VCTLOT.Enabled = true;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        #endregion 

        #region Eventos Pantalla

        /// <summary>
        /// Evento llamado al pulsar los botones {Anterior} y {Siguiente} del formulario
        /// </summary>
        private void BtnAnteriorSiguienteClick(object sender, EventArgs e)
        {
            //Indice del botón que disparó el evento
            int index = 0;
            bool frm2100Cargada = this.frm2100Cargada;
            string nombre = string.Empty;

            try
            {
                BotonConFormato btnPulsado = sender as BotonConFormato;

                // The index comes from the pressed button's name. The designer names end in Index0
                // for Siguiente and Index1 for Anterior, matching the two branches below.
                Hapf00UtilFunciones.ObtenerNombreIndex(btnPulsado.Name, ref nombre, ref index);

                System.Windows.Forms.Form frmContenedor = this.Parent as System.Windows.Forms.Form;

                // Both buttons are disabled while the step runs. Every path that keeps the user on
                // this screen turns them back on before returning.
                btnAnteriorSiguienteIndex0.Enabled = false;
                btnAnteriorSiguienteIndex1.Enabled = false;

                if (index == 0) //Siguiente
                {
                    // Turning off the change check forces Guardar to recalculate and save even
                    // when nothing was edited. The finally block turns it back on.
                    this.hacerComprobaciones = false;
                    if (!this.Guardar())
                    {
                        btnAnteriorSiguienteIndex0.Enabled = true;
                        btnAnteriorSiguienteIndex1.Enabled = true;
                        return;
                    }

                    // Each visible panel needs a surcharge or interest amount from the last web
                    // calculation, or a result text equal to the pending literal or containing the
                    // negative-amounts literal. The first panel with none of these shows message
                    // 338 and keeps the user here. Because hayRecargoIntereses is shared by the
                    // whole screen, one panel with an amount lets every panel through.
                    foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                    {
                        if (ctrLiqProv.Visible)
                        {
                            if (!this.hayRecargoIntereses
                                && ctrLiqProv.txt0RESULTIndex1.Text != Hapf00Puente.ObtenerLiteral("HAPFM1600_t11") //Pendiente
                                && !ctrLiqProv.txt0RESULTIndex1.Text.Contains(Hapf00Puente.ObtenerLiteral("HAPFM1600_t9"))) //Importes negativos
                            {
                                Hapf00UtilFunciones.MsgError(338);
                                btnAnteriorSiguienteIndex0.Enabled = true;
                                btnAnteriorSiguienteIndex1.Enabled = true;

                                return;
                            }
                        }
                    }
                }
                else //Anterior
                {
                    // Going back resets SubPantalla to 0, closes the hosting form and shows the
                    // menu without saving anything.
                    Hapf00Declaraciones.SubPantalla = 0;

                    frmContenedor.Close();

                    this.FormLlamante.MostrarMenuRenta(true);

                    return;
                }

                // GuardarCancelarRenta receives the error provider. On success the hosting form
                // closes. On failure the panels are refilled from memory and the buttons
                // re-enabled so the user can correct and retry.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, this.epResultadoError))
                {
                    if (!(Hapf00Declaraciones.SubPantalla == 32759 && index == 1))//No cerramos la ventana pues no se abre la HAPFM1600 desde la 2100, salimos de la 2020.
                    {
                        frmContenedor.Close();
                    }
                }
                else
                {
                    this.RellenarPantalla();
                    btnAnteriorSiguienteIndex0.Enabled = true;
                    btnAnteriorSiguienteIndex1.Enabled = true;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            finally
            {
                this.hacerComprobaciones = true;
            }
        }

        /// <summary>
        /// Evento click sobre el botón  CALCULAR
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCalcularClick(object sender, EventArgs e)
        {
            try
            {
                // A manual Calcular runs the same validate, save and calculate sequence as saving,
                // but without Guardar's change check or its confirmation messages.
                this.CalcularRenta();
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        #endregion

        #endregion

        #region Métodos Privados

        /// <summary>
        ///Rellena los datos de pantalla cuando el subprograma es El 23
        /// </summary>
        private void CargarDatosPantallaLiqProv()
        {
            Estado estadoInicial = new Estado();

            short posInicialPantalla;

            // With option 2, panels fill from index 0 and advance. With any other value every
            // record writes to panel 7, the only panel RellenarPantalla shows in that case.
            if (this.opcionTributacion == 2)
                posInicialPantalla = 0;
            else
                posInicialPantalla = 7;

            try
            {
                // A technician already stored for this settlement takes priority over the general
                // technician code.
                if (string.IsNullOrEmpty(Hapf00Declaraciones.CodTecnicoLiqProv))
                    txt0CODTEC.Text = Hapf00Declaraciones.CodTecnico;
                else
                    txt0CODTEC.Text = Hapf00Declaraciones.CodTecnicoLiqProv;

                // Saves the shared estado so the finally block can put it back. The same save,
                // clear, set, read and restore sequence recurs in most helpers below.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoInicial);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Dictionary<string, object>[] tabDE = 
                    HAPFUtilDiccionario.TablaCorrespondiente((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0DE);

                foreach (Dictionary<string, object> registroTabDE in tabDE)
                {
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";

                    // NUMDEC selects the matching THAPF0FA family record. With option 2, that
                    // record's REAL flag decides whether this declaration gets a panel.
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(registroTabDE["NUMDEC"], CultureInfo.InvariantCulture);

                    Dictionary<string, object> registroTabFA = 
                        Hapf00Puente.Tabla((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0FA);

                    // Example with option 2: records NUMDEC 1 (REAL S, TIPDEC I) and NUMDEC 2
                    // (REAL S, TIPDEC I) give panel 0 NumDec 1 and panel 1 NumDec 2. A REAL S
                    // record with another TIPDEC sets NumDec on the current panel without
                    // advancing, so the next one overwrites it, and a REAL N record is skipped.
                    // With other options every record writes panel 7 and the last one wins.
                    if (registroTabFA["REAL"].ToString() == "S" || opcionTributacion != 2)
                    {
                        arrayCtrLiqProv[posInicialPantalla].NumDec = registroTabDE["NUMDEC"].ToString();

                        // && binds tighter than ||, so this reads as (option 2 and TIPDEC I) or
                        // (any other option and TIPDEC C).
                        if (this.opcionTributacion == 2 && registroTabDE["TIPDEC"].ToString() == "I"
                            || this.opcionTributacion != 2 && registroTabDE["TIPDEC"].ToString() == "C")
                        {
                            if (this.opcionTributacion == 2)
                                posInicialPantalla++;
                            // The header is filled from the first qualifying record and then left
                            // alone. A later qualifying record fills it again only while the
                            // settlement type is still empty, or while neither the lot box nor a
                            // date is set.
                            if (string.IsNullOrEmpty(this.cbo0PROPUE.Text) || (!this.chk0VCTLOT.Checked && string.IsNullOrEmpty(this.txt0FECVCT.Text)))
                            {
                                //Si la fecha está a 0001-01-01 es que VTCLOT está a S.

                                string strFecVcto = string.Empty;

                                // An empty FECVCT leaves the date box blank. Otherwise the stored
                                // value is parsed with the invariant culture and shown in the
                                // current culture.
                                if (registroTabDE["FECVCT"].ToString().Length != 0)
                                {
                                    strFecVcto = Convert.ToDateTime(registroTabDE["FECVCT"].ToString(), CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture);
                                }

                                this.txt0FECVCT.Text = strFecVcto;
                                this.chk0VCTLOT.Checked = registroTabDE["VCTLOT"].ToString() == "S" ? true : false;

                                // Three cases. A blank date with the lot box checked deactivates
                                // the date. A date without the lot box locks the checkbox.
                                // Anything else, including both set or neither, leaves both
                                // editable.
                                if (string.IsNullOrEmpty(this.txt0FECVCT.Text) && this.chk0VCTLOT.Checked)
                                {
                                    this.txt0FECVCT.Activo = false;
                                    this.chk0VCTLOT.Enabled = true;
                                }
                                else if (!string.IsNullOrEmpty(this.txt0FECVCT.Text) && !this.chk0VCTLOT.Checked)
                                {
                                    this.txt0FECVCT.Activo = true;
                                    this.chk0VCTLOT.Enabled = false;
                                }
                                else
                                {
                                    this.txt0FECVCT.Activo = true;
                                    this.chk0VCTLOT.Enabled = true;
                                }

                                // An empty PROPUE leaves the combo unselected, which keeps the
                                // condition above true for the next qualifying record.
                                if (!string.IsNullOrEmpty(registroTabDE["PROPUE"].ToString()))
                                    this.cbo0PROPUE.PosicionarEN(registroTabDE["PROPUE"].ToString());
                            }
                        }
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            finally
            {
                estadoInicial.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Comprueba que todas las fechas de ingreso son válidas
        /// </summary>
        /// <returns>False si alguna fecha no es válida</returns>
        private bool ComprobarFechaIngreso()
        {
            Estado estadoInicial = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoInicial);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                Dictionary<string, object>[] tabDE = HAPFUtilDiccionario.TablaCorrespondiente((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0DE);

                foreach (Dictionary<string, object> registro in tabDE)
                {
                    // Returns false at the first declaration for which
                    // Hapf00Funciones.ComprobarFechaIngreso gives an empty string. With no DE
                    // records the loop does nothing and the method returns true.
                    if (Hapf00Funciones.ComprobarFechaIngreso(Convert.ToInt16(registro["NUMDEC"].ToString(), CultureInfo.InvariantCulture)) == string.Empty)
                        return false;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            finally
            {
                // This also runs on the early return inside the loop, so estado is restored on
                // every exit.
                estadoInicial.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return true;
        }

        /// <summary>
        ///Rellena los controles de la pantalla cargando los datos de memoria
        /// </summary>
        private void CargarDatosPantallaComplementaria()
        {
            Estado estadoInicial = new Estado();

            short posInicialPantalla;

            if (this.opcionTributacion == 2)
                posInicialPantalla = 0;
            else
                posInicialPantalla = 7;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoInicial);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Dictionary<string, object>[] tabDE = 
                    HAPFUtilDiccionario.TablaCorrespondiente((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0DE);

                foreach (Dictionary<string, object> registroTabDE in tabDE)
                {
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";

                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(registroTabDE["NUMDEC"], CultureInfo.InvariantCulture);

                    Dictionary<string, object> registroTabFA =
                        Hapf00Puente.Tabla((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0FA);

                    if (registroTabFA["REAL"].ToString() == "S" || opcionTributacion != 2)
                    {
                        arrayCtrLiqProv[posInicialPantalla].NumDec = registroTabDE["NUMDEC"].ToString();

                        if (this.opcionTributacion == 2 && registroTabDE["TIPDEC"].ToString() == "I")
                            posInicialPantalla++;
                    }
                 }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            finally
            {
                estadoInicial.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Muestra u oculta la sección de Técnico.
        /// </summary>
        /// <param name="visible"></param>
        private void VisibleTecnico(bool visible)
        {
            // The red notice is shown whenever AutoConInteresesoRecargo is 'S', regardless of the
            // argument.
            this.lblExtempContem.Visible = (Hapf00Declaraciones.AutoConInteresesoRecargo == "S");
            //Cuando sí contem y no sí extemp ocultamos los controles.
            if (!this.lblExtempContem.Visible && !visible)
            {
                // The whole bordered panel is hidden only when there is neither a notice nor
                // header fields. In every other case the panel keeps its visibility and only the
                // eight first-row controls follow the argument, so the notice can appear on its
                // own.
                this.pnlTecnico.Visible = false;
            }
            else
            {
                this.cbo0PROPUE.Visible = visible;
                this.lblTipoLiquidacion.Visible = visible;
                this.txt0FECVCT.Visible = visible;
                this.lblFecVcto.Visible = visible;
                this.chk0VCTLOT.Visible = visible;
                this.lblVctLot.Visible = visible;
                this.txt0CODTEC.Visible = visible;
                this.lblTecnico.Visible = visible;
            }
        }

        /// <summary>
        /// Prepara la ventana eliminando o no controles según sea necesario
        /// También se rellena el valor de la altura.
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                this.lblCalculando.Visible = false;

                //Ocultamos todos los contribuyentes, luego el que hay que mostrar lo habilitamos.
                foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                    ctrLiqProv.Visible = false;

                // Mode 23 shows the header and fills the settlement-type combo but hides the
                // button strip. The other mode shows the strip only when frm2100Cargada is set,
                // hides the header fields and drops their required flags so they cannot block
                // saving.
                if (Hapf00Declaraciones.SubPantalla == 23)
                {
                    this.Text = Hapf00Puente.ObtenerLiteral("HAPFM1600");
                    //Liquidación Provisional
                    this.pnlBotones.Visible = false;
                    this.VisibleTecnico(true);
                    RellenarComboTipoLiquidacion();
                }
                else
                {
                    this.Text = Hapf00Puente.ObtenerLiteral("HAPFM1600_t8"); //Autoliquidaciones Extemporáneas 
                    this.pnlBotones.Visible = frm2100Cargada;
                    this.VisibleTecnico(false);
                    //El laboratorio piden no impedir grabar si no tiene técnico, además el técnico también es obligatorio cuando
                    //la tributación es conjunta y nosotros mostramos los datos al contribuyente no legal.
                    txt0CODTEC.Obligatorio = false;
                    lblTecnico.Obligatorio = false;

                    txt0FECVCT.Obligatorio = false;
                    cbo0PROPUE.Obligatorio = false;
                }

                //Rellenamos los datos de pantalla
                this.RellenarPantalla();

                //Calculamos la altura
                this.tbpPrincipal.Height = 0;

                // The table height is rebuilt from zero using only what is visible. Example: mode
                // 23 with two visible panels at the designer height of 503 gives 66 for the
                // technician panel plus 2 × (503 + 12), 1096 in all. The strip's 40 is added only
                // when the strip is visible.
                if (this.pnlBotones.Visible)
                    this.tbpPrincipal.Height += this.pnlBotones.Height;

                if (this.pnlTecnico.Visible)
                    this.tbpPrincipal.Height += this.pnlTecnico.Height;

                foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                {
                    if (ctrLiqProv.Visible)
                        this.tbpPrincipal.Height += ctrLiqProv.Height + 12;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        private void RellenarPantalla()
        {
            Estado estadoInicial = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoInicial);

                // With option 2, each contributor that has a LiteralC and a REAL 'S' family record
                // takes the next free panel in ListaContribuyentes order. Panels 0, 1 and so on
                // therefore line up with the qualifying contributors.
                if (opcionTributacion == 2)
                {
                    int x = 0;

                    foreach (Contribuyente cont in Hapf00Declaraciones.ListaContribuyentes)
                    {
                        if (!string.IsNullOrEmpty(cont.LiteralC))
                        {
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                            // The family record is looked up by the contributor's NumPer with
                            // numDec 0.
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = cont.NumPer;
                            Hapf00Declaraciones.Carpeta00.estado.numDec = 0;

                            Dictionary<string, object> registroFA =
                                Hapf00Puente.Tabla((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0FA);

                            if (registroFA["REAL"].ToString() == "S")
                            {
                                ControlLiquidacionProvisional ctrLiqProv = arrayCtrLiqProv[x];
                                x++;

                                // Order within a panel: contributor and mode flags are set first,
                                // then CargarDatosControl reads the data, SeleccionAsunto is
                                // pointed at BotonSeleccionAsuntoClick, and PreparaPantalla
                                // adjusts the panel last.
                                ctrLiqProv.Visible = true;
                                ctrLiqProv.Contribuyente = cont;
                                ctrLiqProv.EsLiquidacionProvisional = Hapf00Declaraciones.SubPantalla == 23;
                                ctrLiqProv.Individual = true;
                                ctrLiqProv.Automatica = this.automatica;

                                ctrLiqProv.CargarDatosControl();
                                ctrLiqProv.SeleccionAsunto = new ControlLiquidacionProvisional.SeleccionAsuntoHandler(
                                    BotonSeleccionAsuntoClick);
                                ctrLiqProv.PreparaPantalla();
                            }
                        }
                    }
                }
                else if (opcionTributacion == 1)
                {
                    // With option 1, only the first contributor in the list is shown, always on
                    // panel 7 and marked non-individual. The break ends the loop after it, and an
                    // empty list leaves every panel hidden.
                    foreach (Contribuyente cont in Hapf00Declaraciones.ListaContribuyentes)
                    {
                        ctrLiqProvIndex7.Visible = true;
                        ctrLiqProvIndex7.Contribuyente = cont;
                        ctrLiqProvIndex7.EsLiquidacionProvisional =
                            Hapf00Declaraciones.SubPantalla == 23;
                        ctrLiqProvIndex7.Individual = false;
                        ctrLiqProvIndex7.Automatica = this.automatica;

                        ctrLiqProvIndex7.CargarDatosControl();
                        ctrLiqProvIndex7.SeleccionAsunto = new ControlLiquidacionProvisional.SeleccionAsuntoHandler(
                            BotonSeleccionAsuntoClick);
                        ctrLiqProvIndex7.PreparaPantalla();

                        break;
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            finally
            {
                estadoInicial.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        private void GuardarEnMemoriaIntRec()
        {
            Estado estadoInicial = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoInicial);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";

                Dictionary<string, object>[] tabDE = HAPFUtilDiccionario.TablaCorrespondiente((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0DE);

                // The snapshot is replaced each time, not merged. This happens at Load and again
                // when Guardar shows message 129, so IntRecModificados compares against the most
                // recently accepted amounts.
                tablaDEAux = new Collection<Thapf0DE>();

                foreach (Dictionary<string, object> registroDE in tabDE)
                {
                    Thapf0DE tapf0DE = new Thapf0DE();
                    // NUMCAR and NUMDEC are kept as the match key. IntRecModificados compares
                    // NUMDEC through its text form.
                    tapf0DE.Numcar = Convert.ToString(registroDE["NUMCAR"], CultureInfo.InvariantCulture);
                    tapf0DE.Numdec = Convert.ToInt32(registroDE["NUMDEC"], CultureInfo.InvariantCulture);
                    tapf0DE.Imprec = Convert.ToDouble(registroDE["IMPREC"], CultureInfo.InvariantCulture);
                    tapf0DE.Impint = Convert.ToDouble(registroDE["IMPINT"], CultureInfo.InvariantCulture);

                    tablaDEAux.Add(tapf0DE);
                }

            }
            catch (Exception exc)
            {
                // Any failure, including a non-numeric IMPREC or IMPINT, is wrapped in
                // PresentacionException, and estado is still restored.
                throw new PresentacionException(exc);
            }
            finally
            {
                estadoInicial.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        private void DesbloquearGrabacionPdf()
        {
            try
            {
                // For origin 4 outside LP, the surcharge and interest boxes of visible panels
                // become editable. This is also the origin for which Load and
                // GuardarValoresPantallaExtemporanea skip the web calculation.
                if (FensaFen.Negocio.HAPFParametros.Origen == 4 && Hapf00Declaraciones.EsUnaLP != "S")
                {
                    foreach (ControlLiquidacionProvisional ctrLiqProv in this.arrayCtrLiqProv)
                    {
                        if (ctrLiqProv.Visible)
                        {
                            ctrLiqProv.txt0IMPRECIndex1.ReadOnly = false;
                            ctrLiqProv.txt0IMPINTIndex1.ReadOnly = false;
                        }
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        /// <summary>
        /// Cuando es periodo valido dejaremos el checkbox vencimiento de lote seleccionado y desactivado.
        /// En caso de industria la fecha sera la siguiente a la actual y se establece como fecha por defecto y se bloquea modificación.
        /// En caso de agricultura no puede cambiar nada.
        /// </summary>
        private void TratamientoVencimiento()
        {
            try
            {
                bool hayError = false, exHistorico;
                string err = String.Empty;

                HAPF00LogicaDB2 l = new HAPF00LogicaDB2();

                 // The first query, with the date 0001-01-01, is used only to read the V000FECINI
                 // start date for the current year's FECDEV entry. If it returns no rows,
                 // fechaInicio stays empty, the DateTime.Parse below throws, and the caller
                 // receives a PresentacionException.
                 DataTable tbl = l.XHAPF033("1", HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture), "FECDEV", "0001-01-01", ref hayError, ref err);
                 if (hayError)
                   throw new PresentacionException(err);

                string fechaInicio = string.Empty;

                if (tbl != null && tbl.Rows.Count > 0)
                {
                    fechaInicio = tbl.Rows[0]["V000FECINI"].ToString();
                }

                // Today is formatted as yyyy-MM-dd both for the second query and for the
                // comparison below. fechaInicio is parsed with the current culture, so it must be
                // in a form that culture accepts.
                string strFechaActual = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);

                tbl = l.XHAPF033("1", HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture), "FECDEV", strFechaActual, ref hayError, ref err);
                if (hayError)
                    throw new PresentacionException(err);

                // The second query uses today's date. Any row returned sets exHistorico.
                exHistorico = tbl != null && tbl.Rows.Count > 0;

                // Before the start date, the lot box is locked and the date is inactive and
                // optional. From the start date on, with history rows, the lot box is locked and
                // the date is active and required. In every other case both stay editable.
                if (DateTime.Parse(strFechaActual, CultureInfo.CurrentCulture) < DateTime.Parse(fechaInicio, CultureInfo.CurrentCulture))
                {
                    this.chk0VCTLOT.Enabled = false;
                    this.txt0FECVCT.Activo = false;

                    this.txt0FECVCT.Obligatorio = false;
                    this.lblFecVcto.Obligatorio = false;
                }
                else if (exHistorico)
                {
                    this.chk0VCTLOT.Enabled = false;
                    this.txt0FECVCT.Activo = true;

                    this.txt0FECVCT.Obligatorio = true;
                    this.lblFecVcto.Obligatorio = true;
                }
                else
                {
                    //Desbloqueamos el lote
                    this.chk0VCTLOT.Enabled = true;
                    this.txt0FECVCT.Activo = true;
                }

            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        private void RellenarComboTipoLiquidacion()
        {
            try
            {
                // Two entries are loaded with the stored values D and P.
                // GuardarValoresPantallaLiqProv writes the selection through TextBD, and
                // CargarDatosPantallaLiqProv selects it again with PosicionarEN.
                this.cbo0PROPUE.Inicializar();
                this.cbo0PROPUE.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFM1600_t1"), "D"); //Padronal. Croquis con campo en impreso
                this.cbo0PROPUE.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFM1600_t2"), "P"); //Propia.Croquis con campo en soporte informático
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }

        #endregion 

        #region Métodos Públicos

        /// <summary>
        /// Undo only reloads every visible panel from the in-memory data through
        /// CargarDatosControl. The header fields are not touched, and the method returns false.
        /// </summary>
        public override bool DeshacerRenta()
        {
            bool resultado = false;

            foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
            {
                if (ctrLiqProv.Visible)
                    ctrLiqProv.CargarDatosControl();
            }

            return resultado;
        }

        public override bool CalcularRenta()
        {
            bool resultado = false;
            AvisoError error;
            Collection<AvisoError> advertencias;

            try
            {
                //Validamos los campos obligatorios de la pantalla
                if (this.ValidarCamposObligatorios())
                {
                    //Guardamos los datos de la pantalla en memoria
                    resultado = this.GuardarValoresPantalla();
                }

                // resultado stays false when validation fails, so nothing is saved or calculated
                // and the caller sees false.
                if (resultado)
                {
                    // Panels write their own fields into memory before Calcula0000B runs, so the
                    // calculation sees both header and panel values.
                    foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                    {
                        if (ctrLiqProv.Visible)
                            ctrLiqProv.GuardarDatosControl();
                    }

                    error = new AvisoError();
                    advertencias = new Collection<AvisoError>();

                    //Realizamos el cálculo
                    Hapf00Puente.Calcula0000B(ref error, ref advertencias);

                    // A non-zero error code shows its message and returns false at once, skipping
                    // the panel reload. Warnings are each shown, and the flow continues.
                    if (error.Codigo != 0)
                    {
                        Hapf00UtilFunciones.MsgError(error.Codigo);
                        return false;
                    }
                    else if (advertencias.Count > 0)
                    {
                        foreach (AvisoError advert in advertencias)
                        {
                            Hapf00UtilFunciones.MsgError(advert.Codigo);
                        }
                    }

                    // Outside mode 23, the DE records are rebuilt after the calculation, with the
                    // same call Load makes, before the panels reload.
                    if (!(Hapf00Declaraciones.SubPantalla == 23))
                    {
                        Hapf00UtilFunciones.CrearRegistrosDERenta(this.opcionTributacion == 2);
                    }
                    
                    foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                    {
                        if (ctrLiqProv.Visible)
                            ctrLiqProv.CargarDatosControl();
                    }
                }

               return resultado;
            }
            catch (PresentacionException)
            {
                throw;
            }
        }

        private bool GuardarValoresPantalla()
        {
            bool resultado = false;

            try
            {
                // Mode 23 counts as success whenever GuardarValoresPantallaLiqProv returns,
                // because that method reports its own errors instead of throwing. The late-filing
                // mode can return false when its web calculation fails.
                if (Hapf00Declaraciones.SubPantalla == 23)
                {
                    this.GuardarValoresPantallaLiqProv();
                    resultado = true;
                }
                else
                    resultado = this.GuardarValoresPantallaExtemporanea();
            }
            catch (Exception exc)
            {
                throw;
            }

            return resultado;
        }

        /// <summary>
        /// Guarda y modifica en memoria los datos de la pantalla si la misma está siendo usada desde la HAPFM1400,
        /// es decir, desde el subprograma 23. Ojo, solo modifica datos de la tabla DE.
        /// </summary>
        private void GuardarValoresPantallaLiqProv()
        {
            Estado estadoInicial = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoInicial);

            int indexContribuyente = 0;

            try
            {
                // The technician code is stored zero-padded to three digits, so 7 becomes 007. Val
                // turns the text into a number first.
                Hapf00Declaraciones.CodTecnicoLiqProv = string.Format(CultureInfo.InvariantCulture, "{0:000.}", Convert.ToDouble(FensaFen.Utilidades.HAPFUtilFunciones.Val(txt0CODTEC.Text)));

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Dictionary<string, object>[] tabDE =
                    HAPFUtilDiccionario.TablaCorrespondiente((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0DE);

                foreach (Dictionary<string, object> registroDE in tabDE)
                {
                    // 9 is outside the 0 to 7 panel range, so it means no visible panel holds this
                    // declaration. The search compares NumDec and NUMDEC by numeric value, so '01'
                    // and '1' match.
                    indexContribuyente = 9;

                    for (int x = 0; x <= 7; x++)
                    {
                        if (arrayCtrLiqProv[x].Visible)
                        {
                            if (FensaFen.Utilidades.HAPFUtilFunciones.Val(arrayCtrLiqProv[x].NumDec) == FensaFen.Utilidades.HAPFUtilFunciones.Val(registroDE["NUMDEC"].ToString()))
                            {
                                indexContribuyente = x;
                                break;
                            }
                        }
                    }

                    //Guardamos el importe de la liquidación. Para calcularse en caso PRECONDICIÓN.
                    Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "MONORI", "E");


                    // The header values (lot flag, due date and settlement type) are written to
                    // every DE record, matched or not.
                    if (this.chk0VCTLOT.Checked)
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "VCTLOT", "S");
                    else
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "VCTLOT", "N"); 

                    // A blank due date is stored as 0001-01-01. A typed date is parsed with the
                    // current culture and written as yyyy-MM-dd.
                    if (string.IsNullOrEmpty(this.txt0FECVCT.Text))

                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "FECVCT", "0001-01-01");
                    else
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "FECVCT",
                            Convert.ToDateTime(this.txt0FECVCT.Text).ToString("yyyy-MM-dd"));

                    Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "PROPUE", this.cbo0PROPUE.TextBD());

                    // Declarations without a visible panel get their amounts set to 0 and their
                    // flags, inspection data and observations cleared, so no leftover values are
                    // saved for them.
                    if (indexContribuyente == 9)
                    {
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "CUOPRO", "0");

                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "IMPREC", "0");
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "IMPSAN", "0");
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "IMPINT", "0");
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "CUOTLP", "0");

                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "DECSAL", string.Empty);

                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "SUSTIT", string.Empty);

                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "NIVOB1", string.Empty);
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "IMGANT", string.Empty);

                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "INSPEC", "0");
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "NUMACT", "0");
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "FECACT", "0001-01-01");

                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "OBSERV", string.Empty);
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "COMPLEM", string.Empty);
                    }
                    else
                    {
                        ControlLiquidacionProvisional ctr = this.arrayCtrLiqProv[indexContribuyente];

                        if (ctr.Visible)
                        {
                            // A matched panel saves DECSAL as N and copies its checkboxes.
                            // chk0SUSTIT sets both SUSTIT and COMPLEM. For NIVOB1, chk0NIVOB1
                            // gives 'B' and takes priority over chk0NIVOB2, which gives '7'; with
                            // neither checked the field is left empty.
                            Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "DECSAL", "N");
                            //Dejamos sustitutiva hasta que el pago efectivo se haga
                            //SUSTIT también se usa para discernir que la presentación es fraccionada con lo que si lo dejamos
                            //solo a S, habrá que variar el pdf.
                            Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "SUSTIT", ctr.chk0SUSTIT.Checked ? "S" : "N");
                            Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "COMPLEM", ctr.chk0SUSTIT.Checked ? "S" : "N");

                            if (ctr.chk0NIVOB1.Checked)
                                Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "NIVOB1", "B");
                            else if (ctr.chk0NIVOB2.Checked)
                                Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "NIVOB1", "7");
                            else
                                Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "NIVOB1", string.Empty);

                            Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "IMGANT", ctr.chk0IMGANT.Checked ? "S" : "N");
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                // Errors are reported by TratamientoError and swallowed. GuardarValoresPantalla
                // still treats the save as successful, and CalcularRenta goes on to calculate.
                HAPF00UtilErrores.TratamientoError(exc);
            }
            finally
            {
                estadoInicial.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Guarda y modifica en memoria los datos de la pantalla si la misma está siendo usada desde la HAPFM1400,
        /// es decir, desde el programa de Extemporáneas/Complementarias. Ojo, solo modifica datos de la tabla DE.
        /// </summary>
        /// <returns></returns>
        private bool GuardarValoresPantallaExtemporanea()
        {
            //Devolverá false si el cálculo de extemporáneas da error y queremos volver a la pantalla 421 o a la 601.
             bool retorno = true;

            Estado estadoInicial = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoInicial);

            int indexContribuyente = 0;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Dictionary<string, object>[] tabDE =
                    HAPFUtilDiccionario.TablaCorrespondiente((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0DE);

                foreach (Dictionary<string, object> registroDE in tabDE)
                {
                    // Same lookup as in the mode-23 save: 9 means no visible panel holds this
                    // NUMDEC.
                    indexContribuyente = 9;

                    for (int x = 0; x <= 7; x++)
                    {
                        if (arrayCtrLiqProv[x].Visible)
                        {
                            if (FensaFen.Utilidades.HAPFUtilFunciones.Val(arrayCtrLiqProv[x].NumDec) == FensaFen.Utilidades.HAPFUtilFunciones.Val(registroDE["NUMDEC"].ToString()))
                            {
                                indexContribuyente = x;
                                break;
                            }
                        }
                    }

                    // Unmatched declarations get COMPLEM, CUOPRO, IMPREC and IMPINT blanked rather
                    // than set to 0, unlike the mode-23 save.
                    if (indexContribuyente == 9)
                    {
                        //El importe a 0 y el complemento tb, si no hay índice es que no estoy procesando ningún contribuyente pues viene de la 421
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "COMPLEM", "");

                        //CUOPRO
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "CUOPRO", "");

                        //IMPREC
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "IMPREC", "");

                        //Intereses
                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "IMPINT", "");
                    }
                    else
                    {
                        ControlLiquidacionProvisional ctr = this.arrayCtrLiqProv[indexContribuyente];

                        if (ctr.Visible)
                        {
                            // Panel text is written exactly as shown, including empty strings for
                            // blank surcharge or interest boxes.
                            Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "COMPLEM", ctr.chk0COMPLEM.Checked ? "S" : "N");

                            //CUOPRO
                            Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "CUOPRO", ctr.txt0CUOPROIndex1.Text);

                            //Recargo
                            Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "IMPREC",
                                ctr.txt0IMPRECIndex1.Text == string.Empty ? "" : ctr.txt0IMPRECIndex1.Text);

                            //Intereses
                            Hapf00Puente.ModificarCampo("THAPF0DE", registroDE, "IMPINT",
                                ctr.txt0IMPINTIndex1.Text == string.Empty ? "" : ctr.txt0IMPINTIndex1.Text);

                            //FECHA INGRESO
                            if (string.IsNullOrEmpty(ctr.txt0FECING.Text))
                            {
                                // An empty income date is saved as 0001-01-01. A filled one uses
                                // the control's Fecha formatted as yyyy-MM-dd in es-ES. Both the
                                // date and the requirement flag are saved per declaration number.
                                ctr.GuardarFechaIngreso("0001-01-01", Convert.ToInt16(registroDE["NUMDEC"].ToString(), CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                string strFecIngreso = ctr.txt0FECING.Fecha.ToString("yyyy-MM-dd",
                                    CultureInfo.GetCultureInfo("es-ES"));

                                ctr.GuardarFechaIngreso(strFecIngreso, Convert.ToInt16(registroDE["NUMDEC"].ToString(), CultureInfo.InvariantCulture));
                            }

                            //Anyado requerimiento
                            Hapf00Funciones.GuardarRequerimiento(ctr.chk0REQUERIM.Checked ? "S" : "N", Convert.ToInt16(registroDE["NUMDEC"].ToString(), CultureInfo.InvariantCulture), opcionTributacion);
                        }
                    }
                }

                // Automatic recalculation needs all of these: no paid records for the folder,
                // Hapf00Funciones.EsPositiva(0, option 2) holding, and an origin other than 4.
                if (!HAPF00UtilPasarela.ExistenPagadasRenta(Hapf00Declaraciones.Carpeta00.estado.numCar)
                    && Hapf00Funciones.EsPositiva(0, this.opcionTributacion == 2 ? true : false) && FensaFen.Negocio.HAPFParametros.Origen != 4)
                {
                    if (automatica == true) //Las manuales lo hacemos en el botón de calculo
                    {
                        // A false result from SWCalculoExtemporaneas makes this method return
                        // false. The manual-calculation flag below is still saved, and it is 'S'
                        // only if automatica was cleared along the way.
                        if (!SWCalculoExtemporaneas())
                            retorno = false;
                        else
                        {
                            //Refrescamos los importes de Recargo e Intereses tras el cálculo de extemporáneas, puesto que el recálculo del
                            //recargo lo realiza el ECO.
                            foreach (Dictionary<string, object> registroDEEx in tabDE)
                            {
                                // The web reply has filled the panels' surcharge and interest
                                // boxes, so the DE records are updated again from them.
                                for (int x = 0; x <= 7; x++)
                                {
                                    if (arrayCtrLiqProv[x].Visible)
                                    {
                                        if (FensaFen.Utilidades.HAPFUtilFunciones.Val(arrayCtrLiqProv[x].NumDec) == FensaFen.Utilidades.HAPFUtilFunciones.Val(registroDEEx["NUMDEC"].ToString()))
                                        {
                                            indexContribuyente = x;
                                            break;
                                        }

                                        indexContribuyente = 9;
                                    }
                                }

                                if (indexContribuyente == 9)
                                {
                                    Hapf00Puente.ModificarCampo("THAPF0DE", registroDEEx, "IMPREC", "");
                                    Hapf00Puente.ModificarCampo("THAPF0DE", registroDEEx, "IMPINT", "");
                                }
                                else
                                {
                                    ControlLiquidacionProvisional ctr = this.arrayCtrLiqProv[indexContribuyente];

                                    if (ctr.Visible)
                                    {
                                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDEEx, "IMPREC",
                                            ctr.txt0IMPRECIndex1.Text);
                                        Hapf00Puente.ModificarCampo("THAPF0DE", registroDEEx, "IMPINT",
                                            ctr.txt0IMPINTIndex1.Text);
                                    }
                                }
                            }
                         
                            // The frame is repainted only after a successful automatic
                            // calculation.
                            this.FormLlamante.RepintarMarco();
                        }
                    }

                    // The flag passed is 'S' for a manual calculation, when automatica is false,
                    // and empty otherwise.
                    if (FensaFen.Negocio.HAPFParametros.Origen != 4)
                        Hapf00Funciones.GuardarCalculoExtemporaneasManual(!automatica ? "S" : "");
                }
            }
            catch (Exception exc)
            {
                // As in the mode-23 save, errors are reported and swallowed, and retorno keeps
                // whatever value it last had.
                HAPF00UtilErrores.TratamientoError(exc);
            }
            finally
            {
                estadoInicial.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return retorno;
        }

        public override bool Guardar()
        {
            bool resultado = true;

            try
            {
                // The wait cursor is reset in the finally block on every exit, including the early
                // return when nothing changed.
                Hapf00UtilFunciones.CursorEspera();

                // With no edits since the Load snapshot, the save is skipped and reported as
                // successful.
                if (hacerComprobaciones && !this.HayCambios()) //hacerComprobaciones para evitar problemas al no poder desactivar los botones
                {
                    return true;
                }

                // A failed CalcularRenta does not return early. The panels are still saved and
                // empty TL records still deleted, but the result is false.
                if (!this.CalcularRenta())
                    resultado = false;

                // This applies when the amounts differ from the snapshot and ExisteTipo8 holds for
                // a DE record with a positive RESULT. Message 128 then asks for confirmation: Yes
                // deletes the pasarela TL records, No makes the save fail.
                if (resultado && this.PagoPrevIntRecModificados()) //Si coinciden con la liquidación solo los pongo a 0 en el pdf
                {
                    if(Hapf00UtilFunciones.MsgError(128) == DialogResult.Yes)
                        this.BorrarRegistrosPasarela();
                    else
                        resultado = false;
                }
                // In automatic late-filing mode, amounts that differ from the snapshot show
                // message 129 and fail the save. The snapshot is then retaken from the current
                // values, so a second save with no further change passes this check.
                if (resultado && this.automatica && this.IntRecModificados() && !(Hapf00Declaraciones.SubPantalla == 23))
                {
                    Hapf00UtilFunciones.MsgError(129);
                    GuardarEnMemoriaIntRec();
                    resultado = false;
                }

                //Guardamos los cambios del formulario
                foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                {
                    if (ctrLiqProv.Visible)
                        ctrLiqProv.GuardarDatosControl();
                }

                //Borramos TPHF0TL con TEXTOC vacíos
                this.BorrarRegistrosAuntosVacios();
            }
            catch (Exception exc)
            {
                throw;
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();

                // Any failed save repaints the frame.
                if (!resultado)
                    this.FormLlamante.RepintarMarco();
            }

            return resultado;
        }
        #endregion 

        #region Métodos Auxiliares

        private void BorrarRegistrosAuntosVacios()
        {
            Estado estadoInicial = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoInicial);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // Selects type 36 TL records. Each one whose TEXTOC is empty is deleted by setting
                // numDec to its NUMDEC and calling BorrarRegistros with the estado set here.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 36;

                Dictionary<string, object>[] tabTL =
                    Hapf00Puente.TablaSelect((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0TL);

                foreach (Dictionary<string, object> registroTabTL in tabTL)
                {
                    if (string.IsNullOrEmpty(registroTabTL["TEXTOC"].ToString()))
                    {
                        Hapf00Declaraciones.Carpeta00.estado.numDec =
                            Convert.ToInt16(registroTabTL["NUMDEC"].ToString(), CultureInfo.InvariantCulture);

                        Hapf00Puente.BorrarRegistros((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0TL);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estadoInicial.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        private bool HayCambios()
        {
            // Rebuilds valoresFinales from the current controls and compares it with
            // valoresIniciales, captured at the end of Load. Any difference counts as a change.
            // Both collections are shared statics on Hapf00Declaraciones.
            Hapf00Declaraciones.valoresFinales = new Collection<Dictionary<string, object>>();
            Hapf00UtilFunciones.RellenarColeccion(this, Hapf00Declaraciones.valoresFinales);

            return !Hapf00UtilFunciones.CompararColecciones(Hapf00Declaraciones.valoresIniciales, Hapf00Declaraciones.valoresFinales);
        }

        private bool ValidarCamposObligatorios()
        {
            bool resultado = false;

            try
            {
                // Mode 23 checks the header and inspection fields. The late-filing validator
                // contains no checks and returns true.
                if (Hapf00Declaraciones.SubPantalla == 23)
                    resultado = this.ValidarCamposObligatoriosLiqProv();
                else
                    resultado = this.ValidarCamposObligatoriosExtemporanea();
            }
            catch (Exception exc)
            {
                throw;
            }

            return resultado;
        }

        /// <summary>
        /// Valida los campos obligatorios de la Liquidación Provisional
        /// </summary>
        /// <returns>False si no se cumple la obligatoriedad de algún campo</returns>
        private bool ValidarCamposObligatoriosLiqProv()
        {
            bool retorno = true;

            try
            {
                // Old error marks are cleared from the formatted controls in Controles before
                // checking. All checks run even after the first failure, so every missing field
                // gets its mark.
                foreach (Control ctrl in Controles)
                {
                    if (ctrl is TextBoxConFormato || ctrl is ControlFecha || ctrl is ComboBoxConFormato 
                        || ctrl is CheckBoxConFormato || ctrl is RadioButtonConFormato)
                    {
                        this.epResultadoError.SetError(ctrl, "");
                    }
                }

                this.epResultadoError.Clear();

                if (string.IsNullOrEmpty(this.txt0CODTEC.Text))
                {
                    this.epResultadoError.SetError(this.txt0CODTEC, Hapf00Puente.ObtenerLiteral("msg_0006")); // "Campo obligatorio no informado"));
                    retorno = false;
                }

                if (string.IsNullOrEmpty(this.cbo0PROPUE.Text))
                {
                    this.epResultadoError.SetError(this.cbo0PROPUE, Hapf00Puente.ObtenerLiteral("msg_0006")); // "Campo obligatorio no informado"));
                    retorno = false;
                }

                // The due date is required only while it is active and the lot box is unchecked.
                if (this.txt0FECVCT.Activo && string.IsNullOrEmpty(this.txt0FECVCT.Text) && !this.chk0VCTLOT.Checked)
                {
                    this.epResultadoError.SetError(this.txt0FECVCT, Hapf00Puente.ObtenerLiteral("msg_0006")); // "Campo obligatorio no informado"));
                    retorno = false;
                }

                foreach (ControlLiquidacionProvisional ctrLiqProv in this.arrayCtrLiqProv)
                {
                    if (ctrLiqProv.Visible)
                    {
                        // Inspector, act number and act date are all-or-nothing per panel.
                        // Example: inspector filled, act number 0 and date empty is neither all
                        // nor none, so all three become required and the act number and date get
                        // error marks. All three filled, or all three empty, passes and clears the
                        // required flags. An act number counts as missing when Val gives 0.
                        if (!(ctrLiqProv.txt0INSPEC.Text != string.Empty && 
                            FensaFen.Utilidades.HAPFUtilFunciones.Val(ctrLiqProv.txt0NUMACT.Text) != 0 && ctrLiqProv.txt0FECACT.Text != string.Empty)
                            &&
                            !(ctrLiqProv.txt0INSPEC.Text == string.Empty &&
                            FensaFen.Utilidades.HAPFUtilFunciones.Val(ctrLiqProv.txt0NUMACT.Text) == 0 && ctrLiqProv.txt0FECACT.Text == string.Empty))
                        {
                            ctrLiqProv.lblInspector.Obligatorio = true;
                            ctrLiqProv.lblNroActa.Obligatorio = true;
                            ctrLiqProv.lblFecAct.Obligatorio = true;

                            ctrLiqProv.txt0INSPEC.Obligatorio = true;
                            ctrLiqProv.txt0NUMACT.Obligatorio = true;
                            ctrLiqProv.txt0FECACT.Obligatorio = true;

                            if (string.IsNullOrEmpty(ctrLiqProv.txt0INSPEC.Text))
                                this.epResultadoError.SetError(ctrLiqProv.txt0INSPEC, Hapf00Puente.ObtenerLiteral("msg_0006")); // "Campo obligatorio no informado"));
                            if (FensaFen.Utilidades.HAPFUtilFunciones.Val(ctrLiqProv.txt0NUMACT.Text) == 0)
                                this.epResultadoError.SetError(ctrLiqProv.txt0NUMACT, Hapf00Puente.ObtenerLiteral("msg_0006")); // "Campo obligatorio no informado"));
                            if (string.IsNullOrEmpty(ctrLiqProv.txt0FECACT.Text))
                                this.epResultadoError.SetError(ctrLiqProv.txt0FECACT, Hapf00Puente.ObtenerLiteral("msg_0006")); // "Campo obligatorio no informado"));

                            retorno = false;
                        }
                        else
                        {
                            ctrLiqProv.lblInspector.Obligatorio = false;
                            ctrLiqProv.lblNroActa.Obligatorio = false;
                            ctrLiqProv.lblFecAct.Obligatorio = false;

                            ctrLiqProv.txt0INSPEC.Obligatorio = false;
                            ctrLiqProv.txt0NUMACT.Obligatorio = false;
                            ctrLiqProv.txt0FECACT.Obligatorio = false;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw;
            }

            return retorno;
        }

        /// <summary>
        /// Valida los campos obligatorios de la Extemporánea
        /// </summary>
        /// <returns>False si no se cumple la obligatoriedad de algún campo</returns>
        private bool ValidarCamposObligatoriosExtemporanea()
        {
            bool retorno = true;

            try
            {
            }
            catch (Exception exc)
            {
                throw;
            }

            return retorno;
        }

        private bool PagoPrevIntRecModificados()
        {
            bool resultado = false;

            try
            {
                Collection<Dictionary<string, object>[]> tablaDE = Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0DE");
                Dictionary<string, object>[] tabDE = HAPFUtilDiccionario.TablaCorrespondiente(tablaDE);
                foreach (Dictionary<string, object> rowDE in tabDE)
                {
                    // IntRecModificados does not depend on the row. The result is therefore true
                    // when it reports changes and at least one DE record has a RESULT above 0 with
                    // ExisteTipo8 true for its NUMCAR. The table here comes from GetTabla rather
                    // than the thapf0DE field.
                    if (FensaFen.Utilidades.HAPFUtilFunciones.Val(rowDE["RESULT"]) > 0 && Hapf00UtilFunciones.ExisteTipo8(rowDE["NUMCAR"].ToString())
                        && this.IntRecModificados()) 
                    {
                        return true;// Si ha intereses modificados 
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
        /// Informa si los Ints y los Recargos de la última liquidación (de la que procede la Extemporánea/Complementaria), han
        /// sido modificados con respecto a aquellos, calculados por la aplicación de Extemporáneas y finalmente modificados.
        /// </summary>
        /// <returns>True si se han modificado y false en caso contrario</returns>
        private bool IntRecModificados()
        {
            bool resultado = false;
            Estado estadoInicial = new Estado();
            bool coincidentes = false;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoInicial);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                Hapf00Declaraciones.Carpeta00.estado.numDec = 0;

                Dictionary<string, object>[] tabDE = HAPFUtilDiccionario.TablaCorrespondiente((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0DE);

                // An empty snapshot means no DE records existed at load. In that case any current
                // non-zero surcharge or interest counts as a change. Example: empty snapshot and a
                // record now holding IMPINT 3.20 gives true.
                if (tablaDEAux.Count() == 0)
                {
                    foreach (Dictionary<string, object> rowDE in tabDE)
                    {
                        if (FensaFen.Utilidades.HAPFUtilFunciones.Val(rowDE["IMPREC"]) != 0 || FensaFen.Utilidades.HAPFUtilFunciones.Val(rowDE["IMPINT"]) != 0)
                            return true; //Si nos es nula la tabla auxiliar, es que habia valor antes, este valor
                    }
                }
                else
                {
                    // Otherwise, only records with RESULT above 0 are compared with their snapshot
                    // entry by NUMCAR and NUMDEC. Example: snapshot IMPREC 10 and IMPINT 0, now
                    // IMPREC 12, gives true; equal values let the loop go on.
                    foreach (Dictionary<string, object> rowDE in tabDE)
                    {
                        // de esta forma evitamos intentar comparar si no hay importes que mostrar (RESULT==0)
                        if (FensaFen.Utilidades.HAPFUtilFunciones.Val(rowDE["RESULT"]) > 0)
                        {
                            coincidentes = false;
                            foreach (Thapf0DE rowDEAux in this.tablaDEAux)
                            {
                                if (rowDEAux.Numcar == rowDE["NUMCAR"].ToString() && rowDEAux.Numdec.ToString() == (rowDE["NUMDEC"].ToString()))
                                {
                                    coincidentes = true;

                                    if (FensaFen.Utilidades.HAPFUtilFunciones.Val(rowDEAux.Imprec) != FensaFen.Utilidades.HAPFUtilFunciones.Val(rowDE["IMPREC"]) || FensaFen.Utilidades.HAPFUtilFunciones.Val(rowDEAux.Impint) != FensaFen.Utilidades.HAPFUtilFunciones.Val(rowDE["IMPINT"]))
                                        return true; // Si los importes son distintos;

                                    break;
                                }
                            }
                        }

                        // A record with no snapshot entry that now carries an amount also counts
                        // as a change.
                        if (!coincidentes && (FensaFen.Utilidades.HAPFUtilFunciones.Val(rowDE["IMPREC"]) != 0 || FensaFen.Utilidades.HAPFUtilFunciones.Val(rowDE["IMPINT"]) != 0))
                            return true; //Si no existia antes y ahora ha aparecido un importe. Ya ha cambiado.
                    }
                }
            }
            catch (Exception exc)
            {
                throw;
            }
            finally
            {
                estadoInicial.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            // Reaching the end means no difference was found, and false is returned.
            return resultado;
        }

        /// <summary>
        /// Realiza el borrado de los registros de la pasarela. Que corresponden a los tipos  7(recargo), 
        /// 8(int y rec reclamada) ,9(resto int y rec), 10(deudas terminadas) 15(reclamadas)
        /// </summary>
        private void BorrarRegistrosPasarela()
        {
            Estado estadoInicial = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoInicial);

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                // BorrarRegistros uses numDec 0 and each type in turn as its key. The five calls
                // share the same cleared estado apart from tipo.
                Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 7;

                Hapf00Puente.BorrarRegistros((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0TL);

                Hapf00Declaraciones.Carpeta00.estado.tipo = 8;

                Hapf00Puente.BorrarRegistros((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0TL);

                Hapf00Declaraciones.Carpeta00.estado.tipo = 9;

                Hapf00Puente.BorrarRegistros((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0TL);

                Hapf00Declaraciones.Carpeta00.estado.tipo = 10;

                Hapf00Puente.BorrarRegistros((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0TL);

                Hapf00Declaraciones.Carpeta00.estado.tipo = 15;

                Hapf00Puente.BorrarRegistros((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0TL);
            }
            catch (Exception exc)
            {
                throw;
            }
            finally
            {
                estadoInicial.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Realiza el cálculo a partir de la nueva matricula seleccionada.
        /// </summary>
        /// <returns></returns>
        private bool SWCalculoExtemporaneas()
        {
            bool retorno = false;

            try
            {
                bool repetir = false;

                string xmlReturn = string.Empty;

                // Cleared up front so that only this call's reply can set it again.
                hayRecargoIntereses = false;

                do
                {
                    try
                    {
                        // The wait cursors and the Calculando label are shown, and
                        // Application.DoEvents lets the label paint before the blocking web call.
                        // The outer finally hides them on every exit, including the returns inside
                        // the catch.
                        FormLlamante.UseWaitCursor = true;
                        Hapf00UtilFunciones.CursorEspera();
                        lblCalculando.Visible = true;
                        Application.DoEvents();

                        //Recibimos XML que nos han devuelto
                        xmlReturn = Hapf00UtilFunciones.ObtenerCalculoExtemporaneaWS(ConstruirXml());

                        // A successful call ends the retry loop.
                        repetir = false;
                    }
                    catch (Exception exc)
                    {
                        // The error is logged without stopping. What follows depends on
                        // ComprobarCalculoExtemporaneasManual.
                        HAPF00UtilErrores.TratamientoError(exc, string.Empty, false, false, true);

                        // Unless a manual calculation is already recorded ('S'), message 4026
                        // offers a retry. Yes goes back to the web call; No falls back to manual
                        // entry.
                        if (this.ComprobarCalculoExtemporaneasManual() != "S")
                        {
                            if (Hapf00UtilFunciones.MsgError(4026) == DialogResult.Yes)
                                repetir = true;
                            else
                            {
                                // The fallback shows message 338, clears automatica, blanks
                                // surcharge and interest on visible panels, then runs
                                // CalcularRenta and reloads the panels. Clearing automatica first
                                // matters: CalcularRenta goes through
                                // GuardarValoresPantallaExtemporanea, which would otherwise call
                                // this method again.
                                Hapf00UtilFunciones.MsgError(338);
                                this.automatica = false;

                                foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                                {
                                    if (ctrLiqProv.Visible)
                                    {
                                        ctrLiqProv.txt0IMPRECIndex1.Text = string.Empty;
                                        ctrLiqProv.txt0IMPINTIndex1.Text = string.Empty;
                                    }
                                }

                                CalcularRenta(); //Miramos si el campo fecha esta lleno y ponemos link a reclamación

                                foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                                {
                                    if (ctrLiqProv.Visible)
                                    {
                                        ctrLiqProv.CargarDatosControl();//refresco los datos. Tanto importes como link de reclamación
                                    }
                                }

                                return false;
                            }
                        }
                        else
                        {
                            // When a manual calculation is already recorded there is no retry
                            // prompt, and the same fallback runs straight away.
                            repetir = false;
                            Hapf00UtilFunciones.MsgError(338);

                            this.automatica = false;

                            foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                            {
                                if (ctrLiqProv.Visible)
                                {
                                    ctrLiqProv.txt0IMPRECIndex1.Text = string.Empty;
                                    ctrLiqProv.txt0IMPINTIndex1.Text = string.Empty;
                                }
                            }

                            CalcularRenta(); //Miramos si el campo fecha esta lleno y ponemos link a reclamación

                            foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                            {
                                if (ctrLiqProv.Visible)
                                {
                                    ctrLiqProv.CargarDatosControl();//refresco los datos. Tanto importes como link de reclamación
                                }
                            }

                            return false;
                        }
                    }
                } while (repetir);

                StringBuilder xmlResult = new StringBuilder(xmlReturn);
                StringReader srXmlTest = new StringReader(xmlResult.ToString());
                XmlTextReader xmlTest = new XmlTextReader(srXmlTest);
                // With XmlResolver set to null, neither the reader nor the document fetches
                // external resources such as DTDs or external entities named in the reply.
                xmlTest.XmlResolver = null;
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;

                try
                {
                    xDoc.Load(xmlTest);
                }
                catch (Exception ex)
                {
                    // A reply that cannot be parsed is logged with its full text, and the method
                    // returns false without the manual fallback. Panels keep their current amounts
                    // and automatica is left unchanged.
                    HAPF00UtilErrores.TratamientoError(ex.Message + "(" + xmlReturn + ")" + Environment.NewLine
                        + "HAPFM1600LiquidacionProvisionalExtemporaneas.SWCalculoExtemporaneas", false, false);
                    return false;
                }

                // A missing Finalizacion or DescripcionError element makes Item(0) null and
                // throws, as does an empty or non-numeric Finalizacion. All of these land in the
                // outer catch and its manual fallback.
                string strFinalizacion = xDoc.GetElementsByTagName("Finalizacion").Item(0).InnerText.Trim();
                int finalizacion = 0;

                if (strFinalizacion == "")
                    throw new System.Exception("Finalizacion vacío.");

                finalizacion = Convert.ToInt32(strFinalizacion, CultureInfo.CurrentCulture);

                string descError = xDoc.GetElementsByTagName("DescripcionError").Item(0).InnerText.Trim();

                if (descError != "")
                    HAPF00UtilErrores.TratamientoError(descError + Environment.NewLine
                        + "HAPFM1600LiquidacionProvisionalExtemporaneas.SWCalculoExtemporaneas", false, false);

                // 0 means success; 91 is a rejection whose text is shown; any other code shows
                // message 84. Only 0 returns true.
                switch (finalizacion)
                {
                    case 0:
                        retorno = true;
                        break;

                    case 91:
                        retorno = false;

                        if (descError != "")
                        {
                            // The description holds the Spanish text before ';' and the Euskera
                            // text after it. Example: 'Texto;Testua' shows 'Texto' in Spanish and
                            // 'Testua' in Euskera. Without a ';' both languages show the whole
                            // text.
                            string[] strError = descError.Split(new char[] { ';' });

                            if (!Hapf00Declaraciones.ESEuskera)
                                System.Windows.Forms.MessageBox.Show(
                                    strError[0],"ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            else
                                System.Windows.Forms.MessageBox.Show(strError.Length > 1 ? strError[1] : strError[0],"ERROREA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); 
                        }

                        break;

                    default:
                        Hapf00UtilFunciones.MsgError(84);
                        break;
                }

                // Amounts are blanked on every visible panel whatever the code. A failed reply
                // leaves the boxes empty, and a success fills only the panels it names.
                foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                {
                    if (ctrLiqProv.Visible)
                    {
                        ctrLiqProv.txt0IMPRECIndex1.Text = string.Empty;
                        ctrLiqProv.txt0IMPINTIndex1.Text = string.Empty;
                    }
                }

                if (finalizacion == 0)
                {
                    //Datos recibidos
                    if (xDoc.GetElementsByTagName("DeclaracionesOut").Count > 0)
                    {
                        // Each DeclaracionesOut child is matched to the visible panel whose
                        // Contribuyente.NumPer equals its NumDec, the same number BucleXml sent.
                        // Children with no matching panel are ignored.
                        foreach (XmlNode childNode in xDoc.GetElementsByTagName("DeclaracionesOut").Item(0).ChildNodes)
                        {
                            //El orden viene establecido
                            foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                            {
                                if (ctrLiqProv.Visible)
                                {
                                    if (ctrLiqProv.Contribuyente.NumPer ==
                                        Convert.ToInt16(childNode.SelectSingleNode("NumDec").ChildNodes.Item(0).Value.ToString(),
                                        CultureInfo.InvariantCulture))
                                    {
                                        // The reply uses '.' as decimal separator, which is
                                        // changed to ',' before Val. Example: Recargo 12.50
                                        // becomes '12,50' before conversion.
                                        ctrLiqProv.txt0IMPRECIndex1.Text = FensaFen.Utilidades.HAPFUtilFunciones.Val(childNode.SelectSingleNode("Recargo").ChildNodes.Item(0).Value.ToString().Replace('.', ',')).ToString();
                                        ctrLiqProv.txt0IMPINTIndex1.Text = FensaFen.Utilidades.HAPFUtilFunciones.Val(childNode.SelectSingleNode("Intereses").ChildNodes.Item(0).Value.ToString().Replace('.', ',')).ToString();

                                        decimal dcm1;
                                        decimal dcm2;

                                        decimal.TryParse(childNode.SelectSingleNode("Recargo").ChildNodes.Item(0).Value.ToString().Replace('.', ',').ToString(), out dcm1);

                                        decimal.TryParse(childNode.SelectSingleNode("Intereses").ChildNodes.Item(0).Value.ToString().Replace('.', ',').ToString(), out dcm2);

                                        // A matching declaration can only set the flag, so it is
                                        // true if any declaration in the reply that matched a
                                        // visible taxpayer has an amount. For example, Recargo 12.50
                                        // for the first taxpayer and 0/0 for the second leaves it
                                        // true. A failed TryParse leaves 0 and counts as no
                                        // amount.
                                        this.hayRecargoIntereses = this.hayRecargoIntereses || (dcm1 > 0 || dcm2 > 0);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any other failure, including a malformed element, takes the same manual fallback
                // as a failed call: message 338, automatica cleared, amounts blanked,
                // recalculation and panel reload.
                HAPF00UtilErrores.TratamientoError(exc, string.Empty, false, false, true);

                Hapf00UtilFunciones.MsgError(338);

                this.automatica = false;

                foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                {
                    if (ctrLiqProv.Visible)
                    {
                        ctrLiqProv.txt0IMPRECIndex1.Text = string.Empty;
                        ctrLiqProv.txt0IMPINTIndex1.Text = string.Empty;
                    }
                }

                CalcularRenta(); //Miramos si el campo fecha esta lleno y ponemos link a reclamación

                foreach (ControlLiquidacionProvisional ctrLiqProv in arrayCtrLiqProv)
                {
                    if (ctrLiqProv.Visible)
                    {
                        ctrLiqProv.CargarDatosControl();//refresco los datos. Tanto importes como link de reclamación
                    }
                }

                return false;
            }
            finally
            {
                FormLlamante.UseWaitCursor = false;
                Hapf00UtilFunciones.CursorDefecto();
                lblCalculando.Visible = false;
                Application.DoEvents();
            }

            return retorno;
        }


        private string ComprobarCalculoExtemporaneasManual()
        {
            string resultado = "";

            Estado estadoInicial = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoInicial);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                // Looks for the type 20 TL record. When the table named by estado.nomTabla has
                // records, its TEXTOC is returned. Otherwise, or on any error, the result is an
                // empty string. SWCalculoExtemporaneas treats 'S' as a manual calculation already
                // done.
                Hapf00Declaraciones.Carpeta00.estado.tipo = 20;
                Dictionary<string, object>[] tablaTL = new Dictionary<string, object>[0];

                tablaTL = Hapf00Puente.TablaSelect((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0TL);

                if (Hapf00Puente.NumeroRegistrosTabla((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla)) > 0)
                {
                    resultado = Hapf00Puente.ValorCampo((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0TL, "TEXTOC");
                }

                return resultado;
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
                return resultado;
            }
            finally
            {
                estadoInicial.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Devuelve el XML a enviar al servicio web de cálculo.
        /// </summary>
        private string ConstruirXml()
        {
            string xml = string.Empty;

            try
            {
                // The request is built by string concatenation: the ISO-8859-1 declaration, a
                // datosFichero root, and the declaration blocks from BucleXml.
                xml = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>";
                xml += "<datosFichero>";
                xml += BucleXml();
                xml += "</datosFichero>";
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw;
            }

            return xml;
        }

        /// <summary>
        /// Genera el cuarpo del XML hasta la línea </datosFichero>
        /// </summary>
        /// <returns></returns>
        private string BucleXml()
        {
            string strXml = string.Empty;

            Estado estadoInicial = new Estado();

            bool esConjunta = false;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoInicial);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // esConjunta is simply opcionTributacion == 2. It decides both the record keys and
                // the TIPDEC filter below.
                if (opcionTributacion == 2)
                    esConjunta = true;
                else
                    esConjunta = false;

                Dictionary<string, object>[] tabDE = HAPFUtilDiccionario.TablaCorrespondiente((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0DE);

                foreach (Dictionary<string, object> rowDE in tabDE)
                {
                    // Only declarations for which EsPositiva holds get a datosDeclaracion element.
                    if (Hapf00Funciones.EsPositiva(Convert.ToInt16(rowDE["NUMDEC"], CultureInfo.InvariantCulture), esConjunta))
                    {
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        // Keys for the three lookups: THAPF0LQ by numDec, then THAPF0FA and
                        // THAPFAUX by numPer1, each from a cleared estado.
                        Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(rowDE["NUMDEC"].ToString(), CultureInfo.InvariantCulture);

                        if(!esConjunta)
                            Hapf00Declaraciones.Carpeta00.estado.numDec  = 99; //El resto de liquidaciones (I) y (C) se tratan igual al no ser conjunta. ESTO ESTÁ ASÍ PORQUE FALTA DECLARAR Y TRIBUTAR EN CONJUNTA DESDE LA APLICACIÓN. POR TANTO ES NECESARIO LIQUIDAR SIEMPRE INDIVIDUALMENTE EN SUSTITUTIVA EN LUGAR DE HABER LIQUIDADO EN CONJUNTA.
 
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";

                        Dictionary<string, object> regLQ = HAPFUtilDiccionario.Tabla(Hapf00Declaraciones.ParametrosGenerales
                            , (Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0LQ
                            , Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual);

                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(rowDE["NUMDEC"].ToString(), CultureInfo.InvariantCulture);
                        
                        if(!esConjunta)
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 99; //En los casos de que no sea conjunta el numDec será 99 Por lo que pondremos un 99 en numPer1, ya que para la liquidación hemos tenido que hacerlo. ESTO ESTÁ ASÍ PORQUE FALTA DECLARAR Y TRIBUTAR EN CONJUNTA DESDE LA APLICACIÓN. PARTIENDO DE ESO HABRA QUE REVERLO EN SUS MOMENTOS CUANDO SE INCLUYA LA TRIBUTACIÓN CONJUNTA EN LAS DECLARACIONES.

                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";

                        Dictionary<string, object> regFA = HAPFUtilDiccionario.Tabla(Hapf00Declaraciones.ParametrosGenerales
                           , (Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0FA
                           , Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual);


                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(rowDE["NUMDEC"].ToString(), CultureInfo.InvariantCulture);
                        if (!esConjunta)
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 99; //En los casos de que no sea conjunta el numDec será 99 Por lo que pondremos un 99 en numPer1, ya que para la liquidación hemos tenido que hacerlo. ESTO ESTÁ ASÍ PORQUE FALTA DECLARAR Y TRIBUTAR EN CONJUNTA DESDE LA APLICACIÓN. PARTIENDO DE ESO HABRA QUE REVERLO EN SUS MOMENTOS CUANDO SE INCLUYA LA TRIBUTACIÓN CONJUNTA EN LAS DECLARACIONES.
                        
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPFAUX";

                        Dictionary<string, object> regAUX = HAPFUtilDiccionario.Tabla(Hapf00Declaraciones.ParametrosGenerales
                           , (Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapfAUX
                           , Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual);

                        // The wrapper element is always written. A declaration that fails the REAL
                        // or TIPDEC test below still sends an empty datosDeclaracion.
                        strXml += "<datosDeclaracion>";

                        if (regFA["REAL"].ToString() == "S" || !esConjunta)
                        {
                            if ((esConjunta && rowDE["TIPDEC"].ToString() == "I")
                                || (!esConjunta && rowDE["TIPDEC"].ToString() == "C"))
                            {
                                strXml += "<numDec>" + rowDE["NUMDEC"].ToString() + "</numDec>";
                                strXml += "<requerimiento>" + regAUX["REQUERIM"].ToString() + "</requerimiento>";
                                // The income date sent is always today, formatted as dd-MM-yyyy in
                                // es-ES, not the date typed in the panel.
                                strXml += "<fechaIngreso>" + string.Format(CultureInfo.GetCultureInfo("es-ES"), "{0:dd-MM-yyyy}", DateTime.Now.Date) + "</fechaIngreso>";

                                // For a complementary declaration the quota sent is the difference
                                // from the provisional quota. Example: CUODIF 500 and CUOPRO 200
                                // with COMPLEM 'S' sends 300; otherwise CUODIF is sent unchanged.
                                if (rowDE["COMPLEM"].ToString() == "S")
                                    strXml += "<cuota>" + 
                                        (FensaFen.Utilidades.HAPFUtilFunciones.Val(regLQ["CUODIF"]) - FensaFen.Utilidades.HAPFUtilFunciones.Val(rowDE["CUOPRO"])).ToString() + "</cuota>";
                                else
                                    strXml += "<cuota>" + regLQ["CUODIF"].ToString() + "</cuota>";
                            }
                        }

                        strXml += "</datosDeclaracion>";
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw;
            }
            finally
            {
                estadoInicial.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return strXml;
        }

        private static void RellenarDatosCarga()
        {
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
        }

        private void LlamadaCalculoResumen()
        {
            Estado estadoInicial = new Estado();

            try
            {
                Hapf00SalidaProcAlma salida = new Hapf00SalidaProcAlma();

                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoInicial);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // Points estado at THAPF0LQ before CalculaResumen fills salida. salida is not read
                // afterwards, and errors are reported without rethrowing, so Load continues either
                // way.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";

                //LLamada al procedimiento almacenado que nos proporciona toda la información necesaria
                //para pasar al resumen de liquidaciones
                Hapf00Puente.CalculaResumen(salida);
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
            finally
            {
                estadoInicial.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        #endregion 

        #region Eventos de Controles en Liquidación Provisional

        /// <summary>
        /// Evento para abrir HAPMFM1800
        /// </summary>
        /// <param name="sender"></param>
        private void CtrLiqProvModificarMotivosClick(ControlLiquidacionProvisional sender)
        {
            Estado estadoInicial = new Estado();

            short pantallaInicial = Hapf00Declaraciones.SubPantalla;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoInicial);
                // SubPantalla is switched to 32760 while the observations dialog is open. The
                // finally block sets it back, together with estado, even if the dialog throws.
                Hapf00Declaraciones.SubPantalla = 32760;

                VentanaPantallaMarco ventana = 
                    new VentanaPantallaMarco(new Hapfm1800Observaciones(sender.Contribuyente.NumPer, this.FormLlamante));
                ventana.ShowDialog(this.FormLlamante);

                // After the modal dialog closes, only the panel that raised the event reloads its
                // motives.
                sender.CargarMotivos();
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
            finally
            {
               estadoInicial.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

               Hapf00Declaraciones.SubPantalla = pantallaInicial;
            }
        }

        private void BotonSeleccionAsuntoClick(ControlLiquidacionProvisional sender)
        {
            try
            {
                Hapfm1610SeleccionAsuntos frmAsuntos =
                    new Hapfm1610SeleccionAsuntos(sender, this.FormLlamante);
                // Modal dialog over the sending panel. Only an OK result copies the chosen asunto
                // into that panel through EstablecerDatosAsunto.
                frmAsuntos.ShowDialog();

                if (frmAsuntos.DialogResult == DialogResult.OK)
                {
                    sender.EstablecerDatosAsunto();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion 
    }
}
