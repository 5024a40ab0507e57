using System;
using System.Net.Sockets;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.ServiceModel;
using System.Security.Principal;
using HAPF00.Negocio;
using HAPF00.Logica;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Celda del grid que contiene una condición
    /// </summary>
    public class ColumnaCondicionCell : DataGridViewTextBoxCell
    {
        #region "Funciones privadas"

        /// <summary>
        /// Constructor
        /// </summary>        
        public ColumnaCondicionCell() 
        {
        }
        
        
        
        /// <summary>
        /// Inicializa un control de edición para utilizar al editar una celda de la
        /// determinada columna. No realiza ninguna inicialización.
        /// </summary>        
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene un dato Type value que representa el tipo de la celda de edición.
        /// </summary>
        /// <value>
        /// null
        /// </value>
        /// <returns>
        /// null
        /// </returns>
        public override Type EditType
        {
            // With a null edit type the grid creates no editing control, so the cell can only be
            // viewed, not edited in place.
            get
            {
                return null;
            }
        }
        

        /// <summary>
        /// Obtiene el Type que representa el tipo del valor de este objeto DataGridViewCell.
        /// </summary>
        /// <value>
        /// Por defecto "HAPF00.Negocio.TipoCondicionGrid"
        /// </value>
        /// <returns>
        /// Por defecto "HAPF00.Negocio.TipoCondicionGrid"
        /// </returns>
        public override Type ValueType
        {
            get
            {
                // Values assigned to the cell are expected to be TipoCondicionGrid; the grid uses
                // this type when parsing and formatting the cell.
                return typeof(HAPF00.Negocio.TipoCondicionGrid);
            }
        }

        /// <summary>
        /// Obtiene a valor por defecto que se asigna a esta celda cuando
        /// agrega una nueva fila.
        /// </summary>
        /// <value>
        /// null
        /// </value>
        /// <returns>
        /// null
        /// </returns>
        public override object DefaultNewRowValue
        {
            get
            {
                // A new row starts with a null condition, not an empty TipoCondicionGrid, so code
                // reading this column has to handle null.
                return null;
            }
        }

        #endregion

    }
}
