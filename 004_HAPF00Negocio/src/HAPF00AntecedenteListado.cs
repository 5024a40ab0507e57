/*
 * Holds four layout values for one listing column (width, left position, alignment text and column
 * name) as plain get/set properties over private fields.
 */
using System.Data.SqlClient;
using HAPF00.Negocio;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Negocio
{
    public class HAPF00AntecedenteListado
    {
        /// <summary>
        /// Setters store any value unchanged, with no range check, so negative widths or empty
        /// names pass through.
        /// </summary>
        public int Width
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
            }
        }
        public int Left
        {
            get
            {
                return left;
            }
            set
            {
                left = value;
            }
        }
        public string Align
        {
            get
            {
                return align;
            }
            set
            {
                align = value;
            }
        }
        public string NombreColumna
        {
            get
            {
                return nombreColumna;
            }
            set
            {
                nombreColumna = value;
            }
        }

        int width = 0;
        int left = 0;
        string align = "";
        string nombreColumna = "";

        /// <summary>
        /// Sets every field to the same zero or empty values the initializers already give, so a
        /// new instance never starts with null strings.
        /// </summary>
        public HAPF00AntecedenteListado()
        {
            width = 0;
            left = 0;
            align = "";
            nombreColumna = "";
        }


    }
}
