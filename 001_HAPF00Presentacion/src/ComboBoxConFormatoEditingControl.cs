using System;
using System.Net.Sockets;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.ServiceModel;
using System.Drawing;
using System.Data;
using System.Security.Principal;
using HAPF00.Negocio;
using HAPF00.Logica;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Combobox para poseer en el GRID editable. Se apropia de todas las propiedades
    /// del combo original con lo que es totalmente funcional. 
    /// </summary>
    public class ComboBoxConFormatoEditingControl : ComboBoxConFormato, IDataGridViewEditingControl
    {
        /// <summary>
        /// Grid original donde esta contenido.
        /// </summary>
        private DataGridView dataGridView;

        /// <summary>
        /// Identificador de la fila con la que trabaja.
        /// </summary>
        private int rowIndex;

        /// <summary>
        /// Flag que indica si el control se ha editado. 
        /// </summary>
        private bool valueChanged = false;

            
        /// <summary>
        /// Constructor
        /// </summary>
        public ComboBoxConFormatoEditingControl()
        {
        }


        /// <summary>
        /// Clona el control.        
        /// </summary>
        public ComboBoxConFormatoEditingControl Clone()
        {
            // Copies every writable public property onto the clone made by the base class, so the
            // grid receives a combo with the same list and settings as the original.
            return Clone((ComboBoxConFormatoEditingControl)base.Clone());        
        }
        

        /// <summary>
        /// Copia las propiedades del control sobre el objeto indicado 
        /// </summary>
        public ComboBoxConFormatoEditingControl Clone(ComboBoxConFormatoEditingControl newObj)
        {
        object valorClave;
            
            if (newObj == null)
            {
                // With no target given, a fresh instance of the runtime type is created, so a
                // subclass clones into its own type rather than into this base class.
                Type tipoObjeto = Type.GetType(this.GetType().AssemblyQualifiedName);
                newObj = (ComboBoxConFormatoEditingControl)Activator.CreateInstance(tipoObjeto);
            }

            // Reflection covers every public property, including those inherited from the combo
            // and from Control; properties without a public setter are skipped by the check below.
            foreach (PropertyInfo propiedadItera in this.GetType().GetProperties())
            {
                // The getter runs even for properties that are never copied; a getter that throws
                // here is outside the try block and ends the whole clone.
                valorClave =propiedadItera.GetValue(this, null);
                if (newObj.GetType().GetProperty(propiedadItera.Name) != null && 
                    newObj.GetType().GetProperty(propiedadItera.Name).GetSetMethod() != null)
                {
                    try 
                    {
                        // Parent and WindowTarget are left alone so that the copy is not placed in
                        // this control's container or given its window handling.
                        if (propiedadItera.Name != "Parent" &&
                            propiedadItera.Name != "WindowTarget")
                        {
                            // Values are assigned by reference, so a copied reference-type
                            // property points to the same object as in the original.
                            newObj.GetType().GetProperty(propiedadItera.Name).SetValue(newObj, valorClave, null);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A property whose setter rejects the value is reported and skipped, and
                        // copying goes on with the rest, so the clone may come back only partly
                        // set.
                        HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                    }
                }
            }

           return newObj;
        }

        #region IDataGridViewEditingControl Members

        /// <summary>
        /// Obtiene o establece el valor de la celda de edición actual.
        /// </summary>
        /// <returns>
        /// Objeto que representa el valor con formato de la celda de edición actual.
        /// </returns>
        /// <value>
        /// El valor predeterminado es null.
        /// </value>
        public object EditingControlFormattedValue
        {
            get
            {
                // The cast requires every item to be a ComboBoxConFormato.ValorCombo; with no
                // selection SelectedItem is null and this line throws instead of returning null.
                return ((ComboBoxConFormato.ValorCombo) SelectedItem).Valor;
            }
            set
            {

                // A null cell value puts the combo on the "unselected" entry rather than leaving
                // the previous selection in place.
                if (value == null)
                    PosicionarEN(ComboBoxConFormato.SinSeleccionar);
                else
                    PosicionarEN(value.ToString());
            }
        }

        /// <summary>
        /// Aplica el valor con formato especificado en el control de edición.
        /// </summary>
        /// <returns>
        /// Un <see cref="T:System.Object"/> que representa el valor con formato del control de edición.
        /// </returns>
        /// <param name="context">Bits bit a bit que describen el contexto de origen de los datos donde se va a utilizar el valor.</param>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // The grid is given the shown text, not the Valor of the selected item that
            // EditingControlFormattedValue returns, so the two can differ.
            return this.Text;
        }

        /// <summary>
        /// Prepara el control de edición para edición provocada por una pulsación de tecla.
        /// </summary>
        /// <param name="dataGridViewCellStyle">Estilo de celda.</param>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only the font is taken from the cell style; colours and alignment keep the combo's
            // own settings.
            this.Font = dataGridViewCellStyle.Font;
        }

        /// <summary>
        /// Método que establece un indice de la fila dentro del grid.
        /// </summary>
        public int EditingControlRowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        /// <summary>
        /// Indica si el control de edición procesa la tecla pulsada. Siempre la procesa.
        /// </summary>
        /// <param name="keyData">Propiedades de la clave.</param>
        /// <param name="dataGridViewWantsInputKey">Entrada.</param>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Every key, arrows and Enter included, stays in the combo, so the grid does not move
            // between cells while this control is editing.
            return true;
        }

        /// <summary>
        /// Prepara el control de edición para editar en función de la pulsación de tecla especificada.
        /// </summary>
        /// <param name="selectAll">Cuando vale <see langword="true"/>, indica que todos los datos del control de edición deben seleccionarse; <see langword="false"/>, de lo contrario.</param>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        /// <summary>
        /// Indica si cambiar la posición del control de edición en respuesta a una modificación de valor de cumplimiento notificada.
        /// </summary>
        /// <returns>
        /// <see langword="true"/> Si el cambio en el valor de la celda cambia el tamaño de la celda, de modo que el control de edición debe moverse en consecuencia; de lo contrario, <see langword="false"/>.
        /// </returns>
        public bool RepositionEditingControlOnValueChange
        {
            get
            {                
                // Changing the value never resizes the cell, so the grid does not need to move the
                // control.
                return false;   
            }
        }

        /// <summary>
        /// Obtiene o establece la celda de tabla que contiene el control de edición.
        /// </summary>
        /// <returns>
        /// Instancia <see cref="T:System.Windows.Forms.DataGridView"/> que contiene el control de edición.
        /// </returns>
        /// <value>
        /// El valor predeterminado es null.
        /// </value>
        public DataGridView EditingControlDataGridView
        {
            get { return dataGridView; }
            set { dataGridView = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que indica si el valor del control de edición ha cambiado.
        /// </summary>
        /// <value>
        /// <see langword="true"/> Si se ha cambiado el valor del control de edición; de lo contrario, <see langword="false"/>.
        /// </value>
        /// <returns>
        /// <see langword="true"/> Si se ha cambiado el valor del control de edición; de lo contrario, <see langword="false"/>.
        /// </returns>
        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }
        
        /// <summary>
        /// Obtiene el cursor que se muestra cuando el puntero de ratón se encuentra en el área del control de edición que no se ajusta al <see cref="P:System.Windows.Forms.IDataGridViewEditingControl.EditingControlBounds"/> de la celda.
        /// </summary>
        /// <value>
        /// El cursor del propio control.
        /// </value>
        /// <returns>
        /// El cursor del propio control.
        /// </returns>
        public Cursor EditingPanelCursor
        {
            get
            {
                // The cell area outside the control shows the combo's own cursor.
                return base.Cursor;
            }
        }
        
        #endregion

        #region Funciones privadas

        /// <summary>
        /// Sobrecarga el evento para que se avise que se ha modificado el valor en el grid.
        /// </summary>
        /// <param name="e">El <see cref="T:System.EventArgs"/> que contiene los datos del evento.</param>
        protected override void OnTextChanged(EventArgs e)
        {
            // Setting the flag and marking the cell dirty on every text change lets the grid
            // commit the value when the cell is left.
            valueChanged = true;
            // EditingControlDataGridView must already be set; if the text changes before the grid
            // assigns it, this line throws.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            // The base handler runs last, so TextChanged subscribers see the cell already marked
            // dirty.
            base.OnTextChanged(e);
        }

        #endregion

        
    }

}
