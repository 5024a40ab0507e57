/*
 * Lets the user pick one epígrafe from a grid and copies it back into controls that belong to the
 * calling form. The constructor keeps references to those controls. On Load the grid columns are
 * built, then filled from Hapf00Funciones.ObtenerEpigrafe, filtered by the study type and activity
 * text of the caller's boxes, and each row gets a label in an unbound column. Accepting, by button
 * or double-click, runs ValidarOptions, then Aceptar writes code, section and name into the
 * caller's boxes and may rewrite the study type before the form closes; Cancel only closes. Grid
 * columns are addressed by index, so the column order built in InicializarGrid is shared by every
 * other method.
 */
namespace HAPF00.Presentacion
{
    using HAPF00;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Formulario de búsqueda de epígrafes.
    /// </summary>
    public class Hapfc1500Epigrafes : FormBase
    {
        #region Constantes

        /// <summary>
        /// Identificador del boton de alta directa en el modo normal
        /// </summary>
        private const int ComboDirectaNormal = 1;

        /// <summary>
        /// Identificador del boton de alta directa en el modo simplificado
        /// </summary>
        private const int ComboDirectaSimplificada = 2;

        #endregion

        #region Atributos

        /// <summary>
        /// Txt anual de tipo de estudio
        /// </summary>
        private TextBoxConFormato Txt1TIPEST;

        /// <summary>
        /// Txt anual de actividad
        /// </summary>
        private TextBoxConFormato Txt1ACTIVI;

        /// <summary>
        /// Txt anual del número del epigrafe
        /// </summary>
        private TextBoxConFormato Txt1NUMEPI;

        /// <summary>
        /// Txt órden del número del epigrafe
        /// </summary>
        private TextBoxConFormato Txt0NUMEPI;

        /// <summary>
        /// Txt anual del número de sección del epigrafe
        /// </summary>
        private TextBoxConFormato Txt1NUMSEC;

        /// <summary>
        /// Cbo órden de la actividad
        /// </summary>
        private ComboBoxConFormato Cbo0ACTIVI;

        /// <summary>
        /// Txt órden del nombre del epigrafe
        /// </summary>
        private TextBoxConFormato Txt0NOMBREEPIGRAFE;

        /// <summary>
        /// Botón del epígrafe órden
        /// </summary>
        private BotonConFormato BtnEpigrafe; 
        #endregion

        #region Controles

        /// <summary>
        /// Panel de distribución principal
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Rejilla de epígrafes
        /// </summary>
        private SortedDataGridView sdg0Epigrafes;

        /// <summary>
        /// Panel de botones
        /// </summary>
        private System.Windows.Forms.Panel panel4;

        /// <summary>
        /// Panel de distribución de los botones
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        /// <summary>
        /// Botón aceptar
        /// </summary>
        private BotonConFormato btnGuardarCancelarIndex0;

        /// <summary>
        /// Botón cancelar
        /// </summary>
        private BotonConFormato btnGuardarCancelarIndex1;

