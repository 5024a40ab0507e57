using System;

namespace FensaFen.Negocio
{
	/// <summary>
	/// No Equals override. Two Acciones with the same Accionid are not equal in collections.
	/// </summary>
	[System.Serializable]
	public class Acciones 
	{
		public virtual int Accionid { get; set; }
		public virtual string Nomemi { get; set; }
		public virtual string Nomval { get; set; }
		public virtual double Valor { get; set; }
		
		public Acciones(){}
	}

	/// <summary>
	/// No Equals override. Lookups by Nomcte must compare the property, not the object.
	/// </summary>
	[System.Serializable]
	public class Constantes 
	{
		public virtual  string Nomcte { get; set; }
		public virtual  double Valor { get; set; }
		public virtual  string Tipo { get; set; }
		
		public Constantes(){}

		/// <summary>
		/// Screen code a screen leaves in Hapf00Declaraciones.Duplicar before the duplicate screen opens
		/// </summary>
		public static class Duplicar
		{
			public const short DUPLICAR_D1000_VIVIENDA = 500;
		}

		/// <summary>
		/// Screen codes for CargarMarco
		/// </summary>
		public enum FormulariosDeclaracion
		{
			RESUMEN = 1
		}
	}
}
