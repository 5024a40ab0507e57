/*
 * A Windows Forms screen that edits a securities transmission as form fields plus a grid of
 * acquisition lots, pads that grid to ten lot rows and blocks saving while any lot is half filled.
 * On load it points the shared Carpeta00 estado at the screen's table, builds the grid, has
 * Hapf00UtilFunciones load the data, and then fills captions from literals. Only the date, titles
 * and value of each lot are editable, and every edit or row delete re-runs the completeness check
 * that Guardar also uses. Calculation, saving, summaries and duplication are passed to
 * Hapf00Puente and Hapf00UtilPuente, and their codes are shown with MsgError.
 */
using System;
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
    /// <summary>
    /// Transmisión de acciones y otros valores (702). Cada transmisión es un registro THAPF0GP de
    /// tipo 3 (títulos transmitidos en GANELE, valor de transmisión en VALTRA) y sus adquisiciones
    /// son los registros THAPF0GD del mismo elemento, que la rejilla msg1Acciones carga y guarda.
    /// CalculaF3000 reparte el valor de transmisión entre las adquisiciones y completa ambos.
    /// </summary>
    public partial class HapfF3000AccionesYOtrosValores : PantallaMarco
    {
        /// <summary>
        /// Grid column indexes: 1 to 3 are the only editable lot cells, and colBorrar is 8 because
        /// the delete button is added after the eight data columns 0 to 7.
        /// </summary>
        private const int colFecha = 1;
        private const int colTitulos = 2;
        private const int colValorAdquisicion = 3;
        private const int colBorrar = 8;

        public HapfF3000AccionesYOtrosValores()
        {
            try
            {
                InitializeComponent();
                IntervaloRefrescoForzado = 5000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void HapfF3000AccionesYOtrosValoresLoad(object sender, EventArgs e)
        {
            try
            {
                tabControlPaneles1.PaginasConAutoScroll = true;
                tabControlPaneles1.EpResultadoError = epResultadoError;
                // The estado must name this screen's table before the panels are counted.
                RellenarDatosCarga();
                tabControlPaneles1.EstablecerPanelDatos(panel1);
                // The lots grid and its two hidden rows must exist before the screen is loaded.
                InicializarGrid();
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlPaneles1);
                Hapf00UtilFunciones.CargarPantalla(this, false);
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static void RellenarDatosCarga()
        {
            // The estado lives in static shared state, so it is cleared before this screen's
            // table, type, first element and active person are written into it.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP";
            Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
            Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
        }

        private void PreparaPantalla()
        {
            tabControlPaneles1.SeleccionarContribuyente();
            // With StandardTab off, the Tab key moves between grid cells instead of leaving the
            // grid.
            msg1Acciones.StandardTab = false;

            lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_t3");
            lblIdentificacion.Text = Hapf00Puente.ObtenerLiteral("HAPFF3000_t1");
            lblFechaTransmision.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t2");
            lblPorcentaje.Text = Hapf00Puente.ObtenerLiteral("HAPFE1100_t13");
            lblNumeroTitulos.Text = Hapf00Puente.ObtenerLiteral("HAPFF3000_t2");
            lblValorTransmision.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t5");
            lblValorReferencia.Text = Hapf00Puente.ObtenerLiteral("HAPFF3000_t3");
            chk1VENTA3.Texto = Hapf00Puente.ObtenerLiteral("HAPFF3000_t4");
            lblAdquisiciones.Text = Hapf00Puente.ObtenerLiteral("HAPFF3000_t5");
            lblGanancia.Text = Hapf00Puente.ObtenerLiteral("HAPFF4000_t3");
            lblGananciaImputable.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t7");
            lblPerdida.Text = Hapf00Puente.ObtenerLiteral("HAPFF4000_t4");
            lblPerdidaImputable.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t8");
            btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_Resumen");
        }

        private void InicializarGrid()
        {
            Hapf00UtilFunciones.ConfigurarGrid(msg1Acciones);
            msg1Acciones.RowHeadersVisible = false;
            msg1Acciones.ReadOnly = false;
            msg1Acciones.SelectionMode = DataGridViewSelectionMode.CellSelect;

            Hapf00UtilFunciones.AddColumnRejilla(msg1Acciones, "", 40, true, false, DataGridViewContentAlignment.MiddleLeft, "NUMSEC", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(msg1Acciones, Hapf00Puente.ObtenerLiteral("HAPFF1000_t1"), 110, true, false, DataGridViewContentAlignment.MiddleLeft, "FECADQ", Hapf00UtilFunciones.TipoColumna.TipoFecha);
            Hapf00UtilFunciones.AddColumnRejilla(msg1Acciones, Hapf00Puente.ObtenerLiteral("HAPFF3000_t2"), 100, true, false, DataGridViewContentAlignment.MiddleRight, "NUMTIT", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(msg1Acciones, Hapf00Puente.ObtenerLiteral("HAPFF1000_t3"), 110, true, false, DataGridViewContentAlignment.MiddleRight, "VALADQ", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(msg1Acciones, Hapf00Puente.ObtenerLiteral("HAPFF1000_t5"), 110, true, false, DataGridViewContentAlignment.MiddleRight, "VALTRA", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(msg1Acciones, Hapf00Puente.ObtenerLiteral("HAPFF1000_t6"), 110, true, false, DataGridViewContentAlignment.MiddleRight, "VALADA", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(msg1Acciones, Hapf00Puente.ObtenerLiteral("HAPFF4000_t3"), 110, true, false, DataGridViewContentAlignment.MiddleRight, "GANBIG", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(msg1Acciones, Hapf00Puente.ObtenerLiteral("HAPFF4000_t4"), 110, true, false, DataGridViewContentAlignment.MiddleRight, "PERBIG", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            msg1Acciones.Columns.Add(new ColumnaBorrar());
            // Index 8 is only valid because ColumnaBorrar is added after exactly eight data
            // columns; adding a column earlier would break colBorrar.
            msg1Acciones.Columns[colBorrar].ToolTipText = Hapf00Puente.ObtenerLiteral("btnBorrar");

            // Row 0 holds the field of each column and row 1 its type; both stay hidden at
            // indexes 0 and 1.
            msg1Acciones.Rows.Add(new object[] { "txt1NUMSEC", "txt1FECADQ", "txt1NUMTIT", "txt1VALADQ", "txt1VALTRA", "txt1VALADA", "txt1GANBIG", "txt1PERBIG" });
            msg1Acciones.Rows[0].Tag = "FILCAM";
            msg1Acciones.Rows.Add(new object[] { "", "F", "I", "I", "I", "I", "I", "I" });
            msg1Acciones.Rows[1].Tag = "FILTIP";
            msg1Acciones.Rows[0].Visible = false;
            msg1Acciones.Rows[1].Visible = false;

            // The number and the amounts worked out by CalculaF3000 cannot be edited.
            msg1Acciones.Columns[0].ReadOnly = true;
            // Worked: columns 4 to 7 (VALTRA, VALADA, GANBIG, PERBIG) become read-only, because
            // the loop runs from colValorAdquisicion + 1 = 4 while c is below colBorrar = 8.
            for (int c = colValorAdquisicion + 1; c < colBorrar; c++)
                msg1Acciones.Columns[c].ReadOnly = true;
            msg1Acciones.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(204, 6, 102);
            msg1Acciones.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            // The header colours above are ignored while header visual styles are on, so they are
            // switched off.
            msg1Acciones.EnableHeadersVisualStyles = false;
        }

        /// <summary>
        /// Completa la rejilla hasta diez adquisiciones, numeradas a continuación de las cargadas.
        /// </summary>
        private void RellenarFilasGrid()
        {
            // With the two hidden rows and n loaded lots, Count is n + 2, so numbering starts at n
            // + 1 and 10 - n rows are added. Worked: 3 lots gives Count 5, rows numbered 4 to 10,
            // and Count ends at 12. A Count above 12 makes filasNuevas negative and adds nothing.
            int primera = msg1Acciones.Rows.Count - 1;
            int filasNuevas = 12 - msg1Acciones.Rows.Count;
            for (int i = primera; i < primera + filasNuevas; i++)
            {
                int fila = msg1Acciones.Rows.Add();
                msg1Acciones[0, fila].Value = i.ToString(CultureInfo.InvariantCulture);
            }

            // Starts at 2 to skip the hidden field and type rows, and greys the read-only number
            // column of every lot row, loaded or new.
            for (int fila = 2; fila < msg1Acciones.Rows.Count; fila++)
            {
                msg1Acciones[0, fila].Style.BackColor = Color.LightGray;
            }
        }

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            // Defaults an empty percentage to 100 using the comma decimal separator that the
            // screen's text boxes use.
            if (string.IsNullOrEmpty(txt1PORCEN.Text))
                txt1PORCEN.Text = "100,00";
            RellenarFilasGrid();
            // Tag is reset to "0" here after padding the grid, and cell edits and deletions set it
            // to "1".
            Tag = "0";
        }

        /// <summary>
        /// Una adquisición a medias (fecha, títulos y valor) marca en rojo lo que le falta;
        /// devuelve si queda alguna celda en rojo.
        /// </summary>
        private bool ComprobarObligatorio()
        {
            bool hayError = false;
            foreach (DataGridViewRow fila in msg1Acciones.Rows)
            {
                // Rows 0 and 1 hold column metadata, not lots.
                if (fila.Index < 2)
                    continue;

                // A row counts as used if any of date, titles or value has text; Convert.ToString
                // turns a null cell into an empty string, so a never-touched row stays unused.
                bool usada = false;
                for (int c = colFecha; c <= colValorAdquisicion; c++)
                    usada |= !string.IsNullOrEmpty(Convert.ToString(fila.Cells[c].Value, CultureInfo.CurrentCulture));
                for (int c = colFecha; c <= colValorAdquisicion; c++)
                {
                    // Only empty cells of a used row turn red, and every other cell is reset to
                    // white. Worked: if date and titles are filled but the value is empty, only
                    // the value cell turns red and the method returns true. A fully empty row
                    // raises no error.
                    bool falta = usada && string.IsNullOrEmpty(Convert.ToString(fila.Cells[c].Value, CultureInfo.CurrentCulture));
                    fila.Cells[c].Style.BackColor = falta ? Color.Red : Color.White;
                    hayError |= falta;
                }
            }
            // The result is also copied onto txt0Obligatorio's Obligatorio flag.
            txt0Obligatorio.Obligatorio = hayError;
            return hayError;
        }

        public override bool Guardar()
        {
            bool blnResultado = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                // When a lot is incomplete an error is shown and nothing is saved, so Guardar
                // returns false.
                if (ComprobarObligatorio())
                    Hapf00UtilFunciones.MsgError((int)AvisoPresentacion.ObligatorioKO);
                else
                    blnResultado = Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
                return blnResultado;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override bool CalcularRenta()
        {
            return Guardar();
        }

        public override bool CalculaPantalla()
        {
            AvisoError aviso = new AvisoError();
            Collection<AvisoError> lstAvisos = new Collection<AvisoError>();
            bool blnResultado = Hapf00Puente.CalculaF3000(aviso, lstAvisos);
            // A non-zero code on the single aviso is the only message shown, and the list is then
            // skipped. The return value is CalculaF3000's result whether or not any message
            // appears.
            if (aviso.Codigo != 0)
            {
                Hapf00UtilFunciones.MsgError(aviso.Codigo);
            }
            else
            {
                foreach (AvisoError av in lstAvisos)
                    Hapf00UtilFunciones.MsgError(av.Codigo);
            }
            return blnResultado;
        }

        public override bool CalculaResumenIndividual()
        {
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }

        public override bool CalculaResumenConjunta()
        {
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }

        public override bool Duplicar()
        {
            // 702 is this screen's code from the class summary; it is stored in the shared
            // Duplicar value before the duplicate screen is opened from FormLlamante.
            Hapf00Declaraciones.Duplicar = 702;
            Hapf00UtilFunciones.MostrarPantallaDuplicar(FormLlamante);
            return true;
        }

        private void Msg1AccionesEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBoxConFormato editor = e.Control as TextBoxConFormato;
            int columna = msg1Acciones.CurrentCell.ColumnIndex;
            // The editing control is shared across cells, so only the titles and acquisition-value
            // columns are switched to the amount format with room for 22 characters.
            if (editor != null && (columna == colTitulos || columna == colValorAdquisicion))
            {
                // The text is read before Format changes and written back afterwards, so the
                // cell's current content stays in the editor.
                string texto = editor.Text;
                editor.Format = TBFormats.Importe;
                editor.MaxLength = 22;
                editor.Text = texto;
            }
        }

        private void Msg1AccionesCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == colTitulos || e.ColumnIndex == colValorAdquisicion)
            {
                // A value that is not a string, or that does not parse as a number in the current
                // culture, is blanked. Worked: under a culture with "." for groups and "," for
                // decimals, "1234,5" becomes "1.234,50".
                string valor = msg1Acciones[e.ColumnIndex, e.RowIndex].Value as string;
                decimal importe;
                if (!string.IsNullOrEmpty(valor) && decimal.TryParse(valor, NumberStyles.Number, CultureInfo.CurrentCulture, out importe))
                    msg1Acciones[e.ColumnIndex, e.RowIndex].Value = importe.ToString("#,##0.00", CultureInfo.CurrentCulture);
                else
                    msg1Acciones[e.ColumnIndex, e.RowIndex].Value = string.Empty;
            }
            // Runs after every edit in any column, so red marks follow each change and Tag records
            // that the grid was modified.
            ComprobarObligatorio();
            Tag = "1";
        }

        private void Msg1AccionesCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row check keeps the hidden metadata rows safe, and the type check reacts only to
            // the delete button.
            if (e.RowIndex >= 2 && msg1Acciones.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                Tag = "1";
                // Clears columns 1 to 7 but keeps the row and its number in column 0, so the
                // numbering of the remaining lots does not shift.
                for (int c = colFecha; c < colBorrar; c++)
                {
                    msg1Acciones[c, e.RowIndex].Value = string.Empty;
                    msg1Acciones[c, e.RowIndex].Style.BackColor = Color.White;
                }
                ComprobarObligatorio();
            }
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // CargarMarco with 7 runs only after a successful save, so an incomplete lot keeps
                // the user on this screen.
                if (Guardar())
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 7);
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are reported with this method's name added to the message and
                // are then rethrown.
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HapfF3000AccionesYOtrosValores.BtnResumenClick", false, true);
                throw;
            }
        }
    }
}
