using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Representa una tipo de columna fecha con calendario. Debe usarse junto con las clases CalendarCell y CalendarEditingControl.
    /// </summary>
    public class ColumnaFecha : DataGridViewColumn
    {
        /// <summary>
        /// Only stored for callers; the column itself does not check it.
        /// </summary>
        bool obligatorio = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public ColumnaFecha() : base(new CalendarCell())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pPlantilla"></param>
        public ColumnaFecha(CalendarEditingControl pPlantilla) : base(new CalendarCell(pPlantilla))
        {
        }

        /// <summary>
        /// Devuelve o establece el tipo de celda utilizado por defecto en la columna.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Asegurarse que el usuario establece el tipo CalendarCell.
                // El <value>value</value> es asignado si la celda no es de tipo CalendarCell o no
                // deriva de este tipo. Si la celda es nula, CalendarCell se asigna por defecto. 
                if (value != null && !value.GetType().IsAssignableFrom(typeof(CalendarCell)))
                {
                    throw new Exception("Must be a CalendarCell");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Devuelve o establece si el campo es obligatorio.
        /// </summary>
        public bool Obligatorio
        {
            get { return obligatorio; }
            set { obligatorio = value; }
        }
    }
}
