/*
 * Builds a Windows Forms summary of gains and losses as a collapsible Infragistics tree grid, and
 * opens a detail frame from it. The HapfF0001ResumenGananciasYPerdidasLoading override runs
 * InicializarGrid, which adds three nested child bands to the data source and appends a
 * value/image column pair for the joint declaration, when there is one, and for each taxpayer. It
 * then formats the grid bands and fills root and child rows, each with a literal and a field
 * expression. RellenarColumnasImagen walks every row recursively and places an icon in the image
 * columns of rows whose Orden cell holds a nonzero number. Clicking a per-person column reads the
 * person number from the hidden first row, stores it in Hapf00Declaraciones.NumPerActivo and loads
 * the frame whose index is in the clicked row's Orden cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using FensaFen.Utilidades;
using HAPF00.Negocio;
using HAPF00.Presentacion.Properties;
using Infragistics.Win;
using VelreLor.Utilidades;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Windows layer of the gains and losses summary form; it adds the concrete grid, its data
    /// source and the click handling on top of the inherited form logic.
    /// </summary>
    public class HapfF0001ResumenGananciasYPerdidasWindows : HapfF0001ResumenGananciasYPerdidas
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public HapfF0001ResumenGananciasYPerdidasWindows()
        {
            // The grid only exists after the designer code runs, so it must come before the grid
            // is placed in the panel.
            InitializeComponent();
            pnlResumen.Controls.Add(uwg0Resumen);
            // Filling the panel lets the grid resize with it, replacing the fixed designer
            // location and size.
            uwg0Resumen.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Carga inicial que implementa Hapf.
        /// </summary>
        protected override void HapfF0001ResumenGananciasYPerdidasLoading()
        {
            // The base loading logic runs first, and the grid is built afterwards.
            base.HapfF0001ResumenGananciasYPerdidasLoading();
            InicializarGrid();
        }

        /// <summary>
        /// Rellenar los literales de campo D, con formato "del 1 al 750" o "de tus padres".
        /// </summary>
        /// <param name="tipDec">Tipo de declarante individual</param>
        /// <param name="existeConjunta">Si ha declarado conjuntamente</param>
        /// <param name="numContribuyentes">Número de contribuyentes que aparecen en la declaracion</param>
        protected override void RellenarLiteralesDeclarantes(int tipDec, bool existeConjunta, short numContribuyentes)
        {
            base.RellenarLiteralesDeclarantes(tipDec, existeConjunta, numContribuyentes);

            // After the base handling, the declarant literals are also written into the grid's own
            // cells.
            HAPF00UtilGrids.RellenarLiteralesDeclarantes(uwg0Resumen, tipDec, existeConjunta, numContribuyentes);
        }

        /// <summary>
        /// Inicializar el grid del Resumen de Ganancias y Pérdidas
        /// </summary>
        private void InicializarGrid()
        {
            // Replaces the OutlookGroupBy view style set in the designer code, so that the nested
            // bands are laid out vertically.
            uwg0Resumen.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;

            //--Cargar los detalles posibles del movimiento--
            UltraDataBand childBandN1 = ultraDataSource1.Band.ChildBands.Add("ChildBandN1");
            // ChildBands[0] is the band just added, so each new band nests one level deeper: root,
            // then N1, then N2, then N3.
            UltraDataBand childBandN2 = ultraDataSource1.Band.ChildBands[0].ChildBands.Add("ChildBandN2");
            // Tercer nivel
            UltraDataBand childBandN3 = ultraDataSource1.Band.ChildBands[0].ChildBands[0].ChildBands.Add("ChildBandN3");

            // Both values are read once and shared by every helper below; together they fix the
            // number and position of the value columns.
            var conjunta = Hapf00Puente.ExisteConjunta();
            short numContribuyentes = HAPFUtilFunciones.NumeroContribuyentes(Hapf00Declaraciones.ListaContribuyentes);


            // Add columns before any boundary of data, band0, childBand1 and 2
            if (conjunta)
            {
                // The designer gives the root band six columns (0 to 5). With a joint declaration
                // and two taxpayers, conjunta is 6, imgconjunta 7, individual1 8, imgindividual1
                // 9, individual2 10 and imgindividual2 11. Without a joint declaration,
                // individual1 starts at 6.
                ultraDataSource1.Band.Columns.Add("conjunta");
                ultraDataSource1.Band.Columns.Add("imgconjunta");
            }
            for (int i = 1; i <= numContribuyentes; i++)
            {
                // The invariant culture keeps the column names as plain digits, such as
                // "individual1", whatever the user's culture.
                ultraDataSource1.Band.Columns.Add("individual" + i.ToString(CultureInfo.InvariantCulture));
                ultraDataSource1.Band.Columns.Add("imgindividual" + i.ToString(CultureInfo.InvariantCulture));
            }

            // The data-side child bands are set up with the same joint and taxpayer layout as the
            // root band.
            HAPF00UtilGrids.IncializarChilBand(childBandN1, conjunta, numContribuyentes);
            HAPF00UtilGrids.IncializarChilBand(childBandN2, conjunta, numContribuyentes);
            HAPF00UtilGrids.IncializarChilBand(childBandN3, conjunta, numContribuyentes);

            // Grid bands 0 to 3 exist only because the data source now has a root and three nested
            // child bands; the second argument is the nesting level, from 1 to 4.
            HAPF00UtilGrids.InicializarBand(uwg0Resumen.DisplayLayout.Bands[0], 1, conjunta, numContribuyentes);
            HAPF00UtilGrids.InicializarBand(uwg0Resumen.DisplayLayout.Bands[1], 2, conjunta, numContribuyentes);
            HAPF00UtilGrids.InicializarBand(uwg0Resumen.DisplayLayout.Bands[2], 3, conjunta, numContribuyentes);
            HAPF00UtilGrids.InicializarBand(uwg0Resumen.DisplayLayout.Bands[3], 4, conjunta, numContribuyentes);

            // Only the root band shows column headers, fixed on top and spread over two lines; its
            // band header stays hidden.
            UltraGridBand ugb0 = uwg0Resumen.DisplayLayout.Bands[0];
            ugb0.ColHeadersVisible = true;
            ugb0.GroupHeadersVisible = false;
            ugb0.HeaderVisible = false;
            ugb0.Override.HeaderPlacement = HeaderPlacement.FixedOnTop;
            ugb0.Header.Appearance.ForeColor = Color.FromArgb(204, 6, 102);
            ugb0.Header.Appearance.TextHAlign = HAlign.Center;
            ugb0.ColHeaderLines = 2;

            //Rellenar los num por per en los literales totales
            HAPF00UtilGrids.RellenarNumPerGrid(ultraDataSource1, conjunta, numContribuyentes);

            // This first row is hidden rather than removed. The click handler reads it by list
            // index 0 to get the person number of the clicked column.
            uwg0Resumen.DisplayLayout.Rows[0].Hidden = true;

            // Añadir filas formato arbol

            UltraDataRow row;
            UltraDataRow row1;
            UltraDataRow rowN2;

            // A root row with string.Empty has no field expression of its own. It serves as the
            // parent of the ChildBandN1 rows added under it.
            row = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFF0001_t03"), string.Empty);

            // Arbol desplegable 1
            row1 = HAPF00UtilGrids.AddChildRow(row, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFF0001_t09"),
                "txt1PACOBIG1+txt1PACOBIG2+txt1PACOBIG3+txt1PACOBIG4", 711);
            // Desplegar dentro de este arbol (segundo nivel)
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t05"),
                "txt1PACOBIG4");
            // rowN2 is only reassigned and never used as a parent; all these second-level rows
            // hang from the same row1.
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t06"),
                "txt1PACOBIG3");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t07"),
                "txt1PACOBIG2");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t08"),
                "txt1PACOBIG1");


            // Arbol 2
            row1 = HAPF00UtilGrids.AddChildRow(row, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFF0001_t04"),
                "txt1PACOBIE1+txt1PACOBIE2+txt1PACOBIE3+txt1PACOBIE4", 712);
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t05"),
                "txt1PACOBIE4");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t06"),
                "txt1PACOBIE3");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t07"),
                "txt1PACOBIE2");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t08"),
                "txt1PACOBIE1");


            // From here on, row and row1 always hold the last row added at their level, and each
            // following child row attaches to that row.
            row = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFF0001_t10"), string.Empty);
            row1 = HAPF00UtilGrids.AddChildRow(row, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFF0001_t11"), "txt1BIGGAP");
            // The four ChildBandN2 rows that follow attach to this t12 row, not to the t11 row
            // added just before it.
            row1 = HAPF00UtilGrids.AddChildRow(row, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFF0001_t12"), "txt1BIGIMC");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t05"),
                "txt1PCOMBIG4");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t06"),
                "txt1PCOMBIG3");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t07"),
                "txt1PCOMBIG2");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t08"),
                "txt1PCOMBIG1");
            // This t13 row is added last under the t10 root row and gets no children.
            row1 = HAPF00UtilGrids.AddChildRow(row, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFF0001_t13"), "txt1BIGGPS");

            row = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFF0001_t14"), string.Empty);
            row1 = HAPF00UtilGrids.AddChildRow(row, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFF0001_t11"), "txt1BIEGAP");
            row1 = HAPF00UtilGrids.AddChildRow(row, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFF0001_t26"), "txt1BIEIMC");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t05"),
                "txt1PCOMBIE4");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t06"),
                "txt1PCOMBIE3");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t07"),
                "txt1PCOMBIE2");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t08"),
                "txt1PCOMBIE1");
            row1 = HAPF00UtilGrids.AddChildRow(row, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFF0001_t13"), "txt1BIEGPS");

            // A root row with its own field expression and no child rows.
            row = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFF0001_t15"), "txt1DISCOM");

            // This root row's expression joins the expressions of its two children.
            row = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFF0001_t16"),
                "txt1PERBIE+txt1RICTEC");
            row1 = HAPF00UtilGrids.AddChildRow(row, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFF0001_t17"), "txt1RICTEC");
            row1 = HAPF00UtilGrids.AddChildRow(row, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFF0001_t18"),
                "txt1PERBIE");


            // This root row and its t21 child both use txt1BIEREN; the five second-level rows
            // below belong to the t21 row.
            row = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFF0001_t19"), "txt1BIEREN");
            row1 = HAPF00UtilGrids.AddChildRow(row, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFF0001_t20"), "txt1PPGM1G");
            row1 = HAPF00UtilGrids.AddChildRow(row, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFF0001_t21"), "txt1BIEREN");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t05"), "txt1DISP95");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t06"), "txt1DISP96");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t07"), "txt1DISP97");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t08"), "txt1DISP98");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t25"), "txt1BIESUM");

            row = HAPF00UtilGrids.AddRow(ultraDataSource1, Hapf00Puente.ObtenerLiteral("HAPFF0001_t22"), string.Empty);
            // Each first-level row here sums the expressions of the four second-level rows that
            // follow it.
            row1 = HAPF00UtilGrids.AddChildRow(row, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFF0001_t23"),
                "txt1PPCOBIG3+txt1PPCOBIG2+txt1PPCOBIG1+txt1PERBIG");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t06"),
                "txt1PPCOBIG3");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t07"),
                "txt1PPCOBIG2");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t08"),
                "txt1PPCOBIG1");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t25"),
                "txt1PERBIG");
            row1 = HAPF00UtilGrids.AddChildRow(row, "ChildBandN1", Hapf00Puente.ObtenerLiteral("HAPFF0001_t24"),
                 "txt1PPCOBIE3+txt1PPCOBIE2+txt1PPCOBIE1+txt1PERBIE");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t06"),
                "txt1PPCOBIE3");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t07"),
                "txt1PPCOBIE2");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t08"),
                "txt1PPCOBIE1");
            rowN2 = HAPF00UtilGrids.AddChildRow(row1, "ChildBandN2", Hapf00Puente.ObtenerLiteral("HAPFF0001_t25"),
                "txt1PERBIE");

            // Column 6 is the first column after the six designer columns, where the joint or
            // per-taxpayer columns begin.
            int colSummarySubTotal = 6;
            // Multilinea para filas con muchos resultados
            uwg0Resumen.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
            if (conjunta)
            {
                uwg0Resumen.DisplayLayout.Bands[0].Columns[colSummarySubTotal].CellMultiLine = DefaultableBoolean.True;
                colSummarySubTotal++;
            }
            // Consecutive root columns from index 6 are marked multiline, one for the joint flag
            // and one per taxpayer. With a joint declaration and two taxpayers this covers columns
            // 6, 7 and 8.
            for (int i = 0; i < numContribuyentes; i++)
            {
                uwg0Resumen.DisplayLayout.Bands[0].Columns[colSummarySubTotal].CellMultiLine = DefaultableBoolean.True;
                colSummarySubTotal++;
            }
            // Column 0 holds the description in bands 0 to 2, and long descriptions wrap because
            // the row sizing above lets rows grow.
            uwg0Resumen.DisplayLayout.Bands[0].Columns[0].CellMultiLine = DefaultableBoolean.True;
            uwg0Resumen.DisplayLayout.Bands[1].Columns[0].CellMultiLine = DefaultableBoolean.True;
            uwg0Resumen.DisplayLayout.Bands[2].Columns[0].CellMultiLine = DefaultableBoolean.True;


            // These columns are only hidden. Their values stay readable by index, and the image
            // and click code rely on Cells[3], which is Orden.
            uwg0Resumen.DisplayLayout.Bands[0].Columns["Campo"].Hidden = true;
            uwg0Resumen.DisplayLayout.Bands[0].Columns["Orden"].Hidden = true;
            uwg0Resumen.DisplayLayout.Bands[0].Columns["Seleccion"].Hidden = true;

            // Only root rows are visited here; RellenarColumnasImagen goes down into the child
            // rows itself.
            if (uwg0Resumen.DisplayLayout.Rows.Count > 0)
            {
                // Rellenar filas con imagenes
                foreach (UltraGridRow rw in uwg0Resumen.DisplayLayout.Rows)
                    RellenarColumnasImagen(rw, conjunta);
            }
            // Mostrar expandidos
            foreach (UltraGridRow rw in uwg0Resumen.DisplayLayout.Rows)
                rw.Expanded = true;

        }

        /// <summary>
        /// Delata la imagen de despliegue del marco correspondiente en cada fila del grid
        /// </summary>
        /// <param name="pRow">Fila</param>
        /// <param name="pExisteConjunta">Existe conjunta</param>
        private void RellenarColumnasImagen(UltraGridRow pRow, bool pExisteConjunta)
        {
            // Index 3 is the Orden column of the designer layout. A nonzero number there marks the
            // row as one that can open a frame.
            UltraGridCell uwgc = pRow.Cells[3];

            // Empty, non-numeric or zero Orden values leave the row without icons. The row's
            // children are still visited below.
            if (HAPFUtilFunciones.IsNumeric(uwgc.Value) && Convert.ToInt16(uwgc.Value, CultureInfo.InvariantCulture) != 0)
            {
                // The image columns are odd indices after the value columns. Without a joint
                // declaration and with two taxpayers, icons go in cells 7 and 9. With a joint
                // declaration, they go in cells 9 and 11, and imgconjunta at 7 gets none.
                short columnOffset = 7;
                //Los marcos si tienen conjunta se colocan en las columnas 9,11,13...
                //Los marcos si no tienen conjunta se colocan en las columnas 7,9,11...
                if (pExisteConjunta)
                    columnOffset = 9;

                // The loop stops at the last cell, so with more taxpayers the icons reach more
                // cells.
                for (int i = columnOffset; i <= pRow.Cells.Count - 1; i = i + 2)
                {
                    pRow.Cells[i].Appearance.Image = Resources.ico_Desplegar;
                }
            }

            // Rows at every nesting depth are handled by calling this method again for each row of
            // each child band.
            if (pRow.HasChild())
                //Si tiene hijos, seguir mirando en sus filas
            {
                foreach (UltraGridChildBand UGFBand in pRow.ChildBands)
                {
                    foreach (UltraGridRow UGFRows in UGFBand.Rows)
                    {
                        RellenarColumnasImagen(UGFRows, pExisteConjunta);
                    }
                }
            }
        }



        #region Eventos

        /// <summary>
        /// Opens the frame for the clicked row and person. The person number comes from the hidden
        /// first row, in the column just left of the clicked one, and the frame index comes from
        /// the row's Orden cell.
        /// </summary>
        private void Uwg0ResumenClickCell(object sender, ClickCellEventArgs e)
        {
            //Comprobar que la celda es de tipo numerico, la fila no es la 0
            //ni la celda en la que se ha pulsado no es la columna 0.
            int IndexofConjunta = 0;
            string individual = string.Empty;
            string activeImporte = string.Empty;
            // A negative index returns early, before any cell is read.
            int rowSelected = e.Cell.Row.Index;
            int cellSelected = e.Cell.Column.Index;

            //Nos vamos a la cabecera de la fila donde pinchemos para coger el valor numerico.
            if (rowSelected < 0) return;

            // The Orden value is taken from the active row; with CellClickAction set to RowSelect,
            // a click selects the whole row.
            activeImporte = uwg0Resumen.DisplayLayout.ActiveRow.Cells[3].Value.ToString();

            if (!HAPFUtilFunciones.IsNumeric(activeImporte)) return;

            // The joint pair of columns moves the first clickable column from 6 to 8.
            if (Hapf00Puente.ExisteConjunta())
                IndexofConjunta = 8;
            else
                IndexofConjunta = 6;

            if (cellSelected < IndexofConjunta) return;

            // Example without a joint declaration: a click on column 7 (imgindividual1) reads
            // column 6 (individual1) of the hidden row. With a joint declaration, a click on
            // column 9 reads column 8.
            individual = uwg0Resumen.DisplayLayout.Rows.GetRowWithListIndex(0).Cells[cellSelected - 1].Value.ToString();

            if (string.IsNullOrEmpty(individual)) return;

            // Convert.ToInt16 throws if the text is not an integer or falls outside the short
            // range. NumPerActivo is set before the frame is loaded.
            Hapf00Declaraciones.NumPerActivo = Convert.ToInt16(individual, CultureInfo.InvariantCulture);
            short indiceMarco = Convert.ToInt16(activeImporte, CultureInfo.InvariantCulture);

            // FormLlamante is passed along with the frame index taken from the row's Orden cell.
            Hapf00UtilFunciones.CargarMarco(FormLlamante, indiceMarco);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container owns the data source, so disposing it releases the data
            // source too; the grid is released by the base disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: binds the grid to ultraDataSource1, gives both the same six columns in
        /// the same order, sets the appearance, and wires ClickCell to Uwg0ResumenClickCell.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripción");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Campo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Condicion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Orden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Seleccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ayuda");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Descripción");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Campo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Condicion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Orden");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Seleccion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ayuda");
            this.uwg0Resumen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uwg0Resumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // uwg0Resumen
            // 
            this.uwg0Resumen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uwg0Resumen.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwg0Resumen.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn10,
            ultraGridColumn11});
            this.uwg0Resumen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwg0Resumen.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwg0Resumen.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.uwg0Resumen.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwg0Resumen.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.uwg0Resumen.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwg0Resumen.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.uwg0Resumen.DisplayLayout.MaxColScrollRegions = 1;
            this.uwg0Resumen.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwg0Resumen.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwg0Resumen.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.uwg0Resumen.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwg0Resumen.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.uwg0Resumen.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwg0Resumen.DisplayLayout.Override.CellAppearance = appearance8;
            this.uwg0Resumen.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.uwg0Resumen.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.uwg0Resumen.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.uwg0Resumen.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.uwg0Resumen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.uwg0Resumen.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.uwg0Resumen.DisplayLayout.Override.RowAppearance = appearance12;
            this.uwg0Resumen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwg0Resumen.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.uwg0Resumen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwg0Resumen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwg0Resumen.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.uwg0Resumen.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwg0Resumen.Location = new System.Drawing.Point(12, 12);
            this.uwg0Resumen.Name = "uwg0Resumen";
            this.uwg0Resumen.Size = new System.Drawing.Size(960, 706);
            this.uwg0Resumen.TabIndex = 3;
            this.uwg0Resumen.Text = "ultraGrid1";
            this.uwg0Resumen.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Uwg0ResumenClickCell);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18});
            // 
            // HapfF0001ResumenGananciasYPerdidasWindows
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 730);
            this.Name = "HapfF0001ResumenGananciasYPerdidasWindows";
            ((System.ComponentModel.ISupportInitialize)(this.uwg0Resumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The summary grid; the constructor moves it into pnlResumen.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid uwg0Resumen;
        /// <summary>
        /// Holds the band and row tree that InicializarGrid builds and the grid displays.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }
}
