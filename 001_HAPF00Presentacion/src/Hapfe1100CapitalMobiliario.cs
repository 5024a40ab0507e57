/*
 * Drives the capital-income grid screen for one taxpayer, with one layout for each code the screen
 * is opened with. TipoMobiliario turns the shared SubPantalla code into a THAPF0MO type, and that
 * type fixes both the load state and the columns built by InicializarGrid. Columns, their types
 * and whether they are computed all come from the columnas list, which every later handler reads
 * by position. Edits are reformatted cell by cell, default fields are filled in, and rows with a
 * retention but no income are flagged. Guardar refuses to save while any row is flagged, and the
 * calculation overrides run CalculaE1100 and then show its error or warnings.
 */
namespace HAPF00.Presentacion
{
    using System;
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
    /// Rendimientos del capital mobiliario (E1100). Hapfe1000 la abre con el código de la fila
    /// (61 a 66 y 68) en SubPantalla; cada código es un tipo de THAPF0MO, con una fila de la rejilla
    /// por registro, que CalculaE1100 comprueba y suma en THAPF0CM.
    /// </summary>
    public partial class Hapfe1100CapitalMobiliario : PantallaMarco
    {
        /// <summary>
        /// Error returned by the last CalculaE1100 call; a non-zero Codigo suppresses the warnings
        /// in MostrarAvisos.
        /// </summary>
        private AvisoError error;

        /// <summary>
        /// Warnings returned by the last CalculaE1100 call, shown one message each when there is no
        /// error.
        /// </summary>
        private Collection<AvisoError> avisos;

        /// <summary>
        /// Default ownership percentage written into PORTIR cells, and the value a percentage above
        /// 100 is reset to.
        /// </summary>
        private const string cien = "100,00";

        /// <summary>
        /// Columnas de la rejilla: campo, tipo ("I" importe, "S" importe con signo, "P" porcentaje,
        /// "C" periodo de generación), literal de la cabecera, ancho y si la calcula el programa.
        /// </summary>
        private Collection<object[]> columnas;

        public Hapfe1100CapitalMobiliario()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Carga de la pantalla

        /// <summary>
        /// InicializarGrid and RellenarDatosCarga run before CargarPantalla, so the columns, the
        /// hidden field rows and the THAPF0MO state are all in place when the screen is loaded.
        /// </summary>
        private void Hapfe1100CapitalMobiliarioLoad(object sender, EventArgs e)
        {
            try
            {
                error = new AvisoError();
                avisos = new Collection<AvisoError>();

                // The tab control is tied to the income field, to the error provider and to panel1
                // before the taxpayer tabs are filled.
                tabControlContribuyentes.Campo = "txt1RENINT";
                tabControlContribuyentes.SelectedIndexChanged += new EventHandler(TabContribuyenteSelectedIndexChanged);
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);

                InicializarGrid();
                RellenarDatosCarga();
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);
                Hapf00UtilFunciones.CargarPantalla(this, false);
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void PreparaPantalla()
        {
            tabControlContribuyentes.SeleccionarContribuyente();
            sdg1CapitalMobiliario.StandardTab = false;
            // The title key is built from the opening code, so code 64 reads literal
            // "HAPFE1100_t64".
            lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFE1100_t" + Hapf00Declaraciones.SubPantalla.ToString(CultureInfo.InvariantCulture));
            btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFE1000_Resumen");
        }

        /// <summary>
        /// Tipo de THAPF0MO que corresponde al código con que se ha abierto la pantalla.
        /// </summary>
        private static short TipoMobiliario()
        {
            // Codes 62 to 66 map to types 6 to 10 and 68 maps to 11, so 64 gives 8; code 61 and
            // any other value fall back to type 1.
            switch (Hapf00Declaraciones.SubPantalla)
            {
                case 62: return 6;
                case 63: return 7;
                case 64: return 8;
                case 65: return 9;
                case 66: return 10;
                case 68: return 11;
                default: return 1;
            }
        }

        /// <summary>
        /// Resets the shared Carpeta00 state and points it at THAPF0MO for this screen's type and
        /// the active period, starting from element 0.
        /// </summary>
        private static void RellenarDatosCarga()
        {
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MO";
            Hapf00Declaraciones.Carpeta00.estado.tipo = TipoMobiliario();
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
            Hapf00Declaraciones.Carpeta00.estado.numEle = 0;
        }

