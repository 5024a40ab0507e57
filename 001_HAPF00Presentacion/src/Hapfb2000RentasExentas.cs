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
    /// Rentas exentas (B2000). Cada fila es un registro THAPF0MO de tipo 15 del contribuyente: el
    /// concepto en TEXTO1 y el importe en IMPRET, que el resumen B suma en DEDCME de THAPF0LQ. El NIF
    /// del pagador (LETNIF, CODDNI, CODCTR) viene de los datos fiscales y se conserva en columnas
    /// ocultas.
    /// </summary>
    public partial class Hapfb2000RentasExentas : PantallaMarco
    {
        /// <summary>
        /// Tipo de THAPF0MO de las rentas exentas
        /// </summary>
        private const short tipoRentasExentas = 15;

        /// <summary>
        /// These indexes follow the order of the columns added in InicializarGrid: NUMSEC 0, TEXTO1
        /// 1, IMPRET 2, the hidden LETNIF, CODDNI and CODCTR 3 to 5, and the delete button 6.
        /// Reordering the columns means updating them.
        /// </summary>
        private const int colTexto = 1;
        private const int colImporte = 2;
        private const int colBorrar = 6;

        public Hapfb2000RentasExentas()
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

        private void Hapfb2000RentasExentasLoad(object sender, EventArgs e)
        {
            try
            {
                tabControlContribuyentes.Campo = "txt1IMPRET";
                tabControlContribuyentes.SelectedIndexChanged += new EventHandler(TabContribuyenteSelectedIndexChanged);
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);

                // The grid and its two hidden rows must exist before the screen is loaded.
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
            sdg1RentasExentas.StandardTab = false;
            lblTitulo.Text = Hapf00Puente.ObtenerLiteral("MdiB2000_t0");
            btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFD1000_Resumen");
        }

        private static void RellenarDatosCarga()
        {
            // The shared state is cleared and then pointed at the type 15 records of THAPF0MO for
            // the active person, element 0.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MO";
            Hapf00Declaraciones.Carpeta00.estado.tipo = tipoRentasExentas;
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
            Hapf00Declaraciones.Carpeta00.estado.numEle = 0;
        }

        private void InicializarGrid()
        {
            Hapf00UtilFunciones.ConfigurarGrid(sdg1RentasExentas);
            sdg1RentasExentas.RowHeadersVisible = false;
            sdg1RentasExentas.ReadOnly = false;
            sdg1RentasExentas.SelectionMode = DataGridViewSelectionMode.CellSelect;

            Hapf00UtilFunciones.AddColumnRejilla(sdg1RentasExentas, "", 40, true, false, DataGridViewContentAlignment.MiddleLeft, "NUMSEC", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(sdg1RentasExentas, "", 400, true, false, DataGridViewContentAlignment.MiddleLeft, "TEXTO1", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(sdg1RentasExentas, "", 150, true, false, DataGridViewContentAlignment.MiddleRight, "IMPRET", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(sdg1RentasExentas, "", 0, false, false, DataGridViewContentAlignment.MiddleLeft, "LETNIF", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(sdg1RentasExentas, "", 0, false, false, DataGridViewContentAlignment.MiddleLeft, "CODDNI", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(sdg1RentasExentas, "", 0, false, false, DataGridViewContentAlignment.MiddleLeft, "CODCTR", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            sdg1RentasExentas.Columns.Add(new ColumnaBorrar());

            sdg1RentasExentas.Columns[colTexto].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFB2000_t1");
            sdg1RentasExentas.Columns[colImporte].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t9");
            sdg1RentasExentas.Columns[colBorrar].ToolTipText = Hapf00Puente.ObtenerLiteral("btnBorrar");

            // Row 0 holds the field of each column and row 1 its type; both stay hidden at
            // indexes 0 and 1.
            sdg1RentasExentas.Rows.Add(new object[] { "txt1NUMSEC", "txt1TEXTO1", "txt1IMPRET", "txt1LETNIF", "txt1CODDNI", "txt1CODCTR" });
            sdg1RentasExentas.Rows[0].Tag = "FILCAM";
            sdg1RentasExentas.Rows.Add(new object[] { "", "", "I", "", "", "" });
            sdg1RentasExentas.Rows[1].Tag = "FILTIP";
            sdg1RentasExentas.Rows[0].Visible = false;
            sdg1RentasExentas.Rows[1].Visible = false;

            // The row number is set by the screen and cannot be edited.
            sdg1RentasExentas.Columns[0].ReadOnly = true;
            sdg1RentasExentas.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(204, 6, 102);
            sdg1RentasExentas.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            sdg1RentasExentas.EnableHeadersVisualStyles = false;
        }

        /// <summary>
        /// Completa la rejilla hasta diez filas de datos, numeradas a continuación de las cargadas.
        /// </summary>
        private void RellenarFilasGrid()
        {
            int primera = sdg1RentasExentas.Rows.Count - 1;
            // The count includes the two hidden rows, so the grid is topped up to 12 rows, that is
            // 10 data rows. With only the hidden rows, primera is 1 and rows 1 to 10 are added.
            // With three loaded rows, Count is 5 and rows 4 to 10 are added. At 12 or more rows
            // the loop adds nothing.
            int filasNuevas = 12 - sdg1RentasExentas.Rows.Count;
            for (int i = primera; i < primera + filasNuevas; i++)
                sdg1RentasExentas.Rows.Add(new object[] { i.ToString(CultureInfo.InvariantCulture), "", "", "", "", "" });

            // Shading starts at 2 to skip the hidden rows.
            for (int fila = 2; fila < sdg1RentasExentas.Rows.Count; fila++)
            {
                sdg1RentasExentas[0, fila].Style.BackColor = Color.LightGray;
            }
        }

        #endregion

        #region Métodos de la superclase

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            RellenarFilasGrid();
        }

        /// <summary>
        /// Una fila con concepto y sin importe marca el importe en rojo; devuelve si queda alguna
        /// celda en rojo.
        /// </summary>
        private bool ComprobarObligatorio()
        {
            bool hayError = false;
            foreach (DataGridViewRow fila in sdg1RentasExentas.Rows)
            {
                // Rows 0 and 1 are the hidden field and type rows, not data.
                if (fila.Index < 2)
                    continue;

                // Only a row with a concept is checked, so an importe without a concept is never
                // flagged. Every other row is painted white again, so a corrected row loses its
                // red.
                bool falta = !string.IsNullOrEmpty(fila.Cells[colTexto].Value as string) &&
                             HAPFUtilFunciones.Val(Convert.ToString(fila.Cells[colImporte].Value, CultureInfo.CurrentCulture)) == 0;
                fila.Cells[colImporte].Style.BackColor = falta ? Color.Red : Color.White;
                hayError |= falta;
            }
            // The hidden field carries the same result as the return value.
            txt0Obligatorio.Obligatorio = hayError;
            return hayError;
        }

        public override bool Guardar()
        {
            bool guardado = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                // With a red cell the error is shown and nothing is saved, so Guardar returns
                // false.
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
            // Calculation goes through Guardar, so it runs the same mandatory check before saving.
            return Guardar();
        }

        public override bool CalculaResumenIndividual()
        {
            return Hapf00UtilPuente.CalculaResumenIndividualB();
        }

        public override bool CalculaResumenConjunta()
        {
            return Hapf00UtilPuente.CalculaResumenConjuntaB();
        }

        public override bool Duplicar()
        {
            Hapf00Declaraciones.Duplicar = 31;
            Hapf00UtilFunciones.MostrarPantallaDuplicar(FormLlamante);
            return true;
        }

        #endregion

        #region Eventos

        private void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
        {
            // "0" marks the screen as unmodified after changing taxpayer tab, and the rows are
            // topped up for the new one.
            Tag = "0";
            RellenarFilasGrid();
        }

        private void Sdg1RentasExentasEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBoxConFormato editor = e.Control as TextBoxConFormato;
            if (editor == null)
                return;

            // The text is taken before Format and MaxLength change and put back afterwards, so the
            // value being edited survives the switch.
            string texto = editor.Text;
            if (sdg1RentasExentas.CurrentCell.ColumnIndex == colImporte)
            {
                editor.Format = TBFormats.Importe;
                // Importes allow 22 characters, the other editable columns 60.
                editor.MaxLength = 22;
            }
            else
            {
                editor.Format = TBFormats.Normal;
                editor.MaxLength = 60;
            }
            editor.Text = texto;
        }

        private void Sdg1RentasExentasCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == colImporte)
            {
                string valor = sdg1RentasExentas[e.ColumnIndex, e.RowIndex].Value as string;
                decimal importe;
                // Empty or unparsable input clears the cell. A number is rewritten with two
                // decimals in the current culture, so 1234,5 under a comma-decimal culture becomes
                // 1.234,50.
                if (!string.IsNullOrEmpty(valor) && decimal.TryParse(valor, NumberStyles.Number, CultureInfo.CurrentCulture, out importe))
                    sdg1RentasExentas[e.ColumnIndex, e.RowIndex].Value = importe.ToString("#,##0.00", CultureInfo.CurrentCulture);
                else
                    sdg1RentasExentas[e.ColumnIndex, e.RowIndex].Value = string.Empty;
            }

            ComprobarObligatorio();
            // "1" marks the screen as modified.
            Tag = "1";
        }

        private void Sdg1RentasExentasCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 2 and above excludes the hidden rows and the header row, which reports -1.
            if (e.RowIndex >= 2 && sdg1RentasExentas.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                Tag = "1";
                // The number and the delete button stay; every data cell of the row is cleared.
                for (int c = 1; c < colBorrar; c++)
                {
                    sdg1RentasExentas[c, e.RowIndex].Value = string.Empty;
                    sdg1RentasExentas[c, e.RowIndex].Style.BackColor = Color.White;
                }
                ComprobarObligatorio();
            }
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // The summary is loaded only when the save succeeded; a failed check keeps the
                // user on this screen.
                if (Guardar())
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 1);
            }
            catch (PresentacionException)
            {
                // Presentation exceptions pass through unlogged; any other is logged with the
                // method name and then rethrown.
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapfb2000RentasExentas.BtnResumenClick", false, true);
                throw;
            }
        }

        #endregion
    }
}
