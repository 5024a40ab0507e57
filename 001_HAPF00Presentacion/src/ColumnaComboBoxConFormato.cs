namespace HAPF00.Presentacion
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Columna de lista desplegable que edita con ComboBoxConFormatoEditingControl (la que se usa
    /// bajo Mono en lugar de la lista estándar).
    /// </summary>
    public class ColumnaComboBoxConFormato : DataGridViewComboBoxColumn
    {
        public ColumnaComboBoxConFormato()
        {
            this.CellTemplate = new CeldaComboBoxConFormato();
        }

        /// <summary>
        /// Celda de lista desplegable con ComboBoxConFormatoEditingControl como control de edición.
        /// </summary>
        private class CeldaComboBoxConFormato : DataGridViewComboBoxCell
        {
            public override Type EditType
            {
                get { return typeof(ComboBoxConFormatoEditingControl); }
            }
        }
    }
}
