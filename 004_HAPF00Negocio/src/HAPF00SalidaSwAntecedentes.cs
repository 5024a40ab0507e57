#region ARCHIVOS INCLUIDOS
using System.Collections.ObjectModel;
#endregion


namespace HAPF00.Negocio
{
	/// <summary>
	/// Lista de contribuyentes para mostrar en el form principal del sw de antecedentes
	/// </summary>
	public class HAPF00SalidaSwAntecedentes
	{
		#region Variables

		private Collection<HAPF00Contribuyente> contribuyentes;
		private int resultadoSW;
		private string descripcionErrorSW;
		private bool todoOk;

		#endregion //Variables 


		#region Constructor

		/// <summary>
		/// Constructor principal
		/// </summary>
		public HAPF00SalidaSwAntecedentes()
		{
			// Starts with an empty collection so the form can bind and iterate before any result
			// arrives.
			contribuyentes = new Collection<HAPF00Contribuyente>();
			resultadoSW = 0;	// 0 quiere decir que hay que tomar el valor de descripcionErrorSW y asignárselo al textBox del SW
			descripcionErrorSW = string.Empty;
			todoOk = false;
		}

		#endregion //Constructor


		#region Propiedades

		public Collection<HAPF00Contribuyente> Contribuyentes
		{
			set
			{
				contribuyentes = value;
			}
			get
			{
				return contribuyentes;
			}
		}

		public int ResultadoSW
		{
			set
			{
				resultadoSW = value;
			}
			get
			{
				return resultadoSW;
			}
		}

		public string DescripcionErrorSW
		{
			set
			{
				descripcionErrorSW = value;
			}
			get
			{
				return descripcionErrorSW;
			}
		}

		public bool TodoOk
		{
			set
			{
				todoOk = value;
			}
			get
			{
				return todoOk;
			}
		}

		#endregion //Propiedades

	}
}
