/*
 * A WinForms user control that shows a titled grid of rows and, below it, an optional totals strip
 * made of an icon, a caption and value labels. Callers set up the grid with ConfigurarGrid and
 * AnnadirColumna, add rows with CargarDatosGrid, and may then hide empty columns and resize the
 * grid. ConTotal reveals the totals strip, AnnadirValor appends value labels to it and TextosValor
 * fills them. Single-value rows flagged for merging are recorded in filasJuntarColumnas. The paint
 * handler covers each of those rows with a label placed on PnlDentro, and the scroll handler moves
 * those labels sideways, so PnlDentro must be set before such rows are painted.
 */
using HAPF00.Logica;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    public class ControlAntecedentesNoWindows : UserControl
    {
        private GroupBox grpAntecedentes;
        private TableLayoutPanel tbpAntecedentes;
        private TableLayoutPanel tbpValores;
        private LabelConFormato lblTotal;
        private PictureBox ImgTotal;
        private SortedDataGridView grdAntecedentes;
        /// <summary>
        /// Overlay labels created by the paint handler, kept here so the scroll handler can shift
        /// every one of them together.
        /// </summary>
        private List<LabelConFormato> etiquetas = new List<LabelConFormato>();
        /// <summary>
        /// Maps a merged row index to the column its overlay is anchored to. The value is -1 until
        /// the row is first painted and then holds the lowest column index painted so far.
        /// </summary>
        private Dictionary<int, int> filasJuntarColumnas = new Dictionary<int, int>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ControlAntecedentesNoWindows()
        {
            this.InitializeComponent();
            // The icon and totals strip stay hidden until ConTotal is called.
            this.ImgTotal.Visible = false;
            this.tbpValores.Visible = false;
        }

        /// <summary>
        /// Titulo del cuadro de antecedentes.
        /// </summary>
        public string Titulo
        {
            get
            {
                return this.grpAntecedentes.Text;
            }

            set
            {
                this.grpAntecedentes.Text = value;
            }
        }

        /// <summary>
        /// Panel contenedor del control.
        /// </summary>
        public Panel PnlDentro { get; set; }

        /// <summary>
        /// Mostrar control del total de importe.
        /// </summary>
        /// <param name="codImp">Importe</param>
        public void ConTotal(string codImp)
        {
            this.ImgTotal.Visible = true;
            this.tbpValores.Visible = true;

            // The code "270" gets its own literal and a 110-px caption column, and every other
            // code gets the default literal and 52 px. The same literal is stored as both the
            // Spanish and Basque text.
            if (codImp == "270")
            {
                this.lblTotal.Text = Hapf00Puente.ObtenerLiteral("lblTotalDisponible");
                this.lblTotal.Euskera = Hapf00Puente.ObtenerLiteral("lblTotalDisponible");
                this.tbpValores.ColumnStyles[0].Width = 110f;
            }
            else
            {
                this.lblTotal.Text = Hapf00Puente.ObtenerLiteral("lblTotal");
                this.lblTotal.Euskera = Hapf00Puente.ObtenerLiteral("lblTotal");
                this.tbpValores.ColumnStyles[0].Width = 52f;
            }
        }

        /// <summary>
        /// Agregar un control de valores del total.
        /// </summary>
        /// <param name="visible">Control visible.</param>
        /// <param name="left">Posición izq.</param>
        public void AnnadirValor(bool visible, float left)
        {
            LabelConFormato lblValor = new LabelConFormato();
            lblValor.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            lblValor.Font = new System.Drawing.Font("Roboto", 11f, System.Drawing.GraphicsUnit.Point);
            lblValor.Dock = DockStyle.Fill;
            lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblValor.Visible = visible;

            // The last column style is always the 100% filler, so the new label goes just before
            // it. Starting from styles [52, 100%], indice is 1. Column 0 is set to left, a 110-px
            // column is inserted at 1 and the label is named lblImpValor1. The next call gets
            // indice 2 and resizes column 1 to its own left.
            int indice = this.tbpValores.ColumnStyles.Count - 1;
            lblValor.Name = string.Format("lblImpValor{0}", indice);
            lblValor.Text = string.Empty;
            lblValor.Euskera = string.Empty;

            this.tbpValores.ColumnStyles[indice - 1].Width = left;
            // The column count is raised before the style is inserted, so the table has a cell at
            // column indice for the label.
            this.tbpValores.ColumnCount += 1;
            this.tbpValores.ColumnStyles.Insert(indice, new ColumnStyle(SizeType.Absolute, 110f));
            this.tbpValores.Controls.Add(lblValor, indice, 0);
        }

        /// <summary>
        /// Asignar textos a los controles de valores.
        /// </summary>
        /// <param name="indice">Indice del control.</param>
        /// <param name="textoc">Texto en castellano.</param>
        /// <param name="textoe">Texto en euskera.</param>
        public void TextosValor(int indice, string textoc, string textoe)
        {
            // Controls[0] is lblTotal, so value label n sits at n + 1. This relies on the labels
            // being added in order by AnnadirValor.
            LabelConFormato lblValor = (LabelConFormato)this.tbpValores.Controls[indice + 1];
            lblValor.Text = textoc;
            lblValor.Euskera = textoe;
        }

        /// <summary>
        /// Configura el aspecto del datagridview.
        /// </summary>
        /// <param name="altoFila">Alto de fila.</param>
        /// <param name="conCabeceras">Con cabeceras.</param>
        public void ConfigurarGrid(int altoFila, bool conCabeceras)
        {
            // Applies the shared grid setup first, and the lines below then override parts of it.
            Hapf00UtilFunciones.ConfigurarGrid(this.grdAntecedentes, true);
            // With a null font, row cells fall back to the grid's DefaultCellStyle font set in
            // InitializeComponent.
            this.grdAntecedentes.RowsDefaultCellStyle.Font = null;
            this.grdAntecedentes.ScrollBars = ScrollBars.Horizontal;
            this.grdAntecedentes.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grdAntecedentes.RowTemplate.Height = altoFila;
            this.grdAntecedentes.Visible = true;
            this.grdAntecedentes.RowHeadersVisible = false;
            this.grdAntecedentes.ColumnHeadersVisible = conCabeceras;
            this.grdAntecedentes.ColumnHeadersHeight = altoFila;
            this.grdAntecedentes.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
        }

        /// <summary>
        /// Añade una columna al grid.
        /// </summary>
        /// <param name="titulo">Titulo.</param>
        /// <param name="ancho">Ancho.</param>
        /// <param name="visible">Visible.</param>
        /// <param name="alignment">Alineación.</param>
        /// <param name="nomColumna">Nombre de columna.</param>
        /// <returns></returns>
        public DataGridViewColumn AnnadirColumna(String titulo, int ancho, bool visible, DataGridViewContentAlignment alignment, string nomColumna)
        {
            Hapf00UtilFunciones.AddColumnRejilla(this.grdAntecedentes, titulo, ancho, visible, true, alignment, nomColumna, Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            // Returns the column looked up by nomColumna, so the name passed must match the one
            // the helper gave the column.
            return this.grdAntecedentes.Columns[nomColumna];
        }

        /// <summary>
        /// Ocultar las columnas del grid que no tienen datos.
        /// </summary>
        public void OcultarColumnasGrid()
        {
            bool tieneDatos;
            // A column counts as empty when every cell, converted to a string and trimmed, is
            // blank, and Convert.ToString turns null values into an empty string. With no rows,
            // every visible column is hidden.
            for (int i = 0; i < this.grdAntecedentes.Columns.Count; i++)
            {
                tieneDatos = false;

                for (int j = 0; j < this.grdAntecedentes.Rows.Count; j++)
                {
                    if (System.Convert.ToString(this.grdAntecedentes.Rows[j].Cells[i].Value).Trim() != "")
                    {
                        tieneDatos = true;
                        break;
                    }
                }

                // Columns that are already hidden are skipped, so repeated calls never subtract
                // the same width from the control twice.
                if (tieneDatos == false && this.grdAntecedentes.Columns[i].Visible == true)
                {
                    this.Width -= this.grdAntecedentes.Columns[i].Width;
                    this.grdAntecedentes.Columns[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Pinta el fondo de la fila del grid.
        /// </summary>
        /// <param name="pFila">Fila.</param>
        /// <param name="pColor">Color.</param>
        public void PonerColorFila(int pFila, string pColor)
        {
            System.Drawing.Color colorFondo;
            // "V" and "R" choose fixed tints, and any other value, null included, falls to the
            // default tint.
            switch (pColor)
            {
                case "V":
                    colorFondo = System.Drawing.Color.FromArgb(230, 247, 180);
                    break;
                case "R":
                    colorFondo = System.Drawing.Color.FromArgb(238, 228, 176);
                    break;
                default:
                    colorFondo = System.Drawing.Color.FromArgb(253, 241, 213);
                    break;
            }

            // Switches the whole grid to full-row selection. Setting SelectionBackColor to the
            // same colour keeps a selected row showing its tint.
            this.grdAntecedentes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdAntecedentes.Rows[pFila].DefaultCellStyle.BackColor = colorFondo;
            this.grdAntecedentes.Rows[pFila].DefaultCellStyle.SelectionBackColor = colorFondo;
        }

        /// <summary>
        /// Cargar una fila del grid.
        /// </summary>
        /// <param name="fila">Fila.</param>
        /// <param name="pLinea">Datos de la fila.</param>
        /// <param name="juntarColumnas">Juntar columnas.</param>
        public void CargarDatosGrid(int fila, string[] pLinea, bool juntarColumnas)
        {
            // Values beyond the column count are dropped. A shorter line leaves the remaining
            // cells empty.
            if (pLinea.Length > this.grdAntecedentes.Columns.Count)
            {
                string[] pLinea2 = new string[this.grdAntecedentes.Columns.Count];
                System.Array.Copy(pLinea, pLinea2, this.grdAntecedentes.Columns.Count);
                pLinea = pLinea2;
            }

            this.grdAntecedentes.Rows.Add(pLinea);

            // Only single-value lines are registered. fila must equal the row index the grid gives
            // this row, or the paint handler will never match it. Registering the same fila twice
            // throws from Dictionary.Add.
            if (pLinea.Length == 1 & juntarColumnas)
                this.filasJuntarColumnas.Add(fila, -1);
        }

        /// <summary>
        /// Comprueba que fila tiene habilitada la opcion de jutar columnas y superpone el control de etiqueta.
        /// Se ejecuta con en evento "paint" del grid de antecedentes.
        /// </summary>
        /// <param name="sender">Objeto.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void GrdAntecedentesJuntarColumnas(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Ignores rows that were never registered, and cells to the right of the column
            // already recorded for the row, so the overlay anchors to the leftmost painted cell.
            List<int> filas = new List<int>(this.filasJuntarColumnas.Keys);

            if (filas.Contains(e.RowIndex) == false
                || (this.filasJuntarColumnas[e.RowIndex] != -1 && this.filasJuntarColumnas[e.RowIndex] < e.ColumnIndex))
                return;

            this.filasJuntarColumnas[e.RowIndex] = e.ColumnIndex;

            // The name holds this control's Name, with "pnlAntecedentes" removed, plus the row
            // index. Later paints find and reuse the same label instead of creating a new one.
            string nombreControl = string.Format("lblMeclada{0}f{1}", this.Name.Replace("pnlAntecedentes", string.Empty), e.RowIndex);
            LabelConFormato controlMeclado = this.PnlDentro.Controls[nombreControl] as LabelConFormato;

            if (controlMeclado == null)
            {
                controlMeclado = new LabelConFormato();
                controlMeclado.BackColor = e.CellStyle.BackColor;
                controlMeclado.BorderStyle = BorderStyle.None;
                controlMeclado.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
                controlMeclado.Font = new System.Drawing.Font("Roboto", 11f, System.Drawing.GraphicsUnit.Point);
                controlMeclado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                controlMeclado.Name = nombreControl;
                this.etiquetas.Add(controlMeclado);
                this.PnlDentro.Controls.Add(controlMeclado);
            }

            // Converts the cell's position into PnlDentro coordinates through screen coordinates.
            // If PnlDentro is at screen (100,200), the grid at (130,260) and the cell at X 0, Top
            // 25, the label is placed at Left 30, Top 85.
            System.Drawing.Point positionCtrl1 = this.PnlDentro.PointToScreen(System.Drawing.Point.Empty);
            System.Drawing.Point positionCtrl2 = this.grdAntecedentes.PointToScreen(System.Drawing.Point.Empty);
            System.Drawing.Rectangle rectangleCtrl = this.grdAntecedentes.GetCellDisplayRectangle(this.filasJuntarColumnas[e.RowIndex], e.RowIndex, false);
            controlMeclado.Left = positionCtrl2.X - positionCtrl1.X + rectangleCtrl.X;
            controlMeclado.Top = positionCtrl2.Y - positionCtrl1.Y + rectangleCtrl.Top;
            // The label spans the grid's whole width minus 3 px, covering the other cells of the
            // row. Its height is one pixel less than the cell.
            controlMeclado.Width = this.grdAntecedentes.Width - 3;
            controlMeclado.Height = rectangleCtrl.Height - 1;
            // The text comes from the row's first cell, so a null value there would throw here.
            controlMeclado.Text = this.grdAntecedentes.Rows[e.RowIndex].Cells[0].Value.ToString();

            // Pushes this control's parent behind its siblings in z-order each time a registered
            // cell is painted.
            this.Parent.SendToBack();
        }

        /// <summary>
        /// Altera la posicion de los labels al hacer scroll.
        /// Se ejecuta con evento "scroll" del grid de antecedentes.
        /// </summary>
        /// <param name="sender">Objeto.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void GrdAntecedentesScroll(object sender, ScrollEventArgs e)
        {
            // Only horizontal scrolling of a visible control that has scroll bars and merged rows
            // moves the overlays.
            if (this.Visible == false
                || this.grdAntecedentes.ScrollBarsVisible == ScrollBars.None
                || this.filasJuntarColumnas.Count == 0
                || (e.ScrollOrientation == ScrollOrientation.VerticalScroll))
                return;

            // Shifts each label by the scroll delta: scrolling from 0 to 40 moves every label 40
            // px left, and scrolling back moves it right again.
            foreach (LabelConFormato etiq in this.etiquetas)
                etiq.Left -= e.NewValue - e.OldValue;
        }

        /// <summary>
        /// Asigna el ancho visible del grid al tamaño del grid.
        /// </summary>
        public void AsignarTamannyoRejilla()
        {
            // Sets the grid's width to the value reported by its AnchoTotal property.
            this.grdAntecedentes.Width = this.grdAntecedentes.AnchoTotal;
        }

        /// <summary>
        /// Libera los recursos utilizados.
        /// </summary>
        /// <param name="disposing">Liberar recursos administrados.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on explicit disposal, and the base class then releases
            // the control and its child controls.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializa los controles del diseñador.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloCelda = new DataGridViewCellStyle();
            this.grpAntecedentes = new GroupBox();
            this.tbpAntecedentes = new TableLayoutPanel();
            this.grdAntecedentes = new SortedDataGridView();
            this.ImgTotal = new PictureBox();
            this.tbpValores = new TableLayoutPanel();
            this.lblTotal = new LabelConFormato();
            this.grpAntecedentes.SuspendLayout();
            this.tbpAntecedentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.grdAntecedentes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ImgTotal).BeginInit();
            this.tbpValores.SuspendLayout();
            this.SuspendLayout();

            // grpAntecedentes
            this.grpAntecedentes.Controls.Add(this.tbpAntecedentes);
            this.grpAntecedentes.Dock = DockStyle.Fill;
            this.grpAntecedentes.FlatStyle = FlatStyle.System;
            this.grpAntecedentes.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAntecedentes.Location = new System.Drawing.Point(0, 0);
            this.grpAntecedentes.Name = "grpAntecedentes";
            this.grpAntecedentes.Padding = new Padding(0);
            this.grpAntecedentes.Size = new System.Drawing.Size(800, 400);
            this.grpAntecedentes.TabIndex = 8;
            this.grpAntecedentes.TabStop = false;
            this.grpAntecedentes.Text = "TituloGrid";

            // tbpAntecedentes
            this.tbpAntecedentes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbpAntecedentes.ColumnCount = 2;
            this.tbpAntecedentes.ColumnStyles.Add(new ColumnStyle());
            this.tbpAntecedentes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbpAntecedentes.Controls.Add(this.grdAntecedentes, 0, 0);
            this.tbpAntecedentes.Controls.Add(this.ImgTotal, 0, 1);
            this.tbpAntecedentes.Controls.Add(this.tbpValores, 1, 1);
            this.tbpAntecedentes.Location = new System.Drawing.Point(10, 17);
            this.tbpAntecedentes.Margin = new Padding(0);
            this.tbpAntecedentes.Name = "tbpAntecedentes";
            this.tbpAntecedentes.RowCount = 2;
            this.tbpAntecedentes.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tbpAntecedentes.RowStyles.Add(new RowStyle());
            this.tbpAntecedentes.Size = new System.Drawing.Size(780, 374);
            this.tbpAntecedentes.TabIndex = 98;

            // grdAntecedentes
            this.grdAntecedentes.AllowUserToResizeColumns = false;
            this.grdAntecedentes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tbpAntecedentes.SetColumnSpan(this.grdAntecedentes, 2);
            estiloCelda.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCelda.BackColor = System.Drawing.SystemColors.Window;
            estiloCelda.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCelda.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            estiloCelda.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloCelda.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCelda.WrapMode = DataGridViewTriState.False;
            this.grdAntecedentes.DefaultCellStyle = estiloCelda;
            this.grdAntecedentes.Dock = DockStyle.Fill;
            this.grdAntecedentes.Location = new System.Drawing.Point(0, 0);
            this.grdAntecedentes.Margin = new Padding(0);
            this.grdAntecedentes.Name = "grdAntecedentes";
            this.grdAntecedentes.Size = new System.Drawing.Size(780, 344);
            this.grdAntecedentes.TabIndex = 1;
            this.grdAntecedentes.TabStop = false;
            this.grdAntecedentes.CellPainting += new DataGridViewCellPaintingEventHandler(this.GrdAntecedentesJuntarColumnas);
            this.grdAntecedentes.Scroll += new ScrollEventHandler(this.GrdAntecedentesScroll);

            // ImgTotal
            this.ImgTotal.Dock = DockStyle.Fill;
            this.ImgTotal.Image = HAPF00.Presentacion.Properties.Resources.Calcular2;
            this.ImgTotal.Location = new System.Drawing.Point(3, 347);
            this.ImgTotal.Name = "ImgTotal";
            this.ImgTotal.Size = new System.Drawing.Size(24, 24);
            this.ImgTotal.SizeMode = PictureBoxSizeMode.StretchImage;
            this.ImgTotal.TabIndex = 96;
            this.ImgTotal.TabStop = false;

            // tbpValores
            this.tbpValores.ColumnCount = 2;
            this.tbpValores.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 52F));
            this.tbpValores.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbpValores.Controls.Add(this.lblTotal, 0, 0);
            this.tbpValores.Dock = DockStyle.Fill;
            this.tbpValores.Location = new System.Drawing.Point(30, 344);
            this.tbpValores.Margin = new Padding(0);
            this.tbpValores.Name = "tbpValores";
            this.tbpValores.RowCount = 1;
            this.tbpValores.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tbpValores.Size = new System.Drawing.Size(750, 30);
            this.tbpValores.TabIndex = 0;

            // lblTotal
            this.lblTotal.Bloqueado = false;
            this.lblTotal.Dock = DockStyle.Fill;
            this.lblTotal.Euskera = "lblTotal";
            this.lblTotal.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(204, 6, 102);
            this.lblTotal.Location = new System.Drawing.Point(3, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Obligatorio = false;
            this.lblTotal.Size = new System.Drawing.Size(46, 30);
            this.lblTotal.TabIndex = 97;
            this.lblTotal.Text = "TOTAL";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // ControlAntecedentesNoWindows
            this.Controls.Add(this.grpAntecedentes);
            this.Name = "ControlAntecedentesNoWindows";
            this.Size = new System.Drawing.Size(800, 400);
            this.grpAntecedentes.ResumeLayout(false);
            this.tbpAntecedentes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.grdAntecedentes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ImgTotal).EndInit();
            this.tbpValores.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
