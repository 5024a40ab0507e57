/*
 * Holds one real-estate record as a data contract: holder identity, address, five reference parts,
 * a date and a percentage, each a plain stored value behind a getter and setter. The only derived
 * member is Referencia, which rebuilds a hyphenated code from Referencia1 to Referencia5 every
 * time it is read. It has no DataMember attribute, so data-contract serialization writes the five
 * parts but not the composed code.
 */
#region ARCHIVOS INCLUIDOS
using System;
using System.Runtime.Serialization;
#endregion


namespace HAPF00.Negocio
{
	/// <summary>
	/// Clase que contiene las variables para importar datos 
	/// al wbi de bienes inmuebles desde otro aplicativo
	/// </summary>
	[DataContract]
	public class Hapf00PrecrearBIVivienda
	{
		#region Variables

		string dni;
		string letNif;
		string codDni;
		string direccion;
		string referencia1;
		string referencia2;
		string referencia3;
		string referencia4;
		string referencia5;
		string referencia;
		/// <summary>
		/// Nullable, yet both constructors store a real date, so an object built with the default
		/// constructor reports DateTime.MinValue rather than null until Fecha is assigned.
		/// </summary>
		DateTime? fecha;
		/// <summary>
		/// The default constructor sets every other field, but not this one, so it stays at the CLR
		/// default of 0.
		/// </summary>
		double porcentaje;

		#endregion //Variables 


		#region Constructor

		/// <summary>
		/// Constructor principal
		/// </summary>
		public Hapf00PrecrearBIVivienda()
		{
			dni = string.Empty;
			letNif = string.Empty;
			codDni = string.Empty;
			direccion = string.Empty;
			referencia1 = string.Empty;
			referencia2 = string.Empty;
			referencia3 = string.Empty;
			referencia4 = string.Empty;
			referencia5 = string.Empty;
			referencia = string.Empty;
			fecha = DateTime.MinValue;
		}

		/// <summary>
		/// Constructor con parámetros
		/// </summary>
		public Hapf00PrecrearBIVivienda( string pDni, string pLetNif, string pCodDni, string pDireccion,
			string pReferencia1, string pReferencia2, string pReferencia3, string pReferencia4, string pReferencia5,
			string pReferencia, DateTime pFecha, double pPorcentaje)
		{
			dni = pDni;
			letNif = pLetNif;
			codDni = pCodDni;
			direccion = pDireccion;
			referencia1 = pReferencia1;
			referencia2 = pReferencia2;
			referencia3 = pReferencia3;
			referencia4 = pReferencia4;
			referencia5 = pReferencia5;
			referencia = pReferencia;
			// pFecha is a non-nullable DateTime, so this constructor cannot store null in fecha.
			fecha = pFecha;
			porcentaje = pPorcentaje;
		}

		#endregion //Constructor


		// -------------------------------------------------------------------------
		#region Propiedades

		[DataMember]
		public string Dni
		{
			set
			{
				dni = value;
			}
			get
			{
				return dni;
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
		public string Direccion
		{
			set
			{
				direccion = value;
			}
			get
			{
				return direccion;
			}
		}

		[DataMember]
		public string Referencia1
		{
			set
			{
				referencia1 = value;
			}
			get
			{
				return referencia1;
			}
		}

		[DataMember]
		public string Referencia2
		{
			set
			{
				referencia2 = value;
			}
			get
			{
				return referencia2;
			}
		}

		[DataMember]
		public string Referencia3
		{
			set
			{
				referencia3 = value;
			}
			get
			{
				return referencia3;
			}
		}

		[DataMember]
		public string Referencia4
		{
			set
			{
				referencia4 = value;
			}
			get
			{
				return referencia4;
			}
		}

		[DataMember]
		public string Referencia5
		{
			set
			{
				referencia5 = value;
			}
			get
			{
				return referencia5;
			}
		}

		[DataMember]
		public double Porcentaje
		{
			set
			{
				porcentaje = value;
			}
			get
			{
				return porcentaje;
			}
		}

		[DataMember]
		public DateTime? Fecha
		{
			set
			{
				fecha = value;
			}
			get
			{
				return fecha;
			}
		}


		// --------------------
		public string Referencia
		{
			get
			{
				// Built on each read from the five parts, not from a stored value: parts "A", "B",
				// "C", "D" and "E" give "A-B-C-D-E", and all-empty parts give "----". A null part
				// formats as an empty string, so the four hyphens always appear.
				return string.Format( "{0}-{1}-{2}-{3}-{4}", this.Referencia1, this.Referencia2, this.Referencia3, this.Referencia4, this.Referencia5);
			}
		}

		#endregion //Propiedades

	}
}
