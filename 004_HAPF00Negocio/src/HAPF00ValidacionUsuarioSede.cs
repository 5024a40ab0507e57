#region ARCHIVOS INCLUIDOS
#endregion


namespace HAPF00.Negocio
{
	/// <summary>
	/// Clase para la validación del usuario contra la bbdd de la sede
	/// </summary>
	public class HAPF00ValidacionUsuarioSede
	{
		#region Variables

		bool usuarioValido;
		int codigoSede;
		int codigoConexion;
		string cifUsuario;

		#endregion //Variables 

		#region Constructor

		/// <summary>
		/// Constructor principal
		/// </summary>
		public HAPF00ValidacionUsuarioSede()
		{
			// Defaults mean an unchecked user: not valid, code zero and no CIF.
			usuarioValido = false;
			codigoSede = 0;
			// Zero is the default and matches neither of the documented values 1 and 2.
			codigoConexion = 0;
			cifUsuario = string.Empty;
		}

		#endregion //Constructor


		#region Propiedades

		/// <summary>
		/// Indica si un usuario es válido o no
		/// </summary>
		public bool UsuarioValido
		{
			set
			{
				usuarioValido = value;
			}
			get
			{
				return usuarioValido;
			}
		}

		/// <summary>
		/// Indica el código de sede del usuario.
		/// </summary>
		public int CodigoSede
		{
			set
			{
				codigoSede = value;
			}
			get
			{
				return codigoSede;
			}
		}

		/// <summary>
		/// Indica como se ha conectado el usuario
		/// 1. CIFAL
		/// 2. SEDE
		/// </summary>
		public int CodigoConexion
		{
			set
			{
				codigoConexion = value;
			}
			get
			{
				return codigoConexion;
			}
		}

		/// <summary>
		/// Indica el CIF del ususario que quiere comprobar su validez
		/// </summary>
		public string CifUsuario
		{
			set
			{
				cifUsuario = value;
			}
			get
			{
				return cifUsuario;
			}
		}

		#endregion //Propiedades

	}
}
