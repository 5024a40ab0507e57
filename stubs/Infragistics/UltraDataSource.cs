// Stand-in for Infragistics.Win.UltraWinDataSource, the in-memory data source of the commercial Infragistics grid
// (no package is served): bands of columns, child bands and rows whose cells the Windows-only summary screens
// fill. It keeps what it is given; nothing here draws, and under Mono those screens are not used.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>
    /// The real UltraDataSource presents its rows to bound controls through the .NET data-binding
    /// interfaces, but this one implements only ISupportInitialize, so a grid given it as
    /// DataSource could read nothing from it.
    /// </summary>
    public class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataSource(IContainer container)
        {
            container.Add(this);
            Band = new UltraDataBand("Band 0");
            Rows = new UltraDataRowsCollection(Band);
        }

        public UltraDataBand Band { get; private set; }

        public UltraDataRowsCollection Rows { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class UltraDataBand
    {
        public UltraDataBand(string key)
        {
            Key = key;
            Columns = new UltraDataColumnsCollection();
            ChildBands = new UltraDataBandsCollection();
        }

        public string Key { get; private set; }

        public UltraDataColumnsCollection Columns { get; private set; }

        public UltraDataBandsCollection ChildBands { get; private set; }
    }

    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }

        public Type DataType { get; set; }
    }

    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>
    {
        private readonly List<UltraDataColumn> columnas = new List<UltraDataColumn>();

        public int Count { get { return columnas.Count; } }

        public UltraDataColumn this[int index] { get { return columnas[index]; } }

        public UltraDataColumn Add(string key)
        {
            UltraDataColumn columna = new UltraDataColumn(key);
            columnas.Add(columna);
            return columna;
        }

        public UltraDataColumn Add(string key, Type dataType)
        {
            UltraDataColumn columna = Add(key);
            columna.DataType = dataType;
            return columna;
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn columna in columns)
                columnas.Add(columna);
        }

        public IEnumerator<UltraDataColumn> GetEnumerator() { return columnas.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraDataBandsCollection : IEnumerable<UltraDataBand>
    {
        private readonly List<UltraDataBand> bandas = new List<UltraDataBand>();

        public int Count { get { return bandas.Count; } }

        public UltraDataBand this[int index] { get { return bandas[index]; } }

        public UltraDataBand this[string key] { get { return bandas.Find(b => b.Key == key); } }

        public UltraDataBand Add(string key)
        {
            UltraDataBand banda = new UltraDataBand(key);
            bandas.Add(banda);
            return banda;
        }

        public IEnumerator<UltraDataBand> GetEnumerator() { return bandas.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraDataRow
    {
        private readonly Dictionary<int, object> valores = new Dictionary<int, object>();
        private readonly Dictionary<string, UltraDataRowsCollection> hijas = new Dictionary<string, UltraDataRowsCollection>();

        internal UltraDataRow(UltraDataBand band, int index)
        {
            Band = band;
            Index = index;
        }

        public UltraDataBand Band { get; private set; }

        public int Index { get; private set; }

        public object this[int column]
        {
            get { object valor; return valores.TryGetValue(column, out valor) ? valor : null; }
            set { valores[column] = value; }
        }

        /// <summary>The rows of this row in its band's child band childBandKey.</summary>
        public UltraDataRowsCollection GetChildRows(string childBandKey)
        {
            UltraDataRowsCollection filas;
            if (!hijas.TryGetValue(childBandKey, out filas))
            {
                UltraDataBand banda = Band.ChildBands[childBandKey];
                if (banda == null)
                    throw new ArgumentException("No child band " + childBandKey + " in band " + Band.Key);
                filas = new UltraDataRowsCollection(banda);
                hijas.Add(childBandKey, filas);
            }
            return filas;
        }
    }

    public class UltraDataRowsCollection : IEnumerable<UltraDataRow>
    {
        private readonly UltraDataBand banda;
        private readonly List<UltraDataRow> filas = new List<UltraDataRow>();

        internal UltraDataRowsCollection(UltraDataBand band)
        {
            banda = band;
        }

        public int Count { get { return filas.Count; } }

        public UltraDataRow this[int index] { get { return filas[index]; } }

        public UltraDataRow Add()
        {
            UltraDataRow fila = new UltraDataRow(banda, filas.Count);
            filas.Add(fila);
            return fila;
        }

        public IEnumerator<UltraDataRow> GetEnumerator() { return filas.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
