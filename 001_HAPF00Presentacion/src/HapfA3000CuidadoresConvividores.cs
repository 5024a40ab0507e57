/*
 * Windows Forms dialog that edits one person's list of carers (SubPantalla 1, records with RELACI
 * "CU") or of cohabitants (SubPantalla 2, RELACI "CV") held in the shared THAPF0FA table. On load
 * it builds a grid whose first twelve columns and first two rows are hidden bookkeeping, registers
 * ANUALI/RELACI filters in Hapf00Declaraciones, runs the shared screen loaders, then rebuilds the
 * visible NIF, name and kinship cells from the hidden ones and pads the grid to 22 rows. Each edit
 * is checked in Dgv1CuidadoresCellEndEdit, and ColorearObligatorios paints missing required cells
 * red. Accept reads that colouring back, copies complete rows into the hidden columns and saves
 * through Hapf00UtilPuente. Several methods briefly point Carpeta00.estado.numPer1 at NumPer to
 * read this person's record and restore it afterwards, while Load and Accept snapshot the whole
 * estado and put it back in finally.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using CORPCanalClienteGenerico;

using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Descripción resumida de HAPFA3000CuidadoresConvividores.
    /// </summary>
    public class HapfA3000CuidadoresConvividores : FormBase
    {
        #region Constantes

        /// <summary>
        /// Hidden bookkeeping columns. The order of the AddColumnRejilla calls in InicializarGrid
        /// gives them indices 0 to 11, and each name is also written as a cell value into hidden
        /// row 0, tagged FILCAM.
        /// </summary>
        private const string colNumPer = "txt1NUMPER";
        private const string colNumDes = "txt1NUMDES";
        private const string colAnuali = "txt1ANUALI";
        private const string colRelaci = "txt1RELACI";
        private const string colLetNif = "txt1LETNIF";
        private const string colCodDni = "txt1CODDNI";    
        private const string colCodCtr = "txt1CODCTR";
        private const string colApenom = "txt1APENOM";
        private const string colTipPer = "txt1TIPPER";
        private const string colLetNifP = "txt1LETNIFP";
        private const string colCodDniP = "txt1CODDNIP";
        private const string colCodCtrP = "txt1CODCTRP"; 
        /// <summary>
        /// Visible NIF column, index 12 by insertion order. Dgv1CuidadoresCellEndEdit and
        /// ColorearObligatorios test that raw index, so adding or reordering columns before it
        /// breaks both.
        /// </summary>
        private const string colNif = "txt0DNI";  
        /// <summary>
        /// Combined display name at index 13. CamposNoCargados fills it with the name followed by
        /// both surnames.
        /// </summary>
        private const string colNomApe = "txt0NomApe"; 
        /// <summary>
        /// Hidden kinship code column at index 14. It receives the combo value on .NET; on Mono the
        /// displayed text is converted back to a code first.
        /// </summary>
        private const string colPredec = "txt1PREDEC";
        /// <summary>
        /// Visible kinship combo at index 18, a number ColorearObligatorios also checks directly.
        /// </summary>
        private const string colTextoPredec = "txt0PREDEC_TEXTO";
        /// <summary>
        /// Index of the delete-button column, which InicializarGrid adds last, after the 19 named
        /// columns.
        /// </summary>
        private const int colbtnBorrar = 19;
        /// <summary>
        /// Editable name and surname columns at indices 15, 16 and 17, the numbers
        /// ColorearObligatorios switches on.
        /// </summary>
        private const string colNombre = "txt0Nombre";
        private const string colApel1 = "txt0Apel1";
        private const string colApel2 = "txt0Apel2";

        #endregion

        #region Variables

        /// <summary>
        /// Person whose carers or cohabitants are edited. It becomes the ANUALI filter value and
        /// the ANUALI written into each saved row.
        /// </summary>
        readonly short NumPer;
        /// <summary>
        /// Entry of ListaContribuyentes matched in the constructor. It stays null, together with
        /// the three DNI parts, when no entry has this NumPer.
        /// </summary>
        readonly Contribuyente Contribuyente;
        /// <summary>
        /// Parts of the person's own DNI, split once in the constructor. ValidarDniDiscapacitado
        /// rejects rows that repeat them, and ComprobarObligatorios copies them into the
        /// LETNIFP/CODDNIP/CODCTRP columns of every complete row.
        /// </summary>
        readonly string LetNif;
        readonly string CodDni;
        readonly string CodCtr;
        /// <summary>
        /// Set when a NIF typed in this dialog matches a THAPF0FA record whose NUMPER is 1 or 2.
        /// They are never cleared while the form is open, so the check in Dgv1CuidadoresCellEndEdit
        /// also remembers NIFs entered earlier.
        /// </summary>
        bool NumDes1;
        bool NumDes2;
        /// <summary>
        /// Kinship options bound to the combo column. It stays null when the combo is never bound
        /// (SubPantalla 2, or an M2 record), and then ConvertirParentesco returns an empty string.
        /// </summary>
        BindingList<ComboBoxConFormato.ValorCombo> valoresComboParentesco;
        private Panel pnlPantalla;
        private TableLayoutPanel tlpPantalla;
        private TableLayoutPanel tlpCuidadores;
        private Panel pnlCuidadores;
        private LabelConFormato lblDeduccion;
        private Panel pnlVolver;
        private ErrorProviderConFormato epResultadoError;
        private GroupBox FraCuidadoresConvividores;
        private SortedDataGridView dgv1Cuidadores;
        private Panel panel1;
        private LabelConFormato lblContribuyente;
        private BotonConFormato btnAceptar;
        private BotonConFormato btnCancelar;
        /// <summary>
        /// Style instances assigned to many cells. CargarEstilos replaces estiloNormal with a
        /// cell's own style and gives estiloObligatorio its red background, which
        /// ComprobarObligatorios later detects by comparing BackColor with Color.Red.
        /// </summary>
        private DataGridViewCellStyle estiloNormal = new DataGridViewCellStyle();
        private DataGridViewCellStyle estiloObligatorio = new DataGridViewCellStyle();
        private IContainer components = null;
        #endregion        

        /// <summary>
        /// Builds only the controls; NumPer stays 0 and Contribuyente null.
        /// </summary>
        public HapfA3000CuidadoresConvividores()
        {
            InitializeComponent();
        }

        public HapfA3000CuidadoresConvividores(short pNumPer)
            : this()
        {
            // The shared taxpayer list is regenerated first. The first entry whose NumPer equals
            // pNumPer is then kept, and its DNI is split into letter, number and control parts
            // through the ref arguments.
            NumPer = pNumPer;
            Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
            foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                if (contribuyente.NumPer == pNumPer)
                {
                    Contribuyente = contribuyente;
                    HAPFUtilFunciones.DividirDni(contribuyente.Dni, ref LetNif, ref CodDni, ref CodCtr);
                    break;
                }
        }

        #region Métodos Privados

        /// <summary>
        /// Comprueba que los cuidadores seleccionados tengan relación de parentesco.
        /// </summary>
        /// <returns>True si es válido. De lo contrario, False.</returns>
        public override bool CalculaPantalla()
        {
            // Runs only on the carers screen. It scans every THAPF0FA record and calls
            // ValidarCuidadoresNoParientes for each record with RELACI "CU" whose ANUALI equals
            // NumPer. The first failure shows message 445 and returns false. Any exception is
            // reported and also returns false, so the caller treats the screen as invalid.
            try
            {
                // Soloo la hace en cuidadores para asegurarse que no valida dos veces
                if (Hapf00Declaraciones.SubPantalla == 1)
                {
                    Dictionary<string, object>[] thapf0fa = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);

                    foreach (Dictionary<string, object> reg0Fa in thapf0fa)
                    {
                        // ANUALI is read as a decimal with the current culture and compared with
                        // the short NumPer.
                        if (Convert.ToString(reg0Fa["RELACI"], CultureInfo.CurrentCulture) == "CU" &&
                            Convert.ToDecimal(reg0Fa["ANUALI"], CultureInfo.CurrentCulture) == NumPer)
                        {
                            if (!Hapf00Puente.ValidarCuidadoresNoParientes(reg0Fa))
                            {
                                Hapf00UtilFunciones.MsgError(445);
                                    // Datuen data parekagabekoak aukeratu dituzu. / Ha seleccionado cuidador/a sin relación de parentesco con e/la hijo/a.
                                return false;
                            }
                        }
                    }
                }

                // The cohabitants screen, and a carers screen with no failing record, are always
                // valid here.
                return true;
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
                return false;
            }
        }

        /// <summary>
        /// Inicializa los campos de la pantalla.
        /// </summary>
        /// <param name="pRegistroCargado">True si existe registro.</param>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            try
            {
                // The grid must be padded to its 22 rows before CargarEstilos runs, because that
                // method reads row 3.
                RellenarFilasGrid();
                CargarEstilos();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Cargar estilos aplicables a las tablas de grid.
        /// </summary>
        private void CargarEstilos()
        {
            // Uses the style of row 3, column 1 as the normal style, so at least four rows must
            // exist. Both callers run RellenarFilasGrid first.
            estiloNormal = dgv1Cuidadores.Rows[3].Cells[1].Style;
            estiloNormal.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // ComprobarObligatorios treats any required cell whose BackColor is Color.Red as an
            // error, so this colour is the error marker as well as decoration.
            estiloObligatorio.BackColor = Color.Red;
            estiloObligatorio.ForeColor = Color.White;
        }

        /// <summary>
        /// Inicializar las Rejillas
        /// </summary>
        private void InicializarGrid()
        {
            // Name and surname columns are 140 wide. They grow to 240 on the cohabitants screen,
            // where the kinship column is hidden.
            int widthNombre = 140;
            int widthApellidos = 140;

            if (Hapf00Declaraciones.SubPantalla == 2)
            {
                widthNombre += 100;
                widthApellidos += 100;
            }

            // Reads this person's THAPF0FA record by pointing estado.numPer1 at NumPer only for
            // the Tabla call and restoring the previous value straight after.
            short actualPer = Hapf00Declaraciones.Carpeta00.estado.numPer1;
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = NumPer;
            Dictionary<string, object> thapf0fa = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = actualPer;

            // Clearing CurrentCell first leaves no active cell inside the rows and columns removed
            // next. The whole grid is rebuilt from scratch on each call.
            dgv1Cuidadores.CurrentCell = null;
            dgv1Cuidadores.Rows.Clear();
            dgv1Cuidadores.Columns.Clear();
            Hapf00UtilFunciones.ConfigurarGrid(dgv1Cuidadores);

            dgv1Cuidadores.StandardTab = false;
            dgv1Cuidadores.RowHeadersVisible = false;
            dgv1Cuidadores.ReadOnly = false;
            dgv1Cuidadores.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // EditOnEnter is set only when the Mono.Runtime type is absent, that is, outside Mono.
            // On Mono the default edit mode remains.
            if (Type.GetType("Mono.Runtime") == null)
                dgv1Cuidadores.EditMode = DataGridViewEditMode.EditOnEnter;

            // Column order fixes the indices used elsewhere: the twelve hidden fields at 0 to 11,
            // NIF at 12, combined name at 13, kinship code at 14, name at 15, surnames at 16 and
            // 17, kinship combo at 18 and the delete button at 19.
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, colNumPer, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, colNumDes, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, colAnuali, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, colRelaci, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, colLetNif, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, colCodDni, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, colCodCtr, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, colApenom, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, colTipPer, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, colLetNifP, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, colCodDniP, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, colCodCtrP, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, Hapf00Puente.ObtenerLiteral("A3000_t03"), 1095, true, false, DataGridViewContentAlignment.MiddleLeft, colNif, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, Hapf00Puente.ObtenerLiteral("A3000_t04"), 3215, false, true, DataGridViewContentAlignment.MiddleLeft, colNomApe, Hapf00UtilFunciones.TipoColumna.TipoTextBox); // "Izena eta abizenak"     
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleCenter, colPredec, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, Hapf00Puente.ObtenerLiteral("A3000_T16"), widthNombre, true, false, DataGridViewContentAlignment.MiddleLeft, colNombre, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, Hapf00Puente.ObtenerLiteral("A3000_T17"), widthApellidos, true, false, DataGridViewContentAlignment.MiddleLeft, colApel1, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, Hapf00Puente.ObtenerLiteral("A3000_T18"), widthApellidos, true, false, DataGridViewContentAlignment.MiddleLeft, colApel2, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            // The kinship column is the only combo column. Its width of 0 is replaced with 300 on
            // the carers screen.
            Hapf00UtilFunciones.AddColumnRejilla(dgv1Cuidadores, Hapf00Puente.ObtenerLiteral("A3000_t07"), 0, true, false, DataGridViewContentAlignment.MiddleLeft, colTextoPredec, Hapf00UtilFunciones.TipoColumna.TipoComboBox);

            // ColumnaBorrar is added last, so Columns.Count - 1 is the delete column that
            // Dgv1CuidadoresCellContentClick and VaciarFila rely on.
            dgv1Cuidadores.Columns.Add(new ColumnaBorrar());
            dgv1Cuidadores.Columns[dgv1Cuidadores.Columns.Count - 1].ToolTipText = Hapf00Puente.ObtenerLiteral("btnBorrar");
            dgv1Cuidadores.RowTemplate.Height = 24;
            // Row 0 receives each column's field name as its cell value, one per column in the
            // same order, with "btn0Borrar" under the delete button.
            dgv1Cuidadores.Rows.Add(colNumPer, colNumDes, colAnuali, colRelaci, colLetNif, colCodDni, colCodCtr,
                colApenom, colTipPer, colLetNifP, colCodDniP, colCodCtrP, colNif, colNomApe, colPredec,
                colNombre, colApel1, colApel2, colTextoPredec, "btn0Borrar");
            dgv1Cuidadores.Rows[0].Tag = "FILCAM";
            // Row 1, tagged FILTIP, holds a type code per column: "D" under NIF, "N" under name,
            // and "A1" and "A2" under the surnames. EditingControlShowing reads these codes to set
            // MaxLength.
            dgv1Cuidadores.Rows.Add(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, "D", string.Empty, string.Empty, "N", "A1", "A2", string.Empty, string.Empty);
            dgv1Cuidadores.Rows[1].Tag = "FILTIP";

            // Both bookkeeping rows stay in the grid but hidden, which is why every data loop
            // starts at index 2.
            dgv1Cuidadores.Rows[0].Visible = false;
            dgv1Cuidadores.Rows[1].Visible = false;

            dgv1Cuidadores.Columns[colNumPer].Visible = false;
            dgv1Cuidadores.Columns[colNumDes].Visible = false;
            dgv1Cuidadores.Columns[colAnuali].Visible = false;
            dgv1Cuidadores.Columns[colRelaci].Visible = false;
            dgv1Cuidadores.Columns[colLetNif].Visible = false;
            dgv1Cuidadores.Columns[colCodDni].Visible = false;
            dgv1Cuidadores.Columns[colCodCtr].Visible = false;
            dgv1Cuidadores.Columns[colApenom].Visible = false;
            dgv1Cuidadores.Columns[colTipPer].Visible = false;
            dgv1Cuidadores.Columns[colLetNifP].Visible = false;
            dgv1Cuidadores.Columns[colCodDniP].Visible = false;
            dgv1Cuidadores.Columns[colCodCtrP].Visible = false;
            // Only the kinship code is hidden here among the later columns. The name and surname
            // cells stay visible and editable, while the combined name at 13 keeps the flags given
            // at creation.
            dgv1Cuidadores.Columns[colPredec].Visible = false;
            dgv1Cuidadores.Columns[colNombre].Visible = true;
            dgv1Cuidadores.Columns[colApel1].Visible = true;
            dgv1Cuidadores.Columns[colApel2].Visible = true;
            dgv1Cuidadores.Columns[colNombre].ReadOnly = false;
            dgv1Cuidadores.Columns[colApel1].ReadOnly = false;
            dgv1Cuidadores.Columns[colApel2].ReadOnly = false;
            dgv1Cuidadores.Columns[colNif].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv1Cuidadores.Columns[colNomApe].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv1Cuidadores.Columns[colTextoPredec].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // In query mode the delete column is hidden, so no row can be cleared.
            dgv1Cuidadores.Columns[colbtnBorrar].Visible = !Hapf00Declaraciones.ParametrosGenerales.ESConsulta;

            // Carers screen: the kinship combo is shown unless this person's own record has RELACI
            // "M2", and rows are filtered on ANUALI = NumPer and RELACI = "CU".
            if (Hapf00Declaraciones.SubPantalla == 1)
            {
                if (Convert.ToString(thapf0fa["RELACI"], CultureInfo.CurrentCulture) == "M2")
                    dgv1Cuidadores.Columns[colTextoPredec].Visible = false;
                else
                {
                    RellenarComboParentesco();
                    // The combo stores the code (Valor) and shows the literal (Texto). The bound
                    // list is rebuilt on every call.
                    var combo = dgv1Cuidadores.Columns[colTextoPredec] as DataGridViewComboBoxColumn;
                    combo.DataSource = valoresComboParentesco;
                    combo.DisplayMember = "Texto";
                    combo.ValueMember = "Valor";
                }

                dgv1Cuidadores.Columns[colNif].Width = 130;
                dgv1Cuidadores.Columns[colNomApe].Width = 370;
                dgv1Cuidadores.Columns[colTextoPredec].Width = 300;

                // The filter collection is replaced rather than appended to. Only this screen's
                // two conditions are in the shared Hapf00Declaraciones state when the Load handler
                // calls CargarPantalla after this method.
                Hapf00Declaraciones.FiltrosCuidadoresConvividores = new Collection<Hapf00FiltroCuidadoresConvividores>();
                var filtro = new Hapf00FiltroCuidadoresConvividores();
                filtro.Campo = "ANUALI";
                filtro.Valor = Convert.ToString(NumPer, CultureInfo.CurrentCulture);
                Hapf00Declaraciones.FiltrosCuidadoresConvividores.Add(filtro);      
                filtro = new Hapf00FiltroCuidadoresConvividores();                
                filtro.Campo = "RELACI";
                filtro.Valor = "CU";
                Hapf00Declaraciones.FiltrosCuidadoresConvividores.Add(filtro);
            }
            else
            {
                // Cohabitants screen: there is no kinship column, the combined name takes the
                // freed width (665), and the filter uses RELACI "CV".
                dgv1Cuidadores.Columns[colTextoPredec].Visible = false;
                dgv1Cuidadores.Columns[colNif].Width = 130;
                dgv1Cuidadores.Columns[colNomApe].Width = 665;
                Hapf00Declaraciones.FiltrosCuidadoresConvividores = new Collection<Hapf00FiltroCuidadoresConvividores>();
                var filtro = new Hapf00FiltroCuidadoresConvividores();
                filtro.Campo = "ANUALI";
                filtro.Valor = Convert.ToString(NumPer, CultureInfo.CurrentCulture);
                Hapf00Declaraciones.FiltrosCuidadoresConvividores.Add(filtro);
                filtro = new Hapf00FiltroCuidadoresConvividores();
                filtro.Campo = "RELACI";
                filtro.Valor = "CV";
                Hapf00Declaraciones.FiltrosCuidadoresConvividores.Add(filtro);
            }
        }

        /// <summary>
        /// Rellena los valores del combo del parentesco.
        /// </summary>
        private void RellenarComboParentesco()
        {
            // Options are added in this order: blank, spouse "C" when allowed, then P, H, E, A, N
            // and O, and "I" last when allowed. That gives 7 to 9 entries.
            valoresComboParentesco = new BindingList<ComboBoxConFormato.ValorCombo>();
            // El parentesco en blanco para que no dé error si la combo está vacía.
            valoresComboParentesco.Add(new ComboBoxConFormato.ValorCombo { Texto = string.Empty, Valor = string.Empty });
            // Because && binds tighter than ||, "C" is offered to any person other than 1, and to
            // person 1 only when Hapf00Puente.Casado() is true.
            if (Hapf00Puente.Casado() && NumPer == 1 || (NumPer != 1))
            {
                valoresComboParentesco.Add(new ComboBoxConFormato.ValorCombo { Texto = Hapf00Puente.ObtenerLiteral("A3000_t08"), Valor = "C" });
            }
            valoresComboParentesco.Add(new ComboBoxConFormato.ValorCombo { Texto = Hapf00Puente.ObtenerLiteral("A3000_t09"), Valor = "P" });
            valoresComboParentesco.Add(new ComboBoxConFormato.ValorCombo { Texto = Hapf00Puente.ObtenerLiteral("A3000_t10"), Valor = "H" });
            valoresComboParentesco.Add(new ComboBoxConFormato.ValorCombo { Texto = Hapf00Puente.ObtenerLiteral("A3000_t11"), Valor = "E" });
            valoresComboParentesco.Add(new ComboBoxConFormato.ValorCombo { Texto = Hapf00Puente.ObtenerLiteral("A3000_t12"), Valor = "A" });
            valoresComboParentesco.Add(new ComboBoxConFormato.ValorCombo { Texto = Hapf00Puente.ObtenerLiteral("A3000_t13"), Valor = "N" });
            valoresComboParentesco.Add(new ComboBoxConFormato.ValorCombo { Texto = Hapf00Puente.ObtenerLiteral("A3000_t14"), Valor = "O" });
            // "I" can appear only on the carers screen, and only when
            // EsMayorIgual65oEsM1oAbonaTasas accepts this person's own record. That record is read
            // with the same numPer1 swap as in InicializarGrid.
            if (Hapf00Declaraciones.SubPantalla == 1)
            {
                short actualPer = Hapf00Declaraciones.Carpeta00.estado.numPer1;
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = NumPer;
                Dictionary<string, object> thapf0fa = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = actualPer;
                if (EsMayorIgual65oEsM1oAbonaTasas(thapf0fa))
                {
                    valoresComboParentesco.Add(new ComboBoxConFormato.ValorCombo { Texto = Hapf00Puente.ObtenerLiteral("A3000_t15"), Valor = "I" });
                }
            }
        }

        /// <summary>
        /// Comprueba el parentesco para comprobar si se puede añadir la opción de empleado doméstico. (Mayor de 65 años y que convive)
        /// </summary>
        /// <returns>True si se puede añadir. De lo contrario, False</returns>
        private bool EsMayorIgual65oEsM1oAbonaTasas(Dictionary<string, object> pReg0Fa)
        {
            // The result depends on the record's RELACI. "AC" accepts an age of 65 or more, or an
            // ANUALI equal to 0.01. "M1" always accepts. Any other code accepts only an age of 65
            // or more. CalculaEdad gets FECNAC and 31-12 of HAPFDeclaraciones.AnnyoActual, both as
            // dd-MM-yyyy text.
            bool anyadir = false;

            // RELACI is trimmed before the switch, so codes padded with spaces still match "AC" or
            // "M1".
            var relaci = Convert.ToString(pReg0Fa["RELACI"], CultureInfo.CurrentCulture).Trim();
            var fecnac = Convert.ToString(pReg0Fa["FECNAC"], CultureInfo.CurrentCulture);
            var anuali = Convert.ToString(pReg0Fa["ANUALI"], CultureInfo.CurrentCulture);

            switch (relaci)
            {
                case "AC":
                    // FECNAC is parsed with the current culture and formatted again as dd-MM-yyyy.
                    // Text that does not parse as a date throws here, and the exception reaches
                    // the caller.
                    string fecNac = Convert.ToDateTime(fecnac, CultureInfo.CurrentCulture).ToString("dd-MM-yyyy");
                    string fecTrabajo = "31-12-" + Convert.ToString(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual, CultureInfo.CurrentCulture);
                    // ANUALI is compared through HAPFUtilFunciones.Val against the literal "0.01",
                    // with both sides converted by the same helper.
                    if (HAPFUtilFunciones.CalculaEdad(fecNac, fecTrabajo) >= 65 ||
                        HAPFUtilFunciones.Val(anuali) == HAPFUtilFunciones.Val("0.01"))
                        anyadir = true;
                    break;

                // An "M1" record is accepted without reading its birth date, so FECNAC is never
                // parsed for it.
                case "M1":
                    anyadir = true;
                    break;

                default:
                    // Any RELACI other than AC and M1 goes through the age test alone, with the
                    // same date handling as the AC branch.
                    fecNac = Convert.ToDateTime(fecnac, CultureInfo.CurrentCulture).ToString("dd-MM-yyyy");
                    fecTrabajo = "31-12-" + Convert.ToString(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual, CultureInfo.CurrentCulture);
                    if (HAPFUtilFunciones.CalculaEdad(fecNac, fecTrabajo) >= 65)
                        anyadir = true;
                    break;
            }

            return anyadir;
        }

        /// <summary>
        /// Rellena los datos de carga.
        /// </summary>
        private void RellenarDatosCarga()
        {
            // Rellenamos la tabla, ya que a lo mejor no esta rellena.
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
        }

        /// <summary>
        /// Convierte los valores de texto o valor en el parentesco en el valor o texto.
        /// </summary>
        /// <param name="parentesco">Parentesco.</param>
        /// <param name="valor">Si la cadena introducida es el valor o el texto.</param>
        /// <returns>Literal del parentesco.</returns>
        private string ConvertirParentesco(string parentesco, bool valor)
        {
            // When valor is true, parentesco is a code: the item is matched on Valor and its Texto
            // is returned. When false, it is matched on Texto and Valor is returned. For example,
            // ("P", true) gives the A3000_t09 literal, and that literal with false gives "P" back.
            Func<ComboBoxConFormato.ValorCombo, bool> obtenerValor = (v) =>
            {
                return valor ? v.Valor == parentesco : v.Texto == parentesco;
            };

            if (valoresComboParentesco != null)
            {
                // The BindingList is copied into a List so that Find can be used. The first match
                // wins.
                var valor1 = new List<ComboBoxConFormato.ValorCombo>(valoresComboParentesco).Find(v => obtenerValor(v));
                if (valor1 != null)
                    return valor ? valor1.Texto : valor1.Valor;
            }

            // A null list or no match gives an empty string. This covers the cohabitants screen,
            // where the list is never built.
            return string.Empty;
        }

        /// <summary>
        /// Composición de los campos no cargados, para el diseño correcto.
        /// </summary>
        private void CamposNoCargados()
        {
            // i is fixed at the starting row count, and j walks the data rows from index 2. For
            // each row the visible cells are rebuilt from the hidden ones: NIF from the three DNI
            // parts, name fields from APENOM, and the combo from PREDEC.
            for (int i = dgv1Cuidadores.Rows.Count, j = 2; j < i; j++)
            {
                if (!string.IsNullOrEmpty(Convert.ToString(dgv1Cuidadores.Rows[j].Cells[colCodDni].Value, CultureInfo.CurrentCulture)))
                {
                    // The visible NIF is composed only when CODDNI has a value. Otherwise the NIF
                    // cell keeps whatever it already holds.
                    var documentoIdentidad = HAPFUtilFunciones.ComponerDni(
                         Convert.ToString(dgv1Cuidadores.Rows[j].Cells[colLetNif].Value, CultureInfo.CurrentCulture),
                         Convert.ToString(dgv1Cuidadores.Rows[j].Cells[colCodDni].Value, CultureInfo.CurrentCulture),
                         Convert.ToString(dgv1Cuidadores.Rows[j].Cells[colCodCtr].Value, CultureInfo.CurrentCulture));
                    dgv1Cuidadores.Rows[j].Cells[colNif].Value = documentoIdentidad;
                }

                if (!string.IsNullOrEmpty(Convert.ToString(dgv1Cuidadores.Rows[j].Cells[colApenom].Value, CultureInfo.CurrentCulture)))
                {
                    var nombre = string.Empty;
                    var apellido1 = string.Empty;
                    var apellido2 = string.Empty;
                    // SepararNombreApellidos fills the variables passed as apellido1, apellido2
                    // and nombre from APENOM. ComprobarObligatorios writes APENOM back as
                    // "apellido1,apellido2,nombre".
                    HAPFUtilFunciones.SepararNombreApellidos(Convert.ToString(dgv1Cuidadores.Rows[j].Cells[colApenom].Value, CultureInfo.CurrentCulture).Trim(), ref apellido1, ref apellido2, ref nombre);
                    // The combined column keeps any commas the split left. The three editable
                    // cells have them removed, since commas separate the parts of APENOM when it
                    // is saved.
                    dgv1Cuidadores.Rows[j].Cells[colNomApe].Value = nombre + " " + apellido1 + " " + apellido2;
                    dgv1Cuidadores.Rows[j].Cells[colNombre].Value = nombre.Replace(",", string.Empty);
                    dgv1Cuidadores.Rows[j].Cells[colApel1].Value = apellido1.Replace(",", string.Empty);
                    dgv1Cuidadores.Rows[j].Cells[colApel2].Value = apellido2.Replace(",", string.Empty);
                }

                var parentesco = Convert.ToString(dgv1Cuidadores.Rows[j].Cells[colPredec].Value, CultureInfo.CurrentCulture);
                if (!string.IsNullOrEmpty(parentesco))
                {
                    // On .NET the combo cell gets the code itself, matching its ValueMember. On
                    // Mono it gets the display text returned by ConvertirParentesco(code, true).
                    if (Type.GetType("Mono.Runtime") == null)
                        dgv1Cuidadores.Rows[j].Cells[colTextoPredec].Value = parentesco;
                    else
                        dgv1Cuidadores.Rows[j].Cells[colTextoPredec].Value = ConvertirParentesco(parentesco, true);
                }
                else
                {
                    // Rows without a code get an empty combo value, matching the blank entry
                    // placed first in the list.
                    dgv1Cuidadores.Rows[j].Cells[colTextoPredec].Value = string.Empty;
                }                
            }
        }

        /// <summary>
        /// Prepara la pantalla para inicializar los campos.
        /// </summary>
        private void PreparaPantalla()
        {
            // Centres the form before InicializarCampos fills the header label and rebuilds the
            // visible cells.
            CentrarPantalla();
            InicializarCampos();
        }

        /// <summary>
        /// Inicializa los campos de la pantalla.
        /// </summary>
        private void InicializarCampos()
        {
            // The taxpayer list is regenerated again, and numPer1 points at NumPer only around
            // CargarDeclaranteRenta. The header label therefore shows this person, and the shared
            // state is restored before CamposNoCargados runs.
            Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
            var actualPer = Hapf00Declaraciones.Carpeta00.estado.numPer1;
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = NumPer;
            // Declarantearen izena eta lehen abizena / Nombre del declarante Primer apellido
            Hapf00UtilFunciones.CargarDeclaranteRenta(lblContribuyente);
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = actualPer;
            CamposNoCargados();
        }

        /// <summary>
        /// Si la fila es editable o no.
        /// </summary>
        /// <param name="pFila"></param>
        /// <returns></returns>
        private bool FilaEditable(int pFila)
        {
            bool pAEditable = false;
            var numDesCont = Convert.ToInt16(dgv1Cuidadores.Rows[pFila].Cells[colNumDes].Value, CultureInfo.CurrentCulture);
            if (Contribuyente.Relaci == "AC" && Hapf00Declaraciones.SubPantalla == 2 &&
                (numDesCont == 1 || numDesCont == 2))
            {
                pAEditable = false;
            }
            else if (Contribuyente.Relaci == "M1" && (numDesCont == 1 || numDesCont == 2))
            {
                pAEditable = true;
                Dictionary<string, object>[] thapf0fa = new Dictionary<string, object>[0];
                thapf0fa = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
                foreach (Dictionary<string, object> reg0Fa in thapf0fa)
                {
                    if (Convert.ToString(reg0Fa["RELACI"], CultureInfo.CurrentCulture) == "CV" &&
                        Convert.ToDecimal(reg0Fa["ANUALI"], CultureInfo.CurrentCulture) == Convert.ToDecimal(dgv1Cuidadores.Rows[pFila].Cells[colAnuali].Value, CultureInfo.CurrentCulture) &&
                        Convert.ToInt16(reg0Fa["NUMDES"], CultureInfo.CurrentCulture) == Convert.ToInt16(dgv1Cuidadores.Rows[pFila].Cells[colNumDes].Value, CultureInfo.CurrentCulture))
                    {
                        pAEditable = false;
                        break;
                    }
                }
            }
            else if (Contribuyente.Relaci == "D" && (numDesCont == 1))
            {
                pAEditable = false;
            }
            else if (Contribuyente.Relaci == "C" && (numDesCont == 2))
            {
                pAEditable = false;
            }                
            else pAEditable = true;
            return pAEditable;
        }
        /// <summary>
        /// Validación de los datos en el Grid.
        /// </summary>
        /// <returns>True si no hay errores. De lo contrario, False.</returns>
        private bool ValidarDatosGrid()
        {
            // Counts the rows from index 2 to Count - 2 that have a NIF. With none, the screen is
            // rejected with message 438 (carers) or 439 (cohabitants), unless the person's RELACI
            // is "XD" or "XC"; those go on to the required-field check instead.
            var aRetorno = true;
            var contador = 0;
            for (int i = 2; i < dgv1Cuidadores.Rows.Count - 1; i++)
            {
                if (dgv1Cuidadores.Rows[i].Cells[colNif].Value != null &&
                     !string.IsNullOrEmpty(dgv1Cuidadores.Rows[i].Cells[colNif].Value.ToString()))
                {
                    contador++;
                }            
            }

            if (contador == 0 && Contribuyente.Relaci != "XD" && Contribuyente.Relaci != "XC")
            {
                if (Hapf00Declaraciones.SubPantalla == 1)
                {
                    Hapf00UtilFunciones.MsgError(438);
                    return false;
                }
                else
                {
                    Hapf00UtilFunciones.MsgError(439);
                    return false;
                }                
            }
            else
            { 
                if (aRetorno)
                {
                    // ComprobarObligatorios returns true when something is missing, so its result
                    // is negated. It also copies each complete row's visible values into its
                    // hidden columns, and this happens before BtnAceptarClick saves.
                    aRetorno = !ComprobarObligatorios();
                }

                return aRetorno;
            }
        }

        #endregion        

        #region Eventos

        private void HapfA3000CuidadoresConvividoresLoad(object sender, EventArgs e)
        {
            // The shared estado is copied into a local Estado and cleared, and the finally block
            // copies it back. Whatever the loading steps change in it is undone, even when they
            // throw.
            var estado = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // Steps run in this order: table name set, cuidadores/convivientes treatment, grid
                // built and filters registered, shared screen load and initialisation, then
                // PreparaPantalla rebuilds the visible cells from the hidden columns.
                RellenarDatosCarga();
                Hapf00Puente.TratamientoCuidadoresConvividores();

                InicializarGrid();
                Hapf00UtilFunciones.CargarPantalla(this, false);
                Hapf00UtilFunciones.Inicializar(this);
                PreparaPantalla();

                switch (Hapf00Declaraciones.SubPantalla)
                {
                    case 1:
                        // The title comes from A3000_t01 on the carers screen and A3000_t02 on the
                        // cohabitants screen. It is then copied into the group box caption.
                        Text = Hapf00Puente.ObtenerLiteral("A3000_t01");
                        short actualPer = Hapf00Declaraciones.Carpeta00.estado.numPer1; 
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = NumPer;
                        Dictionary<string, object> thapf0fa = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = actualPer;
                        // An M2 record has no kinship column, so the combined name column is
                        // widened to 665 to fill its space. Both branches set the same grid
                        // position and width.
                        if (Convert.ToString(thapf0fa["RELACI"], CultureInfo.CurrentCulture) == "M2")
                        {
                            dgv1Cuidadores.Columns[colNomApe].Width = 665;
                            dgv1Cuidadores.Left = 20;
                            dgv1Cuidadores.Width = 870;
                        }
                        else
                        {
                            dgv1Cuidadores.Left = 20;
                            dgv1Cuidadores.Width = 870;
                        }
                        break;

                    case 2:
                        Text = Hapf00Puente.ObtenerLiteral("A3000_t02");
                        dgv1Cuidadores.Left = 20;
                        dgv1Cuidadores.Width = 870;
                        break;
                }

                FraCuidadoresConvividores.Text = Text;

                // Selects the first data row when one exists, passing over the two hidden
                // bookkeeping rows.
                if (dgv1Cuidadores.Rows.Count > 2)
                {
                    dgv1Cuidadores.Rows[2].Selected = true;
                }

                // Query mode (ESConsulta) disables the grid, hides Accept and turns Cancel into a
                // Back button labelled in Basque or Spanish.
                dgv1Cuidadores.Enabled = !Hapf00Declaraciones.ParametrosGenerales.ESConsulta;
                btnAceptar.Visible = !Hapf00Declaraciones.ParametrosGenerales.ESConsulta;
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    btnCancelar.Text = Hapf00Declaraciones.ESEuskera ? "Itzuli" : "Volver";
                    btnCancelar.Image = Properties.Resources.ico_Volver;
                }

                Tag = "1";      // Para que cuando sale de esta pantalla pregunte si quiere salir aunque no haya cambiado nada. Si no da a aceptar pone "0" para no preguntar.

                #region Rellenar filas grid
                // Rellenamos las filas para que salgan todas por defecto
                RellenarFilasGrid();
                #endregion

                #region Cargar estilos
                // Una vez rellenado el grid, cargamos los estilos a aplicar
                CargarEstilos();
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are reported through TratamientoError, and the form stays open in
                // whatever state was reached.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        private void Dgv1CuidadoresCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Nothing happens in query mode or when there is no current row.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta ||
                    dgv1Cuidadores.CurrentRow == null)
                {
                    return;
                }

                int filaActual = dgv1Cuidadores.CurrentRow.Index;

                // Only the last column (the delete button) on a data row (index 2 or more) clears
                // a row. Clicks anywhere else go to Dgv1CuidadoresCellClick to start editing.
                if (e.ColumnIndex == dgv1Cuidadores.Columns[dgv1Cuidadores.Columns.Count - 1].Index && e.RowIndex >= 2)
                {
                    var nan = dgv1Cuidadores.Rows[e.RowIndex].Cells[colNif].Value as string;
                    var nombre = dgv1Cuidadores.Rows[e.RowIndex].Cells[colNombre].Value as string;
                    var apellido1 = dgv1Cuidadores.Rows[e.RowIndex].Cells[colApel1].Value as string;
                    var apellido2 = dgv1Cuidadores.Rows[e.RowIndex].Cells[colApel2].Value as string;
                    DataGridViewComboBoxCell combo = dgv1Cuidadores.Rows[e.RowIndex].Cells[colTextoPredec] as DataGridViewComboBoxCell;
                    // The row counts as filled when NIF, name or either surname has text. On the
                    // carers screen a chosen kinship also counts. An empty row needs no action, so
                    // no question is asked.
                    var valor = !string.IsNullOrEmpty(nan) || !string.IsNullOrEmpty(nombre) || !string.IsNullOrEmpty(apellido1) || !string.IsNullOrEmpty(apellido2);
                    if (Hapf00Declaraciones.SubPantalla == 1)
                        valor = valor || combo.Value != null && !string.IsNullOrEmpty(combo.Value.ToString());
                    // filaActual is the current row, which may differ from e.RowIndex, and it must
                    // also be past the hidden rows. Message 47 asks for confirmation, and only Yes
                    // empties the row and resets the combo style.
                    if (((dgv1Cuidadores.Rows.Count > 2) && (filaActual > 1)) && valor)
                    {
                        if (Hapf00UtilFunciones.MsgError(47) == DialogResult.Yes)
                        {
                            VaciarFila(e.RowIndex);
                            CambiarEstiloCeldaCombo(e.RowIndex);
                        }
                    }
                }
                else
                    Dgv1CuidadoresCellClick(sender, e);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Vacía los campos de la fila introducida como parámetro.
        /// </summary>
        /// <param name="fila">Fila a vaciar los datos.</param>
        private void VaciarFila(int fila)
        {
            // Recorremos los campos y los vaciamos, menos el primer y último campo
            foreach (DataGridViewCell item in dgv1Cuidadores.Rows[fila].Cells)
            {
                // Skips column 0 (NUMPER) and the last column (delete button). Every text or combo
                // cell in between, including the hidden DNI parts and codes, is emptied and given
                // estiloNormal, which removes any red marking.
                if (item.ColumnIndex > 0 && item.ColumnIndex < dgv1Cuidadores.Columns.Count - 1)
                {
                    if (item is DataGridViewTextBoxCell || item is DataGridViewComboBoxCell)
                    {
                        item.Value = string.Empty;
                        item.Style = estiloNormal;
                    }
                }
            }
        }

        private void BtnCancelarEdicionClick(object sender, EventArgs e)
        {
            try
            {
                foreach (Control control in Controles)
                {
                    if (control is TextBoxConFormato || control is ControlFecha || control is ComboBoxConFormato || control is CheckBoxConFormato ||
                        control is RadioButtonConFormato)
                    {
                        epResultadoError.SetError(control, string.Empty);
                    }
                }

                epResultadoError.Clear();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            // Uses the same save-and-restore of estado as Load. guardado decides in finally
            // whether VolcarATablaActual runs.
            var estado = new Estado();
            var guardado = true;
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";

                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    // In query mode the form just closes, and guardado stays true.
                    Close();
                }
                else
                {
                    // A validation failure returns early. finally still restores estado but skips
                    // VolcarATablaActual.
                    if (!ValidarDatosGrid())
                    {
                        guardado = false;
                        return;
                    }
                    // The grid is disabled during the save and enabled again only if the save
                    // fails. On success the form closes.
                    dgv1Cuidadores.Enabled = false;
                    if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, true, epResultadoError))
                    {
                        // Rellenamos la tabla, ya que a lo mejor no esta rellena.
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                        // After a successful save, the person's THAPF0FA record is read with
                        // numPer1 set to NumPer, and one field is set to "0": STATUS2 on the
                        // carers screen or NUMDES on the cohabitants screen. numPer1 is not
                        // restored here; finally does that.
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = NumPer;
                        Dictionary<string, object> thapf0fa = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                        if (Hapf00Declaraciones.SubPantalla == 1)
                            Hapf00Puente.ModificarCampo("THAPF0FA", thapf0fa, "STATUS2", "0");
                        else Hapf00Puente.ModificarCampo("THAPF0FA", thapf0fa, "NUMDES", "0");

                        Close();
                    }
                    else
                    {
                        // On a failed save the visible cells are rebuilt, the grid is padded and
                        // restyled, and Tag is set back to "1" so that Cancel asks before leaving.
                        guardado = false;
                        InicializarCampos();

                        // Cargar la pantalla
                        InicializarCamposPantalla(true);

                        dgv1Cuidadores.Enabled = true;
                        Tag = "1";      // Para que cuando sale de esta pantalla pregunte si quiere salir aunque no haya cambiado nada. Si no da a aceptar pone "0" para no preguntar.
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // Restores estado, including the numPer1 and nomTabla changed above.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                if (guardado)
                {
                    // Hands HAPFUtilDiccionario.TablaCorrespondiente of THAPF0FA to
                    // VolcarATablaActual. This is skipped after a validation failure or a failed
                    // save.
                    Hapf00Puente.VolcarATablaActual(HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA));
                }
            }
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            try
            {
                // Closes without asking in query mode, when there are fewer than 3 rows (no data
                // row), or when Tag is not "1". Otherwise message 17 must be answered Yes.
                // VolcarATablaActual runs only when the form actually closes.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta ||
                    dgv1Cuidadores.Rows.Count < 3 || Convert.ToString(Tag, CultureInfo.CurrentCulture) != "1" ||
                    Hapf00UtilFunciones.MsgError(17) == DialogResult.Yes)
                {
                    Close();
                    Hapf00Puente.VolcarATablaActual(HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA));
                }


            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnInfoParentescoClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.MsgError(260);

            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void TxtNombreApellidosKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == ',')
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Dgv1CuidadoresCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Rows 0 and 1 are the hidden bookkeeping rows and are never validated.
            if (e.RowIndex <= 1)
            {
                return;
            }

            // Colouring runs for every edited column, but only the NIF column (index 12) continues
            // to the checks below.
            ColorearObligatorios(e.RowIndex, e.ColumnIndex);

            if (e.ColumnIndex != 12)
            {
                return;
            }

            #region Validar NAN
            var letraNan = string.Empty;
            var cuerpoNan = string.Empty;
            var controlNan = string.Empty;
            var dni = string.Empty;

            var nan = dgv1Cuidadores.Rows[e.RowIndex].Cells[colNif].Value as string;
            var nombre = dgv1Cuidadores.Rows[e.RowIndex].Cells[colNombre].Value as string;
            var apellido1 = dgv1Cuidadores.Rows[e.RowIndex].Cells[colApel1].Value as string;
            var apellido2 = dgv1Cuidadores.Rows[e.RowIndex].Cells[colApel2].Value as string;

            if (!string.IsNullOrEmpty(nan))
            {
                // ValidarDniCif splits the typed text into letter, body and control digit and also
                // returns a normalised dni. Result codes 0 and 4 are accepted. Any other code
                // shows message 9, blanks the NIF and stops.
                var codigo_resultado = HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarDniCif(nan, ref letraNan, ref cuerpoNan, ref controlNan, ref dni);

                // A letter of "0" is stored as an empty LETNIF.
                if (letraNan == "0")
                {
                    letraNan = string.Empty;
                }
                if (codigo_resultado == 0 || codigo_resultado == 4)
                {
                    // The NIF cell is replaced by the normalised dni from ValidarDniCif, and its
                    // red marking is cleared.
                    dgv1Cuidadores.Rows[e.RowIndex].Cells[colNif].Value = dni;
                    dgv1Cuidadores.Rows[e.RowIndex].Cells[colLetNif].Value = letraNan;
                    dgv1Cuidadores.Rows[e.RowIndex].Cells[colCodDni].Value = cuerpoNan;
                    dgv1Cuidadores.Rows[e.RowIndex].Cells[colCodCtr].Value = controlNan;
                    dgv1Cuidadores.Rows[e.RowIndex].Cells[colNif].Style = estiloNormal;
                }
                else
                {
                    Hapf00UtilFunciones.MsgError(9);
                    dgv1Cuidadores.Rows[e.RowIndex].Cells[colNif].Value = string.Empty;
                    ColorearObligatorios(e.RowIndex, e.ColumnIndex);
                    dgv1Cuidadores.Focus();
                    return;
                }
                // The checks below run in order, and each failure blanks the NIF, recolours the
                // row and refocuses the grid. They are: ValidarDniFicticio (message and arguments
                // taken from alma), no other row with the same NIF (259), not the person's own DNI
                // (443 or 444), and, for an AC person on the cohabitants screen, no mixing of
                // persons 1 and 2 (437).
                bool cobrable = false;
                Hapf00SalidaProcAlma alma = new Hapf00SalidaProcAlma();
                int dniValido = Hapf00Funciones.ValidarDniFicticio(letraNan, cuerpoNan, controlNan, cobrable, alma);
                if (dniValido != 0)
                {
                    string[] cadenaMostrar = (string[])alma.DatosResultado;
                    Hapf00UtilFunciones.MsgError(alma.CodigoMensajeError, cadenaMostrar);
                    dgv1Cuidadores.Rows[e.RowIndex].Cells[colNif].Value = string.Empty;
                    ColorearObligatorios(e.RowIndex, e.ColumnIndex);
                    dgv1Cuidadores.Focus();
                    return;
                }  

                // The value compared is rebuilt from the hidden parts just stored, in the same
                // ComponerDni form CamposNoCargados uses for the NIF cells.
                var dniIntroducido = HAPFUtilFunciones.ComponerDni(Convert.ToString(dgv1Cuidadores.Rows[e.RowIndex].Cells[colLetNif].Value, CultureInfo.CurrentCulture), Convert.ToString(dgv1Cuidadores.Rows[e.RowIndex].Cells[colCodDni].Value, CultureInfo.CurrentCulture), Convert.ToString(dgv1Cuidadores.Rows[e.RowIndex].Cells[colCodCtr].Value, CultureInfo.CurrentCulture));
                if (!ValidarDniDuplicado(dniIntroducido, e.RowIndex))
                {
                    Hapf00UtilFunciones.MsgError(259);
                    dgv1Cuidadores.Rows[e.RowIndex].Cells[colNif].Value = string.Empty;
                    ColorearObligatorios(e.RowIndex, e.ColumnIndex);
                    dgv1Cuidadores.Focus();
                    return;
                }
                if (!ValidarDniDiscapacitado(letraNan, cuerpoNan, controlNan))
                {
                    dgv1Cuidadores.Rows[e.RowIndex].Cells[colNif].Value = string.Empty;
                    ColorearObligatorios(e.RowIndex, e.ColumnIndex);
                    dgv1Cuidadores.Focus();
                    return;
                }
                // Validar que el declarante no es un dni Convivedor ya introducido
                var datosContriFa = new HAPFDatosContriFA();
                datosContriFa.LetNif = letraNan;
                datosContriFa.CodDni = cuerpoNan;
                datosContriFa.CodCtr = controlNan;
                // Looks for an existing THAPF0FA record with this DNI. When one is found, a NUMPER
                // of 1 or 2 sets NumDes1 or NumDes2; num_per stays 0 otherwise.
                var registroCuCv = HAPFUtilFunCuCv.DevuelveReg0FaPorDni(Hapf00Declaraciones.Carpeta00.thapf0FA, datosContriFa);
                short num_per = 0;
                if (registroCuCv.Count > 0)
                {
                    num_per = Convert.ToInt16(registroCuCv["NUMPER"]);
                    if (num_per == 1)
                    {
                        NumDes1 = true;
                    }
                    else if (num_per == 2)
                    {
                        NumDes2 = true;
                    }
                }
                if (Contribuyente.Relaci == "AC" && Hapf00Declaraciones.SubPantalla == 2)
                {
                    // Example: a first NIF matching a record of person 1 sets NumDes1. A later NIF
                    // matching a record of person 2 then has num_per 2 with NumDes1 already set,
                    // so it is rejected.
                    if((NumDes1 && num_per == 2) || (NumDes2 && num_per == 1) )
                    {
                        Hapf00UtilFunciones.MsgError(437);
                        dgv1Cuidadores.Rows[e.RowIndex].Cells[colNif].Value = string.Empty;
                        ColorearObligatorios(e.RowIndex, e.ColumnIndex);
                        dgv1Cuidadores.Focus();
                        return;
                    }
                }


                // Once every check passes, the three parts are written again with the values
                // already stored at the start of the branch.
                dgv1Cuidadores.Rows[e.RowIndex].Cells[colLetNif].Value = letraNan;
                dgv1Cuidadores.Rows[e.RowIndex].Cells[colCodDni].Value = cuerpoNan;
                dgv1Cuidadores.Rows[e.RowIndex].Cells[colCodCtr].Value = controlNan;
            }
            else
            {
                // An empty NIF skips every check and clears the three hidden DNI parts, because
                // the variables still hold empty strings.
                dgv1Cuidadores.Rows[e.RowIndex].Cells[colLetNif].Value = letraNan;
                dgv1Cuidadores.Rows[e.RowIndex].Cells[colCodDni].Value = cuerpoNan;
                dgv1Cuidadores.Rows[e.RowIndex].Cells[colCodCtr].Value = controlNan;
            }
            #endregion

            dgv1Cuidadores.Focus();
        }

        /// <summary>
        /// Colorea lso campos oligatorios que están vacíos
        /// </summary>
        /// <param name="fila"></param>
        /// <param name="columna"></param>
        private void ColorearObligatorios(int fila, int columna)
        {
            // The edited column picks the branch: 12 for NIF, 15 for name, 16 and 17 for the
            // surnames, 18 for kinship. Any other index only reaches the two final checks. A
            // filled edited cell turns normal and marks each empty companion red. An empty edited
            // cell turns red only if some companion has text.
            var nan = dgv1Cuidadores.Rows[fila].Cells[colNif].Value as string;
            var nombre = dgv1Cuidadores.Rows[fila].Cells[colNombre].Value as string;
            var apellido1 = dgv1Cuidadores.Rows[fila].Cells[colApel1].Value as string;
            var apellido2 = dgv1Cuidadores.Rows[fila].Cells[colApel2].Value as string;

            if (columna == 12)
            {
                // Si el NAN existe pero se han dejado campos vacíos se colorean de rojo.
                if (nan != null && !string.IsNullOrEmpty(nan.Trim()))
                {
                    dgv1Cuidadores.Rows[fila].Cells[colNif].Style = estiloNormal;
                    if (nombre == null || string.IsNullOrEmpty(nombre.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colNombre].Style = estiloObligatorio;
                    }
                    if (apellido1 == null || string.IsNullOrEmpty(apellido1.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colApel1].Style = estiloObligatorio;
                    }
                    if (apellido2 == null || string.IsNullOrEmpty(apellido2.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colApel2].Style = estiloObligatorio;
                    }
                    // The combo is required here only when visible, so on the cohabitants screen
                    // or for an M2 record it is never marked in this branch.
                    if (string.IsNullOrEmpty(dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Value as string) && dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Visible)
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Style = estiloObligatorio;
                    }
                }
                // Si el NAN esta vacío pero se han introducido campos se colorea de rojo si están los campos tiene que estar el NAN.
                else
                {
                    if ((nan == null || string.IsNullOrEmpty(nan.Trim())) &&
                        ((nombre != null && !string.IsNullOrEmpty(nombre.Trim())) ||
                        (apellido1 != null && !string.IsNullOrEmpty(apellido1.Trim())) ||
                        (apellido2 != null && !string.IsNullOrEmpty(apellido2.Trim())) ||
                        !string.IsNullOrEmpty(dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Value as string)))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colNif].Style = estiloObligatorio;
                    }        
                }
            }
            else if (columna == 15)
            {
                // Si el Nombre existe pero se han dejado campos vacíos se colorean de rojo.
                if (nombre != null && !string.IsNullOrEmpty(nombre.Trim()))
                {
                    // The same pattern as the NIF branch, with the name as the edited cell and the
                    // NIF among the companions checked.
                    dgv1Cuidadores.Rows[fila].Cells[colNombre].Style = estiloNormal;                    
                    if (nan == null || string.IsNullOrEmpty(nan.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colNif].Style = estiloObligatorio;
                    }
                    if (apellido1 == null || string.IsNullOrEmpty(apellido1.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colApel1].Style = estiloObligatorio;
                    }
                    if (apellido2 == null || string.IsNullOrEmpty(apellido2.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colApel2].Style = estiloObligatorio;
                    }
                    if (string.IsNullOrEmpty(dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Value as string) && dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Visible)
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Style = estiloObligatorio;
                    }
                }
                // Si el Nombre esta vacío pero se han introducido campos se colorea de rojo si están los campos tiene que estar el Nombre.
                else
                {
                    if ((nombre == null || string.IsNullOrEmpty(nombre.Trim())) &&
                        ((nan != null && !string.IsNullOrEmpty(nan.Trim())) ||
                        (apellido1 != null && !string.IsNullOrEmpty(apellido1.Trim())) ||
                        (apellido2 != null && !string.IsNullOrEmpty(apellido2.Trim())) ||
                        !string.IsNullOrEmpty(dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Value as string)))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colNombre].Style = estiloObligatorio;
                    }
                }
            }
            else if (columna == 16)
            {
                // Si el Apellido existe pero se han dejado campos vacíos se colorean de rojo.
                if (apellido1 != null && !string.IsNullOrEmpty(apellido1.Trim()))
                {
                    dgv1Cuidadores.Rows[fila].Cells[colApel1].Style = estiloNormal;
                    if (nombre == null || string.IsNullOrEmpty(nombre.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colNombre].Style = estiloObligatorio;
                    }
                    if (nan == null || string.IsNullOrEmpty(nan.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colNif].Style = estiloObligatorio;
                    }
                    if (apellido2 == null || string.IsNullOrEmpty(apellido2.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colApel2].Style = estiloObligatorio;
                    }
                    if (string.IsNullOrEmpty(dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Value as string) && dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Visible)
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Style = estiloObligatorio;
                    }
                }
                // Si el Apellido esta vacío pero se han introducido campos se colorea de rojo si están los campos tiene que estar el Apellido.
                else
                {
                    if ((apellido1 == null || string.IsNullOrEmpty(apellido1.Trim())) &&
                        ((nombre != null && !string.IsNullOrEmpty(nombre.Trim())) ||
                        (nan != null && !string.IsNullOrEmpty(nan.Trim())) ||
                        (apellido2 != null && !string.IsNullOrEmpty(apellido2.Trim())) ||
                        !string.IsNullOrEmpty(dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Value as string)))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colApel1].Style = estiloObligatorio;
                    }
                }
            }
            else if (columna == 17)
            {
                // Si el segundo Apellido existe pero se han dejado campos vacíos se colorean de rojo.
                if (apellido2 != null && !string.IsNullOrEmpty(apellido2.Trim()))
                {
                    dgv1Cuidadores.Rows[fila].Cells[colApel2].Style = estiloNormal;
                    if (nombre == null || string.IsNullOrEmpty(nombre.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colNombre].Style = estiloObligatorio;
                    }
                    if (apellido1 == null || string.IsNullOrEmpty(apellido1.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colApel1].Style = estiloObligatorio;
                    }
                    if (nan == null || string.IsNullOrEmpty(nan.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colNif].Style = estiloObligatorio;
                    }
                    if (string.IsNullOrEmpty(dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Value as string) && dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Visible)
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Style = estiloObligatorio;
                    }
                }
                // Si el segundo Apellido esta vacío pero se han introducido campos se colorea de rojo si están los campos tiene que estar el segundo Apellido.
                else
                {
                    if ((apellido2 == null || string.IsNullOrEmpty(apellido2.Trim())) &&
                        ((nombre != null && !string.IsNullOrEmpty(nombre.Trim())) ||
                        (apellido1 != null && !string.IsNullOrEmpty(apellido1.Trim())) ||
                        (nan != null && !string.IsNullOrEmpty(nan.Trim())) ||
                        !string.IsNullOrEmpty(dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Value as string)))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colApel2].Style = estiloObligatorio;
                    }
                }
            }
            else if (columna == 18)
            {
                // Si el Parentesco existe pero se han dejado campos vacíos se colorean de rojo.
                if (!string.IsNullOrEmpty(dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Value as string))
                {
                    // A chosen kinship turns the combo normal and marks the NIF, name or surname
                    // cells red when they are empty.
                    dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Style = estiloNormal;
                    if (nombre == null || string.IsNullOrEmpty(nombre.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colNombre].Style = estiloObligatorio;
                    }
                    if (apellido1 == null || string.IsNullOrEmpty(apellido1.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colApel1].Style = estiloObligatorio;
                    }
                    if (nan == null || string.IsNullOrEmpty(nan.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colNif].Style = estiloObligatorio;
                    }
                    if (apellido2 == null || string.IsNullOrEmpty(apellido2.Trim()))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colApel2].Style = estiloObligatorio;
                    }
                }
                // Si el Parentesco esta vacío pero se han introducido campos se colorea de rojo si están los campos tiene que estar el Parentesco.
                else
                {
                    if (string.IsNullOrEmpty(dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Value as string) &&
                        ((nombre != null && !string.IsNullOrEmpty(nombre.Trim())) ||
                        (apellido1 != null && !string.IsNullOrEmpty(apellido1.Trim())) ||
                        (nan != null && !string.IsNullOrEmpty(nan.Trim())) ||
                        (apellido2 != null && !string.IsNullOrEmpty(apellido2.Trim()))))
                    {
                        dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Style = estiloObligatorio;
                    }
                }
            }


            // When the NIF, the name, both surnames and the combo all have text, every marking in
            // the row is cleared.
            if ((nan != null && !string.IsNullOrEmpty(nan.Trim())) &&
                (nombre != null && !string.IsNullOrEmpty(nombre.Trim())) &&
                (apellido1 != null && !string.IsNullOrEmpty(apellido1.Trim())) &&
                (apellido2 != null && !string.IsNullOrEmpty(apellido2.Trim())) &&
                !string.IsNullOrEmpty(dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Value as string))
            {
                dgv1Cuidadores.Rows[fila].Cells[colNif].Style = estiloNormal;
                dgv1Cuidadores.Rows[fila].Cells[colNombre].Style = estiloNormal;
                dgv1Cuidadores.Rows[fila].Cells[colApel1].Style = estiloNormal;
                dgv1Cuidadores.Rows[fila].Cells[colApel2].Style = estiloNormal;
                dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Style = estiloNormal;
            }
            // When all five are empty the row is blank and every marking is cleared, so an emptied
            // row is never left red.
            if ((nan == null || string.IsNullOrEmpty(nan.Trim())) &&
                (nombre == null || string.IsNullOrEmpty(nombre.Trim())) &&
                (apellido1 == null || string.IsNullOrEmpty(apellido1.Trim())) &&
                (apellido2 == null || string.IsNullOrEmpty(apellido2.Trim())) &&
                string.IsNullOrEmpty(dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Value as string))
            {
                dgv1Cuidadores.Rows[fila].Cells[colNif].Style = estiloNormal;
                dgv1Cuidadores.Rows[fila].Cells[colNombre].Style = estiloNormal;
                dgv1Cuidadores.Rows[fila].Cells[colApel1].Style = estiloNormal;
                dgv1Cuidadores.Rows[fila].Cells[colApel2].Style = estiloNormal;
                dgv1Cuidadores.Rows[fila].Cells[colTextoPredec].Style = estiloNormal;
            }
        }

        /// <summary>
        /// Comprueba si el dni tecleado no está ya introducido.
        /// </summary>
        /// <param name="dniIntroducido">Dni introducido.</param>
        /// <param name="numFila">Fila en la que se está.</param>
        /// <returns>True si es válido. De lo contrario, False.</returns>
        private bool ValidarDniDuplicado(string dniIntroducido, int numFila)
        {
            // Scans every row from index 2, padding rows included, and fails on the first other
            // row whose NIF cell equals the given text. The row being edited is skipped by index.
            var iRecorreFilas = 2;
            while (iRecorreFilas < dgv1Cuidadores.Rows.Count)
            {
                var dniActual = dgv1Cuidadores.Rows[iRecorreFilas].Cells[colNif].Value as string;
                if (!string.IsNullOrEmpty(dniActual))
                {
                    if (iRecorreFilas != numFila && dniActual == dniIntroducido)
                    {
                        return false;
                    }
                }

                iRecorreFilas++;
            }

            return true;
        }

        /// <summary>
        /// Comprueba si no es nan del contribuyente.
        /// </summary>
        /// <param name="letra">Letra del dni.</param>
        /// <param name="numero">Número del dni.</param>
        /// <param name="digito">Digito del control.</param>
        /// <returns>True si no es el del contribuyente. De lo contrario, False.</returns>
        private bool ValidarDniDiscapacitado(string letra, string numero, string digito)
        {
            // Matches only when all three parts equal the person's own DNI parts from the
            // constructor. The message depends on the screen: 443 for carers, 444 for cohabitants.
            if (LetNif == letra && CodDni == numero && CodCtr == digito)
            {
                if (Hapf00Declaraciones.SubPantalla == 1)
                {
                    Hapf00UtilFunciones.MsgError(443);
                    return false;
                }
                else
                {
                    Hapf00UtilFunciones.MsgError(444);
                    return false;
                }
            }
            return true;
        }

        private void EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // For text editors, the type code in hidden row 1 of the selected cell's column sets
            // MaxLength: 9 for "D", 50 for "A1" and 25 for "A2". Other codes, including the empty
            // one of the hidden columns, leave the limit unchanged.
            TextBoxConFormato textBox = e.Control as TextBoxConFormato;
            if (textBox != null && dgv1Cuidadores.SelectedCells.Count > 0)
            {
                int indiceColumnaActual = dgv1Cuidadores.SelectedCells[0].ColumnIndex;
                // Every column has a row-1 value from InicializarGrid, so Value is not null for
                // the columns built there.
                string tipoDato = dgv1Cuidadores[indiceColumnaActual, 1].Value.ToString();
                textBox.TextAlign = HorizontalAlignment.Left;
                if (tipoDato == "D")
                {
                    
                    textBox.MaxLength = 9;
                }
                else if
                    (tipoDato == "N")
                {
                    textBox.MaxLength = colbtnBorrar;
                }
                if (tipoDato == "A1")
                {
                    textBox.MaxLength = 50;
                }
                if (tipoDato == "A2")
                {
                    textBox.MaxLength = 25;
                }
            }
        }

        #endregion           

        /// <summary>
        /// Pads the grid to 22 rows (2 hidden plus 20 data rows), then refreshes every data row's
        /// combo style and colouring. It does nothing before any column exists.
        /// </summary>
        private void RellenarFilasGrid()
        {
            if (dgv1Cuidadores.Columns.Count > 0)
            {
                int filaActual = dgv1Cuidadores.Rows.Count - 1;
                // Example: with 5 rows, 17 are added to reach 22; with 22 or more rows, none are
                // added. The loop variable only counts iterations, starting from filaActual.
                int iFilasVacias = 22 - dgv1Cuidadores.Rows.Count;
                for (int i = filaActual; i < filaActual + iFilasVacias; i++)
                {
                    dgv1Cuidadores.Rows.Add();
                }
                for (int i = 2; i < dgv1Cuidadores.Rows.Count; i++)
                {
                    CambiarEstiloCeldaCombo(i);
                    // ColorearObligatorios runs for every column index, but only 12 and 15 to 18
                    // have their own branch. The final all-filled and all-empty checks run each
                    // time.
                    for (int j = 0; j < dgv1Cuidadores.Columns.Count; j++)
                    {
                        ColorearObligatorios(i, j);
                    }                
                }
            }
        }

        /// <summary>
        /// Cambia el estilo a la celda de la combo para que no se coloree de rojo.
        /// </summary>
        /// <param name="fila">Fila a afectar.</param>
        private void CambiarEstiloCeldaCombo(int fila)
        {
            #region Cambiar estilo a la celda de la combo

            // The cast relies on column 18 holding a DataGridViewComboBoxCell, as InicializarGrid
            // creates it. The cell gets estiloNormal and flat rendering, which removes any red
            // marking on the combo.
            DataGridViewComboBoxCell comboCell = dgv1Cuidadores.Rows[fila].Cells[colTextoPredec] as DataGridViewComboBoxCell;
            comboCell.Style = estiloNormal;
            comboCell.FlatStyle = FlatStyle.Flat;
            comboCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            #endregion
        }

        /// <summary>
        /// Comprueba que no hay campos obligatorios que están vacíos para los declarantes.
        /// </summary>
        /// <returns>True si hay campos obligatorios sin rellenar. De lo contrario, False (todos rellenados).</returns>
        private bool ComprobarObligatorios()
        {
            // Walks every data row from index 2 and stops at the first row with a red required
            // cell, showing message 6 and returning true. Complete rows before it have already had
            // their hidden columns written.
            var aRetorno = false;     
            for (int i = 2; i < dgv1Cuidadores.Rows.Count; i++)
            {
                var nan = dgv1Cuidadores.Rows[i].Cells[colNif].Value as string;
                var nombre = dgv1Cuidadores.Rows[i].Cells[colNombre].Value as string;
                var apellido1 = dgv1Cuidadores.Rows[i].Cells[colApel1].Value as string;
                var apellido2 = dgv1Cuidadores.Rows[i].Cells[colApel2].Value as string;
                DataGridViewComboBoxCell comboCell = dgv1Cuidadores.Rows[i].Cells[colTextoPredec] as DataGridViewComboBoxCell;

                // A row is complete when it has a NIF, a name and both surnames, plus a kinship
                // value if the combo is visible. Incomplete rows that carry no red cell are left
                // untouched.
                var validarConvivedor = !string.IsNullOrEmpty(nan)
                        && nombre != null && !string.IsNullOrEmpty(nombre.Trim())
                        && apellido1 != null && !string.IsNullOrEmpty(apellido1.Trim())
                        && apellido2 != null && !string.IsNullOrEmpty(apellido2.Trim())
                        && (!dgv1Cuidadores.Rows[i].Cells[colTextoPredec].Visible || comboCell.Value != null && !string.IsNullOrEmpty(comboCell.Value.ToString()));

                // Red is detected through BackColor, which only cells given estiloObligatorio
                // after CargarEstilos have. A hidden combo is not checked.
                if (dgv1Cuidadores.Rows[i].Cells[colNif].Style.BackColor == Color.Red ||
                    dgv1Cuidadores.Rows[i].Cells[colNombre].Style.BackColor == Color.Red ||
                    dgv1Cuidadores.Rows[i].Cells[colApel1].Style.BackColor == Color.Red ||
                    dgv1Cuidadores.Rows[i].Cells[colApel2].Style.BackColor == Color.Red ||
                    (dgv1Cuidadores.Rows[i].Cells[colTextoPredec].Visible && dgv1Cuidadores.Rows[i].Cells[colTextoPredec].Style.BackColor == Color.Red))
                {
                    aRetorno = true;
                }

                if (aRetorno)
                {
                    Hapf00UtilFunciones.MsgError(6); // Erregistro oker-gorak gorri koloreaz ageri dira. Zuzendu itzazu datu guztiak eta sakatu berriro " Onartu ".
                    break;
                }

                if (validarConvivedor)
                {
                    var numPer = dgv1Cuidadores.Rows[i].Cells[colNumPer].Value as string;
                    var tipPer = dgv1Cuidadores.Rows[i].Cells[colTipPer].Value as string;

                    var dniContribuyente = new HAPFDatosContriFA();
                    dniContribuyente.LetNif = dgv1Cuidadores.Rows[i].Cells[colLetNif].Value as string;
                    dniContribuyente.CodDni = dgv1Cuidadores.Rows[i].Cells[colCodDni].Value as string;
                    dniContribuyente.CodCtr = dgv1Cuidadores.Rows[i].Cells[colCodCtr].Value as string;
                    // NUMDES takes the NUMPER of an existing THAPF0FA record with the same DNI, or
                    // 0 when there is none.
                    var registroCuCv = HAPFUtilFunCuCv.DevuelveReg0FaPorDni(Hapf00Declaraciones.Carpeta00.thapf0FA, dniContribuyente);

                    var numDes = (short)0;
                    if (registroCuCv.Count > 0)
                        numDes = Convert.ToInt16(registroCuCv["NUMPER"]);

                    var relaci = string.Empty;
                    // RELACI follows the screen: "CU" for carers, "CV" for cohabitants.
                    switch (Hapf00Declaraciones.SubPantalla)
                    {
                        case 1:
                            relaci = "CU";
                            break;

                        case 2:
                            relaci = "CV";
                            break;
                    }

                    // APENOM is stored as "apellido1,apellido2,nombre" with commas removed from
                    // each part and the whole trimmed; this is the form CamposNoCargados splits
                    // when loading. Example: surnames X and Y with name Z give "X,Y,Z".
                    var apenom = (apellido1.Replace(",", string.Empty) + "," + apellido2.Replace(",", string.Empty) + "," + nombre.Replace(",", string.Empty)).Trim();

                    dgv1Cuidadores.Rows[i].Cells[colApenom].Value = apenom;
                    // On .NET the combo value is already the code. On Mono it is the displayed
                    // text and is converted back with ConvertirParentesco(text, false).
                    if (Type.GetType("Mono.Runtime") == null)
                        dgv1Cuidadores.Rows[i].Cells[colPredec].Value = comboCell.Value;
                    else
                        dgv1Cuidadores.Rows[i].Cells[colPredec].Value = ConvertirParentesco(comboCell.Value.ToString(), false);
                    // Also written: the person's DNI parts, ANUALI = NumPer in invariant culture,
                    // and defaults of "0" for NUMPER and "7" for TIPPER when the row had no value.
                    dgv1Cuidadores.Rows[i].Cells[colRelaci].Value = relaci;
                    dgv1Cuidadores.Rows[i].Cells[colLetNifP].Value = LetNif;
                    dgv1Cuidadores.Rows[i].Cells[colCodDniP].Value = CodDni;
                    dgv1Cuidadores.Rows[i].Cells[colCodCtrP].Value = CodCtr;
                    dgv1Cuidadores.Rows[i].Cells[colNumDes].Value = numDes;
                    dgv1Cuidadores.Rows[i].Cells[colNumPer].Value = string.IsNullOrEmpty(numPer) ? "0" : numPer;
                    dgv1Cuidadores.Rows[i].Cells[colAnuali].Value = NumPer.ToString(CultureInfo.InvariantCulture);
                    dgv1Cuidadores.Rows[i].Cells[colTipPer].Value = string.IsNullOrEmpty(tipPer) ? "7" : tipPer;
                }
            }

            return aRetorno;
        }

        private void Dgv1CuidadoresCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers (index -1) are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            string pValor = Convert.ToString(dgv1Cuidadores.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, CultureInfo.InvariantCulture);

            // Starts editing on any clicked cell. On the kinship column the drop-down opens at
            // once.
            dgv1Cuidadores.BeginEdit(true);
            if (e.ColumnIndex == dgv1Cuidadores.Columns[colTextoPredec].Index)
            {
                if (Type.GetType("Mono.Runtime") == null)
                {
                    var combo = dgv1Cuidadores.EditingControl as ComboBox;
                    if (combo != null)
                        combo.DroppedDown = true;
                }
                else
                {
                    // On Mono the cell value is written back with its own text, and the editing
                    // control shows ConvertirParentesco(text, false), which maps a displayed
                    // literal to its code.
                    dgv1Cuidadores.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = pValor;
                    var div = dgv1Cuidadores.EditingControl as ComboBoxConFormatoEditingControl;
                    if (div != null)
                    {
                        div.DroppedDown = true;
                        div.EditingControlFormattedValue = ConvertirParentesco(pValor, false);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components, among them the error provider created with this
            // container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a bordered panel holds a three-column table with the header label, the
        /// group box containing the grid, and the Accept/Cancel panel. CellClick, CellDoubleClick
        /// and CellContentDoubleClick all go to Dgv1CuidadoresCellClick. CellContentClick handles
        /// deletion, CellEndEdit handles validation, and EditingControlShowing sets length limits.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle estiloCabeceras = new DataGridViewCellStyle();
            pnlPantalla = new Panel();
            tlpPantalla = new TableLayoutPanel();
            pnlCuidadores = new Panel();
            tlpCuidadores = new TableLayoutPanel();
            lblDeduccion = new LabelConFormato();
            FraCuidadoresConvividores = new GroupBox();
            dgv1Cuidadores = new SortedDataGridView();
            pnlVolver = new Panel();
            btnAceptar = new BotonConFormato();
            btnCancelar = new BotonConFormato();
            panel1 = new Panel();
            lblContribuyente = new LabelConFormato();
            epResultadoError = new ErrorProviderConFormato(components);
            pnlPantalla.SuspendLayout();
            tlpPantalla.SuspendLayout();
            pnlCuidadores.SuspendLayout();
            tlpCuidadores.SuspendLayout();
            FraCuidadoresConvividores.SuspendLayout();
            ((ISupportInitialize)dgv1Cuidadores).BeginInit();
            pnlVolver.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)epResultadoError).BeginInit();
            SuspendLayout();
            // 
            // pnlPantalla
            // 
            pnlPantalla.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlPantalla.BorderStyle = BorderStyle.FixedSingle;
            pnlPantalla.Controls.Add(tlpPantalla);
            pnlPantalla.Location = new Point(14, 14);
            pnlPantalla.Name = "pnlPantalla";
            pnlPantalla.Size = new Size(958, 704);
            pnlPantalla.TabIndex = 0;
            // 
            // tlpPantalla
            // 
            tlpPantalla.ColumnCount = 3;
            tlpPantalla.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tlpPantalla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpPantalla.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tlpPantalla.Controls.Add(pnlCuidadores, 1, 2);
            tlpPantalla.Controls.Add(pnlVolver, 1, 5);
            tlpPantalla.Controls.Add(panel1, 1, 1);
            tlpPantalla.Dock = DockStyle.Fill;
            tlpPantalla.Location = new Point(0, 0);
            tlpPantalla.Name = "tlpPantalla";
            tlpPantalla.RowCount = 7;
            tlpPantalla.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tlpPantalla.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tlpPantalla.RowStyles.Add(new RowStyle(SizeType.Absolute, 546F));
            tlpPantalla.RowStyles.Add(new RowStyle(SizeType.Absolute, 9F));
            tlpPantalla.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tlpPantalla.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tlpPantalla.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tlpPantalla.Size = new Size(956, 702);
            tlpPantalla.TabIndex = 0;
            // 
            // pnlCuidadores
            // 
            pnlCuidadores.Controls.Add(tlpCuidadores);
            pnlCuidadores.Dock = DockStyle.Fill;
            pnlCuidadores.Location = new Point(13, 53);
            pnlCuidadores.Name = "pnlCuidadores";
            pnlCuidadores.Size = new Size(930, 540);
            pnlCuidadores.TabIndex = 1;
            // 
            // tlpCuidadores
            // 
            tlpCuidadores.ColumnCount = 3;
            tlpCuidadores.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tlpCuidadores.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpCuidadores.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tlpCuidadores.Controls.Add(lblDeduccion, 1, 0);
            tlpCuidadores.Controls.Add(FraCuidadoresConvividores, 1, 1);
            tlpCuidadores.Dock = DockStyle.Fill;
            tlpCuidadores.Location = new Point(0, 0);
            tlpCuidadores.Name = "tlpCuidadores";
            tlpCuidadores.RowCount = 4;
            tlpCuidadores.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tlpCuidadores.RowStyles.Add(new RowStyle(SizeType.Absolute, 484F));
            tlpCuidadores.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
            tlpCuidadores.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
            tlpCuidadores.Size = new Size(930, 540);
            tlpCuidadores.TabIndex = 0;
            // 
            // lblDeduccion
            // 
            lblDeduccion.AutoSize = true;
            lblDeduccion.Bloqueado = false;
            lblDeduccion.Dock = DockStyle.Left;
            lblDeduccion.Euskera = "Kenkaria ondoren adieraziko diren pertsonengatik aplikatuko da, hainbanatuta.";
            lblDeduccion.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDeduccion.ForeColor = Color.FromArgb(102, 102, 102);
            lblDeduccion.Location = new Point(13, 0);
            lblDeduccion.Name = "lblDeduccion";
            lblDeduccion.Obligatorio = false;
            lblDeduccion.Size = new Size(511, 40);
            lblDeduccion.TabIndex = 1;
            lblDeduccion.Text = "La deducción se aplicará, prorrateada, por las personas que a continuación se relacionan.";
            lblDeduccion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FraCuidadoresConvividores
            // 
            FraCuidadoresConvividores.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            FraCuidadoresConvividores.Controls.Add(dgv1Cuidadores);
            FraCuidadoresConvividores.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FraCuidadoresConvividores.ForeColor = Color.FromArgb(102, 102, 102);
            FraCuidadoresConvividores.Location = new Point(13, 43);
            FraCuidadoresConvividores.Name = "FraCuidadoresConvividores";
            tlpCuidadores.SetRowSpan(FraCuidadoresConvividores, 3);
            FraCuidadoresConvividores.Size = new Size(904, 494);
            FraCuidadoresConvividores.TabIndex = 4;
            FraCuidadoresConvividores.TabStop = false;
            FraCuidadoresConvividores.Text = "Descendientes que han convivido de forma continua y permanente durante todo el año natural.";
            // 
            // dgv1Cuidadores
            // 
            dgv1Cuidadores.BackgroundColor = Color.White;
            estiloCabeceras.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCabeceras.BackColor = SystemColors.Control;
            estiloCabeceras.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCabeceras.ForeColor = Color.FromArgb(204, 6, 102);
            estiloCabeceras.SelectionBackColor = SystemColors.Highlight;
            estiloCabeceras.SelectionForeColor = SystemColors.HighlightText;
            estiloCabeceras.WrapMode = DataGridViewTriState.True;
            dgv1Cuidadores.ColumnHeadersDefaultCellStyle = estiloCabeceras;
            dgv1Cuidadores.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv1Cuidadores.Dock = DockStyle.Fill;
            dgv1Cuidadores.Location = new Point(3, 19);
            dgv1Cuidadores.Margin = new Padding(10, 3, 10, 3);
            dgv1Cuidadores.Name = "dgv1Cuidadores";
            dgv1Cuidadores.Size = new Size(898, 472);
            dgv1Cuidadores.TabIndex = 0;
            dgv1Cuidadores.CellClick += new DataGridViewCellEventHandler(Dgv1CuidadoresCellClick);
            dgv1Cuidadores.CellContentClick += new DataGridViewCellEventHandler(Dgv1CuidadoresCellContentClick);
            dgv1Cuidadores.CellContentDoubleClick += new DataGridViewCellEventHandler(Dgv1CuidadoresCellClick);
            dgv1Cuidadores.CellDoubleClick += new DataGridViewCellEventHandler(Dgv1CuidadoresCellClick);
            dgv1Cuidadores.CellEndEdit += new DataGridViewCellEventHandler(Dgv1CuidadoresCellEndEdit);
            dgv1Cuidadores.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(EditingControlShowing);
            // 
            // pnlVolver
            // 
            pnlVolver.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlVolver.BorderStyle = BorderStyle.FixedSingle;
            pnlVolver.Controls.Add(btnAceptar);
            pnlVolver.Controls.Add(btnCancelar);
            pnlVolver.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnlVolver.ForeColor = Color.FromArgb(102, 102, 102);
            pnlVolver.Location = new Point(13, 631);
            pnlVolver.Name = "pnlVolver";
            pnlVolver.Size = new Size(930, 54);
            pnlVolver.TabIndex = 5;
            // 
            // btnAceptar
            // 
            btnAceptar.AutoTeclaRapida = true;
            btnAceptar.Euskera = "&Onartu";
            btnAceptar.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAceptar.ForeColor = Color.FromArgb(102, 102, 102);
            btnAceptar.Image = Properties.Resources.ico_Aceptar;
            btnAceptar.ImageAlign = ContentAlignment.MiddleLeft;
            btnAceptar.Location = new Point(689, 6);
            btnAceptar.Name = "btnAceptar";
            btnAceptar.Size = new Size(105, 36);
            btnAceptar.TabIndex = 3;
            btnAceptar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            btnAceptar.Text = "Ace&ptar";
            btnAceptar.TextAlign = ContentAlignment.MiddleRight;
            btnAceptar.UseVisualStyleBackColor = true;
            btnAceptar.Click += new EventHandler(BtnAceptarClick);
            // 
            // btnCancelar
            // 
            btnCancelar.AutoTeclaRapida = true;
            btnCancelar.Euskera = "&Kantzelatu";
            btnCancelar.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCancelar.ForeColor = Color.FromArgb(102, 102, 102);
            btnCancelar.Image = Properties.Resources.ico_Cancelar;
            btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancelar.Location = new Point(810, 6);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(105, 36);
            btnCancelar.TabIndex = 4;
            btnCancelar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            btnCancelar.Text = "&Cancelar";
            btnCancelar.TextAlign = ContentAlignment.MiddleRight;
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += new EventHandler(BtnCancelarClick);
            // 
            // panel1
            // 
            panel1.Controls.Add(lblContribuyente);
            panel1.Location = new Point(13, 13);
            panel1.Name = "panel1";
            panel1.Size = new Size(929, 34);
            panel1.TabIndex = 6;
            // 
            // lblContribuyente
            // 
            lblContribuyente.AutoSize = true;
            lblContribuyente.Bloqueado = false;
            lblContribuyente.Euskera = "lblContribuyente";
            lblContribuyente.FlatStyle = FlatStyle.Flat;
            lblContribuyente.Font = new Font("Roboto Slab", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblContribuyente.ForeColor = Color.FromArgb(204, 6, 102);
            lblContribuyente.Location = new Point(12, 6);
            lblContribuyente.Margin = new Padding(10);
            lblContribuyente.Name = "lblContribuyente";
            lblContribuyente.Obligatorio = false;
            lblContribuyente.Size = new Size(130, 20);
            lblContribuyente.TabIndex = 3;
            lblContribuyente.Text = "lblContribuyente";
            // 
            // epResultadoError
            // 
            epResultadoError.ContainerControl = this;
            // 
            // HapfA3000CuidadoresConvividores
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(984, 730);
            ControlBox = false;
            Controls.Add(pnlPantalla);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "HapfA3000CuidadoresConvividores";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "HAPFA3000CuidadoresConvividores";
            Load += new EventHandler(HapfA3000CuidadoresConvividoresLoad);
            pnlPantalla.ResumeLayout(false);
            tlpPantalla.ResumeLayout(false);
            pnlCuidadores.ResumeLayout(false);
            tlpCuidadores.ResumeLayout(false);
            tlpCuidadores.PerformLayout();
            FraCuidadoresConvividores.ResumeLayout(false);
            ((ISupportInitialize)dgv1Cuidadores).EndInit();
            pnlVolver.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)epResultadoError).EndInit();
            ResumeLayout(false);
        }
    }
}
