/*
 * Keeps the family-unit members stored in the FA table (other than those handled by other screens)
 * in a grid, and lets the user edit one member at a time through hidden txt1 fields and visible
 * editing controls. InicializarCamposPantalla first fills the editing controls from the hidden
 * fields. PreparaPantalla then picks the member to edit and recomputes which fields are shown.
 * After that, the grid's display columns are filled. ActualizaTrabajador and ActualizaCampos work
 * out field visibility from the relation, the disability percentage, the dependency grade and
 * judicial incapacity, and both end by calling ModoConsulta. CalculaPantalla, GuardarMiembro and
 * Guardar validate and save. All of them share the global Carpeta00.estado (nomTabla, numPer1).
 * PreparaPantalla restores that state after use, while GuardarMiembro leaves its changes in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Collections.ObjectModel;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    // ----------------------------------------------------------------------
    #region Documentation Tags
    //-----------------------------------------------------------------------
    /// <summary>Especifica los datos generales de las otras personas que viven en la unidad familiar. </summary>
    #endregion
    public partial class HapfA2200OtrasPersonas : PantallaMarco
    {
        #region Campos

        /*GRID*/
        #region Columnas GRID
        private const short colNumPer = 0;
        /// <summary>
        /// Column indexes into dgv1OtrasPersonas. Each value is the position at which
        /// InicializarGridOtrasPersonas adds its column, starting with colNumPer at 0, so
        /// reordering the columns there means changing these constants as well. The Modificar and
        /// Borrar button columns are added last and sit at 12 and 13.
        /// </summary>
        private const short colLetNif = 1;
        private const short colCodDni = 2;
        private const short colCodCtr = 3;
        private const short colOrden = 4;
        private const short colNif = 5;
        private const short colApenom = 6;
        private const short colNombreApellidos = 7;
        private const short colRelaci = 8;
        private const short colGraDep = 9;
        private const short colPorMin = 10;
        private const short colTextoGradep = 11;
        private const short colBtnModificar = 12;
        private const short colBtnBorrar = 13;
        #endregion

        #region Variables
        /// <summary>
        /// Holds the relationship code that was selected in cbo0Pariente at the last successful
        /// save in GuardarMiembro.
        /// </summary>
        private string parienteAnterior;
        private bool msgDniObligatorio;
        /// <summary>
        /// GuardarMiembro only validates and writes when alta or modificar is set; otherwise it
        /// returns true without writing. A successful save clears alta but leaves modificar
        /// unchanged.
        /// </summary>
        private bool alta;
        private bool modificar;
        /// <summary>
        /// When set, CalculaPantalla also checks the caregivers' relationship through
        /// ValidarParentescoCuidadoresInformado before accepting the screen.
        /// </summary>
        private bool guardando;
        private bool alEntrarSinParentesco;
        /// <summary>
        /// Mirrors whether ActualizaCampos last decided to show the renunciation check box.
        /// </summary>
        private bool chk0RenunVisible;
        /// <summary>
        /// While set, both Guardar and DeshacerRenta show message 257 and return false without
        /// doing anything else.
        /// </summary>
        private bool salirSinGuardar;
        /// <summary>
        /// Read by Guardar: outside consultation mode, the values 200, 201, 202 and 2 make it pass
        /// true as the first argument of VerificarHijos, and any other value passes false.
        /// </summary>
        private short destino;
        #endregion
        #region Controles
        private Panel pnlPrincipal;
        private BotonConFormato btnDeclaranteConyuge;
        private BotonConFormato btnDescendientes;
        private BotonConFormato btnOtrasPersonas;
        private TableLayoutPanel tlpPrincipal;
        private Panel pnlOtrasPersonas;
        private BotonConFormato btnAñadirOtrasPersonas;
        private SortedDataGridView dgv1OtrasPersonas;
        private LabelDesplegable lblCabDatosPersonales;
        private Panel pnlDatosPersonales;
        private TableLayoutPanel tlpDatosPersonales;
        private LabelConFormato lblNif;
        private TextBoxConFormato txt0CodDni;
        private LabelConFormato lblApellido1;
        private LabelConFormato lblApellido2;
        private LabelConFormato lblNombre;
        private LabelConFormato lblRelaci;
        private ComboBoxConFormato cbo0Pariente;
        private TextBoxConFormato txt0Apellido1;
        private LabelConFormato lblPariente;
        private TextBoxConFormato txt0Apellido2;
        private CheckBoxConFormato chk1PREDEC;
        private LabelConFormato lblPreDec;
        private TextBoxConFormato txt0Nombre;
        private ComboBoxConFormato cbo1Sexo;
        private ComboBoxConFormato cbo0Relaci;
        private LabelConFormato lblSexo;
        private LabelConFormato lblFecNac;
        private ControlFecha txt1FECNAC;
        private ControlFecha txt1FECFAL;
        private TextBoxConFormato txt1RELACI;
        private TextBoxConFormato txt1NUMPER;
        private TextBoxConFormato txt1APENOM;
        private TextBoxConFormato txt1LETNIF;
        private TextBoxConFormato txt1CODDNI;
        private TextBoxConFormato txt1CODCTR;
        private TextBoxConFormato txt1CODREL;
        private LabelConFormato lblFecFal;
        private LabelDesplegable lblCabDiscapacidad;
        private Panel pnlDiscapacidad;
        private BotonConFormato btnHaConvivido;
        private LabelConFormato lblHaConvivido;
        private ErrorProviderConFormato epResultadoError;
        private TableLayoutPanel tlpOtrasPersonas;
        private Panel pnlBotones;
        private BotonConFormato btnCancelar;
        private BotonConFormato btnAceptar;
        private TableLayoutPanel tlpDiscapacidad;
        private LabelConFormato lblDependencia;
        private ComboBoxConFormato cbo1Gradep;
        private BotonConFormato btnInfoGradep;
        private LabelConFormato lblDiscapacidad;
        private TextBoxConFormato txt1PORMIN;
        private BotonConFormato btnInfoPormin;
        private LabelConFormato lblPuntos;
        private TextBoxConFormato txt1PUNTOS;
        private BotonConFormato btnInfoPuntos;
        private CheckBoxConFormato chk1STTMIN;
        private CheckBoxConFormato chk0Renun;
        private TextBoxConFormato txt1RENUN;
        private CheckBoxConFormato chk1TRAACT;
        private CheckBoxConFormato chk1DIFICUL;
        private CheckBoxConFormato chk1MINPSI;
        private CheckBoxConFormato chk1INCJUD;
        private CheckBoxConFormato chk1ADOPTA;
        private CheckBoxConFormato chk0Residencia;
        private TextBoxConFormato txt1Anuali;
        private BotonConFormato btnCuidadores;
        private BotonConFormato btnInfoCuid;
        private LabelConFormato lblRenuncia;
        private LabelConFormato lblTrabaja;
        private LabelConFormato lblDificultad;
        private LabelConFormato lblDiscapsiquica;
        private LabelConFormato lblIncapacidad;
        private LabelConFormato lblAdoptado;
        private LabelConFormato lblResidencia;
        private LabelConFormato lblCuidadores;
        private BotonConFormato btnInfoRenun;
        private TableLayoutPanel tlpBotones;
        #endregion
        #region Declarantes
        private HAPFDatosContriFA datosDeclarante = new HAPFDatosContriFA();
        private HAPFDatosContriFA datosConyuge = new HAPFDatosContriFA();
        #endregion
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructor

        /// <summary>Constructor por defecto de la clase <see cref="HapfA2200OtrasPersonas"/></summary>
        public HapfA2200OtrasPersonas()
        {
            // A failure in InitializeComponent is reported through TratamientoError and swallowed,
            // so the constructor returns normally even if some controls were not created.
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }
    
        #endregion
        #region Métodos sobreescritos

        /// <summary>Inicializar los campos de la pantalla A2200OtrasPersonas</summary>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            // Any exception in the steps below is reported via TratamientoError and the remaining
            // steps are skipped, which can leave the screen only partly prepared.
            try
            {
                // Mostrar el codigo de identificación fiscal completo (NIF+LN+L04+CONTROL) en la caja de texto txt0CodDni
                if (!String.IsNullOrEmpty(txt1CODDNI.Text))
                    txt0CodDni.Text = HAPFUtilFunciones.ComponerDni(txt1LETNIF.Text, txt1CODDNI.Text, txt1CODCTR.Text);
                else
                    txt0CodDni.Text = string.Empty;

                // Actualizar Nombre y apellidos segun txt1APENOM
                CargarNombreApellidos();

                // Actualizar check de renuncia
                chk0Renun.Checked = (txt1RENUN.Text.Trim() == "N");

                // PreparaPantalla chooses the member to edit and recomputes field visibility. It
                // uses the first grid data row, or a new NUMPER when the grid holds only its two
                // hidden rows. It runs before the grid's display cells are rebuilt below.
                PreparaPantalla();

                // The grid stays hidden while CargarDni, CargarNombreApellidos and
                // CargarPorminGradep rewrite its display cells, and is shown again once all three
                // have finished.
                dgv1OtrasPersonas.Visible = false;
                CargarDni(dgv1OtrasPersonas);
                CargarNombreApellidos(dgv1OtrasPersonas);
                CargarPorminGradep(dgv1OtrasPersonas);
                dgv1OtrasPersonas.SelectionMode = DataGridViewSelectionMode.CellSelect;
                Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();

                btnAñadirOtrasPersonas.Text = Hapf00Puente.ObtenerLiteral("A1000_btnAnadir");

                dgv1OtrasPersonas.Visible = true;

                // Member maintenance starts switched off, and TratamientoCamposSegunRelacion
                // applies the relation-dependent rules as the last step, after everything above is
                // in place.
                ActivarMantenimientoOtrasPersonas(false);

                TratamientoCamposSegunRelacion();

            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }
    
        /// <summary>ModoConsulta</summary>
        public void ModoConsulta()
        {
            try
            {
                // Outside consultation mode this does nothing, which is why ActualizaCampos and
                // ActualizaTrabajador can call it after every visibility change. In consultation
                // mode it hides accept, add and cancel, and keeps the caregivers and cohabitation
                // buttons enabled so they remain usable. InicializarConsulta then applies the
                // read-only settings to the whole form.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    btnCuidadores.Enabled = true;
                    btnHaConvivido.Enabled = true;
                    btnAceptar.Visible = false;
                    btnAñadirOtrasPersonas.Visible = false;
                    btnCancelar.Visible = false;

                    Hapf00UtilFunciones.InicializarConsulta(this);
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }

        /// <summary>Valida y calcula los datos de la pantalla</summary>
        /// <returns>bool.True en caso de cálculo válido, False en caso contrario</returns>
        public override bool CalculaPantalla()
        {
            // Starts as false and becomes true only after every check passes; any early return or
            // exception leaves it false.
            bool resultado = false;

            try
            {
                HAPF00.Negocio.Hapf00OtrosMiembros oM = new HAPF00.Negocio.Hapf00OtrosMiembros();
                // Everything below depends on ValidaFechaNacimiento. When it fails, the method
                // returns false without touching the FA table.
                if (Hapf00UtilFunciones.ValidaFechaNacimiento())
                {
                    // oM gathers the member's key fields from the hidden controls. The
                    // Convert.ToInt16 of txt1NUMPER that follows throws on empty or non-numeric
                    // text, and the catch below turns that into a false result.
                    oM.Pariente = cbo0Pariente.TextBD();

                    // Cargamos el NUMPER con el numero del miembro de la unidad familiar
                    oM.NumPer = Convert.ToInt16(txt1NUMPER.Text, CultureInfo.CurrentCulture);
                    oM.LetNif = txt1LETNIF.Text;
                    oM.CodDni = txt1CODDNI.Text;
                    oM.CodCtr = txt1CODCTR.Text;
                    oM.Relaci = txt1RELACI.Text;

                    // RELACI and FECNAC are looked up through DevuelveValorFaPorNumPer for the
                    // member that estado.numPer1 points at, not read from the screen controls.
                    string relaci = DevuelveValorFaPorNumPer(Hapf00Declaraciones.Carpeta00.estado.numPer1, "RELACI").Trim();                
                    string fecnac = DevuelveValorFaPorNumPer(Hapf00Declaraciones.Carpeta00.estado.numPer1, "FECNAC").Trim();

                    // For relation AC, every FA row with RELACI "CU" whose ANUALI equals
                    // estado.numPer1 is visited. When EsAscendenteMayorIgual65 returns false for
                    // this member, a PREDEC of "I" on that row is cleared to an empty string. Rows
                    // with any other PREDEC value are left unchanged.
                    if (relaci == "AC")
                    {
                        Dictionary<string, object>[] diccionario = new Dictionary<string, object>[0];
                        diccionario = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
                        foreach (Dictionary<string, Object> drDict in diccionario)
                        {
                            if (Convert.ToString(drDict["RELACI"], CultureInfo.CurrentCulture) == "CU")
                                if (Convert.ToDecimal(drDict["ANUALI"], CultureInfo.CurrentCulture) ==  Hapf00Declaraciones.Carpeta00.estado.numPer1)
                                {
                                    if (EsAscendenteMayorIgual65(relaci, fecnac) == false)
                                    {
                                        if (Convert.ToString(drDict["PREDEC"], CultureInfo.CurrentCulture).Trim() == "I")
                                        {
                                            Hapf00Puente.ModificarCampo("THAPF0FA", drDict, "PREDEC", string.Empty);
                                        }
                                    }
                                }
                        }
                    }

                    // Guardamos ParienteAnterior relacionado con parientes que conviven con el declarante
                    GuardarParienteConvive(oM);
                
                    // ValidarCambioCuidadores and TratamientoCuidadoresConvividores run before the
                    // checks below, so their effects remain even when one of those checks then
                    // rejects the screen.
                    ValidarCambioCuidadores(oM);

                    Hapf00Puente.TratamientoCuidadoresConvividores();

                    if (guardando)
                    {
                        // Applies only while saving, with the caregivers button visible and the
                        // combo relation AC, M1 or OT. A nonzero result from
                        // ValidarParentescoCuidadoresInformado for this NUMPER puts msg_0233 on
                        // the caregivers button, focuses it and returns false.
                        if (btnCuidadores.Visible && (cbo0Relaci.TextBD() == "AC" || cbo0Relaci.TextBD() == "M1" || cbo0Relaci.TextBD() == "OT"))
                        {
                            if ((HAPF00.Logica.Hapf00Funciones.ValidarParentescoCuidadoresInformado(Convert.ToInt16(txt1NUMPER.Text, CultureInfo.CurrentCulture)) != 0))
                            {
                                epResultadoError.SetError(btnCuidadores, Hapf00Puente.ObtenerLiteral("msg_0233"));
                                btnCuidadores.Focus();
                                return resultado;
                            }
                        }
                    }

                    // When the renunciation box is visible but unchecked, relaci is reassigned
                    // from txt1RELACI, so from here on it holds the on-screen value rather than
                    // the one read above. For AC or M1, each CU row whose ANUALI equals oM.NumPer
                    // must pass ValidarCuidadoresNoParientes; the first failure shows message 234
                    // and returns false. Any other relation skips this check.
                    if (chk0Renun.Visible && !(chk0Renun.Checked))
                    {
                        relaci = txt1RELACI.Text.Trim();

                        switch (relaci)
                        {
                            case "AC":
                            case "M1":

                                Dictionary<string, object>[] diccionarios = new Dictionary<string,object>[0];
                                diccionarios = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
                                foreach (Dictionary<string, Object> drDict in diccionarios)
                                {
                                    if (Convert.ToString(drDict["RELACI"], CultureInfo.CurrentCulture) == "CU")
                                        if (Convert.ToDecimal(drDict["ANUALI"], CultureInfo.CurrentCulture) == oM.NumPer)
                                        {
                                            if (!Hapf00Puente.ValidarCuidadoresNoParientes(drDict))
                                            {
                                                //Mostrar mensaje error
                                                Hapf00UtilFunciones.MsgError(234);
                                                return resultado;
                                            }
                                        }
                                }

                                break;

                            default:

                                break;
                        }
                    }    

                    resultado = true;
                }

                return resultado;
            }
            catch (Exception e)
            {
                // Errors are reported and the screen is treated as not valid.
                HAPF00UtilErrores.TratamientoError(e);
                return resultado;
            }        
        }

        /// <summary>Deshace los cambios realizados en la pantalla. </summary>
        /// <returns>True: si se ha ejecutado correctamente, False: en caso contrario</returns>
        public override bool DeshacerRenta()
        {
            // Undoing is refused with message 257 while salirSinGuardar is set. Otherwise
            // RellenarDatosCarga only resets the folder state to the FA table and does not refill
            // any control.
            if (salirSinGuardar)
            {
                Hapf00UtilFunciones.MsgError(257);
                return false;
            }
            else
            {
                RellenarDatosCarga();
                return true;
            }
        }

        /// <summary>Valida los datos de la pantalla antes de guardar. </summary>
        /// <returns>True: si se ha ejecutado correctamente, False: en caso contrario</returns>
        public override bool Guardar()
        {
            bool resultado = false;

            if (salirSinGuardar)
            {
                Hapf00UtilFunciones.MsgError(257);
                return false;
            }

            bool noSelecDestino = false;
        
            // noSelecDestino is always true in consultation mode. Otherwise it is true only for
            // destino 200, 201, 202 or 2; for example, destino 3 gives false.
            if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
            {
                noSelecDestino = true;
            }
            else
            {
                noSelecDestino = destino == 201 || destino == 202 ||
                    destino == 200 || destino == 2;
            }

            HAPF00.Negocio.Hapf00SalidaProcAlma sps = new HAPF00.Negocio.Hapf00SalidaProcAlma();
            // sps is read only when VerificarHijos returns false, as the source of the message to
            // show.
            bool verificarHijos = HAPF00.Logica.Hapf00Funciones.VerificarHijos(noSelecDestino, sps);

            if(!verificarHijos)
            {
                // The message is chosen as follows. Parameters from DatosResultado, cast to
                // string[], take priority. Otherwise code 491 is shown with TextoError, and any
                // other code is shown on its own. Every branch returns false.
                if (sps.DatosResultado != null)
                {
                    string[] parametros = (string[])sps.DatosResultado;
                    Hapf00UtilFunciones.MsgError(sps.CodigoMensajeError, parametros);
                }
                else
                {
                    if (sps.CodigoMensajeError == 491)
                        Hapf00UtilFunciones.MsgError(sps.CodigoMensajeError, sps.TextoError);
                    else
                        Hapf00UtilFunciones.MsgError(sps.CodigoMensajeError);
                }

                return resultado;
            }

            // Once the children check passes, ValidarCuidadoresParientes decides the result.
            // Guardar has no try/catch, so exceptions from these calls reach the caller.
            return Hapf00UtilFunciones.ValidarCuidadoresParientes();
        }
  
        /// <summary>Guarda los datos del miembro de la unidad familiar rellenados en la pantalla. </summary>
        /// <returns>True: si se ha guardado correctamente, False: en caso contrario</returns>
        private bool GuardarMiembro()
        {
            bool resultado = false;

            try
            {
                if(alta || modificar)
                {
                    // Actualizar el estado de la carpeta
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    // The folder state is reset and pointed at THAPF0FA with this member's NUMPER
                    // before validation, and it is left that way afterwards, unlike
                    // PreparaPantalla, which restores it.
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(txt1NUMPER.Text, CultureInfo.CurrentCulture);
                
                    // The checks run in order and stop at the first failure. First come the
                    // required fields, with errors marked on epResultadoError. Next, the birth
                    // date must be present and valid, otherwise msg_0048 goes on the date control.
                    // Then Validaciones(true) runs, and finally EliminarRegistrosSinDni.
                    if (Hapf00UtilFunciones.ComprobarObligatoriosRenta(this, true, epResultadoError))
                    {
                        if (string.IsNullOrEmpty(txt1FECNAC.Text) || !txt1FECNAC.ESFechaValida)
                        {
                            epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0048"));
                            txt1FECNAC.Focus();
                            return resultado;
                        }

                        // Validaciones de la fecha de nacimiento con el parentesco
                        if (!Validaciones(true))
                            return resultado;


                        if (EliminarRegistrosSinDni())
                        {
                            //Guardar el pariente porque luego se borran los datos
                            string cboString = cbo0Pariente.TextBD();
                        
                            // TablaActual is replaced by a new empty collection immediately before
                            // GuardarCancelarRenta runs.
                            Hapf00Declaraciones.TablaActual = new Collection<Dictionary<string,object>>();
                        
                            // The combo is repositioned on the saved code whether or not the save
                            // succeeds. Only on success are alta cleared, the fields made
                            // non-editable and parienteAnterior updated.
                            if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                            {
                                //Asignar el parentesco guardado en la variable cboString
                                cbo0Pariente.PosicionarEN(cboString);

                                alta = false;
                                CamposNoEditables();
                                parienteAnterior = cboString;
                                resultado = true;
                            }
                            else
                            {
                                //Asignar el parentesco guardado en la variable cboString
                                cbo0Pariente.PosicionarEN(cboString);
                            }
                        }
                    }
                }
                else
                {
                    resultado = true;
                }

                return resultado;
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

        #endregion
        #region Métodos

        /// <summary>
        /// Each CargarDato pairs a literal shown to the user with a code. That code (for example
        /// "AC", "M1", "V") is what the rest of the class compares against TextBD results.
        /// </summary>
        private void RellenarCombos()
        {
            // Rellenar combos
            cbo0Relaci.Inicializar();
            cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2200_t04"), "AC");
            cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2200_t05"), "M1");
            cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2200_t09"), "M2");

            cbo1Sexo.Inicializar();
            cbo1Sexo.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t9"), "V");
            cbo1Sexo.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t10"), "M");

            Hapf00UtilFunciones.RellenarComboGradep(cbo1Gradep);
        }

        /// <summary>Personaliza grid y lo inicializa.</summary>
        private void InicializarGridOtrasPersonas()
        {
            dgv1OtrasPersonas.CurrentCell = null;   // Forzamos la salida de la celda actual para evitar el error .net
            dgv1OtrasPersonas.Columns.Clear();

            // Columns are added in exactly the order of the col* constants. Only the NIF,
            // formatted name, relation and dependency-text columns get a width and true flag; the
            // others are added with width 0 and false.
            Hapf00UtilFunciones.ConfigurarGrid(dgv1OtrasPersonas);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1OtrasPersonas, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "numper", Hapf00UtilFunciones.TipoColumna.TipoTextBox);                    //colNumPer
            Hapf00UtilFunciones.AddColumnRejilla(dgv1OtrasPersonas, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "letnif", Hapf00UtilFunciones.TipoColumna.TipoTextBox);                    //colLetNif
            Hapf00UtilFunciones.AddColumnRejilla(dgv1OtrasPersonas, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "coddni", Hapf00UtilFunciones.TipoColumna.TipoTextBox);                    //colCodDni
            Hapf00UtilFunciones.AddColumnRejilla(dgv1OtrasPersonas, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "codctr", Hapf00UtilFunciones.TipoColumna.TipoTextBox);                    //colCodCtr
            Hapf00UtilFunciones.AddColumnRejilla(dgv1OtrasPersonas, Hapf00Puente.ObtenerLiteral("A1000_ds24"), 0, false, true, DataGridViewContentAlignment.MiddleLeft, "orden", Hapf00UtilFunciones.TipoColumna.TipoTextBox);  //colOrden
            Hapf00UtilFunciones.AddColumnRejilla(dgv1OtrasPersonas, Hapf00Puente.ObtenerLiteral("A1000_ds11"), 115, true, true, DataGridViewContentAlignment.MiddleLeft, "nif", Hapf00UtilFunciones.TipoColumna.TipoTextBox);        //colNif
            Hapf00UtilFunciones.AddColumnRejilla(dgv1OtrasPersonas, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "apenom", Hapf00UtilFunciones.TipoColumna.TipoTextBox);                  //colApenom
            Hapf00UtilFunciones.AddColumnRejilla(dgv1OtrasPersonas, Hapf00Puente.ObtenerLiteral("A1000_ds12"), 375, true, true, DataGridViewContentAlignment.MiddleLeft, "nomape", Hapf00UtilFunciones.TipoColumna.TipoTextBox);    //colNombreApellidos
            Hapf00UtilFunciones.AddColumnRejilla(dgv1OtrasPersonas, Hapf00Puente.ObtenerLiteral("A1000_ds13"), 120, true, true, DataGridViewContentAlignment.MiddleCenter, "relaci", Hapf00UtilFunciones.TipoColumna.TipoTextBox);      //colRelaci
            Hapf00UtilFunciones.AddColumnRejilla(dgv1OtrasPersonas, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleRight, "gradep", Hapf00UtilFunciones.TipoColumna.TipoTextBox);                      //colGraDep
            Hapf00UtilFunciones.AddColumnRejilla(dgv1OtrasPersonas, Hapf00Puente.ObtenerLiteral("A1000_ds26"), 0, false, true, DataGridViewContentAlignment.MiddleRight, "pormin", Hapf00UtilFunciones.TipoColumna.TipoTextBox);    //colPorMin
            Hapf00UtilFunciones.AddColumnRejilla(dgv1OtrasPersonas, Hapf00Puente.ObtenerLiteral("A1000_ds27"), 230, true, true, DataGridViewContentAlignment.MiddleLeft, "textogradep", Hapf00UtilFunciones.TipoColumna.TipoTextBox);  //colTextoGradep

            dgv1OtrasPersonas.Columns.Add(new ColumnaModificar()); //colBtnModificar
            dgv1OtrasPersonas.Columns.Add(new ColumnaBorrar());    //colBtnBorrar

            dgv1OtrasPersonas.Columns[colBtnModificar].ToolTipText = Hapf00Puente.ObtenerLiteral("btnModificar");
            dgv1OtrasPersonas.Columns[colBtnBorrar].ToolTipText = Hapf00Puente.ObtenerLiteral("btnBorrar");


            dgv1OtrasPersonas.RowTemplate.Height = 24;
            // Row 0, tagged FILCAM, stores a control or field name for each column, and row 1,
            // tagged FILTIP, is left empty. Both rows are hidden, so real member rows start at
            // index 2, which is why PreparaPantalla tests Rows.Count > 2 and reads Rows[2].
            dgv1OtrasPersonas.Rows.Add(new Object[]{"txt1NUMPER", "txt1LETNIF", "txt1CODDNI", "txt1CODCTR", "txt0ORDEN", "txt0DNI", "txt1APENOM", "txt0NOMAPE_FORMATEADO", 
                                                    "txt1RELACI", "txt1GRADEP", "txt1PORMIN", "txt0GRADEP_TEXTO", "btn0Modificar", "btn0Borrar"});
            dgv1OtrasPersonas.Rows[0].Tag = "FILCAM";

            dgv1OtrasPersonas.Rows.Add(new object[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                                      string.Empty, string.Empty, string.Empty, string.Empty, string.Empty });
            dgv1OtrasPersonas.Rows[1].Tag = "FILTIP";
        
            dgv1OtrasPersonas.Rows[0].Visible = false;
            dgv1OtrasPersonas.Rows[1].Visible = false;

            dgv1OtrasPersonas.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(204, 6, 102);
            dgv1OtrasPersonas.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            dgv1OtrasPersonas.EnableHeadersVisualStyles = false;
            dgv1OtrasPersonas.DefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
        }

        /// <summary>
        /// Only resets the folder state and sets its table to THAPF0FA; DeshacerRenta relies on
        /// this alone.
        /// </summary>
        private void RellenarDatosCarga()
        {
            //Preparo pantalla
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
        }

        /// <summary>
        /// Returns the highest NUMPER below 98 in the FA table, but never less than 2. For example,
        /// NUMPER values 1, 3 and 99 give 3, because 99 is ignored; an empty table, or values 1 and
        /// 2, give 2. PreparaPantalla adds 1 to this to get the number for a new member.
        /// </summary>
        private short ObtenerUltimoNumper()
        {
            short resultado = 0;

            Dictionary<string, object>[] diccionario = new Dictionary<string, object>[0];

            diccionario = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
            foreach (Dictionary<string, Object> drDict in diccionario)
            {
                // Each NUMPER goes through Convert.ToInt16, so a non-numeric value in any row
                // throws.
                if (Convert.ToInt16(drDict["NUMPER"], CultureInfo.CurrentCulture) > resultado &&
                    Convert.ToInt16(drDict["NUMPER"], CultureInfo.CurrentCulture) < 98)
                {
                    resultado = Convert.ToInt16(drDict["NUMPER"], CultureInfo.CurrentCulture);
                }
            }

            if (resultado < 2) resultado = 2;

            return resultado;
        }

        private void CargarNombreApellidos()
        {
            // Fills the three name boxes by splitting txt1APENOM with SepararNombreApellidos. Any
            // part that comes back as only "," or ",," is treated as empty, and an empty APENOM
            // clears all three boxes.
            if (!String.IsNullOrEmpty(txt1APENOM.Text))
            {
                string apellido1 = string.Empty;
                string apellido2 = string.Empty;
                string nomape = string.Empty;

                HAPFUtilFunciones.SepararNombreApellidos(txt1APENOM.Text, ref apellido1, ref apellido2, ref nomape);
            
                if (nomape == "," || nomape == ",,") { nomape = string.Empty; }
                if (apellido1 == "," || apellido1 == ",,") { apellido1 = string.Empty; }
                if (apellido2 == "," || apellido2 == ",,") { apellido2 = string.Empty; }
                txt0Nombre.Text = nomape;
                txt0Apellido1.Text = apellido1;
                txt0Apellido2.Text = apellido2;
            }
            else
            {
                txt0Nombre.Text = string.Empty;
                txt0Apellido1.Text = string.Empty;
                txt0Apellido2.Text = string.Empty;
            }
        }

        /// <summary>Rellenar campos de la pantalla</summary>
        private void PreparaPantalla()
        {
            // The current folder state is copied aside here and restored in finally, so the
            // numPer1 and numPer2 values set below only last for the duration of this method. What
            // survives is the NUMPER written to txt1NUMPER.
            FensaFen.Negocio.Estado estado = new FensaFen.Negocio.Estado();

            try
            {
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);

                // More than two rows means at least one member exists, because rows 0 and 1 are
                // the hidden FILCAM and FILTIP rows. In that case the NUMPER in column 0 of row 2
                // is loaded for editing. Otherwise a new number is used, for example 4 when the
                // highest NUMPER below 98 is 3, and the fields are cleared.
                if (dgv1OtrasPersonas.Rows.Count > 2)
                {
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(dgv1OtrasPersonas.Rows[2].Cells[0].Value, CultureInfo.CurrentCulture);
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0;
                    BajarDatosFilaGridParaMantenimiento();
                }
                else
                {
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(ObtenerUltimoNumper() + 1, CultureInfo.CurrentCulture);
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0;
                    BorrarDatos();
                }
            
                // ActualizaTrabajador runs before ActualizaCampos because it may uncheck
                // chk1TRAACT, which the difficulty rule in ActualizaCampos reads.
                ActualizaTrabajador();

                //Actualizar campo NUMPER
                txt1NUMPER.Text = Convert.ToString(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);

                ActualizaCampos();
                ActualizaMinPsiquica();

                HAPF00.Negocio.Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();

                BloquearDniNombreApellidos();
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
                estado.CopiarEstado(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        
        /// <summary>
        /// Actualiza campos supeditados al grado de dependencia y al porcentaje de discapacidad
        /// </summary>
        private void ActualizaCampos()
        {
            // The dependency grade and disability percentage fields are always shown here.
            // Everything else depends on PORMIN, which is parsed with the current culture and
            // throws if it is not a number.
            VisibleGradep(true);   //titVisible.Visible y lblGRADEP
            VisiblePormin(true);   //titVisible.Visible y lblPor1
            // The points field appears only for a percentage of 75 or more. Below that, or when
            // PORMIN is empty, it is hidden and its text is cleared.
            if (!String.IsNullOrEmpty(txt1PORMIN.Text) && Convert.ToDouble(txt1PORMIN.Text, CultureInfo.CurrentCulture) >= 75)
            {
                VisiblePuntos(true);
            }
            else
            {
                VisiblePuntos(false);
                txt1PUNTOS.Text = string.Empty;
            }

            bool visibleRenun = false;

            // Renunciation is offered when PORMIN is at least 33, when judicial incapacity is
            // checked, or when the dependency grade is 1 to 3. For example, PORMIN 20 with grade 2
            // shows it, while PORMIN 20 with grade 0 and no incapacity hides it.
            if (!String.IsNullOrEmpty(txt1PORMIN.Text) && (Convert.ToDouble(txt1PORMIN.Text, CultureInfo.CurrentCulture) >= 33))
            {
                visibleRenun = true;
            }
            else if (chk1INCJUD.Checked)
            {
                visibleRenun = true;
            }
            else if (ObtenerGradep() != 0)
            {
                visibleRenun = true;
            }

            // When the box is shown, it can only be changed while chk1PREDEC is checked, and it is
            // unchecked if not. When it is hidden, it is unchecked and txt1RENUN is set to "N".
            if (visibleRenun)
            {
                VisibleRenun(true);
                chk0RenunVisible = true;
                chk0Renun.Enabled = chk1PREDEC.Checked;
                if (!chk0Renun.Enabled) chk0Renun.Checked = false;
            }
            else
            {
                VisibleRenun(false);
                chk0Renun.Checked = false;
                txt1RENUN.Text = "N";
                chk0RenunVisible = false;
            }

            BotonCuidadores();

            // The difficulty field needs 33 <= PORMIN < 65 and the employment box checked. For
            // example, 50 with chk1TRAACT shows it, while 65 or 32 does not.
            if (!String.IsNullOrEmpty(txt1PORMIN.Text) && (Convert.ToDouble(txt1PORMIN.Text, CultureInfo.CurrentCulture) >= 33) &&
                (Convert.ToDouble(txt1PORMIN.Text, CultureInfo.CurrentCulture) < 65) && (chk1TRAACT.Checked))
            {
                VisibleDificultad(true);
            }
            else
            {
                VisibleDificultad(false);            
            }

            // ModoConsulta is called last so that consultation mode overrides the visibility and
            // enabled states set above.
            ModoConsulta();
        }
    
        /// <summary>
        /// Maps the stored grade code to a number. Empty, "0" and any code other than "1", "2" or
        /// "3" give 0.
        /// </summary>
        private short ObtenerGradep()
        {
            short resultado = 0;

            switch (cbo1Gradep.TextBD())
            {
                case "": resultado = 0; break;
                case "0": resultado = 0; break;
                case "1": resultado = 1; break;
                case "2": resultado = 2; break;
                case "3": resultado = 3; break;
            }

            return resultado;
        }

        /// <summary>Actualizar campos específicos de la intefaz</summary>
        private void ActualizaTrabajador()
        {
            // The employment box is shown only for relation A, D or C in txt1RELACI, and then only
            // if PORMIN is non-empty and not "0", the grade is 1 to 3, or judicial incapacity is
            // checked. For example, relation A with PORMIN "0" and grade 2 shows it, while
            // relation A with PORMIN empty, grade 0 and no incapacity hides it.
            string gradep = ObtenerGradep().ToString();
            if ((txt1RELACI.Text == "A" || txt1RELACI.Text == "D" || txt1RELACI.Text == "C") && 
                (!((String.IsNullOrEmpty(txt1PORMIN.Text) || (txt1PORMIN.Text.Trim() == "0")) && !(gradep == "1" || gradep == "2" || gradep == "3")) || chk1INCJUD.Checked))
            {
                lblTrabaja.Visible = true;
                lblTrabaja.Bloqueado = false;
                chk1TRAACT.Enabled = true;
                chk1TRAACT.Visible = true;
            }
            else
            {
                // Hiding also unchecks the box, so a hidden employment flag is never left set for
                // ActualizaCampos to read.
                lblTrabaja.Visible = false;
                lblTrabaja.Bloqueado = true;
                chk1TRAACT.Checked = false;
                chk1TRAACT.Enabled = false;
                chk1TRAACT.Visible = false;
            }
        
            AjustarPanelDependencia();
            ModoConsulta();
        }

        /// <summary>Visibilidad grado de dependencia</summary>
        /// <param name="pVisible">bool.Si el valor es true, el campo se debe mostrar, en caso contrario estará oculto</param>
        /// <returns>Nada.</returns>
        private void VisibleGradep(bool pVisible)
        {
            // The label's Bloqueado is always the inverse of visibility, while the combo and its
            // info button are shown and enabled together.
            lblDependencia.Visible = pVisible;
            lblDependencia.Bloqueado = !pVisible;
            cbo1Gradep.Visible = pVisible;
            cbo1Gradep.Enabled = pVisible;
            btnInfoGradep.Visible = pVisible;
            btnInfoGradep.Enabled = pVisible;
        }

        /// <summary>Visibilidad porcentaje de discapacidad</summary>
        /// <param name="pVisible">bool.Si el valor es true, el campo se debe mostrar, en caso contrario estará oculto</param>
        /// <returns>Nada.</returns>
        private void VisiblePormin(bool pVisible)
        {
            // Same pattern as VisibleGradep, applied to the percentage label, text box and info
            // button.
            lblDiscapacidad.Visible = pVisible;
            lblDiscapacidad.Bloqueado = !pVisible;
            txt1PORMIN.Visible = pVisible;
            txt1PORMIN.Enabled = pVisible;
            btnInfoPormin.Visible = pVisible;
            btnInfoPormin.Enabled = pVisible;
        }

        /// <summary>Visibilidad de los puntos</summary>
        /// <param name="pVisible">bool.Si el valor es true, el campo se debe mostrar, en caso contrario estará oculto</param>
        /// <returns>Nada.</returns>
        private void VisiblePuntos(bool pVisible)
        {
            // Unlike the other visibility helpers, this one changes only the visibility of the
            // points info button, not its enabled state.
            lblPuntos.Visible = pVisible;
            lblPuntos.Bloqueado = !pVisible;
            txt1PUNTOS.Visible = pVisible;
            txt1PUNTOS.Enabled = pVisible;
            btnInfoPuntos.Visible = pVisible;
        }

        /// <summary>Visibilidad incapacidad Judicial</summary>
        /// <param name="pVisible">bool.Si el valor es true, el campo se debe mostrar, en caso contrario estará oculto</param>
        /// <returns>Nada.</returns>
        private void VisibleIncapacitadoJudicial(bool pVisible)
        {
            // Hiding the judicial incapacity box unchecks it before the panel is readjusted, so
            // the rules in ActualizaTrabajador and ActualizaCampos that read chk1INCJUD no longer
            // count it.
            lblIncapacidad.Visible = pVisible;
            chk1INCJUD.Visible = pVisible;
            if (!chk1INCJUD.Visible) chk1INCJUD.Checked = false;
            lblIncapacidad.Bloqueado = !pVisible;
            chk1INCJUD.Enabled = pVisible;
            AjustarPanelDependencia();
        }

        #endregion
    }
}
