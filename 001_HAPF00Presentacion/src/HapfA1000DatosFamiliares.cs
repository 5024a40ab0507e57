/*
 * Drives a Windows Forms screen for the family data of two people: the declarant, in controls
 * ending in Index0, and the spouse, in controls ending in Index1. Setup rebuilds display fields
 * (full ID, split name parts) from stored parts and may overwrite the spouse's name, address and
 * phone with a host lookup. It then pads postal codes, runs helper steps, and finally recalculates
 * which disability, dependency and documentation options each person sees. Hidden options are
 * unchecked or emptied so they are not kept. Other routines clear and reuse the shared
 * Hapf00Declaraciones.Carpeta00.estado object, which is why its contents are saved and restored
 * around one of them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using HAPF00.Utilidades;
using HAPF00.Negocio;
using HAPF00.Logica;
using FensaFen.Utilidades;
using System.Globalization;

namespace HAPF00.Presentacion
{
    public partial class HapfA1000DatosFamiliares : PantallaMarco
    {
        #region Atributos

        // Controla que se realice la validación de las relaciones de parentesco de los miembros de la unidad familiar. 
        // Por ejemplo. No le deja guardar si pone inicialmente que son dos personas y que el declarante es el padre
        // y luego el cónyuge es el hermano del declarante.
        private bool RealizarValidacionUnidadFamiliar = true;

        private short destino;
        // Control de errores de validación de datos
        private ErrorProviderConFormato epResultadoError;
        private DateTime[] fecFallecimientoOld = new DateTime[2];

        #endregion

        #region Controles

        /// <summary>
        /// Control names follow one pattern: Index0 is the declarant and Index1 the spouse.
        /// Controls prefixed 1 hold stored values, and the constructor registers most of them in
        /// Controles. Controls prefixed 0 are built on screen from them, for example txt0DNIIndex0
        /// from the three DNI parts and txt0NOMBREIndex0 from the comma-separated full name.
        /// </summary>
        private Panel pnlPrincipal;
        private TableLayoutPanel tlpPrincipal;
        private Panel pnlDatosPersonales;
        private TableLayoutPanel tlpDatosPersonales;
        private LabelDesplegable lblDomicilioConyuge;
        private Panel pnlDomicilioConyuge;
        private TableLayoutPanel tlpDomicilioConyuge;
        private Panel pnlDomicilioDeclarante;
        private TableLayoutPanel tlpDomicilioDeclarante;
        private LabelDesplegable lblDomicilioDeclarante;
        private Panel pnlDeclarante;
        private TableLayoutPanel tlpDeclarante;
        private Panel pnlConyuge;
        private TableLayoutPanel tlpConyuge;
        private Panel pnlDatosFamiliares;
        private TableLayoutPanel tlpDatosFamiliares;
        private LabelDesplegable lblDependencia;
        private Panel pnlDependencia;
        private TableLayoutPanel tlpDependencia;
        private Panel pnlDiscDeclarante;
        private TableLayoutPanel tlpDiscDeclarante;
        private Panel pnlDiscConyuge;
        private TableLayoutPanel tlpDiscConyuge;
        private LabelConFormato lblAportaDocumentacionConyuge;
        private CheckBoxConFormato chk1AYUDAMIndex1;
        private TextBoxConFormato txt1ESTCIVIndex1;
        private TextBoxConFormato txt1NUMPERIndex1;
        private TextBoxConFormato txt1RELACIIndex1;
        private TextBoxConFormato txt1CODRELIndex1;
        private TextBoxConFormato txt1APENOMIndex1;
        private TextBoxConFormato txt1CODCTRIndex1;
        private TextBoxConFormato txt1CODDNIIndex1;
        private TextBoxConFormato txt1LETNIFIndex1;
        private BotonConFormato btnInfoIndex1;
        private ComboBoxConFormato cbo1REGECO;
        private LabelConFormato lblRegimenEconomico;
        private ComboBoxConFormato cbo1SEXOIndex1;
        private ControlFecha txt1FECFALIndex1;
        private ControlFecha txt1FECNACIndex1;
        private TextBoxConFormato txt0APE2Index1;
        private TextBoxConFormato txt0APE1Index1;
        private TextBoxConFormato txt0NOMBREIndex1;
        private LabelConFormato lblSexoConyuge;
        private LabelConFormato lblFechaFalConyuge;
        private LabelConFormato lblFechaNacConyuge;
        private LabelConFormato lblApellido2Conyuge;
        private LabelConFormato lblApellido1Conyuge;
        private LabelConFormato lblNombreConyuge;
        private TextBoxConFormato txt0DNIIndex1;
        private LabelConFormato lblNifConyuge;
        private LabelConFormato lblCambioEstadoCivil;
        private ComboBoxConFormato cbo0ESTCIV;
        private CheckBoxConFormato chk1AYUDAMIndex0;
        private TextBoxConFormato txt1ESTCIVIndex0;
        private TextBoxConFormato txt1NUMPERIndex0;
        private TextBoxConFormato txt1RELACIIndex0;
        private TextBoxConFormato txt1CODRELIndex0;
        private TextBoxConFormato txt1APENOMIndex0;
        private TextBoxConFormato txt1CODCTRIndex0;
        private TextBoxConFormato txt1CODDNIIndex0;
        private TextBoxConFormato txt1LETNIFIndex0;
        private CheckBoxConFormato chk1CAMCIV;
        private ComboBoxConFormato cbo1SEXOIndex0;
        private ControlFecha txt1FECFALIndex0;
        private ControlFecha txt1FECNACIndex0;
        private TextBoxConFormato txt0APE2Index0;
        private TextBoxConFormato txt0APE1Index0;
        private TextBoxConFormato txt0NOMBREIndex0;
        private LabelConFormato lblEstadoCivil;
        private LabelConFormato lblSexoDeclarante;
        private LabelConFormato lblFechaFalDeclarante;
        private LabelConFormato lblFechaNacDeclarante;
        private LabelConFormato lblApellido2Declarante;
        private LabelConFormato lblApellido1Declarante;
        private LabelConFormato lblNombreDeclarante;
        private TextBoxConFormato txt0DNIIndex0;
        private LabelConFormato lblNifDeclarante;
        private LabelConFormato lblEntidadDeclarante;
        private TextBoxConFormato txt1NOMENTIndex0;
        private LabelConFormato lblTelefonoDeclarante;
        private TextBoxConFormato txt1NUMTELIndex0;
        private LabelConFormato lblManoDeclarante;
        private TextBoxConFormato txt1MANOIndex0;
        private LabelConFormato lblPisoDeclarante;
        private TextBoxConFormato txt1PISOIndex0;
        private LabelConFormato lblEscaleraDeclarante;
        private TextBoxConFormato txt1ESCALEIndex0;
        private LabelConFormato lblLetraDeclarante;
        private TextBoxConFormato txt1LETPORIndex0;
        private LabelConFormato lblPortalDeclarante;
        private TextBoxConFormato txt1PORTALIndex0;
        private LabelConFormato lblCodPostalDeclarante;
        private TextBoxConFormato txt1CODPOSIndex0;
        private LabelConFormato lblCalleDeclarante;
        private TextBoxConFormato txt1NOMCALIndex0;
        private LabelConFormato lblMunicipioDeclarante;
        private TextBoxConFormato txt1NOMMUNIndex0;
        private TextBoxConFormato txt1NOMPROIndex0;
        private LabelConFormato lblProvinciaDeclarante;
        private CheckBoxConFormato chk1STTMINIndex1;
        private CheckBoxConFormato chk1STTMINIndex0;
        private BotonConFormato btnCuidadoresIndex0;
        private BotonConFormato btnCuidadoresIndex1;
        private BotonConFormato btnInfoIndex11;
        private LabelConFormato lblCuidadoresConyuge;
        private BotonConFormato btnInfoIndex10;
        private LabelConFormato lblCuidadoresDeclarante;
        private LabelConFormato lblDificultadConyuge;
        private LabelConFormato lblIncapacidadConyuge;
        private LabelConFormato lblDiscaPsiquicaConyuge;
        private LabelConFormato lblTrabajaConyuge;
        private LabelConFormato lblRenunciaConyuge;
        private CheckBoxConFormato chk1DIFICULIndex1;
        private BotonConFormato btnInfoIndex9;
        private CheckBoxConFormato chk1TRAACTIndex1;
        private CheckBoxConFormato chk1MINPSIIndex1;
        private CheckBoxConFormato chk1INCJUDIndex1;
        private CheckBoxConFormato chk1RENUNIndex1;
        private BotonConFormato btnInfoIndex7;
        private TextBoxConFormato txt1PUNTOSIndex1;
        private LabelConFormato lblPuntosConyuge;
        private BotonConFormato btnInfoIndex5;
        private TextBoxConFormato txt1PORMINIndex1;
        private LabelConFormato lblDiscapacidadConyuge;
        private BotonConFormato btnInfoIndex3;
        private ComboBoxConFormato cbo1GRADEPIndex1;
        private LabelConFormato lblDependenciaConyuge;
        private LabelConFormato lblDificultadDeclarante;
        private LabelConFormato lblIncapacidadDeclarante;
        private LabelConFormato lblDiscaPsiquicaDeclarante;
        private LabelConFormato lblTrabajaDeclarante;
        private LabelConFormato lblRenunciaDeclarante;
        private CheckBoxConFormato chk1DIFICULIndex0;
        private BotonConFormato btnInfoIndex6;
        private BotonConFormato btnInfoIndex8;
        private BotonConFormato btnInfoIndex4;
        private BotonConFormato btnInfoIndex2;
        private CheckBoxConFormato chk1TRAACTIndex0;
        private CheckBoxConFormato chk1MINPSIIndex0;
        private LabelConFormato lblPuntosDeclarante;
        private TextBoxConFormato txt1PUNTOSIndex0;
        private CheckBoxConFormato chk1INCJUDIndex0;
        private CheckBoxConFormato chk1RENUNIndex0;
        private ComboBoxConFormato cbo1GRADEPIndex0;
        private LabelConFormato lblDependenciaDeclarante;
        private TextBoxConFormato txt1PORMINIndex0;
        private LabelConFormato lblDiscapacidadDeclarante;
        private LabelConFormato lblEntidadConyuge;
        private TextBoxConFormato txt1NOMENTIndex1;
        private LabelConFormato lblTelefonoConyuge;
        private TextBoxConFormato txt1NUMTELIndex1;
        private LabelConFormato lblManoConyuge;
        private TextBoxConFormato txt1MANOIndex1;
        private LabelConFormato lblPisoConyuge;
        private TextBoxConFormato txt1PISOIndex1;
        private LabelConFormato lblEscaleraConyuge;
        private TextBoxConFormato txt1ESCALEIndex1;
        private LabelConFormato lblLetraConyuge;
        private TextBoxConFormato txt1LETPORIndex1;
        private LabelConFormato lblPortalConyuge;
        private TextBoxConFormato txt1PORTALIndex1;
        private LabelConFormato lblCodPostalConyuge;
        private TextBoxConFormato txt1CODPOSIndex1;
        private LabelConFormato lblCalleConyuge;
        private TextBoxConFormato txt1NOMCALIndex1;
        private LabelConFormato lblMunicipioConyuge;
        private TextBoxConFormato txt1NOMMUNIndex1;
        private TextBoxConFormato txt1NOMPROIndex1;
        private LabelConFormato lblProvinciaConyuge;
        private BotonConFormato btnInfoIndex0;
        private LabelConFormato lblAportaDocumentacionDeclarante;
        private TextBoxConFormato txt1REGECOIndex1;
        private BotonConFormato btnSubPantallaIndex0;
        private BotonConFormato btnDeclarante;
        private BotonConFormato btnSubPantallaIndex1;
        private CheckBoxConFormato chk1FAMNUM;
        private LabelConFormato lblFamNumerosa;
        private TextBoxConFormato txt0CodNIFR;
        private TextBoxConFormato txt0NombreR;
        private LabelConFormato lblRepresentante;
        private LabelConFormato lblDeclarante;
        private LabelConFormato lblConyuge;
        private LabelConFormato lblDiscDeclarante;
        private LabelConFormato lblDiscConyuge;
        private IContainer components = null;

        #endregion

        #region Constructores

        /// <summary>
        /// Inicializa un nuevo objeto de la clase HapfA1000DatosFamiliares.
        /// </summary>
        public HapfA1000DatosFamiliares()
        {
            //Inicializa los componentes
            InitializeComponent();

            // De esta forma no hay que marcar cada control por separado y ahorramos código
            foreach (Control ctrlActual in new Control[]{txt1RELACIIndex0, txt1CODRELIndex0, txt1CODCTRIndex1, 
                    txt1CODDNIIndex1, txt1LETNIFIndex1, txt1CODCTRIndex0, txt1CODDNIIndex0, 
                    txt1LETNIFIndex0, txt1CODRELIndex1, txt1RELACIIndex1, txt1NUMPERIndex1, 
                    txt1NUMPERIndex0, txt1PUNTOSIndex0, txt1NUMTELIndex0, cbo1GRADEPIndex0, txt1PISOIndex0,
                    txt1PORTALIndex0, chk1STTMINIndex0, txt1APENOMIndex0, chk1TRAACTIndex0, txt1NOMPROIndex0, 
                    txt1CODPOSIndex0, txt1NOMMUNIndex0, txt1NOMENTIndex0, txt1NOMCALIndex0, txt1LETPORIndex0, 
                    txt1ESCALEIndex0, txt1MANOIndex0, txt1PORMINIndex0, txt1FECFALIndex0, txt1FECNACIndex0, 
                    chk1RENUNIndex0, txt1ESTCIVIndex0, cbo1SEXOIndex0, chk1DIFICULIndex0, chk1MINPSIIndex0, 
                    chk1INCJUDIndex0, chk1AYUDAMIndex0, chk1STTMINIndex1, txt1MANOIndex1, cbo1GRADEPIndex1, 
                    txt1PUNTOSIndex1, txt1CODPOSIndex1, txt1NOMENTIndex1, txt1PORTALIndex1, txt1NOMPROIndex1, 
                    txt1NOMMUNIndex1, txt1NOMCALIndex1, txt1NUMTELIndex1, txt1ESTCIVIndex1, txt1APENOMIndex1, 
                    txt1LETPORIndex1, txt1ESCALEIndex1, txt1PISOIndex1, txt1FECFALIndex1, chk1TRAACTIndex1, 
                    txt1FECNACIndex1, chk1RENUNIndex1, cbo1SEXOIndex1, txt1REGECOIndex1, chk1DIFICULIndex1, 
                    chk1MINPSIIndex1, chk1INCJUDIndex1, txt1PORMINIndex1, chk1AYUDAMIndex1}) Controles.Add(ctrlActual);

            destino = 0;

            // Para que centre los cuadros de los datos del domicilio...
            tlpPrincipal.Anchor |= AnchorStyles.Right;
        }
        #endregion

        /// <summary>
        /// Inicializa los controles que se visualizarán en la pantalla.
        /// </summary>
        /// <param name="pRegistroCargado">True: si se ha cargado un registro para visualizar sus datos; false: si se pasará el propuesto y debe insertarse. </param>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            // Every step up to the final visibility refresh runs inside this try. An exception in
            // any step, including the host lookup or reading a short result row, goes to
            // TratamientoError. The remaining steps are then skipped, so the visibility refresh at
            // the end may not run.
            try
            {
                // Siempre la relación en el DECLARANTE es 1 y de 'DE'
                txt1NUMPERIndex0.Text = "1";
                txt1RELACIIndex0.Text = "DE";

                //  Si existe algún dni del Declarante o Cónyuge, compone los datos del DNI.
                if (!String.IsNullOrEmpty(txt1CODDNIIndex0.Text))
                    txt0DNIIndex0.Text = HAPFUtilFunciones.ComponerDni(txt1LETNIFIndex0.Text, txt1CODDNIIndex0.Text, txt1CODCTRIndex0.Text);
                else txt0DNIIndex0.Text = String.Empty;

                // The spouse's full ID is composed only when the number part has text. The letter
                // and control parts are passed even if they are blank. The result also decides, a
                // few lines down, whether the host lookup runs at all.
                if (!String.IsNullOrEmpty(txt1CODDNIIndex1.Text))
                    txt0DNIIndex1.Text = HAPFUtilFunciones.ComponerDni(txt1LETNIFIndex1.Text, txt1CODDNIIndex1.Text, txt1CODCTRIndex1.Text);
                else txt0DNIIndex1.Text = String.Empty;

                // Configuramos sus nombres 
                string ape1 = string.Empty, ape2 = string.Empty, nombre = string.Empty;

                // The stored full name is a single comma-separated string holding three parts, the
                // same layout that the host branch writes back. The three ref variables receive
                // the pieces. They are reused for the spouse below.
                HAPFUtilFunciones.SepararNombreApellidos(txt1APENOMIndex0.Text, ref ape1, ref ape2, ref nombre);

                // A part that comes back as a bare "," or ",," is treated as blank, so the text
                // boxes never show stray separators. The same three checks are repeated for the
                // spouse.
                if (nombre == "," || nombre == ",,") nombre = string.Empty;
                if (ape1 == "," || ape1 == ",,") ape1 = string.Empty;
                if (ape2 == "," || ape2 == ",,") ape2 = string.Empty;

                txt0NOMBREIndex0.Text = nombre;
                txt0APE1Index0.Text = ape1;
                txt0APE2Index0.Text = ape2;

                //Consultamos el dni en el host
                if (Hapf00Declaraciones.OrigenValvator &&
                    (HAPFUtilFunciones.Val(txt1CODRELIndex1.Text) == 0) &&
                    !string.IsNullOrEmpty(txt0DNIIndex1.Text))
                {
                    // The output object collects the lookup result in DatosResultado, plus an
                    // error text and a numeric message code for the failure path.
                    Hapf00SalidaProcAlma pesSalidaProcesamiento = new Hapf00SalidaProcAlma();

                    // The spouse's data is fetched from the host only when the VALVATOR origin is set,
                    // the spouse's relation code is zero, and a composed ID exists. A successful
                    // lookup overwrites name, address and phone with the returned row.
                    if (HAPF00Host.ObtenerDatosDni(txt0DNIIndex1.Text, pesSalidaProcesamiento))
                    {
                        // Only row 0 of the result matrix is read, using fixed column positions 0
                        // to 13. If the row has fewer columns, the index error is caught by the
                        // outer catch. In that case the remaining setup steps are skipped.
                        string[,] vDatos = (string[,])pesSalidaProcesamiento.DatosResultado;

                        txt1APENOMIndex1.Text = String.Format("{0},{1},{2}",
                                                    vDatos[0, 0].Trim(),
                                                    vDatos[0, 1].Trim(),
                                                    vDatos[0, 2].Trim());

                        txt1NOMPROIndex1.Text = vDatos[0, 3].Trim();
                        // The host reports a missing postal code as "0", which is stored as blank.
                        // Any other value is kept trimmed, for example " 8001 " becomes "8001" and
                        // is later padded to "08001".
                        txt1CODPOSIndex1.Text = (vDatos[0, 4].Trim() == "0" ? string.Empty : vDatos[0, 4].Trim());

                        txt1NOMMUNIndex1.Text = vDatos[0, 5].Trim();
                        txt1NOMENTIndex1.Text = vDatos[0, 6].Trim();
                        txt1NOMCALIndex1.Text = vDatos[0, 7].Trim();
                        // The portal number gets the same rule as the postal code: "0" from the
                        // host means blank.
                        txt1PORTALIndex1.Text = (vDatos[0, 8].Trim() == "0" ? string.Empty : vDatos[0, 8].Trim());
                        txt1LETPORIndex1.Text = vDatos[0, 9].Trim();
                        txt1ESCALEIndex1.Text = vDatos[0, 10].Trim();
                        txt1PISOIndex1.Text = vDatos[0, 11].Trim();
                        txt1MANOIndex1.Text = vDatos[0, 12].Trim();
                        txt1NUMTELIndex1.Text = vDatos[0, 13].Trim();
                    }
                    else
                    {
                        // When the lookup fails, the spouse fields keep their previous values. The
                        // error text, if any, is shown in a message box with a leading new line. A
                        // nonzero message code is reported separately, so both can appear.
                        if (!String.IsNullOrEmpty(pesSalidaProcesamiento.TextoError))
                            MessageBox.Show(Environment.NewLine + pesSalidaProcesamiento.TextoError, "Atención",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (pesSalidaProcesamiento.CodigoMensajeError != 0) Hapf00UtilFunciones.MsgError(pesSalidaProcesamiento.CodigoMensajeError);
                    }
                }

                // ape1, ape2 and nombre still hold the declarant's name parts at this point. The
                // else branch must clear them, or an empty spouse name would show the declarant's
                // name.
                if (!String.IsNullOrEmpty(txt1APENOMIndex1.Text))
                {
                    HAPFUtilFunciones.SepararNombreApellidos(txt1APENOMIndex1.Text, ref ape1, ref ape2, ref nombre);
                    if (nombre == "," || nombre == ",,") nombre = string.Empty;
                    if (ape1 == "," || ape1 == ",,") ape1 = string.Empty;
                    if (ape2 == "," || ape2 == ",,") ape2 = string.Empty;
                }
                else
                {
                    // Resetting all three parts here keeps the declarant's values from being
                    // copied into the spouse's name boxes.
                    nombre = string.Empty;
                    ape1 = string.Empty;
                    ape2 = string.Empty;
                }

                txt0NOMBREIndex1.Text = nombre;
                txt0APE1Index1.Text = ape1;
                txt0APE2Index1.Text = ape2;
                
                // Padding runs after the host lookup, so a code supplied by the host is padded
                // too. A shorter code gains leading zeros ("801" becomes "00801"). A code of five
                // or more characters is left as it is.
                if (!string.IsNullOrEmpty(txt1CODPOSIndex0.Text))
                {
                    // Los codigos postale deben de tener 5 digitos;
                    txt1CODPOSIndex0.Text = txt1CODPOSIndex0.Text.PadLeft(5, '0');
                }
                // Same five-character padding for the spouse's postal code. It is skipped when the
                // box is empty, so blank never becomes "00000".
                if (!string.IsNullOrEmpty(txt1CODPOSIndex1.Text))
                {
                    // Los codigos postale deben de tener 5 digitos;
                    txt1CODPOSIndex1.Text = txt1CODPOSIndex1.Text.PadLeft(5, '0');
                }
                // Cargamos el representante 
                CargarRepresentante();
                // Runs immediately after CargarRepresentante, keeping the two representative calls
                // in this order before the marital-status combo is positioned.
                ObtenerDatosRepresentante();

                // SGIACO-1249. En el caso de tener un estado civil en el 2010 (los cónyuges declaran) distinto de casado o pareja de hecho se debe copiar 
                // el estado civil correspondiente al 2011, ya que el estado civil que aparece como casado o pareja de hecho debe visualizarse con esta opción en el desplegable.
                cbo0ESTCIV.PosicionarEN(Hapf00UtilFunciones.EstadoCivilAux());

                // Versión LP. Comprobamos el tratamiento que se hará al programa de cara al número de personas que deberán imprimirse en los formularios que se generarán
                Hapf00Puente.TratamientoEsUnaLP();

                // The remaining helper calls run in a fixed order after all text fields have been
                // filled. The visibility refresh below comes last, so it works from the values
                // these steps leave behind.
                BloquearControlesVALVATOR();

				ComprobarCasado();

                // Para Poder considerar obligatorio la inclusión de la relación de parentesco del cónyuge
                ObligatorioRepresentante();

                IgualaValores();

                // The refreshes are called with false, so no message 75 appears while the screen
                // loads. Each person's documentation check runs before that person's disability
                // refresh. AjustarPanelDependencia runs after both refreshes have set their
                // visibility flags.
                VisibleDeclaranteAportaDoc(false);
				ActualizaDeclaranteCampos();
                VisibleConyugeAportaDoc(false);
				ActualizaConyugeCampos();
                AjustarPanelDependencia();
            }
            catch (Exception ex)
            {
                // Any exception from the steps above is passed to the shared error handler instead
                // of propagating to the caller.
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Makes sure the THAPF0CP table has a row, creating one keyed by the declarant's composed
        /// ID when the table is empty. The shared state is cleared for this work and put back
        /// afterwards.
        /// </summary>
        private void CrearRegistroCP()
        {

            FensaFen.Negocio.Estado auxEstado = new FensaFen.Negocio.Estado();
            try
            {
                // Snapshots the shared state before BorrarEstado clears it, so the finally block
                // can copy it back.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(auxEstado);

                // Se borran los registros de la base de datos con los que se ha cargado el estado actual
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // A row is created only when the table count is exactly zero. Existing rows are
                // never duplicated or replaced. The key is the on-screen composed ID, which is
                // String.Empty if the declarant has no ID number.
                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0CP) == 0)
                    Hapf00UtilFunciones.CrearRegistroCP(txt0DNIIndex0.Text);
            }
            catch (Exception e)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                // The restore runs in finally, so the shared state returns to its snapshot whether
                // the row was created, not needed, or the attempt threw.
                auxEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Loads the option lists for the combos. Each entry pairs a resource literal with a short
        /// code; the code is what TextBD and PosicionarEN work with elsewhere on this screen.
        /// </summary>
        private void RellenarCombos()
        {
            // Each combo is initialised before CargarDato adds its entries. The same pattern is
            // repeated for every combo in this method.
            cbo1REGECO.Inicializar();
            cbo1REGECO.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t6"), "G");
            cbo1REGECO.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t7"), "S");
            cbo1REGECO.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t8"), "O");

            cbo1SEXOIndex0.Inicializar();
            cbo1SEXOIndex0.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t9"), "V");
            cbo1SEXOIndex0.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t10"), "M");

            cbo1SEXOIndex1.Inicializar();
            cbo1SEXOIndex1.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t9"), "V");
            cbo1SEXOIndex1.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t10"), "M");


            // Both dependency-grade combos are filled by the same helper.
            // ActualizaDeclaranteCampos and ActualizaConyugeCampos later test the selected code
            // against "1", "2" and "3".
            Hapf00UtilFunciones.RellenarComboGradep(cbo1GRADEPIndex0);
            Hapf00UtilFunciones.RellenarComboGradep(cbo1GRADEPIndex1);
            // The status code decides how many options the list gets. Only two (C and P) are
            // loaded when the code is C or P and either the origin is not VALVATOR or spouse
            // relatives exist. Otherwise all six are loaded. Example: VALVATOR origin, no spouse
            // relatives, code "C" gives the six-entry list.
            string estadocivil = Hapf00UtilFunciones.EstadoCivilAux();
            // cuando estado civil es C o P (se supone que es en 2010) y luego se cambia al 2011, hay que reposicionar el estado
            // v1.6.0.F
            if ((Hapf00Declaraciones.OrigenValvator == false || Hapf00UtilFunciones.HayFamiliaresDelConyuge()
                ) && (estadocivil == "C" || estadocivil == "P"))
            {
                cbo0ESTCIV.Inicializar();
                // These two literals are read through HAPFUtilFunciones with the general resources
                // object, while the six-entry branch reads them through Hapf00Puente.
                cbo0ESTCIV.CargarDato(HAPFUtilFunciones.ObtenerLiteral("A1000_t2", Hapf00Declaraciones.ParametrosGenerales.Recursos), "C");
                cbo0ESTCIV.CargarDato(HAPFUtilFunciones.ObtenerLiteral("A1000_t11", Hapf00Declaraciones.ParametrosGenerales.Recursos), "P");
            }
            else
            {
                cbo0ESTCIV.Inicializar();
                cbo0ESTCIV.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t1"), "S");
                cbo0ESTCIV.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t2"), "C");
                cbo0ESTCIV.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t3"), "L");
                cbo0ESTCIV.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t4"), "D");
                cbo0ESTCIV.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t5"), "V");
                cbo0ESTCIV.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t11"), "P");
            }
        }

        /// <summary>
        /// Clears the shared state and points it at table THAPF0FA for persons 1 to 2. Person 1 is
        /// the number that InicializarCamposPantalla always gives the declarant.
        /// </summary>
        private void RellenarDatosCarga()
        {
            // Se inicializa el estado
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
            Hapf00Declaraciones.Carpeta00.estado.numPer2 = 2;
        }

        /// <summary>
        /// Recalculates the spouse's disability and dependency options from three inputs: the
        /// percentage in txt1PORMINIndex1, the dependency grade code and the incapacity checkbox.
        /// Every option that is hidden is also unchecked or emptied by the end.
        /// </summary>
        private void ActualizaConyugeCampos()
        {
            // Actualizamos campos visibles en función de lo seleccionado.
            bool renderSecc2 = false;

            // TextBD returns the stored code of the selected grade. It is compared with "1", "2"
            // and "3" for the work option, while any non-empty code counts toward the waiver
            // option below.
            string gradep = cbo1GRADEPIndex1.TextBD();

            // Solo hay que revisar esto cuando se informa de la discapacidad por movilidad o se discapacidad por incapacidad a efectos laborales (secc1)
            if ((txt1PORMINIndex1.Valor != 0 || gradep == "1" || gradep == "2" || gradep == "3") || chk1INCJUDIndex1.Checked)
            {
                chk1TRAACTIndex1.Enabled = true;
                chk1TRAACTIndex1.Visible = true;
                lblTrabajaConyuge.Visible = true;
            }
            else
            {
                chk1TRAACTIndex1.Checked = false;
                chk1TRAACTIndex1.Enabled = false;
                chk1TRAACTIndex1.Visible = false;
                lblTrabajaConyuge.Visible = false;
            }


            // Example with percentage 50: compdesp is false (below 75), the mental-disability flag
            // is true (33 up to but not including 65), and renuncia is true. At 70, the mental
            // flag is false. At 80, compdesp is true and the points box appears.
            bool compdespConyuge = Convert.ToDouble(txt1PORMINIndex1.Valor, CultureInfo.CurrentCulture) >= 75;
            bool discapPsiqConyuge = Convert.ToDouble(txt1PORMINIndex1.Valor, CultureInfo.CurrentCulture) >= 33 && Convert.ToDouble(txt1PORMINIndex1.Valor, CultureInfo.CurrentCulture) < 65;
            // For the spouse, the waiver option appears for a percentage of 33 or more, the
            // incapacity checkbox, or any selected dependency grade at all.
            bool renunciaConyuge = (Convert.ToDouble(txt1PORMINIndex1.Valor, CultureInfo.CurrentCulture) >= 33 || chk1INCJUDIndex1.Checked) || !String.IsNullOrEmpty(cbo1GRADEPIndex1.TextBD());
            renderSecc2 = discapPsiqConyuge && chk1TRAACTIndex1.Checked;

            // The STTMIN checkbox is not chosen by the user. It is recalculated on every call and
            // is checked exactly when the percentage is nonzero.
            chk1STTMINIndex1.Checked = (txt1PORMINIndex1.Valor != 0);
            txt1PUNTOSIndex1.Visible = compdespConyuge;

            // SGIACO-1546 - Salen cadadillos al activar la opcion de discapacidad
            chk1MINPSIIndex1.Enabled = discapPsiqConyuge;

            chk1MINPSIIndex1.Visible = discapPsiqConyuge;
            
            // The waiver checkbox can be visible but disabled: it is only editable when the screen
            // is not in consultation mode (ESConsulta).
            chk1RENUNIndex1.Enabled = (renunciaConyuge && !Hapf00Declaraciones.ParametrosGenerales.ESConsulta);
            chk1RENUNIndex1.Visible = renunciaConyuge;

            // SGIACO-1546 - Salen cadadillos al activar la opcion de discapacidad
            chk1DIFICULIndex1.Enabled = renderSecc2;

            chk1DIFICULIndex1.Visible = renderSecc2;
            cbo1GRADEPIndex1.Visible = true;
            txt1PORMINIndex1.Visible = true;

            //varias labels
            lblDependenciaConyuge.Visible = true;
            lblDiscapacidadConyuge.Visible = true;
            lblPuntosConyuge.Visible = true;
            lblDiscaPsiquicaConyuge.Visible = discapPsiqConyuge;
            lblRenunciaConyuge.Visible = renunciaConyuge;
            // SGIACO-1546 - Salen cadadillos al activar la opcion de discapacidad
            lblCuidadoresConyuge.Visible = chk1RENUNIndex1.Checked;
            lblDificultadConyuge.Visible = renderSecc2;

            //botones
            btnInfoIndex3.Visible = true;
            btnInfoIndex5.Visible = true;
            btnInfoIndex7.Visible = true;
            btnInfoIndex9.Visible = renunciaConyuge;
            // SGIACO-1546 - Salen cadadillos al activar la opcion de discapacidad
            btnInfoIndex11.Visible = chk1RENUNIndex1.Checked;
            btnCuidadoresIndex1.Visible = chk1RENUNIndex1.Checked;

            // This clean-up runs after all visibility has been set. The points text and any hidden
            // checkbox are reset, so stale values from a previous percentage are not kept.
            if (!compdespConyuge) txt1PUNTOSIndex1.Text = string.Empty;
            if (!chk1DIFICULIndex1.Visible) chk1DIFICULIndex1.Checked = false;
            if (!chk1RENUNIndex1.Visible) chk1RENUNIndex1.Checked = false;
            if (!chk1MINPSIIndex1.Visible) chk1MINPSIIndex1.Checked = false;
        }

        /// <summary>
        /// Declarant counterpart of ActualizaConyugeCampos, using the Index0 controls. Unlike the
        /// spouse version, each hidden checkbox is cleared immediately after its visibility is set.
        /// </summary>
        private void ActualizaDeclaranteCampos()
        {
            // Actualizamos campos visibles en función de lo seleccionado.
            bool renderSecc2 = false;
            string gradep = cbo1GRADEPIndex0.TextBD();
            bool IsGradep123 = (gradep == "1" || gradep == "2" || gradep == "3");

            
            // Example: percentage 0, grade "2", incapacity unchecked. The work option is shown,
            // renuncia is true, the mental flag is false so the difficulty option stays hidden,
            // and STTMIN ends unchecked.
            if ((txt1PORMINIndex0.Valor != 0 || IsGradep123 || chk1INCJUDIndex0.Checked))
            {
                chk1TRAACTIndex0.Enabled = true;
                chk1TRAACTIndex0.Visible = true;
                lblTrabajaDeclarante.Visible = true;
            }
            else
            {
                chk1TRAACTIndex0.Checked = false;
                chk1TRAACTIndex0.Enabled = false;
                chk1TRAACTIndex0.Visible = false;
                lblTrabajaDeclarante.Visible = false;
            }

            bool compdespDeclarante = Convert.ToDouble(txt1PORMINIndex0.Valor, CultureInfo.CurrentCulture) >= 75;
            bool discapPsiqDeclarante = Convert.ToDouble(txt1PORMINIndex0.Valor, CultureInfo.CurrentCulture) >= 33 && Convert.ToDouble(txt1PORMINIndex0.Valor, CultureInfo.CurrentCulture) < 65;
            // For the declarant, the waiver needs a percentage of 33 or more, grade 1 to 3, or the
            // incapacity checkbox. A grade code other than "1", "2" or "3" does not count here.
            bool renunciaDeclarante = Convert.ToDouble(txt1PORMINIndex0.Valor, CultureInfo.CurrentCulture) >= 33 || IsGradep123 || chk1INCJUDIndex0.Checked;
            renderSecc2 = discapPsiqDeclarante && chk1TRAACTIndex0.Checked;

            chk1STTMINIndex0.Checked = (txt1PORMINIndex0.Valor != 0);
            txt1PUNTOSIndex0.Visible = compdespDeclarante;
            // The points text is emptied as soon as its box is hidden, so a value typed at 80
            // percent does not survive a change to 60 percent.
            if (!txt1PUNTOSIndex0.Visible) txt1PUNTOSIndex0.Text = string.Empty;
            chk1MINPSIIndex0.Enabled = discapPsiqDeclarante;
            chk1MINPSIIndex0.Visible = discapPsiqDeclarante;
            if (!chk1MINPSIIndex0.Visible)chk1MINPSIIndex0.Checked = false;
            chk1RENUNIndex0.Enabled = (renunciaDeclarante && !Hapf00Declaraciones.ParametrosGenerales.ESConsulta);
            
            chk1RENUNIndex0.Visible = renunciaDeclarante;
            // The waiver box is cleared before the carers controls read its Checked state below.
            // When the waiver is hidden, the carers label and buttons are therefore hidden too.
            if (!chk1RENUNIndex0.Visible) chk1RENUNIndex0.Checked = false;
            chk1DIFICULIndex0.Enabled = renderSecc2;
            chk1DIFICULIndex0.Visible = renderSecc2;
            if (!chk1DIFICULIndex0.Visible) chk1DIFICULIndex0.Checked = false;
            cbo1GRADEPIndex0.Visible = true;
            txt1PORMINIndex0.Visible = true;

            //varias labels
            lblDependenciaDeclarante.Visible = true;
            lblDiscapacidadDeclarante.Visible = true;
            lblPuntosDeclarante.Visible = true;
            lblDiscaPsiquicaDeclarante.Visible = discapPsiqDeclarante;
            lblRenunciaDeclarante.Visible = renunciaDeclarante;
            // SGIACO-1546 - Salen cadadillos al activar la opcion de discapacidad
            lblCuidadoresDeclarante.Visible = chk1RENUNIndex0.Checked;
            lblDificultadDeclarante.Visible = renderSecc2;

            //botones
            btnInfoIndex2.Visible = true;
            btnInfoIndex4.Visible = true;
            btnInfoIndex6.Visible = true;
            btnInfoIndex8.Visible = renunciaDeclarante;
            // SGIACO-1546 - Salen cadadillos al activar la opcion de discapacidad
            btnInfoIndex10.Visible = chk1RENUNIndex0.Checked;
            btnCuidadoresIndex0.Visible = chk1RENUNIndex0.Checked;
        }

        /// <summary>
        /// Shows the spouse's documentation checkbox, label and info button only when the death
        /// date is non-empty, valid and falls in AnnyoActual. When mensaje is true it also reports
        /// message 75. Any other date, for example one from an earlier year, unchecks and hides
        /// them.
        /// </summary>
        private void VisibleConyugeAportaDoc(bool mensaje)
        {
            if (!String.IsNullOrEmpty(txt1FECFALIndex1.Text) &&
                txt1FECFALIndex1.ESFechaValida &&
                txt1FECFALIndex1.Fecha.Year == FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual)
            {
                // The message is shown only when the caller asks for it. Setup passes false, so
                // loading a saved date is silent.
                if (mensaje) Hapf00UtilFunciones.MsgError(75);
                chk1AYUDAMIndex1.Visible = true;
                lblAportaDocumentacionConyuge.Visible = true;
                btnInfoIndex1.Visible = true;
            }
            else
            {
                // The checkbox is unchecked before being hidden, so a documentation flag never
                // remains set for a date that no longer qualifies.
                chk1AYUDAMIndex1.Checked = false;
                chk1AYUDAMIndex1.Visible = false;
                lblAportaDocumentacionConyuge.Visible = false;
                btnInfoIndex1.Visible = false;
            }
        }

        /// <summary>
        /// Declarant version of the spouse documentation check, applying the same three date
        /// conditions to txt1FECFALIndex0 and the Index0 controls.
        /// </summary>
        private void VisibleDeclaranteAportaDoc(bool mensaje)
        {
            if (!String.IsNullOrEmpty(txt1FECFALIndex0.Text) &&
                                   txt1FECFALIndex0.ESFechaValida &&
                                   txt1FECFALIndex0.Fecha.Year == FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual)
            {
                if(mensaje) Hapf00UtilFunciones.MsgError(75);
                chk1AYUDAMIndex0.Visible = true;
                lblAportaDocumentacionDeclarante.Visible = true;
                btnInfoIndex0.Visible = true;
            }
            else
            {
                // As for the spouse, a non-qualifying or empty death date clears the flag and
                // hides all three controls.
                chk1AYUDAMIndex0.Checked = false;
                chk1AYUDAMIndex0.Visible = false;
                lblAportaDocumentacionDeclarante.Visible = false;
                btnInfoIndex0.Visible = false;
            }
        }
    }
}
