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
	}
}