        /// <summary>
        /// Contenedor de componentes
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Constructor del formulario
        /// </summary>
        /// <param name="pFormLlamante">Formulario que invoca</param>
        /// <param name="txt1NUMSEC">Txt órden del nº de sección </param>
        /// <param name="txt1TIPEST">Txt órden del tipo de estudio</param>
        /// <param name="txt1ACTIVI">Txt órden de la actividada</param>
        /// <param name="txt1NUMEPI">Txt órden del nº de epígrafe</param>
        /// <param name="txt0NUMEPI">Txt órden del nº de epígrafe</param>
        /// <param name="txt0NOMBREEPIGRAFE">Txt órden del nombre del epígrafe</param> 
        /// <param name="cbo0ACTIVI">Cbo órden de la actividad</param>
        /// <param name="btnEpigrafe">Botón epígrafe órden</param>
        public Hapfc1500Epigrafes(HAPFFrmVentanaMarco pFormLlamante, TextBoxConFormato txt1NUMSEC, TextBoxConFormato txt1TIPEST, TextBoxConFormato txt1ACTIVI, TextBoxConFormato txt1NUMEPI, TextBoxConFormato txt0NUMEPI, TextBoxConFormato txt0NOMBREEPIGRAFE, ComboBoxConFormato cbo0ACTIVI, BotonConFormato btnEpigrafe)
        {
            try
            {
                // The caller's controls are stored before InitializeComponent, so the Load
                // handler, which reads Txt1TIPEST and Txt1ACTIVI, always finds them set; this form
                // reads and writes them directly rather than copies of their text.
                this.Txt1TIPEST = txt1TIPEST;
                this.Txt1ACTIVI = txt1ACTIVI;
                this.Txt1NUMEPI = txt1NUMEPI;
                this.Txt0NUMEPI = txt0NUMEPI;
                this.Txt1NUMSEC = txt1NUMSEC;
                this.Cbo0ACTIVI = cbo0ACTIVI;
                this.Txt0NOMBREEPIGRAFE = txt0NOMBREEPIGRAFE;
                this.BtnEpigrafe = btnEpigrafe;
                this.InitializeComponent();
                // FormLlamante is assigned only after the controls exist; if InitializeComponent
                // throws, the exception is rethrown unchanged and the form is not built.
                this.FormLlamante = pFormLlamante;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Carga del formulario
        /// </summary>
        /// <param name="sender">Objeto que invoca</param>
        /// <param name="e">Evento</param>
        private void HAPFC1500EpigrafesLoad(object sender, EventArgs e)
        {
            try
            {
                // InicializarGrid must run before CargarDatos, because CargarDatos binds data to
                // the columns it creates and writes into columns 3 and 6 by index.
                this.InicializarGrid();
                this.CargarDatos();
                // The shared initialisation helpers run on an already filled grid; ModoConsulta
                // comes last so its button change is the final state.
                Hapf00UtilFunciones.Inicializar(this);
                Hapf00UtilFunciones.InicializarConsulta(this);
                this.ModoConsulta();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Oculta el botón de cancelar en modo consulta
        /// </summary>
        private void ModoConsulta()
        {
            try
            {
                // In query mode only the accept button stays visible, so the user can still pick a
                // row but the form has no separate cancel button.
                if (HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    this.btnGuardarCancelarIndex1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, which rethrow, errors here are passed to
                // TratamientoError and Load carries on.
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Boton de guardar y cancelar
        /// </summary>
        /// <param name="sender">Objeto que invoca</param>
        /// <param name="e">Evento</param>
        private void BtnGuardarCancelarClick(object sender, EventArgs e)
        {
            string strButtonName = string.Empty;
            int indice = 0;

            try
            {
                // Both buttons share this handler; ObtenerNombreIndex takes the index from the
                // sender's Name (the buttons are named ...Index0 and ...Index1), and
                // GuardarCancelar treats 0 as accept and any other value as close.
                Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref strButtonName, ref indice);

                this.GuardarCancelar(indice);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inicializa el grid HAPFC1500
        /// </summary>
        private void InicializarGrid()
        {
            // Columns are added in a fixed order: 0 code, 1 Spanish name, 2 Basque name, 3 unbound
            // label, 4 retention status, 5 section, 6 business flag; Aceptar, ValidarOptions and
            // CargarDatos all rely on these positions.
            Hapf00UtilFunciones.ConfigurarGrid(this.sdg0Epigrafes);
            this.sdg0Epigrafes.RowHeadersVisible = false;
            this.sdg0Epigrafes.ReadOnly = false;
            this.sdg0Epigrafes.AutoGenerateColumns = false;
            this.sdg0Epigrafes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Hapf00UtilFunciones.AddColumnRejilla(this.sdg0Epigrafes, string.Empty, 75, true, false, DataGridViewContentAlignment.MiddleRight, "Codigo", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            // The boolean before the alignment is ESEuskera for the Basque column and its negation
            // for the Spanish one, so the two name columns always get opposite settings; Aceptar
            // later reads column 2 or 1 with the same flag.
            Hapf00UtilFunciones.AddColumnRejilla(this.sdg0Epigrafes, string.Empty, 400, !HAPF00.Negocio.Hapf00Declaraciones.ESEuskera, false, DataGridViewContentAlignment.MiddleLeft, "Castellano", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(this.sdg0Epigrafes, string.Empty, 400, HAPF00.Negocio.Hapf00Declaraciones.ESEuskera, false, DataGridViewContentAlignment.MiddleLeft, "Euskera", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(this.sdg0Epigrafes, string.Empty, 180, true, false, DataGridViewContentAlignment.MiddleLeft, string.Empty, Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            // Columns 4 to 6 have zero width and false flags but are still bound, because code
            // reads their cell values: section from column 5 and the business flag from column 6.
            Hapf00UtilFunciones.AddColumnRejilla(this.sdg0Epigrafes, string.Empty, 0, false, false, DataGridViewContentAlignment.MiddleLeft, "StatusRetencion", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(this.sdg0Epigrafes, string.Empty, 0, false, false, DataGridViewContentAlignment.MiddleLeft, "Seccion", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(this.sdg0Epigrafes, string.Empty, 0, false, false, DataGridViewContentAlignment.MiddleLeft, "EpigrafeEmpresarial", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);

            this.sdg0Epigrafes.Columns[0].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFC1500_t01");
            // Both name columns take the same header literal, since they hold the same name in the
            // two languages.
            this.sdg0Epigrafes.Columns[1].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFC1500_t02");
            this.sdg0Epigrafes.Columns[2].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFC1500_t02");
            this.sdg0Epigrafes.Columns[3].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFC1500_t03");
            this.sdg0Epigrafes.Columns[4].ToolTipText = "STTRET";
            this.sdg0Epigrafes.Columns[5].ToolTipText = "SECCION";
            this.sdg0Epigrafes.Columns[6].ToolTipText = "STAAGFP";
            // Every column is made read-only even though the grid itself is not; this blocks user
            // editing only, and CargarDatos can still write the labels into column 3 from code.
            foreach (DataGridViewColumn Columna in this.sdg0Epigrafes.Columns)
            {
                Columna.ReadOnly = true;
            }

            this.sdg0Epigrafes.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(204, 6, 102);
            this.sdg0Epigrafes.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            // Turning off header visual styles is what lets the custom header colours set just
            // above take effect.
            this.sdg0Epigrafes.EnableHeadersVisualStyles = false;
        }

        /// <summary>
        /// Carga los datos en el formulario inicial
        /// </summary>
        private void CargarDatos()
        {
            // The query stays null unless a study type below matches; the later null check keeps
            // the grid unbound in that case.
            System.Collections.Generic.IEnumerable<FensaFen.Negocio.HAPFEpigrafe> optEpigrafes = null;

            // Estimate types not listed here, such as "4", leave optEpigrafes null, so the
            // grid stays empty.
            switch (this.Txt1TIPEST.Text)
            {
                case "":
                case "0":
                case "1":
                case "2":
                case "3":
                case "5":
                    // Within these study types the activity text selects the filter; for example,
                    // with activity "4" only epígrafes whose EpigrafeEmpresarial is "S" from the
                    // non-business list are kept.
                    switch (this.Txt1ACTIVI.Text)
                    {
                        case "1":
                            optEpigrafes = HAPF00.Logica.Hapf00Funciones.ObtenerEpigrafe(enumSeccion.TOTAL, enumEmpresarial.NO).Where(epigrafe => epigrafe.EpigrafeEmpresarial != "S" || string.IsNullOrEmpty(epigrafe.EpigrafeEmpresarial));
                            break;
                        case "2":
                            // Activity "2" keeps section 2 entries plus section 1 entries whose
                            // code text starts with "84" or "94"; for example, code 841000 in
                            // section 1 is kept and 721000 in section 1 is dropped.
                            optEpigrafes = HAPF00.Logica.Hapf00Funciones.ObtenerEpigrafe(enumSeccion.TOTAL, enumEmpresarial.SI).Where(epigrafe => epigrafe.Seccion == 2 || epigrafe.Seccion == 1 && (epigrafe.Codigo.ToString(CultureInfo.CurrentCulture).Substring(0, 2) == "84" || epigrafe.Codigo.ToString(CultureInfo.CurrentCulture).Substring(0, 2) == "94"));
                            break;
                        case "4":
                            optEpigrafes = HAPF00.Logica.Hapf00Funciones.ObtenerEpigrafe(enumSeccion.TOTAL, enumEmpresarial.NO).Where(epigrafe => epigrafe.EpigrafeEmpresarial == "S");
                            break;
                        default:
                            // Any other activity text, including empty, loads the full list with
                            // no extra filter.
                            optEpigrafes = HAPF00.Logica.Hapf00Funciones.ObtenerEpigrafe(enumSeccion.TOTAL, enumEmpresarial.TODOS);
                            break;
                    }

                    break;
                case "6":
                    // Study type "6" ignores the activity and keeps only entries flagged "S".
                    optEpigrafes = HAPF00.Logica.Hapf00Funciones.ObtenerEpigrafe(enumSeccion.TOTAL, enumEmpresarial.NO).Where(epigrafe => epigrafe.EpigrafeEmpresarial == "S");
                    break;
            }

            // Count() runs the deferred LINQ query once for the check, and ToCollection runs it
            // again to give the grid a bindable collection.
            if (optEpigrafes != null && optEpigrafes.Count() > 0)
            {
                this.sdg0Epigrafes.DataSource = HAPFUtilFunciones.ToCollection(optEpigrafes);

                string strEpigrafe = string.Empty;

                // Column 3 is not bound, so its label is written row by row after binding; which
                // label a row gets depends only on the activity text, and on the study type for
                // activity "1".
                for (int I = 0; I < this.sdg0Epigrafes.RowCount; I++)
                {
                    // A null business flag is read as an empty string, so it never equals "S".
                    strEpigrafe = this.sdg0Epigrafes[6, I].Value == null ? string.Empty : this.sdg0Epigrafes[6, I].Value.ToString();

                    switch (this.Txt1ACTIVI.Text)
                    {
                        case "1":
                            // 2.ToString(CurrentCulture) yields "2", so this is a text comparison
                            // with the study type box.
                            if (this.Txt1TIPEST.Text == 2.ToString(CultureInfo.CurrentCulture) && strEpigrafe == "S")
                            {
                                this.sdg0Epigrafes[3, I].Value = Hapf00Puente.ObtenerLiteral("HAPFC1000_t17");
                            }
                            else
                            {
                                this.sdg0Epigrafes[3, I].Value = Hapf00Puente.ObtenerLiteral("HAPFC1500_t04");
                            }

                            break;
                        case "2":
                            this.sdg0Epigrafes[3, I].Value = Hapf00Puente.ObtenerLiteral("HAPFC1500_t05");
                            break;
                        case "4":
                            this.sdg0Epigrafes[3, I].Value = Hapf00Puente.ObtenerLiteral("HAPFC1000_t17");
                            break;
                        default:
                            this.sdg0Epigrafes[3, I].Value = Hapf00Puente.ObtenerLiteral("HAPFC1500_t06");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Guarda datos o cancela la operacion según los atributos
        /// </summary>
        /// <param name="indice">Indice a guardar o cancelar</param>
        private void GuardarCancelar(int indice)
        {
            try
            {
                // Index 0 is accept: without a selected row ValidarOptions returns false and the
                // form stays open with nothing written back.
                if (indice == 0)
                {
                    if (this.ValidarOptions())
                    {
                        this.Aceptar();
                        this.Close();
                    }
                }
                else
                {
                    // Any non-zero index closes the form without touching the caller's controls.
                    this.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Obtiene la fila seleccionada en el grid del SDG0Epigrafes
        /// </summary>
        private void Aceptar()
        {
            // With no selection or an empty code, nothing is copied back, yet GuardarCancelar
            // still closes the form afterwards.
            if (this.sdg0Epigrafes.SelectedRows.Count == 0 || string.IsNullOrEmpty(this.sdg0Epigrafes.SelectedRows[0].Cells[0].Value.ToString()))
            {
                return;
            }

            // The same code goes into both number boxes of the caller, and the section comes from
            // the hidden column 5.
            this.Txt1NUMEPI.Text = this.sdg0Epigrafes.SelectedRows[0].Cells[0].Value.ToString();
            this.Txt0NUMEPI.Text = this.sdg0Epigrafes.SelectedRows[0].Cells[0].Value.ToString();
            this.Txt1NUMSEC.Text = this.sdg0Epigrafes.SelectedRows[0].Cells[5].Value.ToString();

            // The study type is adjusted only when its value equals Val(0) or its text is "3" or
            // "5"; for example, type "2" is left alone, while type "3" with code 425100 becomes
            // "5".
            if (!(HAPFUtilFunciones.Val(this.Txt1TIPEST.Text) != HAPFUtilFunciones.Val(0) && !(this.Txt1TIPEST.Text == "3")) || this.Txt1TIPEST.Text == "5")
            {
                if (HAPFUtilFunciones.Val(this.sdg0Epigrafes.SelectedRows[0].Cells[0].Value) == HAPFUtilFunciones.Val(425100))
                {
                    this.Txt1TIPEST.Text = "5";
                }
                else if ((HAPFUtilFunciones.Val(this.sdg0Epigrafes.SelectedRows[0].Cells[0].Value) == HAPFUtilFunciones.Val(722000) && HAPFUtilFunciones.Val(this.Txt1NUMSEC.Text) == HAPFUtilFunciones.Val(1)))
                {
                    this.Cbo0ACTIVI.PosicionarEN("6");
                    this.Txt1TIPEST.Text = "3";
                    this.BtnEpigrafe.Visible = false;
                    this.Txt1NUMEPI.Text = "722000";
                    this.Txt0NUMEPI.Text = "722000";
                    this.Txt0NUMEPI.ReadOnly = true;
                }
                else
                {
                    // Every other code in this branch sets the study type to "3", including when
                    // it was already "3" or was "5".
                    this.Txt1TIPEST.Text = "3";
                }
            }

            // The name is taken from the Basque or the Spanish column according to the same
            // language flag that set up those two columns.
            this.Txt0NOMBREEPIGRAFE.Text = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? this.sdg0Epigrafes.SelectedRows[0].Cells[2].Value.ToString() : this.sdg0Epigrafes.SelectedRows[0].Cells[1].Value.ToString();
        }

        /// <summary>
        /// Valida los datos introducidos en los campos
        /// </summary>
        /// <returns>Verdadero si hay una fila seleccionada; falso en caso contrario</returns>
        private bool ValidarOptions()
        {
            // A selected row is the only condition that makes this return false.
            if (this.sdg0Epigrafes.SelectedRows.Count == 0)
            {
                return false;
            }

            // For activity "1", the first two characters of the selected code are compared with
            // each entry of Hapf00Declaraciones.Epigrafes; codes of one character are not
            // compared.
            if (this.Cbo0ACTIVI.TextBD() == "1")
            {
                for (int I = 0; I <= HAPF00.Negocio.Hapf00Declaraciones.Epigrafes.GetUpperBound(0); I++)
                {
                    if (this.sdg0Epigrafes.SelectedRows[0].Cells[0].Value.ToString().Length > 1 && this.sdg0Epigrafes.SelectedRows[0].Cells[0].Value.ToString().Substring(0, 2) == HAPF00.Negocio.Hapf00Declaraciones.Epigrafes[I])
                    {
                        // On the first match message 411 is shown and the loop stops; the method
                        // still returns true, so acceptance goes ahead.
                        Hapf00UtilFunciones.MsgError(411);
                        break;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Ejecuta la operacion de guardar en base de datos o almacenar la variable local
        /// </summary>
        /// <param name="sender">Control que invoca</param>
        /// <param name="e">Evento que recive</param>
        private void Sdg0EpigrafesCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The event arguments are not looked at: a double-click on any cell accepts the
                // currently selected row exactly as the accept button does.
                this.GuardarCancelar(0);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Libera los recursos utilizados
        /// </summary>
        /// <param name="disposing">Verdadero si se deben liberar los recursos administrados</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the caller's controls held in the
            // fields belong to the calling form and are not disposed.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializa los controles del formulario
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle estiloCelda = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sdg0Epigrafes = new SortedDataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnGuardarCancelarIndex0 = new BotonConFormato();
            this.btnGuardarCancelarIndex1 = new BotonConFormato();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.sdg0Epigrafes).BeginInit();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();

            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 95F));
            this.tableLayoutPanel1.Controls.Add(this.sdg0Epigrafes, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(684, 416);
            this.tableLayoutPanel1.TabIndex = 0;

            // sdg0Epigrafes
            this.sdg0Epigrafes.BackgroundColor = System.Drawing.Color.White;
            this.sdg0Epigrafes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel1.SetColumnSpan(this.sdg0Epigrafes, 2);
            this.sdg0Epigrafes.Cursor = System.Windows.Forms.Cursors.Default;
            estiloCelda.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloCelda.BackColor = System.Drawing.SystemColors.Window;
            estiloCelda.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            estiloCelda.ForeColor = System.Drawing.SystemColors.ControlText;
            estiloCelda.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloCelda.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCelda.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sdg0Epigrafes.DefaultCellStyle = estiloCelda;
            this.sdg0Epigrafes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdg0Epigrafes.Location = new System.Drawing.Point(3, 3);
            this.sdg0Epigrafes.Name = "sdg0Epigrafes";
            this.sdg0Epigrafes.Size = new System.Drawing.Size(678, 347);
            this.sdg0Epigrafes.TabIndex = 4;
            this.sdg0Epigrafes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Sdg0EpigrafesCellDoubleClick);

            // panel4
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.panel4, 2);
            this.panel4.Controls.Add(this.tableLayoutPanel2);
            this.panel4.Location = new System.Drawing.Point(3, 356);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(678, 57);
            this.panel4.TabIndex = 6;

            // tableLayoutPanel2
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnGuardarCancelarIndex0, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnGuardarCancelarIndex1, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(676, 55);
            this.tableLayoutPanel2.TabIndex = 4;

            // btnGuardarCancelarIndex0
            this.btnGuardarCancelarIndex0.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex0.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGuardarCancelarIndex0.Euskera = "&Onartu";
            this.btnGuardarCancelarIndex0.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btnGuardarCancelarIndex0.Image = Properties.Resources.ico_Aceptar;
            this.btnGuardarCancelarIndex0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex0.Location = new System.Drawing.Point(476, 3);
            this.btnGuardarCancelarIndex0.Name = "btnGuardarCancelarIndex0";
            this.btnGuardarCancelarIndex0.Size = new System.Drawing.Size(95, 49);
            this.btnGuardarCancelarIndex0.TabIndex = 3;
            this.btnGuardarCancelarIndex0.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnGuardarCancelarIndex0.Text = "&Aceptar";
            this.btnGuardarCancelarIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex0.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex0.Click += new System.EventHandler(this.BtnGuardarCancelarClick);

            // btnGuardarCancelarIndex1
            this.btnGuardarCancelarIndex1.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex1.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGuardarCancelarIndex1.Euskera = "&Kantzelatu";
            this.btnGuardarCancelarIndex1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btnGuardarCancelarIndex1.Image = Properties.Resources.ico_Cancelar;
            this.btnGuardarCancelarIndex1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex1.Location = new System.Drawing.Point(577, 3);
            this.btnGuardarCancelarIndex1.Name = "btnGuardarCancelarIndex1";
            this.btnGuardarCancelarIndex1.Size = new System.Drawing.Size(96, 49);
            this.btnGuardarCancelarIndex1.TabIndex = 4;
            this.btnGuardarCancelarIndex1.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnGuardarCancelarIndex1.Text = "&Cancelar";
            this.btnGuardarCancelarIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex1.UseVisualStyleBackColor = true;
            this.btnGuardarCancelarIndex1.Click += new System.EventHandler(this.BtnGuardarCancelarClick);

            // Hapfc1500Epigrafes
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(684, 416);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hapfc1500Epigrafes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = string.Empty;
            this.Text = "Epígrafe I.A.E.";
            this.Load += new System.EventHandler(this.HAPFC1500EpigrafesLoad);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.sdg0Epigrafes).EndInit();
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