        /// <summary>
        /// Grid column i+1 holds columnas[i], because column 0 is the NUMSEC row number; the
        /// delete-button column is added last at index columnas.Count+1.
        /// </summary>
        private void InicializarGrid()
        {
            columnas = new Collection<object[]>();
            // Type 7 is the only layout with computed columns (IMPRET and RETATR are read-only).
            // Type 8 and type 11 have no PORTIR column, and only type 10 has GENERA.
            switch (TipoMobiliario())
            {
                case 7:
                    // Retention and attributed retention are worked out from the income.
                    columnas.Add(new object[] { "RENINT", "S", "HAPFE1100_t12", 150, false });
                    columnas.Add(new object[] { "PORTIR", "P", "HAPFE1100_t13", 100, false });
                    columnas.Add(new object[] { "IMPRET", "I", "HAPFE1100_t11", 150, true });
                    columnas.Add(new object[] { "RETATR", "I", "HAPFE1100_t17", 150, true });
                    break;
                case 8:
                    columnas.Add(new object[] { "IMPRET", "I", "HAPFE1100_t11", 150, false });
                    columnas.Add(new object[] { "RENINT", "S", "HAPFE1100_t12", 150, false });
                    break;
                case 9:
                    columnas.Add(new object[] { "RENINT", "S", "HAPFE1100_t12", 150, false });
                    columnas.Add(new object[] { "PORTIR", "P", "HAPFE1100_t13", 100, false });
                    break;
                case 10:
                    columnas.Add(new object[] { "IMPRET", "I", "HAPFE1100_t11", 130, false });
                    columnas.Add(new object[] { "RENINT", "S", "HAPFE1100_t12", 130, false });
                    columnas.Add(new object[] { "PORTIR", "P", "HAPFE1100_t13", 90, false });
                    columnas.Add(new object[] { "IMPGAS", "I", "HAPFE1100_t14", 130, false });
                    columnas.Add(new object[] { "GENERA", "C", "HAPFE1100_t15", 110, false });
                    break;
                case 11:
                    columnas.Add(new object[] { "IMPRET", "I", "HAPFE1100_t11", 150, false });
                    columnas.Add(new object[] { "RENINT", "S", "HAPFE1100_t12", 150, false });
                    columnas.Add(new object[] { "CAPAPO", "I", "HAPFE1100_t16", 150, false });
                    break;
                default:
                    columnas.Add(new object[] { "IMPRET", "I", "HAPFE1100_t11", 150, false });
                    columnas.Add(new object[] { "RENINT", "S", "HAPFE1100_t12", 150, false });
                    columnas.Add(new object[] { "PORTIR", "P", "HAPFE1100_t13", 100, false });
                    break;
            }

            Hapf00UtilFunciones.ConfigurarGrid(sdg1CapitalMobiliario);
            sdg1CapitalMobiliario.RowHeadersVisible = false;
            sdg1CapitalMobiliario.ReadOnly = false;
            sdg1CapitalMobiliario.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // The two hidden rows hold each column's field name and value type, and they are
            // tagged FILCAM and FILTIP; both arrays have one extra slot for NUMSEC.
            object[] filaCampos = new object[columnas.Count + 1];
            object[] filaTipos = new object[columnas.Count + 1];
            filaCampos[0] = "txt1NUMSEC";
            filaTipos[0] = "";
            Hapf00UtilFunciones.AddColumnRejilla(sdg1CapitalMobiliario, "", 40, true, false, DataGridViewContentAlignment.MiddleLeft, "NUMSEC", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            for (int i = 0; i < columnas.Count; i++)
            {
                string campo = (string)columnas[i][0];
                Hapf00UtilFunciones.AddColumnRejilla(sdg1CapitalMobiliario, "", (int)columnas[i][3], true, false, DataGridViewContentAlignment.MiddleRight, campo, Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                sdg1CapitalMobiliario.Columns[i + 1].HeaderText = Hapf00Puente.ObtenerLiteral((string)columnas[i][2]);
                // The fifth entry of the column description makes a computed column read-only for
                // the user.
                sdg1CapitalMobiliario.Columns[i + 1].ReadOnly = (bool)columnas[i][4];
                filaCampos[i + 1] = "txt1" + campo;
                // Signed amounts are stored and shown like any other amount.
                filaTipos[i + 1] = (string)columnas[i][1] == "S" ? "I" : columnas[i][1];
            }
            sdg1CapitalMobiliario.Columns.Add(new ColumnaBorrar());
            sdg1CapitalMobiliario.Columns[sdg1CapitalMobiliario.Columns.Count - 1].ToolTipText = Hapf00Puente.ObtenerLiteral("btnBorrar");

            sdg1CapitalMobiliario.Rows.Add(filaCampos);
            sdg1CapitalMobiliario.Rows[0].Tag = "FILCAM";
            sdg1CapitalMobiliario.Rows.Add(filaTipos);
            sdg1CapitalMobiliario.Rows[1].Tag = "FILTIP";
            sdg1CapitalMobiliario.Rows[0].Visible = false;
            sdg1CapitalMobiliario.Rows[1].Visible = false;

            sdg1CapitalMobiliario.Columns[0].ReadOnly = true;
            sdg1CapitalMobiliario.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(204, 6, 102);
            sdg1CapitalMobiliario.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            sdg1CapitalMobiliario.EnableHeadersVisualStyles = false;
        }

        /// <summary>
        /// Completa la rejilla hasta diez filas de datos, numeradas a continuación de las cargadas.
        /// </summary>
        private void RellenarFilasGrid()
        {
            // Rows 0 and 1 are the hidden rows. With three loaded rows, Rows.Count is 5, primera
            // is 4 and filasNuevas is 7, so the rows numbered 4 to 10 are added and the count
            // reaches 12; with 12 or more rows nothing is added.
            int colBorrar = sdg1CapitalMobiliario.Columns.Count - 1;
            int primera = sdg1CapitalMobiliario.Rows.Count - 1;
            int filasNuevas = 12 - sdg1CapitalMobiliario.Rows.Count;
            for (int i = primera; i < primera + filasNuevas; i++)
            {
                int fila = sdg1CapitalMobiliario.Rows.Add();
                sdg1CapitalMobiliario[0, fila].Value = i.ToString(CultureInfo.InvariantCulture);
            }

            // Greys the number cell of every data row, loaded or new.
            for (int fila = 2; fila < sdg1CapitalMobiliario.Rows.Count; fila++)
            {
                sdg1CapitalMobiliario[0, fila].Style.BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Índice de la columna del campo dado, o -1 si este tipo no la tiene.
        /// </summary>
        private int Columna(string pCampo)
        {
            // Returns the grid index of a field, not its position in columnas. For example, GENERA
            // in type 10 gives 5, and PORTIR in type 8 gives -1.
            for (int i = 0; i < columnas.Count; i++)
                if ((string)columnas[i][0] == pCampo)
                    return i + 1;
            return -1;
        }

        #endregion

        #region Métodos de la superclase

        /// <summary>
        /// Each initialisation, with or without a loaded record, tops the grid up to ten data rows.
        /// </summary>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            RellenarFilasGrid();
        }

        /// <summary>
        /// Una fila con retención y sin rendimiento íntegro marca este en rojo; devuelve si queda
        /// alguna celda en rojo.
        /// </summary>
        private bool ComprobarObligatorio()
        {
            bool hayError = false;
            int colRetencion = Columna("IMPRET");
            int colRendimiento = Columna("RENINT");
            // Every layout has a RENINT column, so colRendimiento is always valid. The check is
            // skipped for the hidden rows, and entirely when IMPRET is absent or computed (type
            // 7).
            foreach (DataGridViewRow fila in sdg1CapitalMobiliario.Rows)
            {
                if (fila.Index < 2 || colRetencion == -1 || sdg1CapitalMobiliario.Columns[colRetencion].ReadOnly)
                    continue;

                // A row is missing its income when the retention is non-zero and the income cell
                // is empty or not a string. A row that passes has its income cell set back to
                // white.
                bool falta = HAPFUtilFunciones.Val(Convert.ToString(fila.Cells[colRetencion].Value, CultureInfo.CurrentCulture)) != 0 &&
                             string.IsNullOrEmpty(fila.Cells[colRendimiento].Value as string);
                fila.Cells[colRendimiento].Style.BackColor = falta ? Color.Red : Color.White;
                hayError |= falta;
            }
            // The shared mandatory indicator follows the result, so it clears once the last
            // flagged row is corrected.
            txt0Obligatorio.Obligatorio = hayError;
            return hayError;
        }

        public override bool Guardar()
        {
            bool guardado = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                // While any row is flagged, the ObligatorioKO message is shown and false is
                // returned without calling GuardarCancelarRenta.
                if (ComprobarObligatorio())
                    Hapf00UtilFunciones.MsgError((int)AvisoPresentacion.ObligatorioKO);
                else
                    guardado = Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
            }
            catch (Exception)
            {
                throw;
            }
            return guardado;
        }

        public override bool CalcularRenta()
        {
            // Calculating the return goes through the same check and save as Guardar.
            return Guardar();
        }

        /// <summary>
        /// Muestra el error de cálculo o, si no lo hay, los avisos.
        /// </summary>
        private void MostrarAvisos()
        {
            // Only one of the two is shown: the error when its code is non-zero, otherwise each
            // warning in turn.
            if (error.Codigo != 0)
                Hapf00UtilFunciones.MsgError(error.Codigo);
            else
                foreach (AvisoError aviso in avisos)
                    Hapf00UtilFunciones.MsgError(aviso.Codigo);
        }

        public override bool CalculaPantalla()
        {
            // Fresh objects before every call keep messages from an earlier calculation from being
            // shown again.
            error = new AvisoError();
            avisos = new Collection<AvisoError>();
            bool calculado = Hapf00Puente.CalculaE1100(ref error, ref avisos);
            MostrarAvisos();
            return calculado;
        }

        public override bool CalculaResumenIndividual()
        {
            error = new AvisoError();
            avisos = new Collection<AvisoError>();
            bool calculado = Hapf00Puente.CalculaE1100(ref error, ref avisos);
            MostrarAvisos();
            // The individual summary is computed only when the E1100 calculation succeeded.
            if (calculado)
                calculado = Hapf00UtilPuente.CalculaResumenIndividualE();
            return calculado;
        }

        /// <summary>
        /// The joint summary is computed without running CalculaE1100 first.
        /// </summary>
        public override bool CalculaResumenConjunta()
        {
            return Hapf00UtilPuente.CalculaResumenConjuntaE();
        }

        public override bool Duplicar()
        {
            // The shared Duplicar value is set before the duplicate screen is shown on the calling
            // form.
            Hapf00Declaraciones.Duplicar = 6;
            Hapf00UtilFunciones.MostrarPantallaDuplicar(FormLlamante);
            return true;
        }

        #endregion

        #region Eventos

        private void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing taxpayer resets Tag to "0", the value that marks the screen as unchanged,
            // and tops up the new taxpayer's rows.
            Tag = "0";
            RellenarFilasGrid();
        }

        private void Sdg1CapitalMobiliarioEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBoxConFormato editor = e.Control as TextBoxConFormato;
            int columna = sdg1CapitalMobiliario.CurrentCell.ColumnIndex;
            // The number column, the delete column and any non-text editor keep their default
            // editing.
            if (editor == null || columna < 1 || columna > columnas.Count)
                return;

            // The current text is read before Format and MaxLength change and is written back
            // afterwards, so the editor shows the cell's value under the new format.
            string texto = editor.Text;
            switch ((string)columnas[columna - 1][1])
            {
                // A signed amount allows one more character than a plain amount, for the sign.
                case "S":
                    editor.Format = TBFormats.ImporteConSigno;
                    editor.MaxLength = 23;
                    break;
                // Six characters fit the largest accepted percentage, such as "100,00".
                case "P":
                    editor.Format = TBFormats.Porcentaje;
                    editor.MaxLength = 6;
                    break;
                // One digit, since only 0, 1 or 2 are kept when editing ends.
                case "C":
                    editor.Format = TBFormats.EnteroSinSigno;
                    editor.MaxLength = 1;
                    break;
                default:
                    editor.Format = TBFormats.Importe;
                    editor.MaxLength = 22;
                    break;
            }
            editor.Text = texto;
        }

