#region ARCHIVOS INCLUIDOS
using System;
using System.Runtime.Serialization;
#endregion


namespace HAPF00.Negocio
{
	/// <summary>
	/// Contiene los datos de entrada necesarios para realizar un pago
	/// </summary>
	[DataContract]
	public class HAPF00PasarelaPago
	{
		#region Variables

		string numCarpeta;
		string letNif;
		string codDni;
		string codCtr;
		string nif;
		string nombreApellidos;
		double importePago;
		string peticion;
		Int16 fila;
        string origen;
        double importeRecargo;
        double importeIntereses;
        double importePrincipal;
		#endregion //Variables 


		#region Constructor

		/// <summary>
		/// Constructor principal
		/// </summary>
		public HAPF00PasarelaPago()
		{
			numCarpeta = string.Empty;
			letNif = string.Empty;
			codDni = string.Empty;
			codCtr = string.Empty;
			nombreApellidos = string.Empty;
			importePago = 0;
			peticion = string.Empty;
			fila = 0;
            origen = string.Empty;
            importeRecargo = 0;
            importeIntereses = 0;
            importePrincipal = 0;
		}

		/// <summary>
		/// Constructor con parámetros
		/// </summary>
        /// <param name="pNumCarpeta">Número de carpeta asociado al pago</param>
        /// <param name="pLetNif">Letra NIF asociado al pago</param>
        /// <param name="pCodDni">Código DNI asociado al pago</param>
        /// <param name="pCodCtr">Código de contribuyente asociado al pago</param>
        /// <param name="pNif">NIF de la persona que realiza el pago</param>
        /// <param name="pNombreApellidos">Nombre y apellidos de la persona que realiza el pago</param>
        /// <param name="pImportePago">Importe del pago</param>
        /// <param name="pImporteRecargo">Importe de recargo del pago, si tuviera uno</param>
        /// <param name="pImporteIntereses">Importe de intereses de recargo del pago, si tuviera estos</param>
        /// <param name="pImportePrincipal">Importe principal del documento</param>
        /// <param name="pPeticion">Referencia de identificación del pago en cuanto a la pasarela lo envia</param>
        /// <param name="pFila">Número de fila asociada al pago</param>
        /// <param name="pOrigen">Origen de la petición del pago</param>
        public HAPF00PasarelaPago(string pNumCarpeta, string pLetNif, string pCodDni, string pCodCtr,
			string pNif, string pNombreApellidos, double pImportePago, double pImporteRecargo, double pImporteIntereses,
            double pImportePrincipal, string pPeticion, Int16 pFila, string pOrigen)
		{
			numCarpeta = pNumCarpeta;
			letNif = pLetNif;
			codDni = pCodDni;
			codCtr = pCodCtr;
			nif = pNif;
			nombreApellidos = pNombreApellidos;
			importePago = pImportePago;
            importeRecargo = pImporteRecargo;
            importeIntereses = pImporteIntereses;
            importePrincipal = pImportePrincipal;
			peticion = pPeticion;
			fila = pFila;
            origen = pOrigen;
		}

		#endregion //Constructor


		// -------------------------------------------------------------------------
		#region Propiedades

		[DataMember]
		public string NumCarpeta
		{
			set
			{
				numCarpeta = value;
			}
			get
			{
				return numCarpeta;
			}
		}

		[DataMember]
		public string LetNif
		{
			set
			{
				letNif = value;
			}
			get
			{
				return letNif;
			}
		}

		[DataMember]
		public string CodDni
		{
			set
			{
				codDni = value;
			}
			get
			{
				return codDni;
			}
		}

		[DataMember]
		public string CodCtr
		{
			set
			{
				codCtr = value;
			}
			get
			{
				return codCtr;
			}
		}

		[DataMember]
		public string Nif
		{
			set
			{
				nif = value;
			}
			get
			{
				return nif;
			}
		}

		[DataMember]
		public string NombreApellidos
		{
			set
			{
				nombreApellidos = value;
			}
			get
			{
				return nombreApellidos;
			}
		}

		/// <summary>
		/// Amounts are double, so sums of ImporteRecargo, ImporteIntereses and ImportePrincipal may
		/// not exactly equal ImportePago when compared with ==.
		/// </summary>
		[DataMember]
		public double ImportePago
		{
			set
			{
				importePago = value;
			}
			get
			{
				return importePago;
			}
		}

        [DataMember]
        public double ImporteRecargo
        {
            set
            {
                importeRecargo = value;
            }
            get
            {
                return importeRecargo;
            }
        }

        [DataMember]
        public double ImporteIntereses
        {
            set
            {
                importeIntereses = value;
            }
            get
            {
                return importeIntereses;
            }
        }

        [DataMember]
        public double ImportePrincipal
        {
            set
            {
                importePrincipal = value;
            }
            get
            {
                return importePrincipal;
            }
        }

		/// <summary>
		/// Peticion and Fila are carried as given; nothing here checks that they match a gateway
		/// reply.
		/// </summary>
		[DataMember]
		public string Peticion
		{
			set
			{
				peticion = value;
			}
			get
			{
				return peticion;
			}
		}

		/// <summary>
		/// Int16 caps Fila at 32767; larger row numbers will not fit.
		/// </summary>
		[DataMember]
		public Int16 Fila
		{
			set
			{
				fila = value;
			}
			get
			{
				return fila;
			}
		}

        [DataMember]
        public string Origen
        {
            set
            {
                origen = value;
            }
            get
            {
                return origen;
            }
        }

		#endregion //Propiedades

	}
}
