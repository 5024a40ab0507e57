/*
 * Holds ten values: two short numbers, one decimal and seven strings. Each value sits in a private
 * field behind a public get/set property that passes it through unchanged. The constructor starts
 * the numbers at zero and the strings at empty, so a new instance returns no nulls until a caller
 * assigns one.
 */
namespace FensaFen.Negocio
{
    public class RegistroDE
    {
        /// <summary>
        /// Banco and Sucursal are short, so only values from -32768 to 32767 fit; callers must
        /// convert wider numbers before assigning.
        /// </summary>
        short banco;
        short sucursal;
        string control;
        /// <summary>
        /// Cuenta is a decimal, not a string, so leading zeros are not kept: a value read from text
        /// as 00123 is stored and returned as 123.
        /// </summary>
        decimal cuenta;
        string status;

        string asigTributaria;
        string pagFra;
        string idioma;
        string imagen;
        string codTec;


        /// <summary>
        /// Every property reads and writes its field directly, with no range, length or null check,
        /// so a null given to a string property comes back as null.
        /// </summary>
        public short Banco
        {
            get
            {
                return banco;
            }

            set
            {
                banco = value;
            }
        }

        public short Sucursal
        {
            get
            {
                return sucursal;
            }

            set
            {
                sucursal = value;
            }
        }

        public string Control
        {
            get
            {
                return control;
            }

            set
            {
                control = value;
            }
        }

        public decimal Cuenta
        {
            get
            {
                return cuenta;
            }

            set
            {
                cuenta = value;
            }
        }

        public string Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }

        public string AsigTributaria
        {
            get
            {
                return asigTributaria;
            }

            set
            {
                asigTributaria = value;
            }
        }

        public string PagFra
        {
            get
            {
                return pagFra;
            }

            set
            {
                pagFra = value;
            }
        }

        public string Idioma
        {
            get
            {
                return idioma;
            }

            set
            {
                idioma = value;
            }
        }

        public string Imagen
        {
            get
            {
                return imagen;
            }

            set
            {
                imagen = value;
            }
        }

        public string CodTec
        {
            get
            {
                return codTec;
            }

            set
            {
                codTec = value;
            }
        }

        /// <summary>
        /// Sets every field explicitly so a freshly built record has defined, non-null values even
        /// if the caller sets only some properties.
        /// </summary>
        public RegistroDE()
        {
            banco = 0;
            sucursal = 0;
            control = "";
            cuenta = 0;
            status = "";
            asigTributaria = "";
            pagFra = "";
            idioma = "";
            imagen = "";
            codTec = "";
        }


    }
}