        private void Sdg1CapitalMobiliarioCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 1 && e.ColumnIndex <= columnas.Count)
            {
                DataGridViewCell celda = sdg1CapitalMobiliario[e.ColumnIndex, e.RowIndex];
                string valor = celda.Value as string;
                decimal numero;
                // NumberStyles.Number accepts thousands separators and a leading sign, so "-5"
                // parses as -5.
                bool esNumero = !string.IsNullOrEmpty(valor) && decimal.TryParse(valor, NumberStyles.Number, CultureInfo.CurrentCulture, out numero);
                switch ((string)columnas[e.ColumnIndex - 1][1])
                {
                    case "P":
                        // Percentages above 100 are rejected and reset to 100.
                        if (esNumero && HAPFUtilFunciones.Val(valor) > 100)
                        {
                            Hapf00UtilFunciones.MsgError((int)AvisoPresentacion.PorcentajeIncorrecto);
                            celda.Value = cien;
                        }
                        else
                            celda.Value = esNumero ? decimal.Parse(valor, CultureInfo.CurrentCulture).ToString("##0.00", CultureInfo.CurrentCulture) : string.Empty;
                        break;
                    case "C":
                        // The generation period is 0, 1 (more than two years) or 2 (more than
                        // five years).
                        if (valor != "0" && valor != "1" && valor != "2")
                            celda.Value = "0";
                        break;
                    default:
                        // Amounts get a thousands separator and two decimals, so "1234,5" becomes
                        // "1.234,50" in a comma-decimal culture; text that does not parse becomes
                        // empty.
                        celda.Value = esNumero ? decimal.Parse(valor, CultureInfo.CurrentCulture).ToString("#,##0.00", CultureInfo.CurrentCulture) : string.Empty;
                        break;
                }
            }

