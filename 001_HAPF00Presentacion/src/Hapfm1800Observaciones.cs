/*
 * Screen control where the user enters a free observations text and, in one mode, picks predefined
 * reasons, working in two modes chosen by Hapf00Declaraciones.SubPantalla: 17 and 32760. On load
 * it resets the shared Carpeta00.estado, adapts the controls, builds three grids and hands the
 * screen to Hapf00UtilFunciones.CargarPantalla and Inicializar; in mode 32760 it also fills the
 * reasons grid. InicializarCamposPantalla rebuilds the text box from the hidden sdg1Observaciones
 * rows whose TIPO matches estado.tipo. On save the text is word-wrapped to 85 columns and written
 * back into those rows, checked reasons go into sdg1Motivos, and only then are the limits checked
 * and the data stored through GuardarCancelarRenta. In every grid the data rows start at index 2,
 * because rows 0 and 1 are hidden rows tagged FILCAM and FILTIP.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using FensaFen.Logica;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using Infragistics.Win.UltraWinGrid;
    using System.Data.SqlClient;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using System.Globalization;

    /// <summary>
    /// Pantalla HAPFM1800Observaciones
    /// </summary>
    public class Hapfm1800Observaciones : PantallaMarco
    {
        /// <summary>
        /// Number of lines in the text box when Validar runs; in mode 32760 it is added to the line
        /// counts of the checked reasons for the 10-line limit.
        /// </summary>
        int lineasC;
        /// <summary>
        /// Column width for the stored lines: a line of this length or more makes
        /// AplicarMaxLengthGrid rewrap the whole text, and wrapLinesToFormattedText never puts more
        /// than this many characters, trailing space included, on one line.
        /// </summary>
        private const int max_line_length = 85;

        /// <summary>
        /// Campo error epResultadoError
        /// </summary>
        ErrorProviderConFormato epResultadoError;

        /// <summary>
        /// Campo varchar Idioma
        /// </summary>
        private string idioma = "C";

        /// <summary>
        /// Declarant number given by the caller; on load it goes into estado.numDec, it is also
        /// used for the THAPF0MS query, and it is matched against Contribuyente.NumPer to pick the
        /// declarant shown.
        /// </summary>
        private short numDec = 0;

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public Hapfm1800Observaciones()
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the default constructor first so the controls exist, then keeps the declarant
        /// number and the calling window in FormLlamante.
        /// </summary>
        public Hapfm1800Observaciones(short pNumDec, HAPFFrmVentanaMarco pFormLlamante)
            : this()
        {
            try
            {
                numDec = pNumDec;
                this.FormLlamante = pFormLlamante;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Evento load de la pantalla, se utiliza para realizar actualizaciones previas
        /// al uso de la pantalla.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parámetros del evento</param>
        private void HAPFM1800ObservacionesLoad(object sender, EventArgs e)
        {
            // RellenarDatosCarga must run first because it clears estado with BorrarEstado;
            // PreparaPantalla then reads the declaration language and the declarant, and the grids
            // are built before CargarPantalla is called with this screen.
            try
            {
                //Rellenamos los datos estado de la carga de la pantalla
                RellenarDatosCarga();
                PreparaPantalla();
                InicializarGrid();
                // Overwrites the 0 that RellenarDatosCarga put in estado.numDec for mode 17, so
                // both modes load with the caller's declarant number.
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numDec = numDec;
                Hapf00UtilFunciones.CargarPantalla(this, false);

                //Inicializamos la pantalla
                Hapf00UtilFunciones.Inicializar(this);

                // Only mode 32760 fills the reasons grid, sets the title literal and shows the
                // declaration language; idioma was already read in PreparaPantalla for this mode.
                if (Hapf00Declaraciones.SubPantalla == 32760)
                {
                    CargaGridMotivos();
                    Text = Hapf00Puente.ObtenerLiteral("HAPFM1800_t0");
                    //Carga el idioma del contribuyente
                    if (Hapf00Declaraciones.ESEuskera)
                    {
                        // The label names the declaration language, "C" or anything else, in the
                        // interface language: Basque names when ESEuskera is set, Spanish names
                        // otherwise.
                        lblIdioma.Text = lblIdioma.Text + " " + (idioma == "C" ? "Gaztelania" : "Euskara");
                    }
                    else
                    {
                        lblIdioma.Text = lblIdioma.Text + " " + (idioma == "C" ? "Castellano" : "Euskera");
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves first and closes the hosting form only when Guardar returns true and the parent is
        /// a Form; a failed validation or save leaves the screen open.
        /// </summary>
        private void CmdVolverClick(object sender, EventArgs e)
        {
            if (Guardar())
                if (this.Parent as System.Windows.Forms.Form != null)
                    ((System.Windows.Forms.Form)this.Parent).Close();
        }

        /// <summary>
        /// While a cell of column 1, the reason text, is current, the whole column is made
        /// read-only; Sdg0MotivosCellLeave makes it editable again.
        /// </summary>
        private void Sdg0MotivosCellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 1)
                {
                    sdg0Motivos.Columns[e.ColumnIndex].ReadOnly = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clears the read-only flag that Sdg0MotivosCellEnter set, once the focus leaves column 1.
        /// </summary>
        private void Sdg0MotivosCellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 1)
                {
                    sdg0Motivos.Columns[e.ColumnIndex].ReadOnly = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Rellena la cabecera de la pantalla y deshabilita campos dependiendo si es individual o no
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                // The text box is emptied in every mode before any data is loaded.
                this.txt0Texto.Text = string.Empty;
                if (Hapf00Declaraciones.SubPantalla == 17)
                {
                    // Mode 17 is a plain observations box: when ESIndividual() is not 2 and
                    // EsUnaLP is "S", the text and its grid are locked. The declarant, language,
                    // reasons and Volver button are hidden, and the text box is made three times
                    // as tall.
                    if (Hapf00Puente.ESIndividual() != 2 && Hapf00Declaraciones.EsUnaLP == "S")
                    {
                        this.sdg1Observaciones.ReadOnly = true;
                        this.txt0Texto.Enabled = false;
                    }
                    this.lblDeclarante.Visible = false;
                    this.lblIdioma.Visible = false;
                    this.sdg0Motivos.Visible = false;
                    this.cmdVolver.Visible = false;
                    this.lblObservaciones.Visible = true;
                    //Cambiamos el tamaño al textbox
                    txt0Texto.Height = txt0Texto.Height * 3;
                }
                else if (Hapf00Declaraciones.SubPantalla == 32760)
                {
                    // The declaration language is read only in this mode; in mode 17 idioma keeps
                    // its initial "C". GenerarTexto and RellenarGridInvisible use it to choose
                    // between the TEXTOC and TEXTOE columns.
                    idioma = Hapf00UtilFunciones.ObtenerIdiomaDeclaracion();
                    CargarDatosDeclarante();
                    lblObservaciones.Text = Hapf00Puente.ObtenerLiteral("HAPFM1800_t1");
                    lblIdioma.Visible = true;
                    if (Hapf00Puente.ESIndividual() == 1)
                    {
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rellena el estado necesario para realizar la carga desde el modelo.
        /// </summary>
        private static void RellenarDatosCarga()
        {
            try
            {
                // Starts from a cleared shared estado and points it at table THAPF0TL with numPer1
                // set to 0. SubPantalla sets tipo: 1 for mode 17 and 2 for mode 32760, which is
                // also the TIPO value written to and filtered from sdg1Observaciones. Any other
                // SubPantalla leaves tipo as BorrarEstado set it.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                
                switch (Hapf00Declaraciones.SubPantalla)
                {
                    case 17:
                        Hapf00Declaraciones.Carpeta00.estado.tipo = 1;
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                        break;
                    case 32760:
                        Hapf00Declaraciones.Carpeta00.estado.tipo = 2;
                        break;
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rebuilds the text box from the hidden rows: every data row whose TIPO cell, as text,
        /// equals estado.tipo adds one line, taken from TEXTOC when idioma is "C" and from TEXTOE
        /// otherwise. For example, rows with TIPO 2, 1, 2 under tipo 2 give the first and third
        /// texts on two lines.
        /// </summary>
        private void GenerarTexto()
        {
            StringBuilder sb = new StringBuilder();
            string texto = string.Empty;
            string textoAnterior = string.Empty;
            foreach (DataGridViewRow row in sdg1Observaciones.Rows)
            {
                // Rows 0 and 1 are the hidden FILCAM and FILTIP rows made by InicializarGrid, not
                // data.
                if (row.Index > 1)
                {
                    if (row.Cells[3].Value.ToString() == Hapf00Declaraciones.Carpeta00.estado.tipo.ToString())
                    {
                        if (this.idioma == "C") texto = row.Cells[1].Value.ToString(); else texto = row.Cells[2].Value.ToString();
                        // A break goes only between lines, so the text has no leading or trailing
                        // break.
                        if (sb.Length != 0) sb.AppendLine();
                        sb.Append(texto);
                        textoAnterior = texto;
                    }
                }
            }
            txt0Texto.AutoCompleteMode = AutoCompleteMode.Suggest;
            txt0Texto.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txt0Texto.Text = sb.ToString();
        }

        /// <summary>
        /// Inicialización general de los campos de la pantalla. Por defecto hace un resumen de la pantalla.
        /// </summary>
        /// <param name="pRegistroCargado">Se indica si se ha cargado un registro.</param>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            // Each call replaces whatever the user typed with the text rebuilt from the grid,
            // whatever pRegistroCargado says.
            this.GenerarTexto();
        }

        /// <summary>
        /// Metodo para validar los campos
        /// </summary>
        /// <returns>Devuelve "true" si los datos son válidos, "false" en caso contrario</returns>
        private bool Validar()
        {
            int sum = 0;
            try
            {
                // Guardar calls this after RellenarGridInvisible, so the text is already trimmed;
                // lineasC counts the lines shown in the text box, not the wrapped lines written to
                // the grid.
                lineasC = txt0Texto.Lines.Length;
                txt0Texto.Text = txt0Texto.Text.Trim();
                if (Hapf00Declaraciones.SubPantalla == 17)
                {
                    // Mode 17 limits the trimmed text to 5000 characters and reports the limit
                    // through message CAPXCE500.
                    if (this.txt0Texto.Text.Length > 5000)
                    {
                        Hapf00UtilFunciones.MsgError((int)TipoMensaje.CAPXCE500, 5000.ToString(CultureInfo.InvariantCulture));
                        return false;
                    }
                }
                else if (Hapf00Declaraciones.SubPantalla == 32760)
                {
                    // Mode 32760 adds the NROLINEAS of every checked reason, data rows only, to
                    // the text box lines, and a total above 10 is refused with message C0419. For
                    // example, reasons of 3 and 4 lines plus a 4-line text give 11 and fail, while
                    // 3 + 4 + 3 = 10 passes.
                    foreach (DataGridViewRow row in sdg0Motivos.Rows)
                    {
                        if (row.Index > 1 && (bool)row.Cells[3].Value)
                        {
                            sum += Convert.ToInt32(row.Cells[2].Value, CultureInfo.InvariantCulture);
                        }
                    }

                    sum += lineasC;
                    if (sum > 10)
                    {
                        Hapf00UtilFunciones.MsgError((int)TipoMensaje.C0419,Convert.ToString(10, CultureInfo.InvariantCulture));
                        return false;
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                // A PresentacionException passes through unchanged; any other error is wrapped in
                // one.
                throw new PresentacionException(ex);
            }

            return true;
        }

        /// <summary>
        /// Builds the columns of the three grids. Each gets two hidden leading rows, row 0 tagged
        /// FILCAM and row 1 tagged FILTIP, so data always starts at index 2. In sdg1Observaciones
        /// and sdg1Motivos, row 0 holds field names such as txt1NUMSEC; in sdg0Motivos it is empty,
        /// and row 1 carries "C" under the checkbox column.
        /// </summary>
        private void InicializarGrid()
        {
            try
            {
                Hapf00UtilFunciones.ConfigurarGrid(sdg1Observaciones);
                this.sdg1Observaciones.ReadOnly = false;

                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1Observaciones, string.Empty, 50, false, false, DataGridViewContentAlignment.MiddleLeft, "NUMSEC", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1Observaciones, string.Empty, 50, false, false, DataGridViewContentAlignment.MiddleRight, "TEXTOC", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1Observaciones, string.Empty, 50, false, false, DataGridViewContentAlignment.MiddleRight, "TEXTOE", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1Observaciones, string.Empty, 50, false, false, DataGridViewContentAlignment.MiddleRight, "TIPO", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);

                this.sdg1Observaciones.Rows.Add(new object[] { "txt1NUMSEC", "txt1TEXTOC", "txt1TEXTOE", "txt1TIPO" });
                this.sdg1Observaciones.Rows.Add(new object[] { string.Empty, string.Empty, string.Empty, string.Empty });

                this.sdg1Observaciones.Rows[0].Tag = "FILCAM";
                this.sdg1Observaciones.Rows[1].Tag = "FILTIP";
                this.sdg1Observaciones.Rows[0].Visible = false;
                this.sdg1Observaciones.Rows[1].Visible = false;

                // sdg0Motivos is the visible list: reason number, its text in a 600-wide column,
                // its line count, and the MARCAR checkbox in column 3 that Validar and
                // RellenarGridInvisible read.
                Hapf00UtilFunciones.ConfigurarGrid(sdg0Motivos);
                this.sdg0Motivos.ReadOnly = false;
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg0Motivos, string.Empty, 50, false, false, DataGridViewContentAlignment.MiddleLeft, "NUMSEC", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg0Motivos, string.Empty, 600, true, false, DataGridViewContentAlignment.TopLeft, "TEXTO", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg0Motivos, string.Empty, 50, false, false, DataGridViewContentAlignment.MiddleRight, "NROLINEAS", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg0Motivos, string.Empty, 50, true, false, DataGridViewContentAlignment.MiddleCenter, "MARCAR", Hapf00UtilFunciones.TipoColumna.TipoCheckBox);

                this.sdg0Motivos.Rows.Add(new object[] { string.Empty, string.Empty, string.Empty, string.Empty });
                this.sdg0Motivos.Rows.Add(new object[] { string.Empty, string.Empty, string.Empty, "C" });

                this.sdg0Motivos.Rows[0].Tag = "FILCAM";
                this.sdg0Motivos.Rows[1].Tag = "FILTIP";
                this.sdg0Motivos.Rows[0].Visible = false;
                this.sdg0Motivos.Rows[1].Visible = false;

                // sdg1Motivos receives one row per checked reason, numbered from 1, when saving.
                Hapf00UtilFunciones.ConfigurarGrid(sdg1Motivos);
                this.sdg1Motivos.ReadOnly = false;
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1Motivos, string.Empty, 50, false, false, DataGridViewContentAlignment.MiddleLeft, "NUMSEC", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1Motivos, string.Empty, 50, false, false, DataGridViewContentAlignment.MiddleRight, "TEXTOC", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);

                this.sdg1Motivos.Rows.Add(new object[] { "txt1NUMSEC", "txt1" + "NUMMOT" });
                this.sdg1Motivos.Rows.Add(new object[] { string.Empty, string.Empty });

                this.sdg1Motivos.Rows[0].Tag = "FILCAM";
                this.sdg1Motivos.Rows[1].Tag = "FILTIP";
                this.sdg1Motivos.Rows[0].Visible = false;
                this.sdg1Motivos.Rows[1].Visible = false;

            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw new PresentacionException(ex);
            }
        }

        /// <summary>
        /// Copies the screen into the hidden grids before saving: the data rows of
        /// sdg1Observaciones are removed and rewritten from the trimmed, wrapped text, and in mode
        /// 32760 the checked reasons are also rewritten into sdg1Motivos. NUMSEC numbers the rows
        /// from 1.
        /// </summary>
        private void RellenarGridInvisible()
        {
            int pos = 1; //1-4
            int lineas = 0; // Número de líneas en el textbox
            string[] item = new string[5];
            try
            {
                // The current cell is cleared first so that none of the rows removed below holds
                // it.
                this.sdg1Observaciones.CurrentCell = null;
                // Recorrer y quitar valores del Grid 
                for (int i = this.sdg1Observaciones.Rows.Count - 1; i > 1; i--)
                {
                    // Removal runs backwards and stops above index 1, so the indices of rows still
                    // to be removed do not shift and the FILCAM and FILTIP rows stay.
                    DataGridViewRow row = this.sdg1Observaciones.Rows[i];
                    this.sdg1Observaciones.Rows.Remove(row);
                }

                txt0Texto.Text = txt0Texto.Text.Trim();
                string[] txtLineas = txt0Texto.Lines;

                // AplicarMaxLengthGrid keeps the user's line breaks unless one line reaches
                // max_line_length.
                txtLineas = AplicarMaxLengthGrid(txt0Texto.Text);
                
                if (Hapf00Declaraciones.SubPantalla == 17)
                {
                    // Mode 17 writes every wrapped line, empty ones included, into TEXTOC with
                    // TIPO 1; TEXTOE stays empty.
                    foreach (string txtLinea in txtLineas)
                    {
                        item[0] = pos.ToString(CultureInfo.InvariantCulture);
                        item[1] = txtLinea;
                        item[2] = string.Empty;
                        item[3] = 1.ToString(CultureInfo.InvariantCulture);
                        this.sdg1Observaciones.Rows.Add(item);
                        pos++;
                    }
                    lineas = pos;
                }
                else if (Hapf00Declaraciones.SubPantalla == 32760)
                {
                    // The same backwards clearing is applied to sdg1Motivos before the checked
                    // reasons are written again.
                    sdg1Motivos.CurrentCell = null;

                    //Elimina filas de la rejilla
                    for (int i = this.sdg1Motivos.Rows.Count - 1; i > 1; i--)
                    {
                        DataGridViewRow row = this.sdg1Motivos.Rows[i];
                        this.sdg1Motivos.Rows.Remove(row);
                    }

                    pos = 1;

                    //Recorre grid_motivo y si la marca es true mete en grid_invisible los motivos marcados
                    foreach (DataGridViewRow row in sdg0Motivos.Rows)
                    {
                        // Each checked reason becomes a row with a running number and the reason
                        // number taken from column 0.
                        if (row.Index > 1 && (bool)row.Cells[3].Value)
                        {
                            sdg1Motivos.Rows.Add(new object[] { Convert.ToString(pos, CultureInfo.InvariantCulture), Convert.ToString(row.Cells[0].Value, CultureInfo.InvariantCulture) });
                            pos++;
                        }
                    }
                    
                    pos = 1;
                    foreach (string txtLinea in txtLineas)
                    {
                        // Mode 32760 skips blank lines, so NUMSEC stays consecutive over the lines
                        // kept. The line goes into TEXTOC for a "C" declaration and into TEXTOE
                        // otherwise, with TIPO 2.
                        if (!string.IsNullOrEmpty(txtLinea.Trim()))
                        {
                            item[0] = pos.ToString(CultureInfo.InvariantCulture);
                            if (idioma == "C")
                            {
                                item[1] = txtLinea;
                                item[2] = string.Empty;
                            }
                            else 
                            {
                                item[1] = string.Empty;
                                item[2] = txtLinea;
                            }
                            item[3] = 2.ToString(CultureInfo.InvariantCulture);
                            sdg1Observaciones.Rows.Add(item);
                            pos++;
                        }
                    }
                    lineas = pos;
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Splits the text on Environment.NewLine. If no line reaches max_line_length, the split
        /// lines are returned as they are. If any line does, every line break becomes a space and
        /// the whole text is rewrapped, so the user's own breaks are lost. For example, "abc"
        /// followed by a 90-character line becomes one text rewrapped into lines of at most 85
        /// columns.
        /// </summary>
        private static string[] AplicarMaxLengthGrid(string texto)
        {
            string[] txtLineas = texto.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            Collection<string> lineas = HAPFUtilFunciones.ToCollection<string>(txtLineas);
            Boolean requiredFormating = false;

            foreach (string linea in lineas)
            {
                // Because the test is >=, a line of exactly 85 characters already triggers the
                // rewrap.
                if(linea.Length >= max_line_length)
                {
                    texto = texto.Replace(Environment.NewLine, " ");
                    requiredFormating = true;
                    break;
                }

            }

            if (requiredFormating){
                // The wrapper separates lines with "\n" alone, so the result is split on that and
                // not on Environment.NewLine.
                string[] txt = wrapLinesToFormattedText(texto).Split(new string[] { "\n" }, StringSplitOptions.None);
                return txt;
            }
            else return txtLineas;

            
        }

        /// <summary>
        /// Greedy word wrap to max_line_length columns. current_total_length is the room left on
        /// the current line. Words are split on single spaces, empty tokens from repeated spaces
        /// are dropped, and each word is written with a trailing space that counts against the
        /// room. A non-empty result ends with a space.
        /// </summary>
        private static String wrapLinesToFormattedText( string p_actual_string){
            
            string formatted_string = "";
            int current_total_length = max_line_length;
            // Split new lines if needed
            String[] lines = p_actual_string.Trim().Split(new char[] {' '});

            foreach (string line in lines) {
                String newline = line;

                // Check for empty strings
                if (newline == ""){
                    continue;
                }

                int length = newline.Length;
                // A word of max_line_length or more is cut: its first characters fill the room
                // left on the current line, then the rest plus a space goes out one character at a
                // time, with a break every 85 characters. For example, with 20 columns left a
                // 100-character word gives 20 characters, a break, then 81 characters, leaving 4
                // columns.
                if (length >= max_line_length)
                {
                        // Sacar substring que de la longitud que queremos y añadir el salto de linea en esa posición
                        if(current_total_length > 0)
                        {
                            formatted_string += newline.Substring(0, current_total_length) + '\n';
                            newline = newline.Substring(current_total_length);
                        } else {
                            // When the line is exactly full, only the break is written and the
                            // whole word goes through the loop below.
                            formatted_string += '\n';
                        }
                        newline += " ";
                        // a partir de ahí, sacar substrings cogiendo tantos caracteres como queramos por línea
                        current_total_length = max_line_length;
                        for (int i = 0; i < newline.Length; ++i) 
                        {
                            char c = newline.ElementAt(i);

                            if (current_total_length == 0) {
                                formatted_string += '\n';
                                current_total_length = max_line_length;
                            }

                            formatted_string += c;
                            current_total_length--;
                        }
                        continue;


                } else  if((length + 1) <= current_total_length) {
                        // The word and its space fit on this line: a 10-character word with 85
                        // columns left leaves 74.
                        formatted_string += newline + ' ' ;
                        current_total_length -= length + 1;
                        continue;
                } else {
                        // Otherwise the word starts a new line; an 80-character word there leaves
                        // 85 - 81 = 4 columns.
                        current_total_length = max_line_length;
                        formatted_string += '\n' + newline + " ";
                        current_total_length -= length + 1;
                        continue;
                }

            }

            return formatted_string;
        }


        private static void AplicarMaxLengthGrid_old(ref string[] texto)
        {
            Collection<string> txtLineasAux = new Collection<string>();
            int k = 0;

            try
            {
                foreach (string txtLinea in texto)
                {
                    k = 0;
                    if (txtLinea.Length > max_line_length)
                    {
                        while (k < txtLinea.Length)
                        {
                            if (k + max_line_length < txtLinea.Length)
                            {
                                txtLineasAux.Add(txtLinea.Substring(k, max_line_length));
                                k += max_line_length;
                            }
                            else
                            {
                                txtLineasAux.Add(txtLinea.Substring(k));
                                k += max_line_length;
                            }
                        }
                    }
                    else
                    {
                        txtLineasAux.Add(txtLinea);
                    }
                }
                texto = txtLineasAux.ToArray<string>();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Guarda los datos de la pantalla.
        /// </summary>
        /// <returns>Devuelve "true" si el metodo "HAPFUtilFunciones.GuardarCancelarRenta devuelve "true"</returns>
        public override bool Guardar()
        {
            // RellenarGridInvisible rewrites the hidden grids before Validar runs, so the grids
            // hold the new text even when validation then fails. Tag is set to "1" only after
            // validation passes, right before GuardarCancelarRenta stores the screen and reports
            // errors through epResultadoError. The result is true only when that call returns
            // true.
            bool resultado = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                RellenarGridInvisible();
                if (Validar())
                {
                    Tag = "1";
                    if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                        resultado = true;
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            return resultado;
        }

        /// <summary>
        /// Writes the DNI, a dash and then name, first and second surname into lblDeclarante,
        /// splitting ApeNom with SepararNombreApellidos. When ESIndividual() is 2, the contributor
        /// whose NumPer equals numDec is used; otherwise the first contributor in the list is used.
        /// With no match or an empty list the label keeps its designer text.
        /// </summary>
        private void CargarDatosDeclarante()
        {
            try
            {
                if (Hapf00Puente.ESIndividual() == 2)
                {
                    foreach (Contribuyente objeto in Hapf00Declaraciones.ListaContribuyentes)
                    {
                        if (objeto.NumPer == numDec)
                        {
                            string nombre = string.Empty;
                            string apellido1 = string.Empty;
                            string apellido2 = string.Empty;
                            HAPFUtilFunciones.SepararNombreApellidos(objeto.ApeNom, ref apellido1, ref apellido2, ref nombre);
                            lblDeclarante.Text = objeto.Dni + " - " + nombre + " " + apellido1 + " " + apellido2;
                            break;
                        }
                    }
                }
                else 
                {
                    foreach (Contribuyente objeto in Hapf00Declaraciones.ListaContribuyentes) 
                    {
                        string nombre = string.Empty;
                        string apellido1 = string.Empty;
                        string apellido2 = string.Empty;
                        HAPFUtilFunciones.SepararNombreApellidos(objeto.ApeNom, ref apellido1, ref apellido2, ref nombre);
                        lblDeclarante.Text = objeto.Dni + " - " + nombre + " " + apellido1 + " " + apellido2;
                        break;
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills sdg0Motivos with every reason from Xhapf007 and checks those already stored for
        /// the declarant in THAPF0MS. The shared estado is copied aside, reused for the THAPF0MS
        /// query and copied back in the finally block, so the estado set by RellenarDatosCarga
        /// survives even when loading fails.
        /// </summary>
        private void CargaGridMotivos()
        {
            Estado estadoAux = new Estado();
            try
            {
                //Llamar a Todos los motivos
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MS";
                Hapf00Declaraciones.Carpeta00.estado.numDec = numDec;
                Dictionary<string, object>[] listTHAPF0MS = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0MS);

                string listaMot = string.Empty;
                //Marcar los que estan en HAPF0MS
                if (listTHAPF0MS != null)
                {
                    foreach (Dictionary<string, object> objeto in listTHAPF0MS)
                    {
                        // Each stored reason number is wrapped in commas, so 3 and 12 give
                        // ",3,,12,", and a Contains on ",1," cannot match inside ",12,".
                        listaMot += "," + objeto["NUMMOT"] + ",";
                    }
                }

                HAPF00.Logica.HAPF00LogicaDB2 logica = new Logica.HAPF00LogicaDB2();

                string pMensajeError = "";
                Collection<HAPF00.Negocio.HAPF00NegocioXhapf007> textos = logica.Xhapf007("A", ref pMensajeError);

                int pos = 0;
                string texto = string.Empty;
                Int16 lineas = 0;

                // Consecutive records with the same NumMot form one reason: their texts are
                // concatenated and counted as lines, and a row is added when NumMot changes. For
                // example, records (1,"a"), (1,"b"), (2,"c") give rows 1 "ab" with 2 lines and 2
                // "c" with 1 line. Records must arrive grouped by NumMot.
                foreach (HAPF00.Negocio.HAPF00NegocioXhapf007 registro in textos)
                {
                    if (pos != 0 && pos != registro.NumMot)
                    {
                        if (listaMot.Contains("," + pos + ","))
                            this.sdg0Motivos.Rows.Add(new object[] { Convert.ToInt16(pos, CultureInfo.InvariantCulture), texto, Convert.ToInt16(lineas, CultureInfo.InvariantCulture), Convert.ToBoolean(true, CultureInfo.InvariantCulture) });
                        else
                            this.sdg0Motivos.Rows.Add(new object[] { Convert.ToInt16(pos, CultureInfo.InvariantCulture), texto, Convert.ToInt16(lineas, CultureInfo.InvariantCulture), Convert.ToBoolean(false, CultureInfo.InvariantCulture) });
                        lineas = 0;
                        texto = string.Empty;
                    }
                    lineas++;
                    pos = registro.NumMot;
                    // The reason text follows the interface language, ESEuskera, not the
                    // declaration language in idioma.
                    if (!HAPF00.Negocio.Hapf00Declaraciones.ESEuskera) texto += registro.TextoC; else texto += registro.TextoE;
                }
                // The last reason has no later change of NumMot, so its row is added after the
                // loop.
                if (listaMot.Contains("," + pos + ","))
                    this.sdg0Motivos.Rows.Add(new object[] { Convert.ToInt16(pos, CultureInfo.InvariantCulture), texto, lineas, Convert.ToBoolean(true, CultureInfo.InvariantCulture) });
                else
                    this.sdg0Motivos.Rows.Add(new object[] { Convert.ToInt16(pos, CultureInfo.InvariantCulture), texto, lineas, Convert.ToBoolean(false, CultureInfo.InvariantCulture) });
            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// txt0Texto is the only place where the user edits the observations; the hidden grids are
        /// filled from it on save.
        /// </summary>
        private TextBoxConFormato txt0Texto;
        private LabelConFormato lblObservaciones;
        /// <summary>
        /// sdg1Observaciones is hidden and holds the stored lines (NUMSEC, TEXTOC, TEXTOE, TIPO)
        /// that GenerarTexto reads and RellenarGridInvisible rewrites.
        /// </summary>
        private SortedDataGridView sdg1Observaciones;
        public LabelConFormato lblDeclarante;
        private LabelConFormato lblIdioma;
        private SortedDataGridView sdg0Motivos;
        /// <summary>
        /// sdg1Motivos is hidden and holds the checked reasons written on save.
        /// </summary>
        private SortedDataGridView sdg1Motivos;
        private BotonConFormato cmdVolver;
        #region Diseñador de Windows Forms

        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, while base.Dispose runs in every
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdVolver = new HAPF00.Presentacion.BotonConFormato();
            this.sdg1Motivos = new HAPF00.Presentacion.SortedDataGridView();
            this.lblIdioma = new HAPF00.Presentacion.LabelConFormato();
            this.lblDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.txt0Texto = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblObservaciones = new HAPF00.Presentacion.LabelConFormato();
            this.sdg1Observaciones = new HAPF00.Presentacion.SortedDataGridView();
            this.sdg0Motivos = new HAPF00.Presentacion.SortedDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdg1Motivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdg1Observaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdg0Motivos)).BeginInit();
            this.SuspendLayout();
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.03088F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 560F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.43954F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.66899F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.86059F));
            this.tableLayoutPanel1.Controls.Add(this.cmdVolver, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.sdg1Motivos, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblIdioma, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDeclarante, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt0Texto, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblObservaciones, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.sdg1Observaciones, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.sdg0Motivos, 1, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.741905F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.614697F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.616981F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.759187F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 43.2134F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.79593F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.06438F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.193522F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(984, 730);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cmdVolver
            // 
            this.cmdVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdVolver.AutoTeclaRapida = true;
            this.tableLayoutPanel1.SetColumnSpan(this.cmdVolver, 2);
            this.cmdVolver.Euskera = "Itzuli";
            this.cmdVolver.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmdVolver.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.cmdVolver.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.cmdVolver.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdVolver.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.cmdVolver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdVolver.Location = new System.Drawing.Point(750, 661);
            this.cmdVolver.Name = "cmdVolver";
            this.cmdVolver.Size = new System.Drawing.Size(103, 36);
            this.cmdVolver.TabIndex = 12;
            this.cmdVolver.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.cmdVolver.Text = "Volver";
            this.cmdVolver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdVolver.UseVisualStyleBackColor = true;
            this.cmdVolver.Click += new System.EventHandler(this.CmdVolverClick);
            // 
            // sdg1Motivos
            // 
            this.sdg1Motivos.BackgroundColor = System.Drawing.Color.White;
            this.sdg1Motivos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sdg1Motivos.ColumnHeadersVisible = false;
            this.sdg1Motivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdg1Motivos.Location = new System.Drawing.Point(859, 661);
            this.sdg1Motivos.Name = "sdg1Motivos";
            this.sdg1Motivos.Size = new System.Drawing.Size(122, 51);
            this.sdg1Motivos.TabIndex = 11;
            this.sdg1Motivos.Visible = false;
            // 
            // lblIdioma
            // 
            this.lblIdioma.Bloqueado = false;
            this.tableLayoutPanel1.SetColumnSpan(this.lblIdioma, 2);
            this.lblIdioma.Euskera = "Zergadunak hautatutako hizkuntza honakoa da: ";
            this.lblIdioma.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdioma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIdioma.Location = new System.Drawing.Point(3, 33);
            this.lblIdioma.Name = "lblIdioma";
            this.lblIdioma.Obligatorio = false;
            this.lblIdioma.Size = new System.Drawing.Size(388, 33);
            this.lblIdioma.TabIndex = 9;
            this.lblIdioma.Text = "El idioma seleccionado por el contribuyente es ";
            this.lblIdioma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDeclarante
            // 
            this.lblDeclarante.Bloqueado = false;
            this.tableLayoutPanel1.SetColumnSpan(this.lblDeclarante, 2);
            this.lblDeclarante.Euskera = "";
            this.lblDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDeclarante.Location = new System.Drawing.Point(3, 0);
            this.lblDeclarante.Name = "lblDeclarante";
            this.lblDeclarante.Obligatorio = false;
            this.lblDeclarante.Size = new System.Drawing.Size(368, 33);
            this.lblDeclarante.TabIndex = 6;
            this.lblDeclarante.Text = "NOMBRE + DNI";
            this.lblDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0Texto
            // 
            this.txt0Texto.AcceptsReturn = true;
            this.txt0Texto.AcceptsTab = true;
            this.txt0Texto.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel1.SetColumnSpan(this.txt0Texto, 3);
            this.txt0Texto.Decimals = ((byte)(2));
            this.txt0Texto.DecSeparator = ',';
            this.txt0Texto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0Texto.Error = "";
            this.txt0Texto.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Texto.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0Texto.Guardar = true;
            this.txt0Texto.Location = new System.Drawing.Point(164, 342);
            this.txt0Texto.MoveNext = true;
            this.txt0Texto.Multiline = true;
            this.txt0Texto.Name = "txt0Texto";
            this.txt0Texto.Obligatorio = false;
            this.txt0Texto.PermitirGuardarCero = false;
            this.txt0Texto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt0Texto.Size = new System.Drawing.Size(689, 200);
            this.txt0Texto.TabIndex = 2;
            this.txt0Texto.UserValues = "";
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Bloqueado = false;
            this.tableLayoutPanel1.SetColumnSpan(this.lblObservaciones, 4);
            this.lblObservaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblObservaciones.Euskera = "Oharrak";
            this.lblObservaciones.Font = new System.Drawing.Font("Roboto", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObservaciones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblObservaciones.Location = new System.Drawing.Point(164, 79);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Obligatorio = false;
            this.lblObservaciones.Size = new System.Drawing.Size(817, 36);
            this.lblObservaciones.TabIndex = 0;
            this.lblObservaciones.Text = "Observaciones";
            this.lblObservaciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sdg1Observaciones
            // 
            this.sdg1Observaciones.BackgroundColor = System.Drawing.Color.White;
            this.sdg1Observaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sdg1Observaciones.DefaultCellStyle = dataGridViewCellStyle1;
            this.sdg1Observaciones.Location = new System.Drawing.Point(164, 661);
            this.sdg1Observaciones.Name = "sdg1Observaciones";
            this.sdg1Observaciones.Size = new System.Drawing.Size(414, 34);
            this.sdg1Observaciones.TabIndex = 5;
            this.sdg1Observaciones.Visible = false;
            // 
            // sdg0Motivos
            // 
            this.sdg0Motivos.AllowUserToAddRows = false;
            this.sdg0Motivos.AllowUserToDeleteRows = false;
            this.sdg0Motivos.AllowUserToResizeColumns = false;
            this.sdg0Motivos.AllowUserToResizeRows = false;
            this.sdg0Motivos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.sdg0Motivos.BackgroundColor = System.Drawing.Color.White;
            this.sdg0Motivos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sdg0Motivos.ColumnHeadersVisible = false;
            this.tableLayoutPanel1.SetColumnSpan(this.sdg0Motivos, 3);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sdg0Motivos.DefaultCellStyle = dataGridViewCellStyle2;
            this.sdg0Motivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdg0Motivos.Location = new System.Drawing.Point(164, 135);
            this.sdg0Motivos.Name = "sdg0Motivos";
            this.sdg0Motivos.RowHeadersVisible = false;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sdg0Motivos.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.sdg0Motivos.RowTemplate.Height = 66;
            this.sdg0Motivos.Size = new System.Drawing.Size(689, 179);
            this.sdg0Motivos.TabIndex = 10;
            this.sdg0Motivos.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Sdg0MotivosCellEnter);
            this.sdg0Motivos.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.Sdg0MotivosCellLeave);
            // 
            // Hapfm1800Observaciones
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Hapfm1800Observaciones";
            this.Size = new System.Drawing.Size(984, 730);
            this.Load += new System.EventHandler(this.HAPFM1800ObservacionesLoad);
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdg1Motivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdg1Observaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdg0Motivos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
