/*
 * Carries one loan record as a data contract: holder identity, ownership percentage, principal,
 * amortization, interest, grant date, account and operation details, each a plain stored value
 * behind a getter and setter. The money amounts are decimal, while the ownership share is a
 * double. Neither constructor fills every field, so callers needing Operacion, Gastos,
 * EntidadPrestataria, Duracion or TipoOperacion set them through the properties after
 * construction.
 */
#region ARCHIVOS INCLUIDOS
using System;
using System.Runtime.Serialization;
#endregion


namespace HAPF00.Negocio
{
	/// <summary>
	/// Clase que contiene las variables para importar datos 
	/// de préstamos desde otro aplicativo
	/// </summary>
	[DataContract]
	public class Hapf00PrecrearPrestamo
	{
		#region Variables

		string dni;
		string letNif;
		string codDni;
		double porTitularidad;
		decimal impPrincipal;
		decimal amortizacion;
		decimal intereses;
		/// <summary>
		/// Nullable, but both constructors store a date, so an object built here holds
		/// DateTime.MinValue, not null, until a caller assigns FecConcesion.
		/// </summary>
		DateTime? fecConcesion;
		string operacion;
		decimal gastos;
		string entidadPrestataria;
		Int32 duracion;
		string tipoOperacion;
		string cuenta;

		#endregion //Variables 


		#region Constructor

		/// <summary>
		/// Constructor principal
		/// </summary>
		public Hapf00PrecrearPrestamo()
		{
			// Only the three identity strings, the account and the date get values; Operacion,
			// EntidadPrestataria and TipoOperacion stay null, and every number stays 0.
			dni = string.Empty;
			letNif = string.Empty;
			codDni = string.Empty;
			cuenta = string.Empty;
			fecConcesion = DateTime.MinValue;
		}

		/// <summary>
		/// Constructor con parámetros
		/// </summary>
		public Hapf00PrecrearPrestamo( string pDni, string pLetNif, string pCodDni, double pPorTit, decimal pImpPrincipal,
			decimal pAmortizacion, decimal pIntereses, DateTime pFecConcesion, string pCuenta)
		{
			// Gastos, Duracion, Operacion, EntidadPrestataria and TipoOperacion are not
			// parameters, so they keep their CLR defaults (0 or null) until set through their
			// properties.
			dni = pDni;
			letNif = pLetNif;
			codDni = pCodDni;
			// The percentage arrives as a double and stays a double, unlike the decimal amounts,
			// so it is subject to binary floating-point rounding.
			porTitularidad = pPorTit;
			impPrincipal = pImpPrincipal;
			amortizacion = pAmortizacion;
			intereses = pIntereses;
			fecConcesion = pFecConcesion;
			cuenta = pCuenta;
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
		public double PorTitularidad
		{
			set
			{
				porTitularidad = value;
			}
			get
			{
				return porTitularidad;
			}
		}

		[DataMember]
		public decimal ImpPrincipal
		{
			set
			{
				impPrincipal = value;
			}
			get
			{
				return impPrincipal;
			}
		}

		[DataMember]
		public decimal Amortizacion
		{
			set
			{
				amortizacion = value;
			}
			get
			{
				return amortizacion;
			}
		}

		[DataMember]
		public decimal Intereses
		{
			set
			{
				intereses = value;
			}
			get
			{
				return intereses;
			}
		}

		[DataMember]
		public DateTime? FecConcesion
		{
			set
			{
				fecConcesion = value;
			}
			get
			{
				return fecConcesion;
			}
		}

		[DataMember]
		public string Operacion
		{
			set
			{
				operacion = value;
			}
			get
			{
				return operacion;
			}
		}

		[DataMember]
		public decimal Gastos
		{
			set
			{
				gastos = value;
			}
			get
			{
				return gastos;
			}
		}

		[DataMember]
		public string EntidadPrestataria
		{
			set
			{
				entidadPrestataria = value;
			}
			get
			{
				return entidadPrestataria;
			}
		}

		[DataMember]
		public string Cuenta
		{
			set
			{
				cuenta = value;
			}
			get
			{
				return cuenta;
			}
		}

		[DataMember]
		public Int32 Duracion
		{
			set
			{
				duracion = value;
			}
			get
			{
				return duracion;
			}
		}

		[DataMember]
		public string TipoOperacion
		{
			set
			{
				tipoOperacion = value;
			}
			get
			{
				return tipoOperacion;
			}
		}

		#endregion //Propiedades

	}
}
