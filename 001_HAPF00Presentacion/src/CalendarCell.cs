namespace HAPF00.Presentacion
{
    using System;
    using System.Windows.Forms;
    using System.Globalization;

    /// <summary>
    /// Representa una celda utilizada por la columna de celdas, que almacena fechas, utilizada como plantilla.
    /// </summary>
    public class CalendarCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// "d" is the short date pattern of the current culture, for example 31/12/2024 under
        /// es-ES.
        /// </summary>
        public const string FormatoCeldaCalendario = "d";

        #region OBJETOS
        /// <summary>
        /// The template control whose public properties are copied onto the editing control
        /// whenever editing starts.
        /// </summary>
        CalendarEditingControl objPlantilla;
        #endregion

        #region PROPIEDADES

        #region ObjPlantilla
        /// <summary>
        /// Guardar Objecto de la plantilla
        /// </summary> 
        public CalendarEditingControl ObjPlantilla
        {
            get { return objPlantilla; }
            set { objPlantilla = value; }
        }
        #endregion
        #endregion

        #region CONSTRUCTORES
        #region CONSTRUCTOR

        /// <summary>
        /// Constructor para la celda. Inicializa el tamaño por defecto.
        /// </summary>
        public CalendarCell()
        {
            // Usar la propiedad Format para que coincida con el formato de fecha deseado.
            Style.Format = FormatoCeldaCalendario;
        }

        /// <summary>
        /// Constructor para la celda. Inicializa el tamaño por defecto.
        /// </summary>
        public CalendarCell(CalendarEditingControl pPlantilla)
        {
            // Usar la propiedad Format para que coincida con el formato de fecha deseado.
            Style.Format = FormatoCeldaCalendario;
            ObjPlantilla = pPlantilla;
        }
        #endregion
        #endregion

        #region MÉTODOS
        #region InitializeEditingControl

        /// <summary>
        /// Configura los ajustes por defecto para este tipo de celda.
        /// </summary>
        /// <remarks>
        /// En este caso varia el color de fondo del control de edición si la celda esta seleccionada
        /// o no.
        /// </remarks>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Establecer el valor de la celda que esta siendo editada. 
            CalendarEditingControl ctl = DataGridView.EditingControl as CalendarEditingControl;

            // Añadir propiedades del DataGridView al CalendarEditingControl
            if (Type.GetType("Mono.Runtime") == null) // cuando no esta corriendo bajo Mono
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);// Este código funciona en Microsoft.NET
            else
            { // Ha sido testado con mono 1.1.13.5 con backend gtk# y DataGridView.EditingPanel no funciona bajo Mono
                ctl.EditingControlDataGridView = DataGridView;
                ctl.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
                ctl.PrepareEditingControlForEdit(true);
            }

            // Se personaliza algunos de los ajustes  del control CalendarEditingControl's según el valor de
            // celda. Aquí, se toman los ajustes de la plantilla asignada a la columna para la que esta
            // asignada la celda. Si los ajuste no se encuentran la propiedad heredada de la celda son
            // configuradas a los ajustes by default para la calse CalendarCell.

            if (this.OwningColumn.CellTemplate is CalendarCell)  ObjPlantilla 
                                      = ((CalendarCell)this.OwningColumn.CellTemplate).ObjPlantilla;

            // Si no se pudo obtener del OwningColumn's CellTemplate, tomar del constructor
            if (ObjPlantilla != null)
            {
                // Copiar el valor de la plantilla.
                ObjPlantilla.EditingControlDataGridView = this.DataGridView;
                // Clone copies onto the existing ctl and returns it, so ctl stays the grid's own
                // editing control.
                ctl = ObjPlantilla.Clone(ctl);
            }

            // An empty value, or the MinValue placeholder from DefaultNewRowValue, shows as a
            // blank field instead of 01/01/0001.
            if (initialFormattedValue != null && !string.IsNullOrEmpty(initialFormattedValue.ToString()))
            {
                // This throws FormatException if the text is not a date in the current culture.
                DateTime dte = Convert.ToDateTime(initialFormattedValue.ToString(), CultureInfo.CurrentCulture);
                if (dte == DateTime.MinValue)
                    ctl.Text = string.Empty;
                else
                    ctl.Text = Hapf00UtilFunciones.FechaConAnyoCompleto(dte);
            }
            else
                ctl.Text = string.Empty;
        }
        #endregion
        #endregion
        #region PROPIEDADES

        #region EditType
        /// <summary>
        /// Devuelve el tipo del control utilizado para editar las celdas del tipo calendario.
        /// </summary>
        public override Type EditType
        {
            // Devolver el tipo del control de edición que es CalendarEditingControl
            get
            {
                return typeof(CalendarEditingControl);
            }
        }
        #endregion

        #region ValueType
        /// <summary>
        /// Devuelve el tipo de valor almacenado en las celdas.
        /// </summary>
        public override Type ValueType
        {
            get
            {
                // Return el tipo de valor que es aceptado por CalendarEditingControl
                return typeof(string);
            }
        }
        #endregion

        #region DefaultNewRowValue
        /// <summary>
        /// Devuelve el valor por defecto para una celda vacía.
        /// </summary>
        public override object DefaultNewRowValue
        {
            get
            {
                // A new row is given MinValue formatted as a short date, for example 01/01/0001,
                // and InitializeEditingControl turns that back into a blank.
                DateTime d = DateTime.MinValue;
                return d.ToShortDateString();
            }
        }
        #endregion
        #endregion
    }
}
