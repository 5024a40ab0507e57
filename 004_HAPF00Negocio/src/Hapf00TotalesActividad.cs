/*
 * Holds a total and its breakdown into Profesional, Empresarial, Agricola, Inicio and Resto as
 * decimal values in a data contract. Total is stored on its own: setting the parts never
 * recalculates it, so keeping Total equal to their sum, where that is wanted, is left to whoever
 * fills the object.
 */
#region ARCHIVOS INCLUIDOS
using System.Runtime.Serialization;
#endregion


namespace HAPF00.Negocio
{
	/// <summary>
	/// Clase que contiene la total en el wpb (bases de actividad)
	/// separado por elementos de la actividad
	/// </summary>
	[DataContract]
	public class Hapf00TotalesActividad
	{
		#region Variables

		/// <summary>
		/// Independent of the five parts below; for example, parts of 100, 50, 0, 0 and 0 still
		/// leave Total at whatever was assigned, 0 by default.
		/// </summary>
		decimal total;
		decimal profesional;
		decimal empresarial;
		decimal agricola;
		decimal inicio;
		decimal resto;

		#endregion //Variables 


		#region Constructor

		/// <summary>
		/// Constructor principal
		/// </summary>
		public Hapf00TotalesActividad()
		{
			total = 0;
			profesional = 0;
			empresarial = 0;
			agricola = 0;
			inicio = 0;
			resto = 0;
		}

		/// <summary>
		/// Constructor con parámetros
		/// </summary>
		public Hapf00TotalesActividad( decimal pTotal, decimal pProfesional, decimal pEmpresarial,
			decimal pAgricola, decimal pInicio, decimal pResto)
		{
			// Values are stored in the order given, with no check on sign or on their sum.
			total = pTotal;
			profesional = pProfesional;
			empresarial = pEmpresarial;
			agricola = pAgricola;
			inicio = pInicio;
			resto = pResto;
		}

		#endregion //Constructor


		// -------------------------------------------------------------------------
		#region Propiedades

		[DataMember]
		public decimal Total
		{
			set
			{
				total = value;
			}
			get
			{
				return total;
			}
		}

		[DataMember]
		public decimal Profesional
		{
			set
			{
				profesional = value;
			}
			get
			{
				return profesional;
			}
		}

		[DataMember]
		public decimal Empresarial
		{
			set
			{
				empresarial = value;
			}
			get
			{
				return empresarial;
			}
		}

		[DataMember]
		public decimal Agricola
		{
			set
			{
				agricola = value;
			}
			get
			{
				return agricola;
			}
		}

		[DataMember]
		public decimal Inicio
		{
			set
			{
				inicio = value;
			}
			get
			{
				return inicio;
			}
		}

		[DataMember]
		public decimal Resto
		{
			set
			{
				resto = value;
			}
			get
			{
				return resto;
			}
		}


		#endregion //Propiedades

	}
}
