/*
 * Works out how much of two series of six amounts each can be applied this period, and writes the
 * applied, pending and total figures into the THAPF0LQ row. The series are read from pTabla0DD
 * under keys INV95–INV00 and CRE95–CRE00. Each series is first capped, oldest key first: the INV
 * series against vBaseA times the PORCEN_INV_2000 constant, and the CRE series against what is
 * left of vBaseA. The available quota vTotINV is then spread over the capped amounts in the same
 * order. pEstado is changed for the 0LQ lookup and restored afterwards, and any failure is
 * rethrown as a FaultException<ExceptionFault>.
 */
#region Directivas

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.ServiceModel;

using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using VelreLor.Negocio;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

#endregion

namespace VelreLor.Logica
{
	#region WHAPF2017LogicaCalculoJDeducciones

	/// <summary>
	/// Summary description for WHAPF2017LogicaCalculoJDeducciones
	/// </summary>

	public partial class WHAPF2017LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
	{

#region Deducciones. Inversiones en otras actividades ambientales

		/// <summary>
		/// Returns true when every step completes. It returns false only if a fault is caught whose
		/// message text comes out empty; any other failure throws from the finally block. pTabla0D2
		/// is used only in the error dump. pTablaActual is passed by ref to every lookup and sum
		/// helper.
		/// </summary>
		public override Boolean DeduccionInversionesOtrasActividades
		(
			Generales pParametrosGenerales,
			Collection<Dictionary<String, Object>[]> pTabla0D2,
			Collection<Dictionary<String, Object>[]> pTabla0DD,
			Collection<Dictionary<String, Object>[]> pTabla0LQ,
			Estado pEstado,
			ref Collection<Dictionary<String, Object>> pTablaActual,
			ref AvisoError pError,
			ref Collection<AvisoError> pAvisos
		)
		{
			// vError collects the error text from whichever catch runs, and the finally block
			// throws only when it is not empty.
			String vError = "";
			Boolean resultado = false;
			Estado vEstado = new Estado();
			pEstado.CopiarEstado(vEstado);
			try
			{
				Collection<Condicion> vCondiciones = new Collection<Condicion>();
				pEstado.BorrarEstado();
				if (vEstado.numPer1 != 0)
				{
					vCondiciones.Add(new Condicion { Campo = "NUMPER", Relacion = (Int16)1, Valor = vEstado.numPer1.ToString() });
					vCondiciones.Add(new Condicion { Campo = "TIPO", Relacion = (Int16)1, Valor = ((Int16)1).ToString() });
					pEstado.numDec = vEstado.numPer1;
				}
				else
				{
					vCondiciones.Add(new Condicion { Campo = "TIPO", Relacion = (Int16)1, Valor = ((Int16)1).ToString() });
					pEstado.numDec = (Int16)99;
				}
				// vDatosT1E and vDatos point to the same dictionary. Values written later through
				// vDatos therefore land in the row that vDatosT1E reads.
				Dictionary<String, Object> vDatosT1E = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
				Dictionary<String, Object> vDatos = vDatosT1E;
				String vTabla = "THAPF0LQ";
				// Puts the caller's original state back into pEstado before the 0DD reads, so the
				// numDec set above applies only to the 0LQ lookup.
				vEstado.CopiarEstado(pEstado);
				// The "a" variables hold the INV95..INV00 values and the "b" variables hold
				// CRE95..CRE00, oldest key first. They default to zero, so with no 0DD rows both
				// series are zero and nothing is applied.
				Decimal v2000a = 0, v2001a = 0, v2002a = 0, v2003a = 0, v2004a = 0, v2005a = 0;
				Decimal v2000b = 0, v2001b = 0, v2002b = 0, v2003b = 0, v2004b = 0, v2005b = 0;
				if (pEstado.numPer1 != 0)
				{
					if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual) != 0)
					{
						Dictionary<String, Object> vDatosDD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
						v2000a = Convert.ToDecimal(vDatosDD["INV95"]);
						v2001a = Convert.ToDecimal(vDatosDD["INV96"]);
						v2002a = Convert.ToDecimal(vDatosDD["INV97"]);
						v2003a = Convert.ToDecimal(vDatosDD["INV98"]);
						v2004a = Convert.ToDecimal(vDatosDD["INV99"]);
						v2005a = Convert.ToDecimal(vDatosDD["INV00"]);
						v2000b = Convert.ToDecimal(vDatosDD["CRE95"]);
						v2001b = Convert.ToDecimal(vDatosDD["CRE96"]);
						v2002b = Convert.ToDecimal(vDatosDD["CRE97"]);
						v2003b = Convert.ToDecimal(vDatosDD["CRE98"]);
						v2004b = Convert.ToDecimal(vDatosDD["CRE99"]);
						v2005b = Convert.ToDecimal(vDatosDD["CRE00"]);
					}
				}
				else
				{
					v2000a = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "INV95", pParametrosGenerales, ref pTablaActual);
					v2001a = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "INV96", pParametrosGenerales, ref pTablaActual);
					v2002a = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "INV97", pParametrosGenerales, ref pTablaActual);
					v2003a = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "INV98", pParametrosGenerales, ref pTablaActual);
					v2004a = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "INV99", pParametrosGenerales, ref pTablaActual);
					v2005a = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "INV00", pParametrosGenerales, ref pTablaActual);
					v2000b = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "CRE95", pParametrosGenerales, ref pTablaActual);
					v2001b = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "CRE96", pParametrosGenerales, ref pTablaActual);
					v2002b = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "CRE97", pParametrosGenerales, ref pTablaActual);
					v2003b = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "CRE98", pParametrosGenerales, ref pTablaActual);
					v2004b = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "CRE99", pParametrosGenerales, ref pTablaActual);
					v2005b = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "CRE00", pParametrosGenerales, ref pTablaActual);
				}
				Decimal vBase = Decimal.Zero;
				// vBase adds the positive part of six 0LQ fields and then subtracts BIEREN, which
				// is not clamped. Example: NETTRA 1000, NETACT 500, the rest 0 and BIEREN 0 give
				// vBase = 1500.
				vBase = (Convert.ToDecimal(vDatosT1E["NETTRA"]) > Decimal.Zero ? Convert.ToDecimal(vDatosT1E["NETTRA"]) : Decimal.Zero)
					+ (Convert.ToDecimal(vDatosT1E["NETACT"]) > Decimal.Zero ? Convert.ToDecimal(vDatosT1E["NETACT"]) : Decimal.Zero)
					+ (Convert.ToDecimal(vDatosT1E["NETCAI"]) > Decimal.Zero ? Convert.ToDecimal(vDatosT1E["NETCAI"]) : Decimal.Zero)
					+ (Convert.ToDecimal(vDatosT1E["NETCAM"]) > Decimal.Zero ? Convert.ToDecimal(vDatosT1E["NETCAM"]) : Decimal.Zero)
					+ (Convert.ToDecimal(vDatosT1E["IMPREN"]) > Decimal.Zero ? Convert.ToDecimal(vDatosT1E["IMPREN"]) : Decimal.Zero)
					+ (Convert.ToDecimal(vDatosT1E["BIGGPS"]) > Decimal.Zero ? Convert.ToDecimal(vDatosT1E["BIGGPS"]) : Decimal.Zero)
					- Convert.ToDecimal(vDatosT1E["BIEREN"]);
				Decimal vBaseA = Decimal.Zero;
				// vBaseA is the NETACT share of vBase applied to CUOEFE. Continuing the example
				// with CUOEFE 300: 500 / 1500 × 300 = 100. The guard leaves vBaseA at zero when
				// NETACT is not positive or vBase is zero, which also avoids dividing by zero.
				if (Convert.ToDecimal(vDatosT1E["NETACT"]) > Decimal.Zero && vBase != Decimal.Zero)
					vBaseA = Convert.ToDecimal(vDatosT1E["NETACT"]) / vBase * Convert.ToDecimal(vDatosT1E["CUOEFE"]);

				if (pEstado.numPer1 != 0)
					if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual) != 0)
					{
						Dictionary<String, Object> vDatosDD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
						vTabla = "THAPF0DD";
						vDatos = vDatosDD;
						HAPFUtilCalculo.Calcula("LIMITE", pParametrosGenerales.Constantes["PORCEN_INV_2000"] * pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vTabla, vDatos);
					}

				// Cascade for the INV series against limit L = vBaseA × PORCEN_INV_2000. Amounts
				// are taken oldest first, and the first key whose running total passes L receives
				// only the rest of L. Example with L = 20 and a-values 5, 10, 8: 5 and 15 do not
				// pass 20, 23 does, so the bases are 5, 10, 5 and later keys are 0. If the whole
				// series is at or below L, every amount is kept as is.
				Decimal vINV95base = Decimal.Zero, vINV96base = Decimal.Zero, vINV97base = Decimal.Zero, vINV98base = Decimal.Zero, vINV99base = Decimal.Zero, vINV00base = Decimal.Zero;
				if (v2000a > vBaseA * pParametrosGenerales.Constantes["PORCEN_INV_2000"])
				{
					vINV95base = vBaseA * pParametrosGenerales.Constantes["PORCEN_INV_2000"];
					vINV96base = Decimal.Zero;
					vINV97base = Decimal.Zero;
					vINV98base = Decimal.Zero;
					vINV99base = Decimal.Zero;
					vINV00base = Decimal.Zero;
				}
				else if (v2000a + v2001a > vBaseA * pParametrosGenerales.Constantes["PORCEN_INV_2000"])
				{
					vINV95base = v2000a;
					vINV96base = vBaseA * pParametrosGenerales.Constantes["PORCEN_INV_2000"] - vINV95base;
					vINV97base = Decimal.Zero;
					vINV98base = Decimal.Zero;
					vINV99base = Decimal.Zero;
					vINV00base = Decimal.Zero;
				}
				else if (v2000a + v2001a + v2002a > vBaseA * pParametrosGenerales.Constantes["PORCEN_INV_2000"])
				{
					vINV95base = v2000a;
					vINV96base = v2001a;
					vINV97base = vBaseA * pParametrosGenerales.Constantes["PORCEN_INV_2000"] - vINV95base - vINV96base;
					vINV98base = Decimal.Zero;
					vINV99base = Decimal.Zero;
					vINV00base = Decimal.Zero;
				}
				else if (v2000a + v2001a + v2002a + v2003a > vBaseA * pParametrosGenerales.Constantes["PORCEN_INV_2000"])
				{
					vINV95base = v2000a;
					vINV96base = v2001a;
					vINV97base = v2002a;
					vINV98base = vBaseA * pParametrosGenerales.Constantes["PORCEN_INV_2000"] - vINV95base - vINV96base - vINV97base;
					vINV99base = Decimal.Zero;
					vINV00base = Decimal.Zero;
				}
				else if (v2000a + v2001a + v2002a + v2003a + v2004a > vBaseA * pParametrosGenerales.Constantes["PORCEN_INV_2000"])
				{
					vINV95base = v2000a;
					vINV96base = v2001a;
					vINV97base = v2002a;
					vINV98base = v2003a;
					vINV99base = vBaseA * pParametrosGenerales.Constantes["PORCEN_INV_2000"] - vINV95base - vINV96base - vINV97base - vINV98base;
					vINV00base = Decimal.Zero;
				}
				else if (v2000a + v2001a + v2002a + v2003a + v2004a + v2005a > vBaseA * pParametrosGenerales.Constantes["PORCEN_INV_2000"])
				{
					vINV95base = v2000a;
					vINV96base = v2001a;
					vINV97base = v2002a;
					vINV98base = v2003a;
					vINV99base = v2004a;
					vINV00base = vBaseA * pParametrosGenerales.Constantes["PORCEN_INV_2000"] - vINV95base - vINV96base - vINV97base - vINV98base - vINV99base;
				}
				else
				{
					vINV95base = v2000a;
					vINV96base = v2001a;
					vINV97base = v2002a;
					vINV98base = v2003a;
					vINV99base = v2004a;
					vINV00base = v2005a;
				}
				// Each base is rounded to two decimals by formatting and parsing back under the
				// current culture. The grouped format still parses back because the same culture
				// supplies the group separator.
				vINV95base = Convert.ToDecimal(String.Format(CultureInfo.CurrentCulture, "{0:#0.00}", vINV95base), CultureInfo.CurrentCulture);
				vINV96base = Convert.ToDecimal(String.Format(CultureInfo.CurrentCulture, "{0:#,###,###,##0.00}", vINV96base), CultureInfo.CurrentCulture);
				vINV97base = Convert.ToDecimal(String.Format(CultureInfo.CurrentCulture, "{0:#,###,###,##0.00}", vINV97base), CultureInfo.CurrentCulture);
				vINV98base = Convert.ToDecimal(String.Format(CultureInfo.CurrentCulture, "{0:#,###,###,##0.00}", vINV98base), CultureInfo.CurrentCulture);
				vINV99base = Convert.ToDecimal(String.Format(CultureInfo.CurrentCulture, "{0:#,###,###,##0.00}", vINV99base), CultureInfo.CurrentCulture);
				vINV00base = Convert.ToDecimal(String.Format(CultureInfo.CurrentCulture, "{0:#,###,###,##0.00}", vINV00base), CultureInfo.CurrentCulture);

				// vBaseI is the total INV base after rounding. It is the part of vBaseA already
				// taken by the first series.
				Decimal vBaseI = vINV95base + vINV96base + vINV97base + vINV98base + vINV99base + vINV00base;
				Decimal vCRE95base = Decimal.Zero, vCRE96base = Decimal.Zero, vCRE97base = Decimal.Zero, vCRE98base = Decimal.Zero, vCRE99base = Decimal.Zero, vCRE00base = Decimal.Zero;
				// Same oldest-first cascade for the CRE series, with room vBaseA − vBaseI.
				// Example: vBaseA 100 and vBaseI 20 leave 80 for CRE95..CRE00. These bases are not
				// rounded.
				if (v2000b > vBaseA - vBaseI)
				{
					vCRE95base = vBaseA - vBaseI;
					vCRE96base = Decimal.Zero;
					vCRE97base = Decimal.Zero;
					vCRE98base = Decimal.Zero;
					vCRE99base = Decimal.Zero;
					vCRE00base = Decimal.Zero;
				}
				else if (v2000b + v2001b > vBaseA - vBaseI)
				{
					vCRE95base = v2000b;
					vCRE96base = vBaseA - vBaseI - vCRE95base;
					vCRE97base = Decimal.Zero;
					vCRE98base = Decimal.Zero;
					vCRE99base = Decimal.Zero;
					vCRE00base = Decimal.Zero;
				}
				else if (v2000b + v2001b + v2002b > vBaseA - vBaseI)
				{
					vCRE95base = v2000b;
					vCRE96base = v2001b;
					vCRE97base = vBaseA - vBaseI - vCRE95base - vCRE96base;
					vCRE98base = Decimal.Zero;
					vCRE99base = Decimal.Zero;
					vCRE00base = Decimal.Zero;
				}
				else if (v2000b + v2001b + v2002b + v2003b > vBaseA - vBaseI)
				{
					vCRE95base = v2000b;
					vCRE96base = v2001b;
					vCRE97base = v2002b;
					vCRE98base = vBaseA - vBaseI - vCRE95base - vCRE96base - vCRE97base;
					vCRE99base = Decimal.Zero;
					vCRE00base = Decimal.Zero;
				}
				else if (v2000b + v2001b + v2002b + v2003b + v2004b > vBaseA - vBaseI)
				{
					vCRE95base = v2000b;
					vCRE96base = v2001b;
					vCRE97base = v2002b;
					vCRE98base = v2003b;
					vCRE99base = vBaseA - vBaseI - vCRE95base - vCRE96base - vCRE97base - vCRE98base;
					vCRE00base = Decimal.Zero;
				}
				else if (v2000b + v2001b + v2002b + v2003b + v2004b + v2005b > vBaseA - vBaseI)
				{
					vCRE95base = v2000b;
					vCRE96base = v2001b;
					vCRE97base = v2002b;
					vCRE98base = v2003b;
					vCRE99base = v2004b;
					vCRE00base = vBaseA - vBaseI - vCRE95base - vCRE96base - vCRE97base - vCRE98base - vCRE99base;
				}
				else
				{
					vCRE95base = v2000b;
					vCRE96base = v2001b;
					vCRE97base = v2002b;
					vCRE98base = v2003b;
					vCRE99base = v2004b;
					vCRE00base = v2005b;
				}

				Decimal vINV95 = Decimal.Zero, vINV96 = Decimal.Zero, vINV97 = Decimal.Zero, vINV98 = Decimal.Zero, vINV99 = Decimal.Zero, vINV00 = Decimal.Zero, vTotINV = Decimal.Zero;
				Decimal vCRE95 = Decimal.Zero, vCRE96 = Decimal.Zero, vCRE97 = Decimal.Zero, vCRE98 = Decimal.Zero, vCRE99 = Decimal.Zero, vCRE00 = Decimal.Zero, vTotCRE = Decimal.Zero;

				// vTotINV is CUOTOT less a list of other 0LQ amounts. It is the quota that the
				// capped bases are applied against.
				vTotINV = Convert.ToDecimal(vDatosT1E["CUOTOT"]) - Convert.ToDecimal(vDatosT1E["DESCEN"])
					- Convert.ToDecimal(vDatosT1E["DEDALI"]) - Convert.ToDecimal(vDatosT1E["DEDASC"])
					- Convert.ToDecimal(vDatosT1E["DEDDIS"]) - Convert.ToDecimal(vDatosT1E["DEDM65"])
					- Convert.ToDecimal(vDatosT1E["DEDPPR"]) - Convert.ToDecimal(vDatosT1E["DEDALQ"])
					- Convert.ToDecimal(vDatosT1E["IMPOR13"]) - Convert.ToDecimal(vDatosT1E["IMPOR14"])
					- Convert.ToDecimal(vDatosT1E["DEDDON"]) - Convert.ToDecimal(vDatosT1E["IMPOR3"])
					- Convert.ToDecimal(vDatosT1E["DOBLII"]) - Convert.ToDecimal(vDatosT1E["CUOSIN"])
					- Convert.ToDecimal(vDatosT1E["DEDADO"]) - Convert.ToDecimal(vDatosT1E["ATRCAP"])
					- Convert.ToDecimal(vDatosT1E["TRAFIS"]) - Convert.ToDecimal(vDatosT1E["TRAFII"]);
				// A quota of zero or less applies nothing, and every applied amount stays zero.
				// Otherwise the quota fills the INV bases oldest first, then the CRE bases,
				// stopping at the first bucket it only partly covers.
				if (vTotINV <= Decimal.Zero) { }
				else if (vTotINV <= vINV95base) { vINV95 = vTotINV; }
				else if (vTotINV <= vINV95base + vINV96base) { vINV95 = vINV95base; vINV96 = vTotINV - vINV95base; }
				else if (vTotINV <= vINV95base + vINV96base + vINV97base) { vINV95 = vINV95base; vINV96 = vINV96base; vINV97 = vTotINV - vINV95base - vINV96base; }
				else if (vTotINV <= vINV95base + vINV96base + vINV97base + vINV98base) { vINV95 = vINV95base; vINV96 = vINV96base; vINV97 = vINV97base; vINV98 = vTotINV - vINV95base - vINV96base - vINV97base; }
				else if (vTotINV <= vINV95base + vINV96base + vINV97base + vINV98base + vINV99base) { vINV95 = vINV95base; vINV96 = vINV96base; vINV97 = vINV97base; vINV98 = vINV98base; vINV99 = vTotINV - vINV95base - vINV96base - vINV97base - vINV98base; }
				else if (vTotINV <= vINV95base + vINV96base + vINV97base + vINV98base + vINV99base + vINV00base) { vINV95 = vINV95base; vINV96 = vINV96base; vINV97 = vINV97base;
					vINV98 = vINV98base; vINV99 = vINV99base; vINV00 = vTotINV - vINV95base - vINV96base - vINV97base - vINV98base - vINV99base; }
				else if (vTotINV <= vBaseI + vCRE95base) { vINV95 = vINV95base; vINV96 = vINV96base; vINV97 = vINV97base; vINV98 = vINV98base; vINV99 = vINV99base; vINV00 = vINV00base;
					vCRE95 = vTotINV - vBaseI; }
				else if (vTotINV <= vBaseI + vCRE95base + vCRE96base) { vINV95 = vINV95base; vINV96 = vINV96base; vINV97 = vINV97base; vINV98 = vINV98base; vINV99 = vINV99base; vINV00 = vINV00base;
					vCRE95 = vCRE95base; vCRE96 = vTotINV - vBaseI - vCRE95base; }
				else if (vTotINV <= vBaseI + vCRE95base + vCRE96base + vCRE97base) { vINV95 = vINV95base; vINV96 = vINV96base; vINV97 = vINV97base; vINV98 = vINV98base; vINV99 = vINV99base; vINV00 = vINV00base;
					vCRE95 = vCRE95base; vCRE96 = vCRE96base; vCRE97 = vTotINV - vBaseI - vCRE95base - vCRE96base; }
				else if (vTotINV <= vBaseI + vCRE95base + vCRE96base + vCRE97base + vCRE98base) { vINV95 = vINV95base; vINV96 = vINV96base; vINV97 = vINV97base; vINV98 = vINV98base; vINV99 = vINV99base; vINV00 = vINV00base;
					vCRE95 = vCRE95base; vCRE96 = vCRE96base; vCRE97 = vCRE97base; vCRE98 = vTotINV - vBaseI - vCRE95base - vCRE96base - vCRE97base; }
				else if (vTotINV <= vBaseI + vCRE95base + vCRE96base + vCRE97base + vCRE98base + vCRE99base) { vINV95 = vINV95base; vINV96 = vINV96base; vINV97 = vINV97base; vINV98 = vINV98base; vINV99 = vINV99base; vINV00 = vINV00base;
					vCRE95 = vCRE95base; vCRE96 = vCRE96base; vCRE97 = vCRE97base; vCRE98 = vCRE98base; vCRE99 = vTotINV - vBaseI - vCRE95base - vCRE96base - vCRE97base - vCRE98base; }
				else if (vTotINV <= vBaseI + vCRE95base + vCRE96base + vCRE97base + vCRE98base + vCRE99base + vCRE00base) { vINV95 = vINV95base; vINV96 = vINV96base; vINV97 = vINV97base; vINV98 = vINV98base; vINV99 = vINV99base; vINV00 = vINV00base;
					vCRE95 = vCRE95base; vCRE96 = vCRE96base; vCRE97 = vCRE97base; vCRE98 = vCRE98base; vCRE99 = vCRE99base; vCRE00 = vTotINV - vBaseI - vCRE95base - vCRE96base - vCRE97base - vCRE98base - vCRE99base; }
				else { vINV95 = vINV95base; vINV96 = vINV96base; vINV97 = vINV97base; vINV98 = vINV98base; vINV99 = vINV99base; vINV00 = vINV00base;
					vCRE95 = vCRE95base; vCRE96 = vCRE96base; vCRE97 = vCRE97base; vCRE98 = vCRE98base; vCRE99 = vCRE99base; vCRE00 = vCRE00base; }

				vDatos = vDatosT1E;
				vTabla = "THAPF0LQ";
				// Applied amounts are written per key: IMPOR1X and IMPOR2X take the oldest INV and
				// CRE keys, and DINV4..DINV0 and DCRE4..DCRE0 take the next five keys in order.
				HAPFUtilCalculo.Calcula("IMPOR1X", vINV95, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("DINV4", vINV96, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("DINV3", vINV97, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("DINV2", vINV98, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("DINV1", vINV99, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("DINV0", vINV00, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("IMPOR2X", vCRE95, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("DCRE4", vCRE96, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("DCRE3", vCRE97, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("DCRE2", vCRE98, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("DCRE1", vCRE99, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("DCRE0", vCRE00, pParametrosGenerales, vTabla, vDatos);
				// Pending amounts are the original a/b values minus what was applied, so they
				// include anything cut off by the caps, not just the unused quota. No pending
				// value is written for the oldest key of either series.
				HAPFUtilCalculo.Calcula("PINV4", v2001a - vINV96, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("PINV3", v2002a - vINV97, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("PINV2", v2003a - vINV98, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("PINV1", v2004a - vINV99, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("PINV0", v2005a - vINV00, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("PCRE4", v2001b - vCRE96, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("PCRE3", v2002b - vCRE97, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("PCRE2", v2003b - vCRE98, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("PCRE1", v2004b - vCRE99, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("PCRE0", v2005b - vCRE00, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("TOTINV", vINV95 + vINV96 + vINV97 + vINV98 + vINV99 + vINV00, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("TOTCRE", vCRE95 + vCRE96 + vCRE97 + vCRE98 + vCRE99 + vCRE00, pParametrosGenerales, vTabla, vDatos);
				HAPFUtilCalculo.Calcula("CREEMP", Convert.ToDecimal(vDatos["TOTINV"]) + Convert.ToDecimal(vDatos["TOTCRE"]), pParametrosGenerales, vTabla, vDatos);

				// Set only after every write has run; any exception above skips it and leaves
				// resultado false.
				resultado = true;
			}
			catch (FaultException<ValidationFault> Excepcion)
			{
				// A validation fault becomes one string of "[key] message" parts, one per detail,
				// with no separator between them. No details means vError stays empty.
				foreach (ValidationDetail vDetalle in Excepcion.Detail.Details)
					vError = vError + "[" + vDetalle.Key + "] " + vDetalle.Message;
			}
			catch (FaultException<ExceptionFault> Excepcion)
			{
				// Service faults keep their own error code and text in the "[code] text" form.
				vError = "[" + Excepcion.Detail.CodigoError + "] " + Excepcion.Detail.TextoError;
			}
			catch (Exception Excepcion)
			{
				// Any other exception keeps only its message.
				vError = Excepcion.Message;
			}
			finally
			{
				// Runs on success and failure alike, so the caller's pEstado is restored before
				// any rethrow.
				vEstado.CopiarEstado(pEstado);
				if (vError != "")
				{
					// The error text is extended with the method name and a dump of each argument,
					// separated by "@", and rethrown as an ExceptionFault with code 0. The pEstado
					// dumped here is the already restored state.
					vError = vError + Environment.NewLine
						+ "WHAPF2017LogicaCalculoJDeducciones.DeduccionInversionesOtrasActividades@@"
						+ HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0D2) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ)
						+ "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual)
						+ "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
					throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
				}
			}
			// Reached only when vError is empty: true after a full run, false if a caught fault
			// left no text.
			return resultado;
		}
#endregion

	}
	#endregion

}