            // A row with an amount gets 100 % ownership and period 0 when they are empty; a row
            // with no amount loses both.
            bool conImporte = false;
            // Only amount columns the user can edit count toward conImporte, so the computed
            // IMPRET and RETATR of type 7 never do.
            foreach (object[] col in columnas)
            {
                string tipo = (string)col[1];
                if ((tipo == "I" || tipo == "S") && !(bool)col[4] &&
                    HAPFUtilFunciones.Val(Convert.ToString(sdg1CapitalMobiliario[Columna((string)col[0]), e.RowIndex].Value, CultureInfo.CurrentCulture)) != 0)
                    conImporte = true;
            }
            int colPorcentaje = Columna("PORTIR");
            int colGenera = Columna("GENERA");
            if (colPorcentaje != -1)
            {
                if (!conImporte)
                    sdg1CapitalMobiliario[colPorcentaje, e.RowIndex].Value = string.Empty;
                else if (string.IsNullOrEmpty(sdg1CapitalMobiliario[colPorcentaje, e.RowIndex].Value as string))
                    sdg1CapitalMobiliario[colPorcentaje, e.RowIndex].Value = cien;
            }
            if (colGenera != -1)
            {
                if (!conImporte)
                    sdg1CapitalMobiliario[colGenera, e.RowIndex].Value = string.Empty;
                else if (string.IsNullOrEmpty(sdg1CapitalMobiliario[colGenera, e.RowIndex].Value as string))
                    sdg1CapitalMobiliario[colGenera, e.RowIndex].Value = "0";
            }

            // The row is rechecked for a missing income on every edit, and Tag "1" marks the
            // screen as changed.
            ComprobarObligatorio();
            Tag = "1";
        }

        private void Sdg1CapitalMobiliarioCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The delete button only clears the row's data cells and colours, and it never acts on
            // the hidden rows. The row and its number stay, so the numbering is unchanged.
            if (e.RowIndex >= 2 && sdg1CapitalMobiliario.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                Tag = "1";
                for (int c = 1; c <= columnas.Count; c++)
                {
                    sdg1CapitalMobiliario[c, e.RowIndex].Value = string.Empty;
                    sdg1CapitalMobiliario[c, e.RowIndex].Style.BackColor = Color.White;
                }
                ComprobarObligatorio();
            }
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // The summary frame is loaded into the calling form only when the save succeeds.
                if (Guardar())
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 1124);
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapfe1100CapitalMobiliario.BtnResumenClick", false, true);
                throw;
            }
        }

        #endregion
    }
}
