/*
 * Runs a modal dialog listing the contributors who may file, with each one's name, a result line
 * computed from the liquidation and declaration tables, and a checkbox for whether that
 * contributor files. All reads go through Hapf00Puente.Tabla, which works against the shared
 * cursor Hapf00Declaraciones.Carpeta00.estado. For that reason every method that moves the cursor
 * first saves a copy into a local Estado and restores it in a finally block. On load the rows are
 * filled, the query mode is decided, and the list of who already files is recorded. Either button
 * then checks the rows, sets the caller's radio buttons and the TIPDEC value, may ask the
 * single-filer question, and closes the form.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows.Forms;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using System.Globalization;

    /// <summary>
    /// Pantalla de Opción Individual de HAPF00
    /// </summary>
    public partial class Hapfm1400OpcionIndividual : FormBase
    {
        /// <summary>
        /// Nombre del control txt NumPer
        /// </summary>
        private const string CampoNumper = "txt0NUMPER";

        /// <summary>
        /// Nombre del control txt Contribuyente
        /// </summary>
        private const string CampoContribuyente = "txt0Contribuyente";

        /// <summary>
        /// Nombre del control txt RESULT
        /// </summary>
        private const string CampoResult = "txt0RESULT";

        /// <summary>
        /// Nombre del control chk REAL
        /// </summary>
        private const string CheckReal = "chk0REAL";

        /// <summary>
        /// Bolean de indicador de consulta
        /// </summary>
        private bool mbolConsulta;

        /// <summary>
        /// OptionButton BtnOpt0TipDecIndex0 
        /// </summary>
        private RadioButtonConFormato Opt0TipDecIndex0;

        /// <summary>
        /// OptionButton BtnOpt0TipDecIndex1
        /// </summary>
        private RadioButtonConFormato Opt0TipDecIndex1;

        /// <summary>
        /// BOTON 0SelContribuyentes 
        /// </summary>
        private BotonConFormato Btn0SelContribuyentes;

        /// <summary>
        /// Resultado de la pregunta sobre el contribuyente único presentador
        /// </summary>
        public System.Windows.Forms.DialogResult resultadoRentafacil;

        /// <summary>
        /// Variable que contiene los contribuyentes que ya hacen la opción individual
        /// </summary>
        private Collection<Contribuyente> contribuyentesPresentanInicio;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Hapfm1400OpcionIndividual"/> 
        /// </summary>
        public Hapfm1400OpcionIndividual()
        {
            // Wraps InitializeComponent only to rethrow, so any designer failure still reaches the
            // caller unchanged.
            try
            {
                this.InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Hapfm1400OpcionIndividual"/> con parámetros
        /// </summary>
        /// <param name="opt0TipDecIndex0">objeto opt0TipDecIndex0</param>
        /// <param name="opt0TipDecIndex1">objeto opt0TipDecIndex1</param>
        /// <param name="btn0SelContribuyentes">objeto btn0SelContribuyentes</param>
        public Hapfm1400OpcionIndividual(RadioButtonConFormato opt0TipDecIndex0, RadioButtonConFormato opt0TipDecIndex1, BotonConFormato btn0SelContribuyentes)
            : this()
        {   
            try
            {
                // These three controls belong to the calling screen. The click handler writes to
                // them, so a form built with the parameterless constructor leaves them null.
                this.Opt0TipDecIndex0 = opt0TipDecIndex0;
                this.Opt0TipDecIndex1 = opt0TipDecIndex1;
                this.Btn0SelContribuyentes = btn0SelContribuyentes;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Al cargar la pantalla
        /// </summary>
        /// <param name="sender">objeto sender</param>
        /// <param name="e">Argumentos e</param>
        private void HAPFM1400OpcionIndividualLoad(object sender, EventArgs e)
        {
            // Clears the shared cursor and points it at THAPF0DE before the generic screen load
            // and the row filling run.
            RellenarDatosCarga();
            Hapf00UtilFunciones.CargarPantalla(this, false);

            // Fills the contributor rows before the query mode is worked out, so the rows show
            // data even when the form later ends up read-only.
            this.PreparaPantalla();


            AvisoError error = new AvisoError();
            Collection<AvisoError> listaErrores = new Collection<AvisoError>();            
            // mbolConsulta starts from the global query flag. A paper declaration forces it true;
            // otherwise a PDF origin forces it false. The value is written back to
            // ParametrosGenerales.ESConsulta only when a button closes the form.
            this.mbolConsulta = Hapf00Declaraciones.ParametrosGenerales.ESConsulta;
            if (HAPFUtilFunciones.ComprobarPapel(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0CP, Hapf00Declaraciones.Carpeta00.estado, Hapf00Declaraciones.EsUnaLP, ref Hapf00Declaraciones.TablaActual, ref error, ref listaErrores))
            {
                this.mbolConsulta = true;
            }
            else if (HAPFUtilFunciones.ComprobarOrigenPdf(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0CP, Hapf00Declaraciones.Carpeta00.estado, Hapf00Declaraciones.EsUnaLP, ref Hapf00Declaraciones.TablaActual))
            {
                this.mbolConsulta = false;
            }

            // Initialisation runs after the rows are filled, so it acts on controls that already
            // hold their data.
            Hapf00UtilFunciones.Inicializar(this);

            Hapf00UtilFunciones.InicializarConsulta(this);
            // Hides Cancelar according to the global ESConsulta flag, not the local mbolConsulta
            // computed just above.
            this.ModoConsulta();
            // The snapshot of who files is taken after the rows are shown, so the accept path can
            // compare it with the state after RellenarTipPer.
            this.GuardarContribuyentesRentafacil();
            // The designer sets Tag to "1"; it becomes "0" only once the whole load sequence has
            // finished without throwing.
            this.Tag = "0";
        }

        /// <summary>
        /// Guarda los contribuyentes que ya se han presentado en la ventana en caso de que sea rentafacil
        /// </summary>
        private void GuardarContribuyentesRentafacil()
        {
            // Stays empty outside VALVATOR origin with ORIGEN 500, so the single-filer question on
            // accept never applies there.
            this.contribuyentesPresentanInicio = new Collection<Contribuyente>();
            if (Hapf00Declaraciones.OrigenValvator && HAPFUtilFunciones.Val(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "ORIGEN")) == 500)
            {
                foreach (Contribuyente contr in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (Hapf00UtilFunciones.PresentaDeclaracion(contr.NumPer))
                    {
                        this.contribuyentesPresentanInicio.Add(contr);
                    }
                }
            }
        }

        /// <summary>
        /// Tratamiento para consulta
        /// </summary>
        private void ModoConsulta()
        {
            try
            {
                // Reads the global flag directly, so a paper or PDF override in the load handler
                // does not affect whether Cancelar is hidden.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    this.btnGuardarCancelarIndex1.Visible = false;
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }

        /// <summary>
        /// Datos de carga.
        /// </summary>
        private static void RellenarDatosCarga()
        {
            // BorrarEstado wipes the previous cursor fields, so only the table name is set for the
            // load that follows.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
        }

        /// <summary>
        /// Prepara la pantalla
        /// </summary>
        private void PreparaPantalla()
        {
            this.RellenarPantalla();
        }

        /// <summary>
        /// Rellena la pantalla
        /// </summary>
        private void RellenarPantalla()
        {
            // indice is the next free screen row. It advances only for contributors that pass
            // PosibilidadPresentar, so rows fill from the top with no gaps. The remaining rows
            // keep their designer state: unchecked, disabled and empty.
            int indice = 0;                      
            int i = 0;
            try
            {
                // Se rellenan los datos del contribuyente

                foreach (Contribuyente contr in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (Hapf00UtilFunciones.PosibilidadPresentar(contr))
                    {
                        string apellido1 = string.Empty;
                        string apellido2 = string.Empty;
                        string nombre = string.Empty;
                        bool nuevoApe = true; // Primera vez que se entra

                        // SepararNombreApellidos returns its pieces through the ref arguments. The
                        // text box shows them as apellido1, apellido2 and nombre, each separated
                        // by a single space.
                        HAPFUtilFunciones.SepararNombreApellidos(contr.ApeNom, ref apellido2, ref nombre, ref apellido1);
                        this.CtrTxt[CampoContribuyente][indice].Text = apellido1 + " " + apellido2 + " " + nombre;
                        // Only rows with an eligible contributor get an enabled checkbox. The
                        // click handler relies on this to skip empty rows whose hidden NUMPER text
                        // is blank.
                        this.CtrChk[CheckReal][indice].Enabled = true;
                        // Stores NumPer in the hidden NUMPER box in invariant format, so the click
                        // handler can parse it back with Convert.ToInt16 under the same culture.
                        this.CtrTxt[CampoNumper][indice].Text = contr.NumPer.ToString(CultureInfo.InvariantCulture);

                        // Called with the current indice before it is incremented, so the result
                        // and checkbox land on the same row as the name.
                        this.ObtenerDatosTablas(contr.NumPer, indice);
                        indice++;
                    }

                    i++;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Any other exception is wrapped in PresentacionException, while one already of
                // that type passes through unwrapped.
                throw new PresentacionException(e);
            }
        }

        /// <summary>
        /// Obtenemos Valores de las Tablas
        /// </summary>
        /// <param name="pContribuyente">Numper de la persona</param>
        /// <param name="pIndice">Indice del control donde rellenaremos los datos</param>
        private void ObtenerDatosTablas(short pContribuyente, int pIndice)
        {
            Estado estActual = new Estado();
            double cuotaPropuesta = 0;

            try
            {
                // Saves the caller's cursor before it is reset for this contributor. The finally
                // block copies it back even when an exception is thrown.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estActual);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // The liquidation row is selected by the contributor's number in numDec with
                // numPer1 at 0.
                Hapf00Declaraciones.Carpeta00.estado.numDec = pContribuyente;
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";

                // The liquidation values are read here and kept in this dictionary, so later
                // cursor changes for THAPF0DE do not affect them.
                Dictionary<string, object> origenTablaLq = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);

                // Outside a LP declaration and outside a PDF origin, the proposed amount is just
                // CUODIF from the liquidation.
                if (Hapf00Declaraciones.EsUnaLP != "S" && !HAPFUtilFunciones.ComprobarOrigenPdf(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0CP, Hapf00Declaraciones.Carpeta00.estado, Hapf00Declaraciones.EsUnaLP, ref Hapf00Declaraciones.TablaActual))
                {
                    cuotaPropuesta = HAPFUtilFunciones.Val(origenTablaLq["CUODIF"].ToString());
                }
                else
                {
                    // In the LP or PDF case, the cursor is moved to this contributor's THAPF0DE
                    // row to see whether an individual declaration already exists.
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                    Hapf00Declaraciones.Carpeta00.estado.numDec = pContribuyente;
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) != 0)
                    {
                        Dictionary<string, object> origenTablaDe = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);
                        if (origenTablaDe["TIPDEC"].ToString() == "I")
                        {
                            // For an individual declaration, the amount already proposed is taken
                            // out and the recargo-like extras added. For example, CUODIF 500,
                            // CUOPRO 300, IMPREC 20, IMPSAN 0 and IMPINT 5 give 500 - 300 + 20 + 0
                            // + 5 = 225.
                            cuotaPropuesta = HAPFUtilFunciones.Val(origenTablaLq["CUODIF"]) - HAPFUtilFunciones.Val(origenTablaDe["CUOPRO"]) + HAPFUtilFunciones.Val(origenTablaDe["IMPREC"]) + HAPFUtilFunciones.Val(origenTablaDe["IMPSAN"]) + HAPFUtilFunciones.Val(origenTablaDe["IMPINT"]);
                        }
                        else
                        {
                            cuotaPropuesta = HAPFUtilFunciones.Val(origenTablaLq["CUODIF"]);
                        }
                    }
                    else
                    {
                        // With no THAPF0DE record, the fallback is the plain liquidation amount,
                        // the same as the non-LP path.
                        cuotaPropuesta = HAPFUtilFunciones.Val(origenTablaLq["CUODIF"]);
                    }
                }

                // Positive and negative amounts get different literals, but both print the
                // absolute value. For example, -1234.5 shows the HAPFM1400_t1 literal followed by
                // 1,234.50 under an English culture; zero shows only HAPFM1400_t2.
                if (cuotaPropuesta > 0)
                {
                    // The format groups thousands and always keeps two decimals, using the
                    // separators of the current UI culture.
                    this.CtrTxt[CampoResult][pIndice].Text = Hapf00Puente.ObtenerLiteral("HAPFM1400_t0") + " " + string.Format(CultureInfo.CurrentCulture, "{0:###,###,##0.00}", Math.Abs(cuotaPropuesta));
                }
                else if (cuotaPropuesta < 0)
                {
                    this.CtrTxt[CampoResult][pIndice].Text = Hapf00Puente.ObtenerLiteral("HAPFM1400_t1") + " " + string.Format(CultureInfo.CurrentCulture, "{0:###,###,##0.00}", Math.Abs(cuotaPropuesta));
                }
                else
                {
                    this.CtrTxt[CampoResult][pIndice].Text = Hapf00Puente.ObtenerLiteral("HAPFM1400_t2");
                }

                // The checkbox starts from whether the contributor already files, so the user sees
                // the saved choice and can change it.
                if (Hapf00UtilFunciones.PresentaDeclaracion(pContribuyente))
                {
                    this.CtrChk[CheckReal][pIndice].Checked = true;
                }
                else
                {
                    this.CtrChk[CheckReal][pIndice].Checked = false;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PresentacionException(e);
            }
            finally
            {
                // Restores the saved cursor on every exit path, so RellenarPantalla's loop
                // continues with the caller's state.
                estActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Guarda y Cierra la pantalla
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">argumentos</param>
        private void BtnGuardarCancelarClick(object sender, EventArgs e)
        {
            Estado estActual = new Estado();
            bool bolPedirError8 = false;

            try
            {
                // Saves the cursor so the finally block can restore it whether the handler closes
                // the form, returns early or throws.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estActual);
                // The button's Index selects the path: 0 runs the checks, RellenarTipPer and the
                // single-filer question; any other value skips them.
                int indiceBoton = ((BotonConFormato)sender).Index;
                if (indiceBoton == 0)
                {
                    // Walks all seven rows on the screen. Disabled, unchecked rows do nothing
                    // here, which avoids parsing their empty NUMPER text.
                    for (int i = 0; i <= 6; i++)
                    {
                        if (this.CtrChk[CheckReal][i].Checked)
                        {
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(this.CtrTxt[CampoNumper][i].Text, CultureInfo.InvariantCulture);
                            Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                            // Only contributors numbered above 2 are checked against PREDEC;
                            // numbers 1 and 2 pass without reading THAPF0FA.
                            if (Hapf00Declaraciones.Carpeta00.estado.numPer1 > 2)
                            {
                                Dictionary<string, object> origenTablafa = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                                // A PREDEC of "N" shows message 249 and returns before anything is
                                // saved. The form stays open, and the finally block puts the
                                // cursor back.
                                if (origenTablafa["PREDEC"].ToString() == "N")
                                {
                                    /* AVISO
							         "No se puede cerrar esta declaración en colaboración
							          en funcion del parámetro de presentador único"
							          Responsabilidad HACIENDA*/
                                    Hapf00UtilFunciones.MsgError(249);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // ATENCIÓN: Se hace de esta forma debido a que cuando se entra por la opción individual descargando el gestor se pierde la compobacion de 
                            // que sea librepartición, por eso no chequeamos un checkbox. Entonces por esa razón se cambia el comportamiento del checkbox guardando un false
                            if (this.CtrChk[CheckReal][i].Enabled)
                            {
                                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(this.CtrTxt[CampoNumper][i].Text, CultureInfo.InvariantCulture);
                                Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                                if (!Hapf00Declaraciones.OrigenValvator)
                                {
                                    if (Hapf00Puente.PersonaConJustificantes())
                                    {
                                        // ¿No se ha encontrado ningún fichero JSF. DESEA continuar con la presentación?
                                        // 25
                                        if (bolPedirError8)
                                        {
                                            bolPedirError8 = false;
                                            if (Hapf00UtilFunciones.MsgError(25) == DialogResult.No)
                                            {
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Puts back the cursor the loop moved onto individual THAPF0FA rows before
                    // RellenarTipPer runs with this form.
                    estActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                    // If RellenarTipPer reports false, the handler returns and the dialog stays
                    // open with nothing else changed.
                    if (!Hapf00UtilFunciones.RellenarTipPer(true, this))
                    {
                        return;
                    }
                }

                // The cancel path, when ESIndividual is below 2, undoes the caller's individual
                // selection. It checks the first radio button only when ESIndividual is exactly 1.
                // Accept, and cancel with ESIndividual of 2 or more, go to the else branch.
                if (indiceBoton == 1 && Hapf00Puente.ESIndividual() < 2)
                {
                    this.Opt0TipDecIndex1.Checked = false;
                    this.Btn0SelContribuyentes.Visible = false;
                    if (Hapf00Puente.ESIndividual() == 1)
                    {
                        this.Opt0TipDecIndex0.Checked = true;
                    }
                }
                else
                {
                    // When no contributor qualifies, the caller's radio buttons are reverted the
                    // same way as on cancel. If ESIndividual is not 1, TIPDEC is cleared to an
                    // empty string.
                    if (!ActivarIndividudal())
                    {
                        this.Opt0TipDecIndex1.Checked = false;
                        this.Btn0SelContribuyentes.Visible = false;
                        if (Hapf00Puente.ESIndividual() == 1)
                        {
                            this.Opt0TipDecIndex0.Checked = true;
                        }
                        else
                        {
                            Hapf00UtilFunciones.ModificarTipDecDEyCP(string.Empty);
                        }
                    }
                    else
                    {
                        // At least one contributor qualified, so TIPDEC is set to "I" through
                        // ModificarTipDecDEyCP.
                        Hapf00UtilFunciones.ModificarTipDecDEyCP("I");
                    }
                }

                if (indiceBoton == 0)
                {
                    Collection<Contribuyente> contribuyentesPresentanFinal = new Collection<Contribuyente>();
                    // Rentafácil check. It compares who files now with the list taken at load, and
                    // applies only to VALVATOR origin with ORIGEN 500, the same condition used when the
                    // list was built.
                    if (Hapf00Declaraciones.OrigenValvator && HAPFUtilFunciones.Val(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "ORIGEN")) == 500)
                    {
                        foreach (Contribuyente contr in Hapf00Declaraciones.ListaContribuyentes)
                        {
                            // PresentaDeclaracion is evaluated again here, after RellenarTipPer
                            // has run, so this list shows who files after the user's choices.
                            if (Hapf00UtilFunciones.PresentaDeclaracion(contr.NumPer))
                            {
                                contribuyentesPresentanFinal.Add(contr);
                            }
                        }

                        bool a1or21 = false;
                        Contribuyente contrTengo = new Contribuyente();
                        foreach (Contribuyente cong in contribuyentesPresentanFinal)
                        {
                            // Flags a contributor numbered 1 or 2 who files now but was not in the
                            // load-time list. If several match, the last one in the list is kept
                            // in contrTengo.
                            if (this.contribuyentesPresentanInicio.IndexOf(cong) < 0 && (cong.NumPer == 1 || cong.NumPer == 2))
                            {
                                a1or21 = true;
                                contrTengo = cong;
                            }
                        }

                        // The question appears only in one case: exactly one contributor filed at
                        // load, exactly two file now, and the new one is number 1 or 2. For
                        // example, if only 1 filed at load and the user checked 2, the final list
                        // is {1, 2} and the question appears for 2.
                        if (a1or21 && this.contribuyentesPresentanInicio.Count == 1 && contribuyentesPresentanFinal.Count == 2)
                        {
                            DialogResult result = MessageBox.Show(Hapf00Puente.ObtenerLiteral("HAPFM1400_t3"), Hapf00Puente.ObtenerLiteral("litSelec"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            // The answer is kept in the public field for the caller. If the
                            // question is never shown, the field keeps its default value,
                            // DialogResult.None.
                            this.resultadoRentafacil = result;
                            if (result == DialogResult.OK)
                            {
                                this.RellenarDatosEntradaAntecedentes(contrTengo);
                            }
                            else
                            {
                                // Cancel on the question returns before closing, so the dialog
                                // stays open for the user to change the checkboxes.
                                return;
                            }
                        }
                    }
                }

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
                Hapf00Declaraciones.Carpeta00.estado.numDec = 0;

                // Passes the query-mode decision made at load back to the global parameters. This
                // happens only on the path that closes the form.
                Hapf00Declaraciones.ParametrosGenerales.ESConsulta = this.mbolConsulta;

                // Close and Dispose run inside the try, so the finally block still restores the
                // cursor after the form is disposed.
                this.Close();
                this.Dispose();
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
                estActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Rellena los datos de entrada de antecedentes cuando el contribuyente a decidido utilizar presentador único
        /// </summary>
        /// <param name="contri">Contribuyente que presentará</param>
        private void RellenarDatosEntradaAntecedentes(Contribuyente contri)
        {
            // Saves the cursor before selecting the chosen contributor's THAPF0FA row, and
            // restores it in the finally block.
            Estado estActual = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estActual);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = contri.NumPer;

                Dictionary<string, object> origenTablaFA = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                //// Obtenemos los datos de la persona que presenta para los datos de entrada
                Hapf00DatosEntrada datosPersonaPresenta = new Hapf00DatosEntrada();

                ////Persona Presenta
                datosPersonaPresenta.NumPer = contri.NumPer;
                datosPersonaPresenta.CodCtr = origenTablaFA["CODCTR"].ToString();
                // ArreglarDNIalHost converts the DNI for the host. When it returns the marker
                // "VACIO", the raw CODDNI from THAPF0FA is used unchanged.
                string reth = HAPFUtilEnvioDatosHost.ArreglarDNIalHost(origenTablaFA["CODDNI"].ToString(), "THFPT0DE", "CODDNI", origenTablaFA["LETNIF"].ToString());
                if (reth == "VACIO")
                {
                    datosPersonaPresenta.CodDni = origenTablaFA["CODDNI"].ToString();
                }
                else
                {
                    datosPersonaPresenta.CodDni = reth;
                }

                // A blank or whitespace-only LETNIF is sent as "0"; otherwise the original value
                // is kept without trimming.
                datosPersonaPresenta.LetNif = (origenTablaFA["LETNIF"].ToString().Trim() == string.Empty) ? "0" : origenTablaFA["LETNIF"].ToString();
                // CODREL is parsed as a 16-bit integer under the invariant culture. Non-numeric or
                // out-of-range text throws and is wrapped in PresentacionException.
                datosPersonaPresenta.CodRel = (short)Convert.ToInt16(origenTablaFA["CODREL"].ToString(), CultureInfo.InvariantCulture);

                // The shared entry object is created only when missing. An existing one keeps its
                // other fields and has only the three below overwritten.
                if (Hapf00Declaraciones.Entrada == null)
                {
                    Hapf00Declaraciones.Entrada = new HAPF00Entrada();
                }

                Hapf00Declaraciones.Entrada.Ejercicio = (int)HAPFDeclaraciones.AnnyoActual;
                Hapf00Declaraciones.Entrada.Idioma = Hapf00Declaraciones.ESEuskera ? "E" : "C";
                // A new collection replaces any earlier contributor list, so afterwards the entry
                // data holds exactly the one person who files.
                Hapf00Declaraciones.Entrada.Contribuyentes = new Collection<Hapf00DatosEntrada>();

                Hapf00Declaraciones.Entrada.Contribuyentes.Add(datosPersonaPresenta);
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PresentacionException(e);
            }
            finally
            {
                estActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Método que activa el modo individual cuando haya librepartición
        /// </summary>
        /// <returns>True Si se ha activado tratamiento individual False Si no se ha activado</returns>
        private static bool ActivarIndividudal()
        {
            // Saves the cursor. The early return below still passes through the finally block,
            // which restores it.
            Estado estActual = new Estado();
            bool activado = false;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estActual);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // Only contributors with a Castilian or Basque literal are checked. Others are
                // skipped without reading THAPF0FA.
                foreach (Contribuyente contr in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (!string.IsNullOrEmpty(contr.LiteralC) || !string.IsNullOrEmpty(contr.LiteralE))
                    {
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = contr.NumPer;
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                        Dictionary<string, object> origenTablaFA = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                        // Returns true at the first contributor whose TIPPER is 1 and whose REAL,
                        // after trimming, is "S"; later contributors are not read.
                        if (HAPFUtilFunciones.Val(origenTablaFA["TIPPER"]) == 1 && origenTablaFA["REAL"].ToString().Trim() == "S")
                        {
                            return true;
                        }
                    }
                }

                /*"Hay más contribuyentes, tienen que marcar en presenta declaración en el que librepartición"
                 Hacienda es la que tiene que responder*/ //// AVISO
                if (Hapf00Declaraciones.EsUnaLP == "S" && !activado)
                {
                    // Reached only when no contributor qualified. For a LP declaration it shows
                    // message 251 before the method returns false.
                    Hapf00UtilFunciones.MsgError(251);
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PresentacionException(e);
            }
            finally
            {
                estActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            // This point is reached only when no contributor qualified, so the method returns the
            // initial false.
            return activado;
        }
    }
}
