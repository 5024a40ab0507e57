/*
 * Returns a result as a data contract: an error code and text, a message code with its text lines,
 * an untyped result payload, and the figures ValorCatastral, FechaAdqReha, Ibi and Bases. Each
 * member is a plain stored value, and nothing here interprets the codes or checks that they match
 * the texts.
 */
#region ARCHIVOS INCLUIDOS
using System;
using System.Runtime.Serialization;
#endregion


namespace HAPF00.Negocio
{
	/// <summary>
	/// Clase con los resultados a la salida
	/// </summary>
	[DataContract]
	public class Hapf00SalidaProcAlma
	{
		#region Variables

		int codigoError;
		string textoError;
		/// <summary>
		/// Typed as object, so under data-contract serialization whatever runtime type is placed
		/// here must be one the serializer knows. Neither constructor sets it, so it starts null.
		/// </summary>
		object datosResultado;
		int codigoMensajeError;
		string[] textosMensajeError;
		decimal valorCatastral;
		DateTime fechaAdqReha;
		decimal ibi;
		decimal bases;

		#endregion //Variables 


		#region Constructor

		/// <summary>
		/// Constructor principal
		/// </summary>
		public Hapf00SalidaProcAlma()
		{
			// Only the strings, the array and the date get explicit values; the codes and amounts
			// stay 0 and DatosResultado stays null. The empty array lets a default-built object be
			// iterated through TextosMensajeError without a null check.
			textoError = string.Empty;
			textosMensajeError = new string[]{};
			fechaAdqReha = DateTime.MinValue;
		}

		/// <summary>
		/// Constructor con parámetros
		/// </summary>
		public Hapf00SalidaProcAlma( int pCodigoError, string pTextoError, int pCodigoMensajeError, string[] pTextosMensajeError,
			decimal pValorCatastral, DateTime pFechaAdqReha, decimal pIbi, decimal pBases)
		{
			codigoError = pCodigoError;
			textoError = pTextoError;
			codigoMensajeError = pCodigoMensajeError;
			// The array reference is stored, not copied, so later changes the caller makes to its
			// elements show through TextosMensajeError.
			textosMensajeError = pTextosMensajeError;
			valorCatastral = pValorCatastral;
			fechaAdqReha = pFechaAdqReha;
			ibi = pIbi;
			bases = pBases;
		}

		#endregion //Constructor


		// -------------------------------------------------------------------------
		#region Propiedades

		[DataMember]
		public int CodigoError
		{
			set
			{
				codigoError = value;
			}
			get
			{
				return codigoError;
			}
		}

		[DataMember]
		public string TextoError
		{
			set
			{
				textoError = value;
			}
			get
			{
				return textoError;
			}
		}

		[DataMember]
		public object DatosResultado
		{
			set
			{
				datosResultado = value;
			}
			get
			{
				return datosResultado;
			}
		}

		[DataMember]
		public int CodigoMensajeError
		{
			set
			{
				codigoMensajeError = value;
			}
			get
			{
				return codigoMensajeError;
			}
		}

		[DataMember]
		public string[] TextosMensajeError
		{
			set
			{
				textosMensajeError = value;
			}
			get
			{
				return textosMensajeError;
			}
		}

		[DataMember]
		public decimal ValorCatastral
		{
			set
			{
				valorCatastral = value;
			}
			get
			{
				return valorCatastral;
			}
		}

		[DataMember]
		public DateTime FechaAdqReha
		{
			set
			{
				fechaAdqReha = value;
			}
			get
			{
				return fechaAdqReha;
			}
		}

		[DataMember]
		public decimal Ibi
		{
			set
			{
				ibi = value;
			}
			get
			{
				return ibi;
			}
		}

		[DataMember]
		public decimal Bases
		{
			set
			{
				bases = value;
			}
			get
			{
				return bases;
			}
		}

		#endregion //Propiedades

	}
}
