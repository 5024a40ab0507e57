/*
 * Drives the screen for maintaining descendants in a tax-return household. It lists the THAPF0FA
 * records in a grid and loads one member into a detail panel of personal, disability and other
 * data. Fields are shown or hidden from the disability percentage, the dependency grade, the
 * checkboxes and the relationship code. Saving validates the controls and writes through the
 * shared state Hapf00Declaraciones.Carpeta00.estado, whose nomTabla and numPer1 must be set before
 * each write. InicializarCamposPantalla calls PreparaPantalla, which then runs ActualizaTrabajador
 * before ActualizaCampos; GuardarMiembro, CalculaPantalla and Guardar hold the save-time checks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    public partial class HapfA2100Descendientes : PantallaMarco
    {

        #region CONSTANTES

        /// <summary>
        /// Grid column indexes. InicializarGridDescendientes adds columns in exactly this order, so
        /// each value must equal the position of its column; reordering those calls without
        /// updating these breaks lookups such as Rows[2].Cells[colNumPer].
        /// </summary>
        private const short colNumPer = 0;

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

        /// <summary>
        /// The two button columns are appended after the twelve text columns, so they sit at
        /// indexes 12 and 13.
        /// </summary>
        private const short colBtnModificar = 12;

        private const short colBtnBorrar = 13;

        #endregion

        #region CAMPOS

        /// <summary>
        /// Takes the value of cbo0Pariente after each successful save in GuardarMiembro.
        /// </summary>
        private string parienteAnterior = null;

        private HAPFDatosContriFA datosDeclarante = new HAPFDatosContriFA();

        private HAPFDatosContriFA datosConyuge = new HAPFDatosContriFA();

        private bool msgDniObligatorio;

        /// <summary>
        /// GuardarMiembro writes only when alta or modificar is true; when both are false it
        /// reports success without saving. A successful save sets alta back to false.
        /// </summary>
        private bool alta;

        private bool modificar;

        /// <summary>
        /// CalculaPantalla checks that caregiver relationships are filled in only while this is
        /// true.
        /// </summary>
        private bool guardando;

        private bool alEntrarSinParentesco;

        /// <summary>
        /// ActualizaCampos sets this to true when it shows the renounce option and to false when it
        /// hides it for lack of any qualifying condition.
        /// </summary>
        private bool chk0RenunVisible;

        /// <summary>
        /// While true, both DeshacerRenta and Guardar stop with message 257 and return false.
        /// </summary>
        private bool salirSinGuardar;

        /// <summary>
        /// Starts at 0. Outside consultation mode, Guardar passes sinValidar = true to
        /// VerificarHijos only when this is 200, 201, 202 or 2.
        /// </summary>
        private short destino;

        #endregion

        #region CONTROLES

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlPrincipal;
        private BotonConFormato btnDeclaranteConyuge;
        private BotonConFormato btnDescendientes;
        private BotonConFormato btnOtrasPersonas;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.Panel pnlDescendientes;
        private BotonConFormato btnAñadirDescendientes;
        private SortedDataGridView dgv1Descendientes;
        private LabelDesplegable lblCabDatosPersonales;
        private System.Windows.Forms.Panel pnlDatosPersonales;
        private System.Windows.Forms.TableLayoutPanel tlpDatosPersonales;
        private LabelConFormato lblNif;
        private TextBoxConFormato txt0CodDni;
        private LabelConFormato lblApellido1;
        private LabelConFormato lblApellido2;
        private LabelConFormato lblNombre;
        private LabelConFormato lblRelaci;
        private ComboBoxConFormato cbo0Pariente;
        private TextBoxConFormato txt0Nombre;
        private LabelConFormato lblPariente;
        private TextBoxConFormato txt0Apellido1;
        private CheckBoxConFormato chk1PREDEC;
        private LabelConFormato lblPreDec;
        private TextBoxConFormato txt0Apellido2;
        private ComboBoxConFormato cbo1Sexo;
        private ComboBoxConFormato cbo0Relaci;
        private LabelConFormato lblSexo;
        private LabelConFormato lblFecNac;
        private ControlFecha txt1FECNAC;
        private ControlFecha txt1FECFAL;
        private TextBoxConFormato txt1RELACI;
        /// <summary>
        /// The txt1 boxes hold the record's raw fields. InicializarCamposPantalla builds txt0CodDni
        /// from txt1LETNIF, txt1CODDNI and txt1CODCTR, and splits txt1APENOM into the three name
        /// boxes.
        /// </summary>
        private TextBoxConFormato txt1NUMPER;
        private TextBoxConFormato txt1APENOM;
        private TextBoxConFormato txt1LETNIF;
        private TextBoxConFormato txt1CODDNI;
        private TextBoxConFormato txt1CODCTR;
        private TextBoxConFormato txt1CODREL;
        private LabelConFormato lblFecFal;
        private LabelDesplegable lblCabDiscapacidad;
        private System.Windows.Forms.Panel pnlDiscapacidad;
        private System.Windows.Forms.TableLayoutPanel tlpDiscapacidad;
        private LabelConFormato lblDependencia;
        private LabelConFormato lblDiscapacidad;
        private CheckBoxConFormato chk1STTMIN;
        private ComboBoxConFormato cbo1Gradep;
        private TextBoxConFormato txt1PORMIN;
        private BotonConFormato btnInfoPuntos;
        private LabelConFormato lblPuntos;
        private TextBoxConFormato txt1PUNTOS;
        private BotonConFormato btnInfoPormin;
        private BotonConFormato btnInfoGradep;
        private TextBoxConFormato txt1RENUN;
        private BotonConFormato btnInfoRenun;
        private CheckBoxConFormato chk0Renun;
        private LabelConFormato lblRenuncia;
        private CheckBoxConFormato chk1TRAACT;
        private LabelConFormato lblTrabaja;
        private CheckBoxConFormato chk1DIFICUL;
        private LabelConFormato lblDificultad;
        private CheckBoxConFormato chk1MINPSI;
        private LabelConFormato lblDiscapsiquica;
        private CheckBoxConFormato chk1INCJUD;
        private LabelConFormato lblIncapacidad;
        private CheckBoxConFormato chk1ADOPTA;
        private LabelConFormato lblAdoptado;
        private CheckBoxConFormato chk1AYUDAM;
        private BotonConFormato btnCuidadores;
        private LabelConFormato lblCuidadores;
        private BotonConFormato btnInfoCuid;
        private LabelDesplegable lblCabOtraInformacion;
        private System.Windows.Forms.Panel pnlOtros;
        private System.Windows.Forms.TableLayoutPanel tlpOtros;
        private LabelConFormato lblRecibe;
        private LabelConFormato lblConvive;
        private LabelConFormato lblAcuerdo;
        private CheckBoxConFormato chk1CAMCIV;
        private CheckBoxConFormato chk1RECANU;
        private CheckBoxConFormato chk0PagaPension;
        private LabelConFormato lblPaga;
        private ErrorProviderConFormato epResultadoError;
        private System.Windows.Forms.TableLayoutPanel tlpDescendientes;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnCancelar;
        private BotonConFormato btnAceptar;
        /// <summary>
        /// These three parts are combined into txt0CodDniP the same way the member's own parts fill
        /// txt0CodDni.
        /// </summary>
        private TextBoxConFormato txt1CodCtrP;
        private TextBoxConFormato txt1CodDniP;
        private TextBoxConFormato txt1LetNifP;
        private TextBoxConFormato txt0CodDniP;
        private LabelConFormato lblNifOtroProgenitor;
        private TextBoxConFormato txt1Anuali;
        private LabelConFormato lblImpPension;
        private System.Windows.Forms.TableLayoutPanel tlpBotones;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Exceptions from InitializeComponent are handled by TratamientoError and are not
        /// rethrown, so construction does not fail because of them.
        /// </summary>
        public HapfA2100Descendientes()
        {
            try
            {
                InitializeComponent();
                this.destino = 0;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion

        #region PRIVADOS

        /// <summary>
        /// Rebuilds the grid from scratch with 14 columns, 12 text columns plus the modify and
        /// delete buttons. Two hidden rows are added first: row 0, tagged FILCAM, names the control
        /// bound to each column, and row 1, tagged FILTIP, is empty. Real member rows therefore
        /// start at index 2, which is why PreparaPantalla tests Rows.Count &gt; 2 and reads
        /// Rows[2].
        /// </summary>
        private void InicializarGridDescendientes()
        {
            // Clears the current cell before the columns are removed, so no selection points into
            // a column that no longer exists.
            dgv1Descendientes.CurrentCell = null;
            dgv1Descendientes.Columns.Clear();
            Hapf00UtilFunciones.ConfigurarGrid(this.dgv1Descendientes);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Descendientes, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "numper", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Descendientes, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "letnif", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Descendientes, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "coddni", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Descendientes, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "codctr", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Descendientes, Hapf00Puente.ObtenerLiteral("A1000_ds24"), 0, false, true, DataGridViewContentAlignment.MiddleLeft, "orden", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            // Four columns get a header literal, a width (115, 375, 120, 225) and true; the rest
            // get 0 and false and carry record fields such as numper and the DNI parts.
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Descendientes, Hapf00Puente.ObtenerLiteral("A1000_ds11"), 115, true, true, DataGridViewContentAlignment.MiddleLeft, "nif", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Descendientes, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "apenom", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Descendientes, Hapf00Puente.ObtenerLiteral("A1000_ds12"), 375, true, true, DataGridViewContentAlignment.MiddleLeft, "nomape", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Descendientes, Hapf00Puente.ObtenerLiteral("A1000_ds13"), 120, true, true, DataGridViewContentAlignment.MiddleCenter, "relaci", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Descendientes, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleRight, "gradep", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Descendientes, Hapf00Puente.ObtenerLiteral("A1000_ds26"), 0, false, true, DataGridViewContentAlignment.MiddleRight, "pormin", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Descendientes, Hapf00Puente.ObtenerLiteral("A1000_ds27"), 225, true, true, DataGridViewContentAlignment.MiddleLeft, "textogradep", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            dgv1Descendientes.Columns.Add(new ColumnaModificar());
            dgv1Descendientes.Columns.Add(new ColumnaBorrar());

            dgv1Descendientes.Columns[colBtnModificar].ToolTipText = Hapf00Puente.ObtenerLiteral("btnModificar");
            dgv1Descendientes.Columns[colBtnBorrar].ToolTipText = Hapf00Puente.ObtenerLiteral("btnBorrar");

            dgv1Descendientes.RowTemplate.Height = 24;
            // Holds one entry per column in column order; the count of 14 must match the columns
            // added above.
            dgv1Descendientes.Rows.Add(new object[] { "txt1NUMPER", "txt1LETNIF", "txt1CODDNI", "txt1CODCTR", "txt0ORDEN", "txt0DNI", "txt1APENOM", "txt0NOMAPE_FORMATEADO", "txt1RELACI", "txt1GRADEP", "txt1PORMIN", "txt0GRADEP_TEXTO", "btn0Modificar", "btn0Borrar" });
            dgv1Descendientes.Rows[0].Tag = "FILCAM";
            dgv1Descendientes.Rows.Add(new object[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty });
            dgv1Descendientes.Rows[1].Tag = "FILTIP";

            // Tratamiento de fila CAMBIOS
            dgv1Descendientes.Rows[0].Visible = false;
            
            // Tratamiento de fila TIPOS de datos
            dgv1Descendientes.Rows[1].Visible = false;

            dgv1Descendientes.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(204, 6, 102);
            dgv1Descendientes.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            // WinForms applies the custom header colours only when visual styles for headers are
            // turned off.
            dgv1Descendientes.EnableHeadersVisualStyles = false;
            dgv1Descendientes.DefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
        }

        /// <summary>
        /// Clears the shared state and points it at THAPF0FA; DeshacerRenta calls this before
        /// reporting success.
        /// </summary>
        private void RellenarDatosCarga()
        {
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
        }

        /// <summary>
        /// Returns the largest NUMPER in THAPF0FA that is below 98, with a minimum of 2. Example:
        /// NUMPER values 1, 3, 5 and 98 give 5, because 98 is skipped. Values 1 only, or an empty
        /// table, give 2. PreparaPantalla adds one, so the new descendant would get 6 or 3.
        /// </summary>
        private short ObtenerUltimoNumper()
        {
            short numper = 0;
            Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
            vector = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);

            foreach (Dictionary<string, object> registro in vector)
            {
                // Convert.ToInt16 throws on non-numeric or out-of-range values; the exception goes
                // to PreparaPantalla's handler, which wraps it.
                if (Convert.ToInt16(registro["NUMPER"], CultureInfo.CurrentCulture) > numper && Convert.ToInt16(registro["NUMPER"], CultureInfo.CurrentCulture) < 98)
                {
                    numper = Convert.ToInt16(registro["NUMPER"], CultureInfo.CurrentCulture);
                }
            }

            // si numper < 2, siempre empezaremos con numero de personas 2...
            if (numper < 2)
                numper = 2;

            return numper;
        }

        /// <summary>
        /// Returns false whenever a check fails and true after a successful write, or when there is
        /// nothing to save. PresentacionException passes through unchanged; any other exception is
        /// wrapped in one.
        /// </summary>
        private bool GuardarMiembro()
        {
            bool correcto = false;
            try
            {
                if (alta || modificar)
                {
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                    // The member number must be set in the shared state before the checks and the
                    // write. An empty or non-numeric txt1NUMPER throws here and is wrapped.
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(txt1NUMPER.Text, CultureInfo.CurrentCulture);


                    if (Hapf00UtilFunciones.ComprobarObligatoriosRenta(this, true, epResultadoError))
                    {
                        // The birth date is required and must be valid. This is checked after the
                        // generic mandatory-field pass, and the error is attached to txt1FECNAC.
                        if (string.IsNullOrEmpty(txt1FECNAC.Text) || !txt1FECNAC.ESFechaValida)
                        {
                            epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0048"));
                            txt1FECNAC.Focus();
                            return correcto;
                        }

                        if (!Validaciones(true))
                            return correcto;


                        // The record is written only when this call returns true.
                        if (EliminarRegistrosSinDni())
                        {
                            // The combo value is read before GuardarCancelarRenta and restored
                            // with PosicionarEN whether the write succeeds or fails, so the
                            // selection survives the save call.
                            string pariente = cbo0Pariente.TextBD();

                            // Replaces the current table buffer with an empty collection before
                            // the write.
                            Hapf00Declaraciones.TablaActual = new Collection<Dictionary<string, object>>();
                            if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                            {
                                cbo0Pariente.PosicionarEN(pariente);
                                // The steps below run only after a successful write: alta is
                                // cleared so a later call is not treated as a new member, the
                                // fields are locked, and the auxiliary records and family count
                                // are regenerated.
                                alta = false;
                                CamposNoEditables();
                                parienteAnterior = pariente;
                                Hapf00Puente.GenerarRegsLQAux();
                                Hapf00UtilFunciones.GuardarFamNumUnidadFamiliar();
                                correcto = true;
                            }
                            else
                            {
                                cbo0Pariente.PosicionarEN(pariente);
                            }
                        }
                    }
                }
                else
                {
                    // With neither alta nor modificar set, there is no change to write, so the
                    // call reports success.
                    correcto = true;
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

            return correcto;
        }

        #endregion

        #region IMPLEMENTACION DE PANTALLAMARCO

        /// <summary>
        /// Inicializa los controles externos y configura la rejilla
        /// </summary>
        /// <param name="pRegistroCargado">indica si se ha cargado registro o no</param>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            try
            {
                // Inicializacion con formato
                if (!string.IsNullOrEmpty(txt1CODDNI.Text))
                    txt0CodDni.Text = HAPFUtilFunciones.ComponerDni(txt1LETNIF.Text, txt1CODDNI.Text, txt1CODCTR.Text);
                else
                    txt0CodDni.Text = string.Empty;

                if (!string.IsNullOrEmpty(txt1CodDniP.Text))
                    txt0CodDniP.Text = HAPFUtilFunciones.ComponerDni(txt1LetNifP.Text, txt1CodDniP.Text, txt1CodCtrP.Text);
                else
                    txt0CodDniP.Text = string.Empty;

                CargarNombreApellidos();
                
                // The box is ticked when the stored value, once trimmed, is exactly "N"; any other
                // value leaves it unticked.
                chk0Renun.Checked = txt1RENUN.Text.Trim() == "N";
            
                // Carga de la fila actual
                PreparaPantalla();

                // The grid stays hidden while the three loaders rewrite its display columns, and
                // is shown again after the row colours are applied.
                dgv1Descendientes.Visible = false;
                CargarDni(dgv1Descendientes);
                CargarNombreApellidos(dgv1Descendientes);
                CargarPorminGradep(dgv1Descendientes);

                this.PonerColorFilasGrid();

                // The contributor list is rebuilt here as well as in PreparaPantalla, after the
                // member has been loaded.
                Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();

                btnAñadirDescendientes.Text = Hapf00Puente.ObtenerLiteral("A1000_btnAnadir");

                dgv1Descendientes.Visible = true;

                ActivarMantenimientoDescendientes(false);
            }
            catch (Exception ex)
            {
                // Errors are handled here and not rethrown, so the caller continues as if
                // initialisation had completed.
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Builds a Hapf00OtrosMiembros from the current controls, turning each checkbox into "S"
        /// or "N", and stores the living-together and caregiver data on every call before any check
        /// runs. It returns false when a check fails or an exception is handled, and true
        /// otherwise.
        /// </summary>
        public override bool CalculaPantalla()
        {
            bool calculado = false;
            try
            {
                Hapf00OtrosMiembros otrosMiembros = new Hapf00OtrosMiembros();
                otrosMiembros.Pariente = cbo0Pariente.TextBD();
                // An empty or non-numeric member number throws; the catch below handles it and the
                // method returns false.
                otrosMiembros.NumPer = Convert.ToInt16(txt1NUMPER.Text, CultureInfo.CurrentCulture);
                otrosMiembros.LetNif = txt1LETNIF.Text;
                otrosMiembros.CodDni = txt1CODDNI.Text;
                otrosMiembros.CodCtr = txt1CODCTR.Text;
                otrosMiembros.Relaci = txt1RELACI.Text;

                if (chk1CAMCIV.Checked)
                    otrosMiembros.CamCiv = "S";
                else
                    otrosMiembros.CamCiv = "N";

                if (chk1RECANU.Checked)
                    otrosMiembros.RecAnu = "S";
                else
                    otrosMiembros.RecAnu = "N";

                if (!string.IsNullOrEmpty(txt1Anuali.Text))
                    otrosMiembros.Anuali = Convert.ToDecimal(txt1Anuali.Text, CultureInfo.CurrentCulture);

                string relaci = DevuelveValorFaPorNumPer(Hapf00Declaraciones.Carpeta00.estado.numPer1, "RELACI").Trim();
                string fecnac = DevuelveValorFaPorNumPer(Hapf00Declaraciones.Carpeta00.estado.numPer1, "FECNAC").Trim();

                GuardarParienteConvive(otrosMiembros);

                ValidarCambioCuidadores(otrosMiembros);

                Hapf00Puente.TratamientoCuidadoresConvividores();

                // cuando se pulsa sobre Guardar se hacen una serie de validaciones
                if (guardando)
                {
                    // 1. Comprobar si el parentesco de los cuidadores es informado.
                    if (btnCuidadores.Visible && (cbo0Relaci.TextBD() == "AC" || cbo0Relaci.TextBD() == "M1" || cbo0Relaci.TextBD() == "OT"))
                    {
                        if (Hapf00Funciones.ValidarParentescoCuidadoresInformado(Convert.ToInt16(txt1NUMPER.Text, CultureInfo.CurrentCulture)) != 0)
                        {
                            epResultadoError.SetError(btnCuidadores, Hapf00Puente.ObtenerLiteral("msg_0233"));
                            btnCuidadores.Focus();
                            return calculado;
                        }
                    }
                }
                
                // 2. Comprobar los cuidadores no parientes del miembro.
                if (chk0Renun.Visible && !chk0Renun.Checked)
                {
                    relaci = txt1RELACI.Text.Trim();
                    // For the six listed codes, every THAPF0FA record with RELACI "CU" whose
                    // ANUALI equals this member's number is validated. The first failure stops
                    // with message 234. Any other code skips the scan.
                    switch (relaci)
                    {
                        case "HA":
                        case "HD":
                        case "HC":
                        case "XD":
                        case "XC":
                        case "OT":
                            Dictionary<string, object>[] vector = new Dictionary<string, object>[0];
                            vector = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);

                            foreach (Dictionary<string, object> registro in vector)
                            {
                                // ANUALI is compared as a decimal with the short member number, so
                                // an ANUALI of 3 links the record to member 3.
                                if (Convert.ToString(registro["RELACI"], CultureInfo.CurrentCulture) == "CU" &&
                                    Convert.ToDecimal(registro["ANUALI"], CultureInfo.CurrentCulture) == otrosMiembros.NumPer)
                                {
                                    if (!Hapf00Puente.ValidarCuidadoresNoParientes(registro))
                                    {
                                        Hapf00UtilFunciones.MsgError(234);
                                        return calculado;
                                    }
                                }
                            }

                            break;
                    }
                    
                }

                calculado = true;

                return calculado;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
                return calculado;
            }
        }

        /// <summary>
        /// Recarga el estado de la pantalla salvo que queden datos sin guardar.
        /// </summary>
        public override bool DeshacerRenta()
        {
            // Resets the shared state to THAPF0FA only when nothing is pending; otherwise it
            // returns false and leaves the state as it is.
            if (salirSinGuardar)
            {
                Hapf00UtilFunciones.MsgError(257); // No se ha pulsado guardar...
                return false;
            }
            else
            {

                this.RellenarDatosCarga();
                return true;
            }
        }

        /// <summary>
        /// Guarda los datos de un descendiente
        /// </summary>
        public override bool Guardar()
        {
            // Checks run in this order: pending changes, children verification, regeneration of
            // auxiliary records and disability, the family unit, and finally the caregiver
            // relatives, whose result is returned.
            bool guardado = false;
            bool sinValidar;

            if (salirSinGuardar)
            {
                Hapf00UtilFunciones.MsgError(257); // No se ha pulsado guardar...
                return guardado;
            }

            // In consultation mode children are always verified without validation. Otherwise
            // destino decides; for example, the initial value 0 gives full validation.
            if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                sinValidar = true;
            else
                sinValidar = destino == 201 || destino == 202 || destino == 200 || destino == 2;
           
            Hapf00SalidaProcAlma salida = new Hapf00SalidaProcAlma();
            if (!Hapf00Funciones.VerificarHijos(sinValidar, salida))
            {
                if (salida.CodigoMensajeError == 491)
                {
                    // Mensajes dinámicos generados. Queremos identificar qué número de hijos es.
                    Hapf00UtilFunciones.MsgError(salida.CodigoMensajeError, salida.TextoError);
                }
                else
                    Hapf00UtilFunciones.MsgError(salida.CodigoMensajeError);
                
                return guardado;
            }

            Hapf00Puente.GenerarRegsLQAux();

            Hapf00UtilFunciones.VerificarDiscapacidad();

            // Hemos aumentado un contribuyente, y lo tenemos que incluir en la declaración...
            if (Hapf00Declaraciones.OrigenValvator &&
                Hapf00Declaraciones.NodoPulsado != 2 &&
                Hapf00Declaraciones.NodoPulsado != 200 &&
                Hapf00Declaraciones.NodoPulsado != 201 && 
                !ValidarUnidadFamiliar())
            {
                return false;
            }
            
            return Hapf00UtilFunciones.ValidarCuidadoresParientes();
        }
        
        /// <summary>
        /// Rellena los combos de la pantalla
        /// </summary>
        private void RellenarCombos()
        {
            cbo0Relaci.Inicializar();
            // The relationship list depends on Casado(): eight codes when it is true and three
            // otherwise, with OT appended in both cases. Other methods compare these stored codes:
            // A, D and C in ActualizaTrabajador, XD and XC in ActualizaCampos, and the HA to OT
            // group in CalculaPantalla.
            if (Hapf00Puente.Casado())
            {
                cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2100_t01"), "A");
                cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2100_t02"), "D");
                cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2100_t03"), "C");
                cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2100_t06"), "HA");
                cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2100_t07"), "HD");
                cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2100_t08"), "HC");
                cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2100_t21"), "XD");
                cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2100_t22"), "XC");
            }
            else
            {
                cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2100_t25"), "D");
                cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2100_t07"), "HD");
                cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2100_t21"), "XD");
            }

            cbo0Relaci.CargarDato(Hapf00Puente.ObtenerLiteral("A2100_t10"), "OT");

            this.cbo1Sexo.Inicializar();
            // The combo stores V or M as the database value for each sex literal.
            this.cbo1Sexo.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t9"), "V");
            this.cbo1Sexo.CargarDato(Hapf00Puente.ObtenerLiteral("A1000_t10"), "M");

            Hapf00UtilFunciones.RellenarComboGradep(cbo1Gradep);
        }

        #endregion

        /// <summary>
        /// Copies the shared state into estadoActual, changes numPer1 and numPer2 to choose the
        /// member, and restores the copy in finally. The shared state is therefore unchanged after
        /// the call, even when an exception is thrown.
        /// </summary>
        private void PreparaPantalla()
        {
            Estado estadoActual = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);
                // si he pulsado añadir descendientes, cargo los datos del último descendiente de la lista.
                if (dgv1Descendientes.Rows.Count > 2)
                {
                    // Loads the first real data row, at index 2 after the two hidden rows. Its
                    // numper column must hold a number.
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(dgv1Descendientes.Rows[2].Cells[colNumPer].Value, CultureInfo.CurrentCulture);
                    Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0;
                    BajarDatosFilaGridParaMantenimiento();
                }
                else // busco quien es el ultimo numper para asignar el numero de persona al descendiente del mantenimiento
                {
                    // When the grid has no member rows, a new number is prepared: for example, an
                    // empty table gives 2 + 1 = 3.
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(ObtenerUltimoNumper() + 1, CultureInfo.CurrentCulture);
                    Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0;
                    BorrarDatos();
                }

                ActualizaTrabajador();

                // Read before finally restores the shared state, so the box keeps the chosen
                // member number.
                txt1NUMPER.Text = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);

                if (!string.IsNullOrEmpty(txt1RELACI.Text))
                {
                    cbo0Relaci.PosicionarEN(txt1RELACI.Text);
                }

                // Must run after ActualizaTrabajador, because ActualizaCampos reads
                // chk1TRAACT.Checked, which ActualizaTrabajador may clear.
                ActualizaCampos();

                ActualizaMinPsiquica();

                Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();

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
                estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Shows the works checkbox only for relationship A, D or C when PORMIN is non-empty and
        /// not "0", the grade is 1 to 3, or chk1INCJUD is ticked. Otherwise it hides the box and
        /// unticks it, so a hidden box keeps no true value. Example: D with PORMIN "33" shows it;
        /// HA with PORMIN "50" hides it.
        /// </summary>
        private void ActualizaTrabajador()
        {
            // Becomes "0" to "3"; only "1", "2" and "3" qualify below.
            string dependencia = this.ObtenerGradep().ToString();
            if ((txt1RELACI.Text == "A" || txt1RELACI.Text == "D" || txt1RELACI.Text == "C") &&
                 ((!string.IsNullOrEmpty(txt1PORMIN.Text) && (txt1PORMIN.Text.Trim() != "0")) || dependencia == "1" || dependencia == "2" || dependencia == "3" || chk1INCJUD.Checked))
            {
                lblTrabaja.Visible = true;
                lblTrabaja.Bloqueado = false;
                chk1TRAACT.Enabled = true;
                chk1TRAACT.Visible = true;
            }
            else
            {
                lblTrabaja.Visible = false;
                lblTrabaja.Bloqueado = true;
                chk1TRAACT.Checked = false;
                chk1TRAACT.Enabled = false;
                chk1TRAACT.Visible = false;
            }

            AjustarPanelDependencia();

            Hapf00UtilFunciones.InicializarConsulta(this);
        }

        /// <summary>
        /// Maps the combo's stored text "0" to "3" onto the same number; any other value, including
        /// empty, gives 0.
        /// </summary>
        private short ObtenerGradep()
        {
            short gradep = 0;
            switch (cbo1Gradep.TextBD())
            {
                case ("0"):
                    gradep = 0;
                    break;
                case ("1"):
                    gradep = 1;
                    break;
                case ("2"):
                    gradep = 2;
                    break;
                case ("3"):
                    gradep = 3;
                    break;
            }

            return gradep;
        }

        private void ActualizaCampos()
        {
            VisibleGradep(true);
            VisiblePormin(true);
            if (!string.IsNullOrEmpty(txt1PORMIN.Text) && Convert.ToDouble(txt1PORMIN.Text, CultureInfo.CurrentCulture) >= 75)
            {
                VisiblePuntos(true);
            }
            else
            {
                VisiblePuntos(false);
                txt1PUNTOS.Text = string.Empty;
            }

            bool condicion = false;
            if (!string.IsNullOrEmpty(txt1PORMIN.Text) && Convert.ToDouble(txt1PORMIN.Text, CultureInfo.CurrentCulture) >= 33)
            {
                condicion = true;
            }
            else if (chk1INCJUD.Checked)
            {
                condicion = true;
            }
            else if (ObtenerGradep() != 0)
            {
                condicion = true;
            }

            if (condicion)
            {
                // For XD and XC the control is only hidden; txt1RENUN and chk0RenunVisible keep
                // their earlier values.
                if (txt1RELACI.Text == "XD" || txt1RELACI.Text == "XC")
                {
                    VisibleRenun(false);
                }
                else
                {
                    VisibleRenun(true);
                    chk0RenunVisible = true;
                    // Renouncing is possible only while chk1PREDEC is ticked; a disabled box is
                    // also unticked.
                    chk0Renun.Enabled = chk1PREDEC.Checked;
                    if (!chk0Renun.Enabled)
                        chk0Renun.Checked = false;
                }
            }
            else
            {
                // With no qualifying condition, the stored renounce value is forced to "N" along
                // with hiding the control.
                VisibleRenun(false);
                chk0Renun.Checked = false;
                txt1RENUN.Text = "N";
                chk0RenunVisible = false;
            }
            
            BotonCuidadores();

            if (!string.IsNullOrEmpty(txt1PORMIN.Text) && Convert.ToDouble(txt1PORMIN.Text, CultureInfo.CurrentCulture) >= 33 &&
                 Convert.ToDouble(txt1PORMIN.Text, CultureInfo.CurrentCulture) < 65 && chk1TRAACT.Checked)
            {
                VisibleDificultad(true);
            }
            else
            {
                VisibleDificultad(false);
            }

            // Runs after all visibility changes, just as at the end of ActualizaTrabajador.
            Hapf00UtilFunciones.InicializarConsulta(this);
        }

        /// <summary>
        /// Splits txt1APENOM into surname, second surname and first name. A part returned as "," is
        /// treated as empty, and an empty APENOM clears all three boxes.
        /// </summary>
        private void CargarNombreApellidos()
        {
            if (!string.IsNullOrEmpty(txt1APENOM.Text))
            {
                string apellido1 = string.Empty;
                string apellido2 = string.Empty;
                string nombre = string.Empty;

                HAPFUtilFunciones.SepararNombreApellidos(txt1APENOM.Text, ref apellido1, ref apellido2, ref nombre);

                if (nombre == ",")
                {
                    nombre = string.Empty;
                }

                if (apellido1 == ",")
                {
                    apellido1 = string.Empty;
                }

                if (apellido2 == ",")
                {
                    apellido2 = string.Empty;
                }

                txt0Nombre.Text = nombre;
                txt0Apellido1.Text = apellido1;
                txt0Apellido2.Text = apellido2;
            }
            else
            {
                txt0Nombre.Text = string.Empty;
                txt0Apellido1.Text = string.Empty;
                txt0Apellido2.Text = string.Empty;
            }

            // Otros cuidadores.
            txt1RELACI.Text = cbo0Relaci.TextBD();
            // Both relationship boxes take the combo's current stored value on every call, whether
            // or not a name was present.
            this.txt1CODREL.Text = cbo0Relaci.TextBD();
        }

        /// <summary>
        /// One flag drives both visibility and enablement of the dependency label, combo and info
        /// button; Bloqueado takes the opposite value.
        /// </summary>
        private void VisibleGradep(bool pVisible)
        {
            lblDependencia.Visible = pVisible;
            lblDependencia.Bloqueado = !pVisible;
            cbo1Gradep.Visible = pVisible;
            cbo1Gradep.Enabled = pVisible;
            btnInfoGradep.Visible = pVisible;
            btnInfoGradep.Enabled = pVisible;
        }
    }
}
