/*
 * Edits the negative yields from earlier years still pending offset, as type 14 THAPF0MO rows
 * shown in a grid with a clear button on each row. The constructor saves the caller's shared
 * Carpeta00 state and current table, Load points that state at table THAPF0MO and type 14 before
 * CargarPantalla, and FormClosed copies both back. Grid edits mark the form dirty through Tag "1",
 * which the cancel button checks before closing. Accepting calls GuardarCancelarRenta, and
 * CalculaPantalla runs CalculaE1300 and reports its error or warnings.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using HAPF00.Logica;
    using FensaFen.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;

    /// <summary>
    /// Rendimientos negativos de ejercicios anteriores pendientes de compensar con los de
    /// aportaciones financieras subordinadas (E1310), que abre HAPFE1300. Son registros THAPF0MO de
    /// tipo 14, cuyo RENINT resta CalculaE1300 del rendimiento de los de tipo 13 (IRESTO de
    /// THAPF0CM).
    /// </summary>
    public partial class HAPFE1310CapitalMobiliario : FormBase
    {
        /// <summary>
        /// Grid column of RENINT amounts; column 0 holds NUMSEC and column 2 the clear button.
        /// </summary>
        private const int colImporte = 1;

        /// <summary>
        /// Estado de la pantalla que abre el diálogo, repuesto al cerrarlo.
        /// </summary>
        private readonly Estado estadoLlamante = new Estado();

        /// <summary>
        /// Shared current table at construction time, put back into Hapf00Declaraciones.TablaActual
        /// when the form closes.
        /// </summary>
        private readonly Collection<Dictionary<string, object>> tablaLlamante;

        public HAPFE1310CapitalMobiliario(HAPFFrmVentanaMarco pFormLlamante)
        {
            try
            {
                InitializeComponent();
                FormLlamante = pFormLlamante;
                // The copy must be taken here, before Load clears the shared state in
                // RellenarDatosCarga, or the caller's state would be lost.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoLlamante);
                tablaLlamante = Hapf00Declaraciones.TablaActual;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void HAPFE1310CapitalMobiliarioLoad(object sender, EventArgs e)
        {
            try
            {
                InicializarGrid();
                // RellenarDatosCarga runs before CargarPantalla so the shared state already names
                // table THAPF0MO, type 14, when CargarPantalla is called.
                RellenarDatosCarga();
                Hapf00UtilFunciones.CargarPantalla(this, false);
                lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFE1310");
                Hapf00UtilFunciones.Inicializar(this);
                // In query mode the cancel button is hidden, and the accept button then only
                // closes without saving.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                    btnGuardarCancelarIndex1.Visible = false;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void RellenarDatosCarga()
        {
            // The state is cleared first so that no field left by the calling screen carries over;
            // numPer1 falls back to the active person when the caller's is 0.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MO";
            Hapf00Declaraciones.Carpeta00.estado.tipo = 14;
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = estadoLlamante.numPer1 != 0 ? estadoLlamante.numPer1 : Hapf00Funciones.DameNumPerActivo();
        }

        private void InicializarGrid()
        {
            Hapf00UtilFunciones.ConfigurarGrid(sdg1Pendiente);
            sdg1Pendiente.RowHeadersVisible = false;
            sdg1Pendiente.ReadOnly = false;
            sdg1Pendiente.SelectionMode = DataGridViewSelectionMode.CellSelect;
            sdg1Pendiente.StandardTab = false;

            Hapf00UtilFunciones.AddColumnRejilla(sdg1Pendiente, "", 40, true, false, DataGridViewContentAlignment.MiddleLeft, "NUMSEC", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(sdg1Pendiente, "", 200, true, false, DataGridViewContentAlignment.MiddleRight, "RENINT", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            sdg1Pendiente.Columns.Add(new ColumnaBorrar());
            sdg1Pendiente.Columns[colImporte].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFE1310_t1");
            sdg1Pendiente.Columns[2].ToolTipText = Hapf00Puente.ObtenerLiteral("btnBorrar");

            // Rows 0 and 1 are hidden: FILCAM holds each column's field name and FILTIP a marker
            // per column, so data rows start at index 2.
            sdg1Pendiente.Rows.Add(new object[] { "txt1NUMSEC", "txt1RENINT" });
            sdg1Pendiente.Rows[0].Tag = "FILCAM";
            sdg1Pendiente.Rows.Add(new object[] { "", "I" });
            sdg1Pendiente.Rows[1].Tag = "FILTIP";
            sdg1Pendiente.Rows[0].Visible = false;
            sdg1Pendiente.Rows[1].Visible = false;

            sdg1Pendiente.Columns[0].ReadOnly = true;
            sdg1Pendiente.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(204, 6, 102);
            sdg1Pendiente.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            sdg1Pendiente.EnableHeadersVisualStyles = false;
        }

        /// <summary>
        /// Completa la rejilla hasta diez filas de datos, numeradas a continuación de las cargadas.
        /// </summary>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            // Pads the grid to twelve rows, ten of them data rows, numbering each new row with its
            // index minus one. With only the two hidden rows, Count is 2, so primera is 1,
            // filasNuevas is 10 and rows numbered 1 to 10 land at indices 2 to 11; with three
            // loaded rows the numbering runs 4 to 10. If Count exceeds 12, filasNuevas is negative
            // and nothing is added.
            int primera = sdg1Pendiente.Rows.Count - 1;
            int filasNuevas = 12 - sdg1Pendiente.Rows.Count;
            for (int i = primera; i < primera + filasNuevas; i++)
                sdg1Pendiente.Rows.Add(new object[] { i.ToString(CultureInfo.InvariantCulture), "" });

            // Greys the read-only NUMSEC cell of every data row.
            for (int fila = 2; fila < sdg1Pendiente.Rows.Count; fila++)
            {
                sdg1Pendiente[0, fila].Style.BackColor = Color.LightGray;
            }
        }

        public override bool CalculaPantalla()
        {
            AvisoError error = new AvisoError();
            Collection<AvisoError> avisos = new Collection<AvisoError>();
            bool calculado = Hapf00Puente.CalculaE1300(ref error, ref avisos);
            // An error code hides the warnings: only the error is shown, otherwise each warning in
            // turn; the result of CalculaE1300 is returned either way.
            if (error.Codigo != 0)
                Hapf00UtilFunciones.MsgError(error.Codigo);
            else
                foreach (AvisoError aviso in avisos)
                    Hapf00UtilFunciones.MsgError(aviso.Codigo);
            return calculado;
        }

        public override bool CalculaResumenIndividual()
        {
            // Short-circuits: the individual summary is calculated only when the screen
            // calculation succeeds.
            return CalculaPantalla() && Hapf00UtilPuente.CalculaResumenIndividualE();
        }

        public override bool CalculaResumenConjunta()
        {
            return Hapf00UtilPuente.CalculaResumenConjuntaE();
        }

        private void BtnGuardarCancelarClick(object sender, EventArgs e)
        {
            string nombre = string.Empty;
            int indice = 0;
            try
            {
                Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref nombre, ref indice);
                // Index 0 accepts: the rows are saved and the return recalculated before closing.
                if (indice == 0 && !Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    // The dialog stays open when GuardarCancelarRenta returns false;
                    // epResultadoError is handed to that call.
                    if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                        Close();
                }
                else if (indice == 1 && Convert.ToString(Tag, CultureInfo.CurrentCulture) == "1" &&
                         Hapf00UtilFunciones.MsgError(17) != DialogResult.Yes)
                {
                    // Cancel with unsaved edits (Tag "1") stays open unless message 17 is answered
                    // Yes; every other path closes, including accept in query mode.
                    return;
                }
                else
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void HAPFE1310CapitalMobiliarioFormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close path, restoring the caller's state and table saved by the
            // constructor.
            estadoLlamante.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            Hapf00Declaraciones.TablaActual = tablaLlamante;
        }

        private void Sdg1PendienteEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBoxConFormato editor = e.Control as TextBoxConFormato;
            if (editor != null && sdg1Pendiente.CurrentCell.ColumnIndex == colImporte)
            {
                // The text is read before Format and MaxLength are set and written back
                // afterwards, so the editor ends up holding the cell's text.
                string texto = editor.Text;
                editor.Format = TBFormats.Importe;
                editor.MaxLength = 22;
                editor.Text = texto;
            }
        }

        private void Sdg1PendienteCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == colImporte)
            {
                string valor = sdg1Pendiente[e.ColumnIndex, e.RowIndex].Value as string;
                decimal importe;
                // Parsed and reformatted in the current culture: under es-ES, "1234,5" becomes
                // "1.234,50"; empty or unparsable input clears the cell.
                if (!string.IsNullOrEmpty(valor) && decimal.TryParse(valor, NumberStyles.Number, CultureInfo.CurrentCulture, out importe))
                    sdg1Pendiente[e.ColumnIndex, e.RowIndex].Value = importe.ToString("#,##0.00", CultureInfo.CurrentCulture);
                else
                    sdg1Pendiente[e.ColumnIndex, e.RowIndex].Value = string.Empty;
            }
            // Any finished edit, in any column, marks the form dirty for the cancel check.
            Tag = "1";
        }

        private void Sdg1PendienteCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The hidden rows 0 and 1 and the header row (index -1) are excluded; the button only
            // clears the amount, leaving the row and its NUMSEC in place.
            if (e.RowIndex >= 2 && sdg1Pendiente.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                sdg1Pendiente[colImporte, e.RowIndex].Value = string.Empty;
                Tag = "1";
            }
        }
    }
}
