/*
 * Lets the user edit the leased premises of one economic activity in a modal grid, borrowing the
 * shared screen state that the activity screen also uses. The constructor copies that state and
 * keeps the current table, and Load builds the grid and points the state at THAPF0AP for the
 * taxpayer and activity before loading the screen. Edits set Tag to "1", which Cancelar uses to
 * ask for confirmation, while Aceptar saves and closes. Whatever button closes the dialog,
 * FormClosed puts the activity screen's state and table back.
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
    /// Locales arrendados para una actividad económica, que abre el botón de arrendamientos de la
    /// pestaña de datos económicos (Hapfc2000). Son los registros THAPF0AP del contribuyente cuyo
    /// NUMELE es el número de la actividad, uno por local (TIPOGP); CalculaC1300 suma su VALOR
    /// en ARREND de THAPF0AE.
    /// </summary>
    public partial class Hapfc2010ArrendamientosLocales : FormBase
    {
        /// <summary>
        /// Grid column indexes. Column 0 is TIPOGP, the row number, and colBorrar is the button
        /// column added last by InicializarGrid.
        /// </summary>
        private const int colIdentificacion = 1;
        private const int colPorcentaje = 2;
        private const int colImporte = 3;
        private const int colBorrar = 4;

        /// <summary>
        /// Estado de la pantalla de actividades, repuesto al cerrar.
        /// </summary>
        private readonly Estado estadoLlamante = new Estado();

        /// <summary>
        /// The caller's TablaActual reference, written back to the shared global in FormClosed so
        /// the activity screen gets its own table after this dialog.
        /// </summary>
        private readonly Collection<Dictionary<string, object>> tablaLlamante;

        public Hapfc2010ArrendamientosLocales(HAPFFrmVentanaMarco pFormLlamante)
        {
            try
            {
                InitializeComponent();
                FormLlamante = pFormLlamante;
                // This copy must happen before Load runs RellenarDatosCarga, which clears the
                // shared state; without it numPer1 and numAct would be lost.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoLlamante);
                tablaLlamante = Hapf00Declaraciones.TablaActual;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void Hapfc2010ArrendamientosLocalesLoad(object sender, EventArgs e)
        {
            try
            {
                // The grid, with its two hidden rows, must exist and the state must point at
                // THAPF0AP before CargarPantalla loads the screen.
                InicializarGrid();
                RellenarDatosCarga();
                Hapf00UtilFunciones.CargarPantalla(this, false);
                lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t11");
                Hapf00UtilFunciones.Inicializar(this);
                // In consultation mode Aceptar never saves (see BtnGuardarCancelarClick), so only
                // it remains to close the dialog.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                    btnGuardarCancelarIndex1.Visible = false;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Los locales se guardan con el número de la actividad en NUMELE y sin actividad en NUMACT.
        /// </summary>
        private void RellenarDatosCarga()
        {
            // The state is cleared first so no key from the activity screen is left over; then the
            // activity number in numAct becomes the NUMELE key.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AP";
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = estadoLlamante.numPer1;
            Hapf00Declaraciones.Carpeta00.estado.numEle = estadoLlamante.numAct;
        }

        private void InicializarGrid()
        {
            Hapf00UtilFunciones.ConfigurarGrid(sdg1Arrendamientos);
            sdg1Arrendamientos.RowHeadersVisible = false;
            sdg1Arrendamientos.ReadOnly = false;
            sdg1Arrendamientos.SelectionMode = DataGridViewSelectionMode.CellSelect;
            sdg1Arrendamientos.StandardTab = false;

            // TIPOGP has no header and only shows the premises number written by
            // InicializarCamposPantalla.
            Hapf00UtilFunciones.AddColumnRejilla(sdg1Arrendamientos, "", 40, true, false, DataGridViewContentAlignment.MiddleLeft, "TIPOGP", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(sdg1Arrendamientos, Hapf00Puente.ObtenerLiteral("HAPFD2000_t3"), 330, true, false, DataGridViewContentAlignment.MiddleLeft, "IDENTI", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(sdg1Arrendamientos, Hapf00Puente.ObtenerLiteral("HAPFE1100_t13"), 100, true, false, DataGridViewContentAlignment.MiddleRight, "PORPAR", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(sdg1Arrendamientos, Hapf00Puente.ObtenerLiteral("HAPFJ1200_t9"), 150, true, false, DataGridViewContentAlignment.MiddleRight, "VALOR", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            sdg1Arrendamientos.Columns.Add(new ColumnaBorrar());
            sdg1Arrendamientos.Columns[colBorrar].ToolTipText = Hapf00Puente.ObtenerLiteral("btnBorrar");

            // Row 0 holds the field of each column and row 1 its type; both stay hidden at
            // indexes 0 and 1.
            sdg1Arrendamientos.Rows.Add(new object[] { "txt1TIPOGP", "txt1IDENTI", "txt1PORPAR", "txt1VALOR" });
            sdg1Arrendamientos.Rows[0].Tag = "FILCAM";
            // The type row marks PORPAR with "P" and VALOR with "I", the two numeric columns that
            // the edit handlers also format; the text columns have no type.
            sdg1Arrendamientos.Rows.Add(new object[] { "", "", "P", "I" });
            sdg1Arrendamientos.Rows[1].Tag = "FILTIP";
            sdg1Arrendamientos.Rows[0].Visible = false;
            sdg1Arrendamientos.Rows[1].Visible = false;

            // The number of each premises is the row number and cannot be edited.
            sdg1Arrendamientos.Columns[0].ReadOnly = true;
            sdg1Arrendamientos.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(204, 6, 102);
            sdg1Arrendamientos.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            sdg1Arrendamientos.EnableHeadersVisualStyles = false;
        }

        /// <summary>
        /// Completa la rejilla hasta diez locales y numera todas las filas.
        /// </summary>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            // Two hidden rows plus ten visible ones make twelve; loaded rows are kept, and nothing
            // is added when there are already twelve or more.
            while (sdg1Arrendamientos.Rows.Count < 12)
                sdg1Arrendamientos.Rows.Add();

            // Visible rows are numbered from 1 whatever they hold: row 2 gets "1" and row 11 gets
            // "10", so TIPOGP always follows the row position.
            for (int fila = 2; fila < sdg1Arrendamientos.Rows.Count; fila++)
            {
                sdg1Arrendamientos[0, fila].Value = (fila - 1).ToString(CultureInfo.InvariantCulture);
                sdg1Arrendamientos[0, fila].Style.BackColor = Color.LightGray;
            }
        }

        private void BtnGuardarCancelarClick(object sender, EventArgs e)
        {
            string nombre = string.Empty;
            int indice = 0;
            try
            {
                // indice comes from the sender's name; the buttons are named
                // btnGuardarCancelarIndex0 (Aceptar) and btnGuardarCancelarIndex1 (Cancelar).
                Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref nombre, ref indice);
                // Index 0 accepts: the premises are saved before closing; the activity screen
                // adds them up when it calculates.
                if (indice == 0 && !Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    // When the save returns false the dialog stays open; epResultadoError is
                    // passed so the errors can be shown on it.
                    if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                        Close();
                }
                else if (indice == 1 && Convert.ToString(Tag, CultureInfo.CurrentCulture) == "1" &&
                         Hapf00UtilFunciones.MsgError(17) != DialogResult.Yes)
                {
                    // Cancelar after an edit (Tag "1") keeps the dialog open unless message 17 is
                    // answered Yes.
                    return;
                }
                else
                {
                    // Reached by Cancelar without edits, by a confirmed Cancelar, and by Aceptar
                    // in consultation mode; all of them close without saving.
                    Close();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Hapfc2010ArrendamientosLocalesFormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, after a save too, so the activity screen gets back its own
            // table name and keys.
            estadoLlamante.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            Hapf00Declaraciones.TablaActual = tablaLlamante;
        }

        private void Sdg1ArrendamientosEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text editors are formatted; any other editing control is left as it is.
            TextBoxConFormato editor = e.Control as TextBoxConFormato;
            if (editor == null)
                return;

            // The text is read before Format and MaxLength change and written back afterwards, so
            // the editor keeps the cell's value under the new settings.
            string texto = editor.Text;
            switch (sdg1Arrendamientos.CurrentCell.ColumnIndex)
            {
                case colPorcentaje:
                    editor.Format = TBFormats.Porcentaje;
                    // Six characters fit the widest valid percentage, "100.00"; amounts allow 22
                    // and the text columns 40.
                    editor.MaxLength = 6;
                    break;
                case colImporte:
                    editor.Format = TBFormats.Importe;
                    editor.MaxLength = 22;
                    break;
                default:
                    editor.Format = TBFormats.Normal;
                    editor.MaxLength = 40;
                    break;
            }
            editor.Text = texto;
        }

        private void Sdg1ArrendamientosCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == colPorcentaje || e.ColumnIndex == colImporte)
            {
                // A value that is not a string gives null here and the cell is blanked. With a
                // comma decimal culture, "1234,5" in VALOR becomes "1.234,50", and "150" in PORPAR
                // shows the message and becomes "100,00".
                string valor = sdg1Arrendamientos[e.ColumnIndex, e.RowIndex].Value as string;
                decimal numero;
                if (!string.IsNullOrEmpty(valor) && decimal.TryParse(valor, NumberStyles.Number, CultureInfo.CurrentCulture, out numero))
                {
                    // Percentages above 100 are rejected and reset to 100.
                    if (e.ColumnIndex == colPorcentaje && numero > 100)
                    {
                        Hapf00UtilFunciones.MsgError((int)AvisoPresentacion.PorcentajeIncorrecto);
                        numero = 100;
                    }
                    sdg1Arrendamientos[e.ColumnIndex, e.RowIndex].Value = numero.ToString(e.ColumnIndex == colPorcentaje ? "##0.00" : "#,##0.00", CultureInfo.CurrentCulture);
                }
                else
                {
                    // Empty or unparseable text is cleared instead of being kept.
                    sdg1Arrendamientos[e.ColumnIndex, e.RowIndex].Value = string.Empty;
                }
            }
            // Any finished edit marks the dialog as changed, even in a text column or with an
            // unchanged value.
            Tag = "1";
        }

        private void Sdg1ArrendamientosCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The hidden rows 0 and 1 are skipped. Delete clears IDENTI, PORPAR and VALOR but
            // keeps the row and its number, so the grid still has ten premises.
            if (e.RowIndex >= 2 && sdg1Arrendamientos.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                for (int c = colIdentificacion; c < colBorrar; c++)
                    sdg1Arrendamientos[c, e.RowIndex].Value = string.Empty;
                Tag = "1";
            }
        }
    }
}
