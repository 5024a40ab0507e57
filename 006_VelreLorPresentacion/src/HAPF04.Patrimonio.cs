/*
 * Forwards patrimony calculations to the Calculo member of the object returned by
 * WHAPFLogicaCalcularPatrimonio.GetInstance(), passing the arguments unchanged. On failure, each
 * method throws a new Exception whose message is the caught message, a newline, the method's tag
 * ending in "@@", and text that HAPFUtilTratamientoErrores.Error builds from the inputs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using FensaFen.Negocio;
using VelreLor.Logica;
using FensaFen.Utilidades;

namespace VelreLor.Presentacion
{
	public class HAPFPatrimonio
	{
		#region Métodos públicos

		/// <summary>
		/// The table and both error fields are passed by ref, so whatever the logic layer assigns
		/// to them is what the caller reads back.
		/// </summary>
		public void CalculaPatrimonio(Generales eParametrosGenerales, Carpeta eCarpeta,
			Collection<HAPFCuota> cuotas, ref Collection<Dictionary<string, Object>> sTablaActual,
			ref int sNumeroErrorCalculo, ref string sDescripcionErrorCalculo)
		{
			try
			{
				VelreLor.Logica.WHAPFLogicaCalcularPatrimonio.GetInstance().Calculo.CalculaPatrimonio(eParametrosGenerales, eCarpeta, cuotas, ref sTablaActual, ref sNumeroErrorCalculo, ref sDescripcionErrorCalculo);
			}
			catch (DivideByZeroException dbze)
			{
				// Builds the same message as the general handler below: the general parameters'
				// error text and eCarpeta's error text are joined by a single "@".
				throw new Exception(dbze.Message + System.Environment.NewLine + "HAPF04.CalculaPatrimonio@@" +
					HAPFUtilTratamientoErrores.Error(eParametrosGenerales) + "@" +
					HAPFUtilTratamientoErrores.Error(eCarpeta));
			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message + System.Environment.NewLine + "HAPF04.CalculaPatrimonio@@" +
					HAPFUtilTratamientoErrores.Error(eParametrosGenerales) + "@" +
					HAPFUtilTratamientoErrores.Error(eCarpeta));
			}
		}

		public void CalculaMinorCuota(Generales eParametrosGenerales, Carpeta eCarpeta,
			ref Collection<Dictionary<string, Object>> sTablaActual, ref int sNumeroErrorCalculo,
			ref string sDescripcionErrorCalculo)
		{
			try
			{
				VelreLor.Logica.WHAPFLogicaCalcularPatrimonio.GetInstance().Calculo.CalculaMinorCuota(eParametrosGenerales, eCarpeta, ref sTablaActual, ref sNumeroErrorCalculo, ref sDescripcionErrorCalculo);
			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message + System.Environment.NewLine + "HAPF04.CalculaMinorCuota@@" +
					HAPFUtilTratamientoErrores.Error(eParametrosGenerales) + "@" +
					HAPFUtilTratamientoErrores.Error(eCarpeta));
			}
		}

		public HAPFCuota PosicionarCuota(Collection<HAPFCuota> pCuotas, decimal pImpor28)
		{
			try
			{
				return VelreLor.Logica.WHAPFLogicaCalcularPatrimonio.GetInstance().Calculo.PosicionarCuota(pCuotas, pImpor28);
			}
			catch (Exception exc)
			{
				// Here the error text comes from pImpor28 alone; pCuotas does not appear in it.
				throw new Exception(exc.Message + System.Environment.NewLine + "HAPF04.PosicionarCuota@@" +
					HAPFUtilTratamientoErrores.Error(pImpor28));
			}
		}

		#endregion
	}
}
