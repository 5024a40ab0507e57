// Stand-in for Infragistics.Win.UltraWinGrid, the commercial Infragistics hierarchical grid (no package is served),
// which only the Windows summary screens show; under Mono the program picks its DataGridView ("NoWindows")
// screens. This UltraGrid is an inert control: it keeps its layout settings, bands and columns, draws nothing and
// binds no data, so its row collections stay empty and ClickCell is never raised.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowColSizing { None }

    public enum CellClickAction { RowSelect, EditAndSelectText }

    public enum FixedHeaderIndicator { Button }

    public enum HeaderClickAction { Default, SortSingle, SortMulti }

    public enum HeaderPlacement { FixedOnTop }

    public enum RowSizing { AutoFree }

    public enum ScrollBounds { ScrollToFill }

    public enum ScrollStyle { Immediate }

    public enum ViewStyleBand { Vertical, OutlookGroupBy }

    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);

    public class ClickCellEventArgs : EventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    public class UltraGrid : Control, ISupportInitialize
    {
        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout();
        }

        public UltraGridLayout DisplayLayout { get; private set; }

        public object DataSource { get; set; }

        public RowsCollection Rows { get { return DisplayLayout.Rows; } }

        public event ClickCellEventHandler ClickCell;

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class UltraGridLayout
    {
        public UltraGridLayout()
        {
            Appearance = new Appearance();
            Bands = new BandsCollection();
            GroupByBox = new GroupByBox();
            Override = new UltraGridOverride();
            Rows = new RowsCollection();
            RowScrollRegions = new[] { new RowScrollRegion() };
        }

        public Appearance Appearance { get; set; }

        public BandsCollection Bands { get; private set; }

        /// <summary>The designer adds the bands through this one: the same collection as Bands.</summary>
        public BandsCollection BandsSerializer { get { return Bands; } }

        public UIElementBorderStyle BorderStyle { get; set; }

        public DefaultableBoolean CaptionVisible { get; set; }

        public GroupByBox GroupByBox { get; private set; }

        public int MaxColScrollRegions { get; set; }

        public int MaxRowScrollRegions { get; set; }

        public UltraGridOverride Override { get; private set; }

        public ScrollBounds ScrollBounds { get; set; }

        public ScrollStyle ScrollStyle { get; set; }

        public ViewStyleBand ViewStyleBand { get; set; }

        public bool UseFixedHeaders { get; set; }

        public RowsCollection Rows { get; private set; }

        public UltraGridRow ActiveRow { get; set; }

        public RowScrollRegion[] RowScrollRegions { get; private set; }
    }

    public class GroupByBox
    {
        public GroupByBox()
        {
            Appearance = new Appearance();
            BandLabelAppearance = new Appearance();
            PromptAppearance = new Appearance();
        }

        public Appearance Appearance { get; set; }

        public Appearance BandLabelAppearance { get; set; }

        public Appearance PromptAppearance { get; set; }

        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class RowScrollRegion
    {
        /// <summary>Nothing is drawn, so there is nothing to scroll.</summary>
        public void ScrollRowIntoView(UltraGridRow row) { }
    }

    public class UltraGridOverride
    {
        public UltraGridOverride()
        {
            ActiveCellAppearance = new Appearance();
            ActiveRowAppearance = new Appearance();
            CardAreaAppearance = new Appearance();
            CellAppearance = new Appearance();
            GroupByRowAppearance = new Appearance();
            HeaderAppearance = new Appearance();
            RowAppearance = new Appearance();
            TemplateAddRowAppearance = new Appearance();
        }

        public Appearance ActiveCellAppearance { get; set; }

        public Appearance ActiveRowAppearance { get; set; }

        public Appearance CardAreaAppearance { get; set; }

        public Appearance CellAppearance { get; set; }

        public Appearance GroupByRowAppearance { get; set; }

        public Appearance HeaderAppearance { get; set; }

        public Appearance RowAppearance { get; set; }

        public Appearance TemplateAddRowAppearance { get; set; }

        public UIElementBorderStyle BorderStyleCell { get; set; }

        public UIElementBorderStyle BorderStyleRow { get; set; }

        public CellClickAction CellClickAction { get; set; }

        public int CellPadding { get; set; }

        public HeaderClickAction HeaderClickAction { get; set; }

        public HeaderStyle HeaderStyle { get; set; }

        public DefaultableBoolean RowSelectors { get; set; }

        public RowSizing RowSizing { get; set; }

        public AllowColSizing AllowColSizing { get; set; }

        public int DefaultColWidth { get; set; }

        public HeaderPlacement HeaderPlacement { get; set; }

        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> bandas = new List<UltraGridBand>();

        public int Count { get { return bandas.Count; } }

        public UltraGridBand this[int index] { get { return bandas[index]; } }

        public void Add(UltraGridBand band)
        {
            bandas.Add(band);
        }

        public IEnumerator<UltraGridBand> GetEnumerator() { return bandas.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The real UltraGridBand takes parentIndex as the index of its parent band, but here it is
        /// dropped, so these bands keep no link to a parent band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection();
            Override = new UltraGridOverride();
            Header = new UltraGridBandHeader();
        }

        public string Key { get; private set; }

        public ColumnsCollection Columns { get; private set; }

        public UltraGridOverride Override { get; private set; }

        public UltraGridBandHeader Header { get; private set; }

        public bool ColHeadersVisible { get; set; }

        public bool GroupHeadersVisible { get; set; }

        public bool HeaderVisible { get; set; }

        public int ColHeaderLines { get; set; }
    }

    public class UltraGridBandHeader
    {
        public UltraGridBandHeader()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance { get; set; }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columnas = new List<UltraGridColumn>();

        public int Count { get { return columnas.Count; } }

        public UltraGridColumn this[int index] { get { return columnas[index]; } }

        public UltraGridColumn this[string key] { get { return columnas.Find(c => c.Key == key); } }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn columna in columns)
            {
                columna.Index = columnas.Count;
                columnas.Add(columna);
            }
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return columnas.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new UltraGridColumnHeader();
            CellAppearance = new Appearance();
        }

        public string Key { get; private set; }

        public int Index { get; internal set; }

        public UltraGridColumnHeader Header { get; private set; }

        public Appearance CellAppearance { get; set; }

        public DefaultableBoolean CellMultiLine { get; set; }

        public bool Hidden { get; set; }

        public int Width { get; set; }
    }

    public class UltraGridColumnHeader
    {
        public UltraGridColumnHeader()
        {
            Appearance = new Appearance();
        }

        public string Caption { get; set; }

        public Appearance Appearance { get; set; }

        public bool Fixed { get; set; }

        public int VisiblePosition { get; set; }
    }

    /// <summary>The rows the grid shows; it binds no data, so no row is ever in one.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly List<UltraGridRow> filas = new List<UltraGridRow>();

        public int Count { get { return filas.Count; } }

        public UltraGridRow this[int index] { get { return filas[index]; } }

        /// <summary>
        /// The real grid looks the row up by its index in the bound list, which can differ from its
        /// place on screen after sorting. Here it is the plain list position, and since no row is
        /// ever added, any index throws ArgumentOutOfRangeException.
        /// </summary>
        public UltraGridRow GetRowWithListIndex(int index) { return filas[index]; }

        public IEnumerator<UltraGridRow> GetEnumerator() { return filas.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridRow
    {
        private UltraGridRow() { }

        public int Index { get; private set; }

        public bool Hidden { get; set; }

        public bool Expanded { get; set; }

        public bool Selected { get; set; }

        public CellsCollection Cells { get; private set; }

        public ChildBandsCollection ChildBands { get; private set; }

        public bool HasChild()
        {
            foreach (UltraGridChildBand banda in ChildBands)
                if (banda.Rows.Count > 0)
                    return true;
            return false;
        }

        /// <summary>
        /// This does nothing here, while the real Activate makes the row the grid's active row.
        /// DisplayLayout.ActiveRow keeps whatever was last assigned to it.
        /// </summary>
        public void Activate() { }

        public void ExpandAll()
        {
            Expanded = true;
            foreach (UltraGridChildBand banda in ChildBands)
                foreach (UltraGridRow fila in banda.Rows)
                    fila.ExpandAll();
        }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly List<UltraGridCell> celdas = new List<UltraGridCell>();

        public int Count { get { return celdas.Count; } }

        public UltraGridCell this[int index] { get { return celdas[index]; } }

        public IEnumerator<UltraGridCell> GetEnumerator() { return celdas.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridCell
    {
        private UltraGridCell() { }

        public object Value { get; set; }

        /// <summary>The value as the cell shows it.</summary>
        public string Text { get { return Value == null ? string.Empty : Value.ToString(); } }

        public Appearance Appearance { get; private set; }

        public UltraGridRow Row { get; private set; }

        public UltraGridColumn Column { get; private set; }
    }

    public class ChildBandsCollection : IEnumerable<UltraGridChildBand>
    {
        private readonly List<UltraGridChildBand> bandas = new List<UltraGridChildBand>();

        public int Count { get { return bandas.Count; } }

        public UltraGridChildBand this[int index] { get { return bandas[index]; } }

        /// <summary>The last row of the last child band.</summary>
        public UltraGridRow LastRow
        {
            get
            {
                RowsCollection filas = bandas[bandas.Count - 1].Rows;
                return filas[filas.Count - 1];
            }
        }

        public IEnumerator<UltraGridChildBand> GetEnumerator() { return bandas.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridChildBand
    {
        private UltraGridChildBand() { }

        public RowsCollection Rows { get; private set; }
    }
}
