namespace HAPF00.Presentacion
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Reflection;
    using HAPF00.Utilidades;

    /// <summary>
    /// Representa el control usado para editar las celdas tipo calendario.
    /// </summary>
    public class CalendarEditingControl : ControlFecha, IDataGridViewEditingControl
    {
        #region VARIABLES DE INSTANCIA

        private DataGridView dataGridView;
        private int rowIndex;
        private bool valueChanged = false;

        #endregion

        #region CONSTRUCTOR 
        /// <summary>
        /// Constructor
        /// </summary>
        public CalendarEditingControl()
        {
            this.KeyPress += new KeyPressEventHandler(CalendarEditingControlKeyPress);
            
        }

        /// <summary>
        /// Evento keyPress
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void CalendarEditingControlKeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key press replaces the whole text with that one character. Whether ControlFecha
            // builds up the date afterwards is not shown here.
            Text = e.KeyChar.ToString();

        }
        #endregion
        #region MÉTODOS
        #region Clone
        /// <summary>
        /// Devuelve una copia del calendario.
        /// </summary>
        /// <returns>Un CalendarEditingControl clonado.</returns>
        public CalendarEditingControl Clone()
        {
           return Clone(null);
        }
        #endregion

        #region Clone

        /// <summary>
        /// Devuelve una copia del calendario.
        /// </summary>
        /// <param name="newObj">Objeto al que se le aplicán los cambios.</param>
        /// <returns>Un CalendarEditingControl clonado.</returns>
        public CalendarEditingControl Clone(CalendarEditingControl newObj)
        {
            object oValue;

            // With no target given, a new instance of the runtime type is created, so subclasses
            // are cloned as themselves.
            if (newObj == null)
            {
                Type t = Type.GetType(this.GetType().AssemblyQualifiedName);
                newObj = (CalendarEditingControl)Activator.CreateInstance(t);
            }

            // Every public readable property with a setter is copied by reflection, including
            // Handle-related state, Size and Location. Properties whose setter throws are logged
            // and skipped.
            foreach (PropertyInfo info in this.GetType().GetProperties())
            {
                oValue = info.GetValue(this, null);

                if (newObj.GetType().GetProperty(info.Name) != null
                    && newObj.GetType().GetProperty(info.Name).GetSetMethod() != null)
                {
                    try
                    {
                        // Parent and WindowTarget are skipped so the clone is not moved into the
                        // template's container and does not take over its message target.
                        if (info.Name != "Parent" && info.Name != "WindowTarget")
                            newObj.GetType().GetProperty(info.Name).SetValue(newObj, oValue, null);
                    }
                    catch (Exception ex)
                    {
                        HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                    }
                }
            }
            return newObj;
        }
        #endregion

        #region EditingControlFormattedValue
        /// <summary>
        /// Devuelve o establece el valor formateado de la celda que se esta editando.
        /// </summary>
        public Object EditingControlFormattedValue
        {
            // Devuelve el valor formateado de la celda
            get
            {
               // The value handed back to the grid is the Fecha property as a short date, not the
               // typed Text. If Fecha was not updated, the old date is committed.
               return Fecha.ToShortDateString();
            }
            // Establece el valor formateado de la celda
            set
            {
                // Values that are not strings are ignored, so the text is left unchanged.
                if (value is String)
                {
                    Text = (string)value;
                }
            }
        }
        #endregion
        #region GetEditingControlFormattedValue

        /// <summary>
        /// Devuelve el valor formateado de la celda que esta siendo editada.
        /// </summary>
        /// <returns>Se invoca la propiedad EditingControlFormattedValue.</returns>
        /// <remarks>Retorna un valor de tipo Object.</remarks>
        public Object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }
        #endregion
        #region ApplyCellStyleToEditingControl

        /// <summary>
        /// Obtiene o establece la fuente del texto del control de edición.
        /// </summary>        
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
        }
        #endregion
        #region EditingControlRowIndex

        /// <summary>
        /// Establece el índice de la fila en la que esta contenida la celda.
        /// </summary>
        public int EditingControlRowIndex
        {
            // Retorna el indice de la celda actual
            get
            {
                return rowIndex;
            }
            // Establece el índice de la celda actual.
            set
            {
                rowIndex = value;
            }
        }
        #endregion
        #region EditingControlWantsInputKey
        /// <summary>
        /// Determina si la tecla espesificada en los parámetros es una tecla de nuestro interés.
        /// </summary>
        /// <param name="keyData">Que tecla es.</param>
        /// <param name="dataGridViewWantsInputKey">Indica si el control esta dentro de una celda.</param>
        /// <returns>Retorna true siempre.</returns>
        public Boolean EditingControlWantsInputKey(Keys keyData, Boolean dataGridViewWantsInputKey)
        {
            // Always true, so arrows, Home, End and similar keys stay in the control and never
            // move the grid's current cell while editing.
            return true;
        }

        #endregion
        #region PrepareEditingControlForEdit

        /// <summary>
        /// Prepara el control para ser editado.
        /// </summary>
        /// <param name="selectAll">Indica si todo el contenido del control tiene que estar seleccionado.</param>
        public void PrepareEditingControlForEdit(Boolean selectAll)
        {

            // En u nCalendarNumberEditingControl se podría seleccionar todo el texto. 
            // Pero esto siempre debería hacerse para mantener la consistencia
            if (Type.GetType("Mono.Runtime") != null) // cuando se esta corriendo bajo Mono
                this.Focus(); // Solo funciona bajo Mono
        }
        #endregion
        #endregion
        #region PROPIEDADES

        #region RepositionEditingControlOnValueChange

        /// <summary>
        /// Indica si el cambio de valor puede generar el cambio de posición del control.
        /// </summary>
        public Boolean RepositionEditingControlOnValueChange
        {
            get
            {
                // Esto se debe modificar si el cambió del valor pudiera cambiar la posición del control.
                return false;
            }
        }
        #endregion
        #region EditingControlDataGridView

        /// <summary>
        /// Devuelve o establece el control DataGridView que contiene la celda.
        /// </summary>
        public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridView;
            }
            set
            {
                dataGridView = value;
            }
        }
        #endregion
        #region EditingControlValueChanged

        /// <summary>
        /// Devuelve o establece el valor que indica si el valor de la celda ha cambiado desde que se mostro la última vez.
        /// </summary>
        public Boolean EditingControlValueChanged
        {
            get
            {
                return valueChanged;
            }
            set
            {
                valueChanged = value;
            }
        }
        #endregion
        #region EditingPanelCursor

        /// <summary>
        /// Obtiene el cursor que se mostrara sobre el panel de edición.
        /// </summary>
        public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }
        #endregion
        #endregion
        #region SOBRECARGA 

        #region OnDateChanged
        /// <summary>
        /// Sobreescritura del evento OnDataChanged
        /// </summary>
        public override void OnDateChanged(object sender, EventArgs e)
        {
            // Notificar al DataGridView que el contenido de la celda ha cambiado.
            valueChanged = true;
            // Null when the control is used outside a grid; it then behaves as a plain date field.
            if (this.EditingControlDataGridView != null) this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnDateChanged(sender, e);
        }
        #endregion
        #region OnLostFocus

        protected override void OnLostFocus(EventArgs e)
        {
            // base.OnLostFocus is not called, so LostFocus subscribers and the base class's own
            // focus handling are skipped for this control.
            if (Obligatorio)
            {
                // A required field with empty text is shown in salmon, and any text at all
                // restores the window colour; whether the date is valid is not checked.
                if (Text.Length > 0)
                    BackColor = Color.FromKnownColor(KnownColor.Window);
                else
                    BackColor = Color.Salmon;
            }
        }
        #endregion
        #endregion
    }
}
