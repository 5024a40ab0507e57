/*
 * Builds a summary grid of gains and losses inside the base class's pnlResumen. Load runs the base
 * setup, which clears the folder state and points it at THAPF0LQ, and then the grid is built. The
 * grid gets three fixed columns (caption, field expression, condition), a header row and a hidden
 * row that holds person numbers, then one row for each entry in filas. An optional joint column
 * comes next, followed by a value column and a button column for each named taxpayer. Each button
 * cell is enabled only on rows whose field opens a follow-up screen. A click on one makes that
 * column's taxpayer the active one and loads screen 711 or 712.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Negocio;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Resumen de las ganancias y pérdidas patrimoniales fuera de Windows (códigos 21 y 710): las
    /// mismas filas que la versión de Windows en una SortedDataGridView, con una columna de importes
    /// por contribuyente (y otra de la conjunta si la hay) leídos de THAPF0LQ. Los botones de las
    /// filas de pérdidas pendientes abren la pantalla de pérdidas de ejercicios anteriores (711 y
    /// 712) del contribuyente de su columna.
    /// </summary>
    public class HapfF0001ResumenGananciasYPerdidasNoWindows : HapfF0001ResumenGananciasYPerdidas
    {
        #region Constantes
        /// <summary>
        /// Column indices. colContribuyentes (3) is the first column after the fixed ones, where
        /// the joint column or the first taxpayer column starts.
        /// </summary>
        private const short colLiterales = 0;
        private const short colCampos = 1;
        private const short colCondicion = 2;
        private const short colContribuyentes = 3;
        #endregion

        private SortedDataGridView msg0Resumen;
        private System.ComponentModel.IContainer components = null;

        public HapfF0001ResumenGananciasYPerdidasNoWindows()
        {
            InitializeComponent();
            // The grid goes inside the base panel, which fills the form above the docked summary
            // button.
            pnlResumen.Controls.Add(msg0Resumen);
        }

        protected override void HapfF0001ResumenGananciasYPerdidasLoading()
        {
            // The base call runs first, so the folder state is reset before the grid is rebuilt.
            base.HapfF0001ResumenGananciasYPerdidasLoading();
            InicializarGridResumen();
        }

        protected override void RellenarLiteralesDeclarantes(int tipDec, bool existeConjunta, short numContribuyentes)
        {
            base.RellenarLiteralesDeclarantes(tipDec, existeConjunta, numContribuyentes);
            // The column headers are written starting at colContribuyentes, over the value and
            // button columns added in InicializarGridResumen.
            HAPF00UtilGrids.RellenarLiteralesDeclarantes(msg0Resumen, colContribuyentes, tipDec, existeConjunta, numContribuyentes);
        }

        /// <summary>
        /// Filas del resumen: literal (cada asterisco es un nivel de sangría) y campo o suma de
        /// campos de THAPF0LQ, en el orden de la versión de Windows.
        /// </summary>
        private static readonly string[,] filas = {
            { "HAPFF0001_t03", "" },
            { "*HAPFF0001_t09", "txt1PACOBIG1+txt1PACOBIG2+txt1PACOBIG3+txt1PACOBIG4" },
            { "**HAPFF0001_t05", "txt1PACOBIG4" },
            { "**HAPFF0001_t06", "txt1PACOBIG3" },
            { "**HAPFF0001_t07", "txt1PACOBIG2" },
            { "**HAPFF0001_t08", "txt1PACOBIG1" },
            { "*HAPFF0001_t04", "txt1PACOBIE1+txt1PACOBIE2+txt1PACOBIE3+txt1PACOBIE4" },
            { "**HAPFF0001_t05", "txt1PACOBIE4" },
            { "**HAPFF0001_t06", "txt1PACOBIE3" },
            { "**HAPFF0001_t07", "txt1PACOBIE2" },
            { "**HAPFF0001_t08", "txt1PACOBIE1" },
            { "HAPFF0001_t10", "" },
            { "*HAPFF0001_t11", "txt1BIGGAP" },
            { "*HAPFF0001_t12", "txt1BIGIMC" },
            { "**HAPFF0001_t05", "txt1PCOMBIG4" },
            { "**HAPFF0001_t06", "txt1PCOMBIG3" },
            { "**HAPFF0001_t07", "txt1PCOMBIG2" },
            { "**HAPFF0001_t08", "txt1PCOMBIG1" },
            { "*HAPFF0001_t13", "txt1BIGGPS" },
            { "HAPFF0001_t14", "" },
            { "*HAPFF0001_t11", "txt1BIEGAP" },
            { "*HAPFF0001_t26", "txt1BIEIMC" },
            { "**HAPFF0001_t05", "txt1PCOMBIE4" },
            { "**HAPFF0001_t06", "txt1PCOMBIE3" },
            { "**HAPFF0001_t07", "txt1PCOMBIE2" },
            { "**HAPFF0001_t08", "txt1PCOMBIE1" },
            { "*HAPFF0001_t13", "txt1BIEGPS" },
            { "HAPFF0001_t15", "txt1DISCOM" },
            { "HAPFF0001_t16", "txt1PERBIE+txt1RICTEC" },
            { "*HAPFF0001_t17", "txt1RICTEC" },
            { "*HAPFF0001_t18", "txt1PERBIE" },
            { "HAPFF0001_t19", "txt1BIEREN" },
            { "*HAPFF0001_t20", "txt1PPGM1G" },
            { "*HAPFF0001_t21", "txt1BIEREN" },
            { "**HAPFF0001_t05", "txt1DISP95" },
            { "**HAPFF0001_t06", "txt1DISP96" },
            { "**HAPFF0001_t07", "txt1DISP97" },
            { "**HAPFF0001_t08", "txt1DISP98" },
            { "**HAPFF0001_t25", "txt1BIESUM" },
            { "HAPFF0001_t22", "" },
            { "*HAPFF0001_t23", "txt1PPCOBIG3+txt1PPCOBIG2+txt1PPCOBIG1+txt1PERBIG" },
            { "**HAPFF0001_t06", "txt1PPCOBIG3" },
            { "**HAPFF0001_t07", "txt1PPCOBIG2" },
            { "**HAPFF0001_t08", "txt1PPCOBIG1" },
            { "**HAPFF0001_t25", "txt1PERBIG" },
            { "*HAPFF0001_t24", "txt1PPCOBIE3+txt1PPCOBIE2+txt1PPCOBIE1+txt1PERBIE" },
            { "**HAPFF0001_t06", "txt1PPCOBIE3" },
            { "**HAPFF0001_t07", "txt1PPCOBIE2" },
            { "**HAPFF0001_t08", "txt1PPCOBIE1" },
            { "**HAPFF0001_t25", "txt1PERBIE" } };

        private void InicializarGridResumen()
        {
            // Clears the grid, so a second load does not stack a new set of columns on top of the
            // old ones.
            msg0Resumen.Columns.Clear();
            Hapf00UtilFunciones.ConfigurarGrid(msg0Resumen, true);
            Hapf00UtilFunciones.AddColumnRejilla(msg0Resumen, string.Empty, 375, true, true, DataGridViewContentAlignment.NotSet, "literales", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            // The field-expression column is 0 wide, so each row's field expression is kept in the
            // grid without being shown.
            Hapf00UtilFunciones.AddColumnRejilla(msg0Resumen, string.Empty, 0, false, true, DataGridViewContentAlignment.NotSet, "campos", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(msg0Resumen, string.Empty, 0, false, true, DataGridViewContentAlignment.NotSet, "condicion", Hapf00UtilFunciones.TipoColumna.TipoCondicion);

            // Row 0 is the header row. Row 1 is hidden and holds, for each value column, the
            // number of the taxpayer it belongs to, so data rows start at index 2.
            msg0Resumen.Rows.Add(new DataGridViewRow { Height = 45 });
            msg0Resumen.Rows.Add(new DataGridViewRow { Visible = false });
            // The caption column stays in view while the taxpayer columns scroll sideways.
            msg0Resumen.Columns[colLiterales].Frozen = true;

            // The joint column comes before any taxpayer column; 99 marks it in the hidden row.
            if (Hapf00Puente.ExisteConjunta())
            {
                Hapf00UtilFunciones.AddColumnRejilla(msg0Resumen, string.Empty, 140, true, true, DataGridViewContentAlignment.MiddleRight, "conjunta", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                msg0Resumen[msg0Resumen.Columns.Count - 1, 1].Value = 99;
            }

            // Data rows come after the header row and the hidden row, so filas[0] lands in grid
            // row 2 and filas[i] in row i + 2.
            for (int i = 0; i < filas.GetLength(0); i++)
            {
                int fila = msg0Resumen.Rows.Add(new DataGridViewRow { Height = 20 });
                string literal = filas[i, 0];
                string sangria = string.Empty;
                // Each leading asterisk becomes three spaces of indentation.
                while (literal[0] == '*')
                {
                    // For example, "**HAPFF0001_t05" is reduced to "HAPFF0001_t05" with six spaces
                    // placed before its caption.
                    sangria += "   ";
                    literal = literal.Substring(1);
                }
                msg0Resumen[colLiterales, fila].Value = sangria + Hapf00Puente.ObtenerLiteral(literal);
                // The field expression stays in the row; AbrirPantalla later reads it to decide
                // whether the row opens a screen.
                msg0Resumen[colCampos, fila].Value = filas[i, 1];
            }

            // Each taxpayer gets a value column followed by its own button column; the click
            // handler finds the taxpayer through the column just left of the button.
            int numContribuyente = 1;
            // Taxpayers with an empty LiteralC get no columns. The counter only advances for those
            // that do, so the column names stay consecutive.
            foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
            {
                if (!string.IsNullOrEmpty(contribuyente.LiteralC))
                {
                    Hapf00UtilFunciones.AddColumnRejilla(msg0Resumen, string.Empty, 140, true, true, DataGridViewContentAlignment.MiddleRight, string.Format(CultureInfo.InvariantCulture, "contribuyente{0}", numContribuyente), Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    msg0Resumen.Columns[msg0Resumen.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    // Row 1 of the value column holds the taxpayer's NumPer, which the click
                    // handler reads back.
                    msg0Resumen[msg0Resumen.Columns.Count - 1, 1].Value = contribuyente.NumPer;
                    // The button column gets no person number of its own; its taxpayer is found in
                    // the value column to its left.
                    Hapf00UtilFunciones.AddColumnRejilla(msg0Resumen, string.Empty, 20, true, true, DataGridViewContentAlignment.NotSet, string.Format(CultureInfo.InvariantCulture, "abrirVentana{0}", numContribuyente), Hapf00UtilFunciones.TipoColumna.TipoButtonDisable);
                    numContribuyente++;
                }
            }
        }

        /// <summary>
        /// Pantalla que abre la fila: las pérdidas pendientes de la base general (711) o de la del
        /// ahorro (712); 0 en las demás.
        /// </summary>
        private short AbrirPantalla(int rowIndex)
        {
            // Convert.ToString turns a null cell into an empty string, so rows 0 and 1 fall
            // through to 0.
            string campo = Convert.ToString(msg0Resumen[colCampos, rowIndex].Value, CultureInfo.InvariantCulture);
            // The prefix matches both the sum row and its four detail rows. For example,
            // "txt1PACOBIG4" gives 711, while "txt1PPCOBIG3" matches neither prefix and gives 0.
            if (campo.StartsWith("txt1PACOBIG", StringComparison.Ordinal))
                return 711;
            if (campo.StartsWith("txt1PACOBIE", StringComparison.Ordinal))
                return 712;
            return 0;
        }

        private void Msg0ResumenCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex is -1 for the column header cells, which have no row to look up.
            if (e.RowIndex < 0)
                return;
            DataGridViewDisableButtonCell cell = msg0Resumen.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewDisableButtonCell;
            if (cell != null)
            {
                // Rows 0 and 1 never get an enabled button. A data row whose field is, for
                // example, "txt1BIGGAP" gets a disabled one.
                cell.Enabled = e.RowIndex > 1 && AbrirPantalla(e.RowIndex) != 0;
                cell.ImageButton = Properties.Resources.ico_Desplegar;
            }
        }

        private void Msg0ResumenContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the header and hidden rows. Requiring a column of at least 1 also keeps
            // ColumnIndex - 1 from going negative below.
            if (e.RowIndex < 2 || e.ColumnIndex < 1)
                return;
            // Cells in the text columns are not button cells, so a click on them leaves cell null
            // and does nothing.
            DataGridViewButtonCell cell = msg0Resumen.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewButtonCell;
            short pantalla = AbrirPantalla(e.RowIndex);
            // The screen opens only for a button on an enabled row whose left-hand column has a
            // person number in the hidden row.
            if (cell != null && pantalla != 0 && msg0Resumen[e.ColumnIndex - 1, 1].Value != null)
            {
                // The active taxpayer is switched before the screen loads.
                Hapf00Declaraciones.NumPerActivo = Convert.ToInt16(msg0Resumen[e.ColumnIndex - 1, 1].Value, CultureInfo.InvariantCulture);
                // The target screen loads from the calling form with the newly active taxpayer.
                Hapf00UtilFunciones.CargarMarco(FormLlamante, pantalla);
            }
        }

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grid, makes it fill its container, and wires the click and formatting
        /// handlers that drive the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.msg0Resumen = new SortedDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.msg0Resumen)).BeginInit();
            this.SuspendLayout();
            // 
            // msg0Resumen
            // 
            this.msg0Resumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msg0Resumen.Location = new System.Drawing.Point(0, 0);
            this.msg0Resumen.Name = "msg0Resumen";
            this.msg0Resumen.Size = new System.Drawing.Size(960, 700);
            this.msg0Resumen.TabIndex = 0;
            this.msg0Resumen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Msg0ResumenContentClick);
            this.msg0Resumen.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Msg0ResumenCellFormatting);
            // 
            // HapfF0001ResumenGananciasYPerdidasNoWindows
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HapfF0001ResumenGananciasYPerdidasNoWindows";
            ((System.ComponentModel.ISupportInitialize)(this.msg0Resumen)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
