/*
 * Fills calculated columns of THAPF0LQ rows and then of THAPF0DE rows, in three stages that read
 * each other's output. CalculoCuotaIntegra runs BLIGGR through the banded lookup in
 * CuotaIntegraGeneral, applies a reduction driven by NETACT and sums over the AE table, splits
 * BLIGAH across a second banded scale and ends with CUOTOT. CalculoCuotaDiferencial turns CUOTOT
 * into CUOLIQ, gathers the RET* sums from the AE, CI, CM, GP and IR tables into TOTPAG, adds
 * INCPER from D2 and writes CUODIF, which Calcula0000B then reads for each DE row. Values are
 * handed to HAPFUtilCalculo.Calcula with the row itself as target and read back from that row
 * later, so these data dependencies fix the order of the stages. Band limits and rates all come
 * from pParametrosGenerales.Constantes, and each method with a try block rethrows a caught
 * exception as FaultException<ExceptionFault> carrying its name and a dump of its arguments.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using VelreLor.Negocio;
using FensaFen.Negocio;
using VelreLor.Utilidades;
using FensaFen.Utilidades;
using System.Globalization;

namespace VelreLor.Logica
{
	/// <summary>
	/// Overrides of WHAPFAbsLogicaCalculoKCuotaDiferencial with no fields of its own; all state
	/// travels in the parameters, the row dictionaries and the Estado objects.
	/// </summary>
	public class WHAPF2017LogicaCalculoKCuotaDiferencial : WHAPFAbsLogicaCalculoKCuotaDiferencial
	{
		/// <summary>
		/// This overload, without the AE table and Estado, does no work and reports success with
		/// true, leaving every row untouched.
		/// </summary>
		public override bool CalculoCuotaIntegra(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0FA, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            return true;
		}

		/// <summary>
		/// Processes every THAPF0LQ row once and fills the banded quota columns. Returns true when
		/// the loop completes; a caught exception is rethrown as
		/// FaultException&lt;ExceptionFault&gt; from the finally block, except when the catch
		/// leaves vError empty, in which case false is returned.
		/// </summary>
		public override bool CalculoCuotaIntegra(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0FA
              , Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // vError stays empty on success; the finally block treats a non-empty value as the
            // signal to throw.
            string vError = "";
            bool retorno = false;
            try
            {
				// These working values are declared outside the loop and reused for every row;
				// CuotaIntegraGeneral assigns all nine on every call (provided the LIMITEn_BLIGGR
				// constants ascend so one band matches), so no value from a previous row survives.
				decimal wrkHasta = 0;
				decimal wrkImpor1 = 0;
				decimal wrkResto = 0;
				decimal wrkImpor2 = 0;
				decimal wrkCuoige = 0;
                decimal wrkTipMed = 0;
                decimal wrkPorcen = 0;
				decimal wrkImpor8 = 0;
				decimal wrkDedGen = 0;
				// Condition lists for the three AE sums; they are rebuilt per row inside the
				// NETACT branch so the filters of one row are not carried into the next.
				Collection<Condicion> dwrkSuma1 = new Collection<Condicion>();
				Collection<Condicion> dwrkSuma2 = new Collection<Condicion>();
				Collection<Condicion> dwrkSuma3 = new Collection<Condicion>();
				Condicion dwrkCondicion = new Condicion();

				// An empty result from TablaCorrespondiente leaves every row untouched and the
				// method still returns true.
				foreach (Dictionary<string, object> l_0LQ in HAPFUtilDiccionario.TablaCorrespondiente(pTabla0LQ))
				{
					// A fresh Estado used only to describe the current row to InformarDatosError
					// (table THAPF0FA, period NUMDEC); the sums further down use the caller's
					// pEstado, not this one.
					Estado pEs = new Estado();

					pEs.BorrarEstado();
					pEs.nomTabla = "THAPF0FA";
					// A NUMDEC outside the Int16 range throws an OverflowException here, which
					// ends the whole call with a fault.
					pEs.numPer1 = Convert.ToInt16(l_0LQ["NUMDEC"], System.Globalization.CultureInfo.InvariantCulture);
				    // pError is replaced with whatever InformarDatosError returns, so the error
				    // context follows the row being processed.
				    pError = HAPFUtilFunciones.InformarDatosError(pEs, pError, pParametrosGenerales, pTabla0FA, pTablaActual);

					// pTDefecto is the same dictionary object as l_0LQ, and the code below reads
					// back columns it has just passed to Calcula (TIPMED, TIPRED, REDUCC, DOBI0
					// and others); moving a read above its Calcula would pick up the row's earlier
					// value.
					Dictionary<string, object> pTDefecto = l_0LQ;
					string pNomTablaAsig = "THAPF0LQ";

					// *** OBTENER LÍMITE INTEGRA GENERAL ***//
                    if (CuotaIntegraGeneral(pParametrosGenerales, Convert.ToDecimal(l_0LQ["BLIGGR"]), ref wrkHasta, ref wrkImpor1, ref wrkResto, ref wrkImpor2, ref wrkCuoige, ref wrkTipMed, ref wrkPorcen, ref wrkImpor8, ref wrkDedGen))
                    {
                        // Only reached when CuotaIntegraGeneral returns true; if it returns false
                        // nothing is stored and the row keeps its previous values. TIPMED stored
                        // here is what the NETACT branch compares against below.
                        HAPFUtilCalculo.Calcula("HASTA", wrkHasta, pParametrosGenerales, pNomTablaAsig, pTDefecto);
                        HAPFUtilCalculo.Calcula("IMPOR1", wrkImpor1, pParametrosGenerales, pNomTablaAsig, pTDefecto);
                        HAPFUtilCalculo.Calcula("RESTO", wrkResto, pParametrosGenerales, pNomTablaAsig, pTDefecto);
                        HAPFUtilCalculo.Calcula("IMPOR2", wrkImpor2, pParametrosGenerales, pNomTablaAsig, pTDefecto);
                        HAPFUtilCalculo.Calcula("CUOIGE", wrkCuoige, pParametrosGenerales, pNomTablaAsig, pTDefecto);
						HAPFUtilCalculo.Calcula("IMPOR8", wrkImpor8, pParametrosGenerales, pNomTablaAsig, pTDefecto);
						HAPFUtilCalculo.Calcula("DEDGEN", wrkDedGen, pParametrosGenerales, pNomTablaAsig, pTDefecto);
						HAPFUtilCalculo.Calcula("TIPMED", wrkTipMed, pParametrosGenerales, pNomTablaAsig, pTDefecto);
						HAPFUtilCalculo.Calcula("PORCEN", wrkPorcen, pParametrosGenerales, pNomTablaAsig, pTDefecto);
					}

					// *** OBTENER TIPO REDUCCION INICIO ACTIVIDAD ***//
					if (Convert.ToDecimal(l_0LQ["NETACT"]) != 0)
					{
						// TIPRED is the part of TIPMED above PORCEN_NETACT_30 * CIEN, floored at
						// zero; the two conditions are complements, so exactly one runs. Example:
						// a threshold product of 15 and TIPMED 22.5 give TIPRED 7.5, while TIPMED
						// 12 gives 0.
						if (Convert.ToDecimal(l_0LQ["TIPMED"]) <= pParametrosGenerales.Constantes["PORCEN_NETACT_30"] * pParametrosGenerales.Constantes["CIEN"])
						{
							HAPFUtilCalculo.Calcula("TIPRED", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
						}

						if (Convert.ToDecimal(l_0LQ["TIPMED"]) > pParametrosGenerales.Constantes["PORCEN_NETACT_30"] * pParametrosGenerales.Constantes["CIEN"])
						{
							HAPFUtilCalculo.Calcula("TIPRED", Convert.ToDecimal(l_0LQ["TIPMED"]) -
													pParametrosGenerales.Constantes["PORCEN_NETACT_30"] * pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
						}

						// New lists for this row; a NUMPER filter is added only when NUMDEC is not
						// 99, so NUMDEC 99 sums AE rows without any period condition.
						dwrkSuma1 = new Collection<Condicion>();
						dwrkSuma2 = new Collection<Condicion>();
						dwrkSuma3 = new Collection<Condicion>();

						if (Convert.ToInt16(l_0LQ["NUMDEC"]) != 99)
						{
							// This single Condicion instance is shared by all three lists; each
							// later condition gets its own new instance, so the shared one is
							// never changed after being added.
							dwrkCondicion = new Condicion();

							dwrkCondicion.Campo = "NUMPER";
							dwrkCondicion.Relacion = (Int16)ValoresComparacion.IGUAL;
							dwrkCondicion.Valor = Convert.ToString(l_0LQ["NUMDEC"]);

							dwrkSuma1.Add(dwrkCondicion);
							dwrkSuma2.Add(dwrkCondicion);
							dwrkSuma3.Add(dwrkCondicion);
						}

						// The lists split AE rows by TIPEST: dwrkSuma1 takes TIPEST 1, dwrkSuma2
						// TIPEST 7, and dwrkSuma3 every TIPEST other than 1 and 7.
						dwrkCondicion = new Condicion();
						dwrkCondicion.Campo = "TIPEST";
						dwrkCondicion.Relacion = (Int16)ValoresComparacion.IGUAL;
						dwrkCondicion.Valor = "1";
						dwrkSuma1.Add(dwrkCondicion);

						dwrkCondicion = new Condicion();
						dwrkCondicion.Campo = "TIPEST";
						dwrkCondicion.Relacion = (Int16)ValoresComparacion.IGUAL;
						dwrkCondicion.Valor = "7";
						dwrkSuma2.Add(dwrkCondicion);

						dwrkCondicion = new Condicion();
						dwrkCondicion.Campo = "TIPEST";
						dwrkCondicion.Relacion = (Int16)ValoresComparacion.DISTINTO;
						dwrkCondicion.Valor = "1";
						dwrkSuma3.Add(dwrkCondicion);

						dwrkCondicion = new Condicion();
						dwrkCondicion.Campo = "TIPEST";
						dwrkCondicion.Relacion = (Int16)ValoresComparacion.DISTINTO;
						dwrkCondicion.Valor = "7";
						dwrkSuma3.Add(dwrkCondicion);

						// Rows with TIPEST 1 or 7 contribute their RENORD column, the others their
						// DIFER2 column; the total matters only when negative, as losses that
						// lower GANPAE before the reduction.
						decimal dwrkPerdidas = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma1, pTabla0AE, pEstado, "RENORD", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma2, pTabla0AE, pEstado, "RENORD", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma3, pTabla0AE, pEstado, "DIFER2", ref pTablaActual);

						// Example: GANPAE 10000 and dwrkPerdidas -2000 give a base of 8000, scaled
						// by TIPRED / CIEN; with dwrkPerdidas -12000 the base would be negative
						// and REDUCC is 0. A zero or positive total leaves GANPAE itself as the
						// base.
						if (dwrkPerdidas < 0)
						{
							if (Convert.ToDecimal(l_0LQ["GANPAE"]) + dwrkPerdidas < 0)
							{
								HAPFUtilCalculo.Calcula("REDUCC", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
							}
							else
							{
								HAPFUtilCalculo.Calcula("REDUCC", (Convert.ToDecimal(l_0LQ["GANPAE"]) + dwrkPerdidas) *
														  Convert.ToDecimal(l_0LQ["TIPRED"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
							}
						}
						else
						{
							HAPFUtilCalculo.Calcula("REDUCC", (Convert.ToDecimal(l_0LQ["GANPAE"]) *
													  Convert.ToDecimal(l_0LQ["TIPRED"]) / pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, pNomTablaAsig, pTDefecto);
						}

						// TIPRED is cleared whenever the resulting REDUCC is zero, for example
						// when losses absorbed all of GANPAE, so the row never keeps a nonzero
						// TIPRED beside a zero REDUCC.
						if(Convert.ToDecimal(l_0LQ["REDUCC"]) == 0)
						{
							HAPFUtilCalculo.Calcula("TIPRED", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
						}
					}
					else
					{
						// Without NETACT both fields are forced to zero, so CUOEFE below equals
						// CUOIGE.
						HAPFUtilCalculo.Calcula("REDUCC", (decimal)0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
						HAPFUtilCalculo.Calcula("TIPRED", (decimal)0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
					}

					//Calcula las cuotas
					HAPFUtilCalculo.Calcula("CUOEFE", Convert.ToDecimal(l_0LQ["CUOIGE"]) - Convert.ToDecimal(l_0LQ["REDUCC"])
						, pParametrosGenerales, pNomTablaAsig, pTDefecto);

					// BLIGAH is split across bands bounded by LIMITE2 to LIMITE5_BLIAHO, each
					// slice multiplied by its PORCENn_BLIAHO: lower bands use their full width,
					// the band holding BLIGAH uses the partial amount, higher bands get 0. Example
					// with LIMITE2 1000, LIMITE3 5000, PORCEN1 0.1, PORCEN2 0.2 and BLIGAH 3000:
					// DOBI0 100, DOBI1 400, the rest 0. Every branch writes all five fields, so
					// the sum below never mixes in a value left in the row from before.
					if (Convert.ToDecimal(l_0LQ["BLIGAH"]) <= pParametrosGenerales.Constantes["LIMITE2_BLIAHO"])
					{
						HAPFUtilCalculo.Calcula("DOBI0", Convert.ToDecimal(l_0LQ["BLIGAH"]) * pParametrosGenerales.Constantes["PORCEN1_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
						HAPFUtilCalculo.Calcula("DOBI1", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
						HAPFUtilCalculo.Calcula("DOBI2", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
						HAPFUtilCalculo.Calcula("DOBI3", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
						HAPFUtilCalculo.Calcula("PPCOBIE4", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
					}
					else
					{
						if (Convert.ToDecimal(l_0LQ["BLIGAH"]) <= pParametrosGenerales.Constantes["LIMITE3_BLIAHO"])
						{
							HAPFUtilCalculo.Calcula("DOBI0", pParametrosGenerales.Constantes["LIMITE2_BLIAHO"] * pParametrosGenerales.Constantes["PORCEN1_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
							HAPFUtilCalculo.Calcula("DOBI1", (Convert.ToDecimal(l_0LQ["BLIGAH"]) - pParametrosGenerales.Constantes["LIMITE2_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN2_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
							HAPFUtilCalculo.Calcula("DOBI2", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
							HAPFUtilCalculo.Calcula("DOBI3", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
							HAPFUtilCalculo.Calcula("PPCOBIE4", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
						}
						else
						{
							if (Convert.ToDecimal(l_0LQ["BLIGAH"]) <= pParametrosGenerales.Constantes["LIMITE4_BLIAHO"])
							{
								HAPFUtilCalculo.Calcula("DOBI0", pParametrosGenerales.Constantes["LIMITE2_BLIAHO"] * pParametrosGenerales.Constantes["PORCEN1_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
								HAPFUtilCalculo.Calcula("DOBI1", (pParametrosGenerales.Constantes["LIMITE3_BLIAHO"] - pParametrosGenerales.Constantes["LIMITE2_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN2_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
								HAPFUtilCalculo.Calcula("DOBI2", (Convert.ToDecimal(l_0LQ["BLIGAH"]) - pParametrosGenerales.Constantes["LIMITE3_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN3_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
								HAPFUtilCalculo.Calcula("DOBI3", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
								HAPFUtilCalculo.Calcula("PPCOBIE4", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
							}
							else
							{
								if (Convert.ToDecimal(l_0LQ["BLIGAH"]) <= pParametrosGenerales.Constantes["LIMITE5_BLIAHO"])
								{
									HAPFUtilCalculo.Calcula("DOBI0", pParametrosGenerales.Constantes["LIMITE2_BLIAHO"] * pParametrosGenerales.Constantes["PORCEN1_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
									HAPFUtilCalculo.Calcula("DOBI1", (pParametrosGenerales.Constantes["LIMITE3_BLIAHO"] - pParametrosGenerales.Constantes["LIMITE2_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN2_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
									HAPFUtilCalculo.Calcula("DOBI2", (pParametrosGenerales.Constantes["LIMITE4_BLIAHO"] - pParametrosGenerales.Constantes["LIMITE3_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN3_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
									HAPFUtilCalculo.Calcula("DOBI3", (Convert.ToDecimal(l_0LQ["BLIGAH"]) - pParametrosGenerales.Constantes["LIMITE4_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN4_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
									HAPFUtilCalculo.Calcula("PPCOBIE4", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
								}
								else
								{
									// Above LIMITE5_BLIAHO every lower band is full and only
									// PPCOBIE4 depends on BLIGAH.
									HAPFUtilCalculo.Calcula("DOBI0", pParametrosGenerales.Constantes["LIMITE2_BLIAHO"] * pParametrosGenerales.Constantes["PORCEN1_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
									HAPFUtilCalculo.Calcula("DOBI1", (pParametrosGenerales.Constantes["LIMITE3_BLIAHO"] - pParametrosGenerales.Constantes["LIMITE2_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN2_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
									HAPFUtilCalculo.Calcula("DOBI2", (pParametrosGenerales.Constantes["LIMITE4_BLIAHO"] - pParametrosGenerales.Constantes["LIMITE3_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN3_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
									HAPFUtilCalculo.Calcula("DOBI3", (pParametrosGenerales.Constantes["LIMITE5_BLIAHO"] - pParametrosGenerales.Constantes["LIMITE4_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN4_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
									HAPFUtilCalculo.Calcula("PPCOBIE4", (Convert.ToDecimal(l_0LQ["BLIGAH"]) - pParametrosGenerales.Constantes["LIMITE5_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN5_BLIAHO"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
								}
							}
						}
					}

					// CUOIES totals the five slices just written, so it must stay after the
					// banding above.
					HAPFUtilCalculo.Calcula("CUOIES", Convert.ToDecimal(l_0LQ["DOBI0"]) + Convert.ToDecimal(l_0LQ["DOBI1"]) + Convert.ToDecimal(l_0LQ["DOBI2"]) + Convert.ToDecimal(l_0LQ["DOBI3"]) + Convert.ToDecimal(l_0LQ["PPCOBIE4"]), pParametrosGenerales, pNomTablaAsig, pTDefecto);

					// DOBLEI is CUOIES relative to BLIGAH, scaled by CIEN; the zero test prevents
					// a decimal division by zero, which would throw. Example: CUOIES 500 on BLIGAH
					// 3000 gives 500 * CIEN / 3000.
					if (Convert.ToDecimal(l_0LQ["BLIGAH"]) == 0)
						HAPFUtilCalculo.Calcula("DOBLEI", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
					else
						HAPFUtilCalculo.Calcula("DOBLEI", Convert.ToDecimal(l_0LQ["CUOIES"]) * pParametrosGenerales.Constantes["CIEN"] / Convert.ToDecimal(l_0LQ["BLIGAH"]), pParametrosGenerales, pNomTablaAsig, pTDefecto);

					// IMPOR10 holds the fixed rate PORCEN_DA_20 * CIEN only when IMPOR9 is
					// nonzero; IMPOR11 below is computed either way and is zero whenever IMPOR9 is
					// zero.
					if (Convert.ToDecimal(l_0LQ["IMPOR9"]) != 0)
					{
						HAPFUtilCalculo.Calcula("IMPOR10", pParametrosGenerales.Constantes["PORCEN_DA_20"] * pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, pNomTablaAsig, pTDefecto);
					}
					else
					{
						HAPFUtilCalculo.Calcula("IMPOR10", (decimal)0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
					}

					HAPFUtilCalculo.Calcula("IMPOR11", Convert.ToDecimal(l_0LQ["IMPOR9"]) * pParametrosGenerales.Constantes["PORCEN_DA_20"], pParametrosGenerales, pNomTablaAsig, pTDefecto);

					// CUOTOT adds CUOEFE, CUOIES and IMPOR11, all written earlier in this
					// iteration; CalculoCuotaDiferencial starts from this column.
					HAPFUtilCalculo.Calcula("CUOTOT", Convert.ToDecimal(l_0LQ["CUOEFE"]) + Convert.ToDecimal(l_0LQ["CUOIES"]) + Convert.ToDecimal(l_0LQ["IMPOR11"]), pParametrosGenerales, pNomTablaAsig, pTDefecto);

				}

                // Set only after every row is processed; an exception in any row skips it, and
                // rows already handled keep their new values.
                retorno = true;
            }
			catch (FaultException<ValidationFault> e)
			{
				// Validation details are flattened into one string of "[key] message" pairs with
				// no separator between them.
				foreach (ValidationDetail m in e.Detail.Details)
				{
					vError += "[" + m.Key + "] " + m.Message; 
				}          
			}
			catch (FaultException<ExceptionFault> e)
			{
				// Keeps the code and text of a fault raised by a nested call such as
				// CuotaIntegraGeneral, so it is rewrapped with this method's context added.
				vError = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError; 
			}
			catch (Exception e) 
			{ 
				vError = e.Message; 
			}
			finally 
			{
				// Runs whether or not an exception was caught; a non-empty vError gets this
				// method's name and dumps of pTabla0LQ, pTabla0FA, pError and pAvisos joined with
				// "@", and is rethrown with code 0, replacing the return value.
				if (vError != "") 
				{ 
					vError = vError + System.Environment.NewLine + "WHAPF2017LogicaCalculoKCuotaDiferencial.CalculoCuotaIntegra@@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos); 
					throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0)); 
				} 
			} 

			return retorno; 
		} 

		/// <summary>
		/// Second stage: for each THAPF0LQ row turns CUOTOT into CUOLIQ, collects the RET* sums
		/// into TOTPAG, adds INCPER and writes CUODIF. It expects CUOTOT, TOTDED, RETENC and DECESP
		/// already present in the row; CUOTOT is the column CalculoCuotaIntegra writes.
		/// </summary>
		public override bool CalculoCuotaDiferencial(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0AE
			, Collection<Dictionary<string, object>[]> pTabla0CI, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0IR, Collection<Dictionary<string, object>[]> pTabla0CM
			, Collection<Dictionary<string, object>[]> pTabla0D2, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0TR, Collection<Dictionary<string, object>[]> pTabla0FA
			, Collection<Dictionary<string, object>[]> pTablaAux, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos) 
        {
			string vError = "";
			bool retorno = false;

			// pEstNiv keeps the caller's Estado and the finally block copies it back, so the
			// changes made here (cleared state, numPer1) do not reach the caller, even when an
			// exception is thrown.
			Estado pEstNiv = new Estado();
			pEstado.CopiarEstado(pEstNiv);
            try 
			{
				// Scratch sums, reassigned before each use; RETCAP uses wrkSuma1 to wrkSuma7 and
				// RETFON then reassigns wrkSuma1 to wrkSuma6, so no RETCAP value flows into
				// RETFON.
				decimal wrkSuma1 = 0;
				decimal wrkSuma2 = 0;
				decimal wrkSuma3 = 0;
				decimal wrkSuma4 = 0;
				decimal wrkSuma5 = 0;
				decimal wrkSuma6 = 0;
				decimal wrkSuma7 = 0;

				// Cleared once before the loop; afterwards only numPer1 is set per row.
				pEstado.BorrarEstado();

				Dictionary<string, object>[] pTabla0LQs = new Dictionary<string,object>[0];
				pTabla0LQs = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0LQ);

				foreach (Dictionary<string, object> l_0LQ in pTabla0LQs)
                {
					Dictionary<string, object> pTDefecto = l_0LQ;
					string pNomTablaAsig = "THAPF0LQ";

					// numPer1 is the per-row part of pEstado passed to every Sumatorio and
					// SumatorioCond call below and to the error context; NUMDEC 99 is mapped to 0
					// here.
					pEstado.numPer1 = Convert.ToInt16(l_0LQ["NUMDEC"]);

					if (pEstado.numPer1 == 99) { pEstado.numPer1 = 0; }

					pError = HAPFUtilFunciones.InformarDatosError(pEstado, pError, pParametrosGenerales, pTabla0FA, pTablaActual);

					//CALCULA CUOTA LIQUIDA

					HAPFUtilCalculo.Calcula("CUOLIQ", Convert.ToDecimal(l_0LQ["CUOTOT"]) - Convert.ToDecimal(l_0LQ["TOTDED"]),
					pParametrosGenerales, pNomTablaAsig, pTDefecto);

					// CUOLIQ is CUOTOT minus TOTDED floored at zero; for example CUOTOT 800 and
					// TOTDED 1000 store 0, not -200.
					if (Convert.ToDecimal(l_0LQ["CUOLIQ"]) < 0) { HAPFUtilCalculo.Calcula("CUOLIQ", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto); }

					//CALCULA RETENCIONES

					Collection<Condicion> dwrkSuma1 = new Collection<Condicion>();
					Condicion dwrkCondicion = new Condicion(); 
					
					dwrkCondicion.Campo = "ACTIVI";
					dwrkCondicion.Relacion = (Int16)ValoresComparacion.IGUAL;
					dwrkCondicion.Valor = "2";
					dwrkSuma1.Add(dwrkCondicion);

					// RETPRO adds the AE RETPAG column for ACTIVI 2 and for ACTIVI 3, summed
					// separately and then added.
					decimal dwrkRP2 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma1, pTabla0AE, pEstado, "RETPAG", ref pTablaActual);

					Collection<Condicion> dwrkSuma2 = new Collection<Condicion>();
					dwrkCondicion = new Condicion();
					dwrkCondicion.Campo = "ACTIVI";
					dwrkCondicion.Relacion = (Int16)ValoresComparacion.IGUAL;
					dwrkCondicion.Valor = "3";
					dwrkSuma2.Add(dwrkCondicion);

					decimal dwrkRP3 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma2, pTabla0AE, pEstado, "RETPAG", ref pTablaActual);

					HAPFUtilCalculo.Calcula("RETPRO", dwrkRP2 + dwrkRP3, pParametrosGenerales, pNomTablaAsig, pTDefecto);

					Collection<Condicion> dwrkSuma3 = new Collection<Condicion>();
					dwrkCondicion = new Condicion();
					dwrkCondicion.Campo = "ACTIVI";
					dwrkCondicion.Relacion = (Int16)ValoresComparacion.IGUAL;
					dwrkCondicion.Valor = "4";
					dwrkSuma3.Add(dwrkCondicion);
					// RETAGR and RETEMP take the same AE column for ACTIVI 4 and ACTIVI 1.
					HAPFUtilCalculo.Calcula("RETAGR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma3, pTabla0AE, pEstado, "RETPAG", ref pTablaActual), 
					pParametrosGenerales, pNomTablaAsig, pTDefecto);

					Collection<Condicion> dwrkSuma4 = new Collection<Condicion>();
					dwrkCondicion = new Condicion();
					dwrkCondicion.Campo = "ACTIVI";
					dwrkCondicion.Relacion = (Int16)ValoresComparacion.IGUAL;
					dwrkCondicion.Valor = "1";
					dwrkSuma4.Add(dwrkCondicion);
					HAPFUtilCalculo.Calcula("RETEMP", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma4, pTabla0AE, pEstado, "RETPAG", ref pTablaActual), 
					pParametrosGenerales, pNomTablaAsig, pTDefecto);

					// The row's RETPAG is not the AE RETPAG column: it is the unfiltered sum of
					// PAGFRA over the AE rows.
					HAPFUtilCalculo.Calcula("RETPAG", HAPFUtilCalculo.Sumatorio(pTabla0AE, pEstado, "PAGFRA", pParametrosGenerales, ref pTablaActual),
					pParametrosGenerales, pNomTablaAsig, pTDefecto);

					Collection<Condicion> dwrkSuma5 = new Collection<Condicion>();
					dwrkCondicion = new Condicion();
					dwrkCondicion.Campo = "TIPO";
					dwrkCondicion.Relacion = (Int16)ValoresComparacion.IGUAL;
					dwrkCondicion.Valor = "2";
					dwrkSuma5.Add(dwrkCondicion);
					// RETARR sums RENRET of CI rows with TIPO 2.
					HAPFUtilCalculo.Calcula("RETARR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma5, pTabla0CI, pEstado, "RENRET", ref pTablaActual), 
					pParametrosGenerales, pNomTablaAsig, pTDefecto);

					// RETCAP is the plain sum of seven CM columns with no condition.
					wrkSuma1 = HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "RDIVGE", pParametrosGenerales, ref pTablaActual);
					wrkSuma2 = HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "RDIVSO", pParametrosGenerales, ref pTablaActual);
					wrkSuma3 = HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "RINTCC", pParametrosGenerales, ref pTablaActual);
					wrkSuma4 = HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "RINTOB", pParametrosGenerales, ref pTablaActual);
					wrkSuma5 = HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "ROPERA", pParametrosGenerales, ref pTablaActual);
					wrkSuma6 = HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "ROTROS", pParametrosGenerales, ref pTablaActual);
					wrkSuma7 = HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "RRESTO", pParametrosGenerales, ref pTablaActual);

					HAPFUtilCalculo.Calcula("RETCAP", wrkSuma1 + wrkSuma2 + wrkSuma3 + wrkSuma4 + wrkSuma5 + wrkSuma6 + wrkSuma7, pParametrosGenerales, pNomTablaAsig, pTDefecto);

					Collection<Condicion> dwrkSuma6 = new Collection<Condicion>();
					dwrkCondicion = new Condicion();
					dwrkCondicion.Campo = "TIPO";
					dwrkCondicion.Relacion = (Int16)ValoresComparacion.IGUAL;
					dwrkCondicion.Valor = "10";
					dwrkSuma6.Add(dwrkCondicion);
					// RETFON gathers GP amounts: GANIMP for TIPO 10, 4 and 6, IPRCAN and IMAXI for
					// TIPO 6, and a TIPO 11 term.
					wrkSuma1 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma6, pTabla0GP, pEstado, "GANIMP", ref pTablaActual);

					Collection<Condicion> dwrkSuma7 = new Collection<Condicion>();
					dwrkCondicion = new Condicion();
					dwrkCondicion.Campo = "TIPO";
					dwrkCondicion.Relacion = (Int16)ValoresComparacion.IGUAL;
					dwrkCondicion.Valor = "4";
					dwrkSuma7.Add(dwrkCondicion);
					wrkSuma2 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma7, pTabla0GP, pEstado, "GANIMP", ref pTablaActual);

					Collection<Condicion> dwrkSuma8 = new Collection<Condicion>();
					dwrkCondicion = new Condicion();
					dwrkCondicion.Campo = "TIPO";
					dwrkCondicion.Relacion = (Int16)ValoresComparacion.IGUAL;
					dwrkCondicion.Valor = "6";
					dwrkSuma8.Add(dwrkCondicion);
					wrkSuma3 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma8, pTabla0GP, pEstado, "GANIMP", ref pTablaActual);
					// dwrkSuma8 is reused for three columns because the filter is the same.
					wrkSuma4 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma8, pTabla0GP, pEstado, "IPRCAN", ref pTablaActual);
					wrkSuma5 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma8, pTabla0GP, pEstado, "IMAXI", ref pTablaActual);

					Collection<Condicion> dwrkSuma9 = new Collection<Condicion>();
					dwrkCondicion = new Condicion();
					dwrkCondicion.Campo = "TIPO";
					dwrkCondicion.Relacion = (Int16)ValoresComparacion.IGUAL;
					dwrkCondicion.Valor = "11";
					dwrkSuma9.Add(dwrkCondicion);
					// The TIPO 11 term uses the two-column SumatorioCond over BESRET and PORCEN,
					// divided by CIEN.
					wrkSuma6 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma9, pTabla0GP, pEstado, "BESRET", "PORCEN", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"];

					HAPFUtilCalculo.Calcula("RETFON", wrkSuma1 + wrkSuma2 + wrkSuma3 + wrkSuma4 + wrkSuma5 + wrkSuma6, 
					pParametrosGenerales, pNomTablaAsig, pTDefecto);

					Collection<Condicion> dwrkSuma10 = new Collection<Condicion>();
					dwrkCondicion = new Condicion();
					dwrkCondicion.Campo = "TIPO";
					dwrkCondicion.Relacion = (Int16)ValoresComparacion.IGUAL;
					dwrkCondicion.Valor = "1";
					dwrkSuma10.Add(dwrkCondicion);
					wrkSuma1 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma10, pTabla0IR, pEstado, "RETENC", ref pTablaActual);

					// RETTFI sums RETENC of IR rows with TIPO 1.
					HAPFUtilCalculo.Calcula("RETTFI", wrkSuma1, pParametrosGenerales, pNomTablaAsig, pTDefecto);

					// TOTPAG includes the row's own RETENC, which this method reads but does not
					// compute, together with the eight columns written just above.
					HAPFUtilCalculo.Calcula("TOTPAG", Convert.ToDecimal(l_0LQ["RETENC"]) +
					Convert.ToDecimal(l_0LQ["RETPRO"]) +
					Convert.ToDecimal(l_0LQ["RETAGR"]) +
					Convert.ToDecimal(l_0LQ["RETPAG"]) +
					Convert.ToDecimal(l_0LQ["RETARR"]) +
					Convert.ToDecimal(l_0LQ["RETCAP"]) +
					Convert.ToDecimal(l_0LQ["RETFON"]) +
					Convert.ToDecimal(l_0LQ["RETTFI"]) + 
					Convert.ToDecimal(l_0LQ["RETEMP"]), pParametrosGenerales, pNomTablaAsig, pTDefecto);

					// Runs the option/retention step of
					// WHAPFLogicaCalculoKOpcionTributariaRetenciones for each LQ row, passing the
					// whole pTabla0LQ collection, pEstado as set for this row and the flag true;
					// it sits after TOTPAG and before INCPER and CUODIF.
					retorno = WHAPFLogicaCalculoKOpcionTributariaRetenciones.GetInstance().CalculoKOpcionTribRet.CalculoOpcTributRetenciones(pParametrosGenerales, pTabla0LQ, pTabla0MO, pTabla0CM, pTabla0TR, pTabla0AE, pTabla0FA, pTablaAux, pEstado, true, ref pTablaActual, ref pError, ref pAvisos);

					Collection<Condicion> dwrkSuma11 = new Collection<Condicion>();
					dwrkCondicion = new Condicion();
					dwrkCondicion.Campo = "TIPO";
					dwrkCondicion.Relacion = (Int16)ValoresComparacion.IGUAL;
					dwrkCondicion.Valor = "3";
					dwrkSuma11.Add(dwrkCondicion);
					// INCPER adds IMPOR1 to IMPOR5 of D2 rows with TIPO 3, reusing one condition
					// list for the five sums.
					HAPFUtilCalculo.Calcula("INCPER", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma11, pTabla0D2, pEstado, "IMPOR1", ref pTablaActual) +
					HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma11, pTabla0D2, pEstado, "IMPOR2", ref pTablaActual) +
					HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma11, pTabla0D2, pEstado, "IMPOR3", ref pTablaActual) +
					HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma11, pTabla0D2, pEstado, "IMPOR4", ref pTablaActual) +
					HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, dwrkSuma11, pTabla0D2, pEstado, "IMPOR5", ref pTablaActual), pParametrosGenerales, pNomTablaAsig, pTDefecto);

					// CUODIF is CUOLIQ + INCPER - TOTPAG - DECESP, and a negative result is kept;
					// example: 900 + 50 - 700 - 0 = 250.
					decimal dwrkCuoDif = Convert.ToDecimal(l_0LQ["CUOLIQ"]) + Convert.ToDecimal(l_0LQ["INCPER"]) - Convert.ToDecimal(l_0LQ["TOTPAG"]) - Convert.ToDecimal(l_0LQ["DECESP"]);

					// When HAPFParametros.Puesto is 523, a positive result below 1 is stored as 0:
					// 0.6 becomes 0, while 1.2 and -0.4 are stored as computed. Any other Puesto
					// stores the value unchanged.
					if (HAPFParametros.Puesto == 523 && dwrkCuoDif > 0 && dwrkCuoDif < 1)
					{
						HAPFUtilCalculo.Calcula("CUODIF", 0, pParametrosGenerales, pNomTablaAsig, pTDefecto);
					}
					else
					{
						HAPFUtilCalculo.Calcula("CUODIF", dwrkCuoDif, pParametrosGenerales, pNomTablaAsig, pTDefecto);
					}
				}
				// Reached only when every row was processed without a caught exception.
				retorno = true;
			}
			catch (FaultException<ValidationFault> e)
			{
				foreach (ValidationDetail m in e.Detail.Details)
				{
					vError += "[" + m.Key + "] " + m.Message; 
				}          
			}
			catch (FaultException<ExceptionFault> e)
			{
				vError = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError; 
			}
			catch (Exception e)
			{
				vError = e.Message;
			}
			finally 
			{
				// Restores the caller's Estado first, so it is put back both on success and before
				// the fault is thrown.
				pEstNiv.CopiarEstado(pEstado);

				if (vError != "")
				{
					// The dump covers every argument, joined with "@" after the method name, and
					// is rethrown with code 0.
					vError = vError + System.Environment.NewLine + "WHAPF2017LogicaCalculoKCuotaDiferencial.CalculoCuotaDiferencial@@" 
						+ HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pTabla0CI) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pTabla0GP) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pTabla0IR) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pTabla0D2) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pTabla0TR) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pEstado) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pError) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pAvisos);
					throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
				}
			} 
			return retorno; 
		} 

		/// <summary>
		/// Maps BLIGGR onto bands bounded by LIMITE1 to LIMITE8_BLIGGR: HASTA is the band's lower
		/// limit, IMPOR1 the fixed CUOINTn amount, PORCEN the band rate times CIEN, RESTO the
		/// excess over HASTA, and IMPOR8 = IMPOR1 + RESTO * rate. From IMPOR8 it derives TIPMED,
		/// the MINORACION_CUOTA deduction and CUOIGE. All results are returned by ref; returns true
		/// unless an exception is caught.
		/// </summary>
		public override bool CuotaIntegraGeneral(Generales pParametrosGenerales, decimal pwrkBliggr, ref decimal pwrkHasta,
			ref decimal pwrkImpor1, ref decimal pwrkResto, ref decimal pwrkImpor2, ref decimal pwrkCuoige, ref decimal pwrkTipMed,
			ref decimal pwrkPorcen, ref decimal pwrkImpor8, ref decimal pwrkDedGen) 
        {
			string vError = "";
			bool _retorno = false;

            try
            {
				// *** OBTENER LÍMITE INTEGRA GENERAL ***//
				if (pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE1_BLIGGR"])
				{
					// At or below LIMITE1 every band output is zero, which also makes IMPOR2 and
					// TIPMED zero further down.
					pwrkHasta = 0;
					pwrkImpor1 = 0;
					pwrkPorcen = 0;
					pwrkResto = 0;
					pwrkImpor8 = 0;
				}

				// Band tests are separate ifs, not else-if; with ascending limits only one of them
				// holds, and with overlapping limits the last matching band would overwrite the
				// earlier ones.
				if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE1_BLIGGR"] && pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE2_BLIGGR"])
				{
					pwrkHasta = pParametrosGenerales.Constantes["LIMITE1_BLIGGR"];
					pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT1_BLIGGR"];
					pwrkPorcen = pParametrosGenerales.Constantes["PORCEN1_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
					pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN1_BLIGGR"];

				}

				// Example with LIMITE2 2000, LIMITE3 5000, CUOINT2 150, PORCEN2 0.2 and BLIGGR
				// 3000: this band matches, HASTA 2000, IMPOR1 150, IMPOR8 150 + 1000 * 0.2 = 350.
				if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE2_BLIGGR"] && pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE3_BLIGGR"])
				{
					pwrkHasta = pParametrosGenerales.Constantes["LIMITE2_BLIGGR"];
					pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT2_BLIGGR"];
					pwrkPorcen = pParametrosGenerales.Constantes["PORCEN2_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
					pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN2_BLIGGR"];
				}

				if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE3_BLIGGR"] && pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE4_BLIGGR"])
				{
					pwrkHasta = pParametrosGenerales.Constantes["LIMITE3_BLIGGR"];
					pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT3_BLIGGR"];
					pwrkPorcen = pParametrosGenerales.Constantes["PORCEN3_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
					pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN3_BLIGGR"];
				}

				if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE4_BLIGGR"] && pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE5_BLIGGR"])
				{
					pwrkHasta = pParametrosGenerales.Constantes["LIMITE4_BLIGGR"];
					pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT4_BLIGGR"];
					pwrkPorcen = pParametrosGenerales.Constantes["PORCEN4_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
					pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN4_BLIGGR"];
				}

				if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE5_BLIGGR"] && pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE6_BLIGGR"])
				{
					pwrkHasta = pParametrosGenerales.Constantes["LIMITE5_BLIGGR"];
					pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT5_BLIGGR"];
					pwrkPorcen = pParametrosGenerales.Constantes["PORCEN5_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
					pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN5_BLIGGR"];
				}

				if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE6_BLIGGR"] && pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE7_BLIGGR"])
				{
					pwrkHasta = pParametrosGenerales.Constantes["LIMITE6_BLIGGR"];
					pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT6_BLIGGR"];
					pwrkPorcen = pParametrosGenerales.Constantes["PORCEN6_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
					pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN6_BLIGGR"];
				}

				if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE7_BLIGGR"] && pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE8_BLIGGR"])
				{
					pwrkHasta = pParametrosGenerales.Constantes["LIMITE7_BLIGGR"];
					pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT7_BLIGGR"];
					pwrkPorcen = pParametrosGenerales.Constantes["PORCEN7_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
					pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN7_BLIGGR"];
				}

				// The top band has no upper limit.
				if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE8_BLIGGR"])
				{
					pwrkHasta = pParametrosGenerales.Constantes["LIMITE8_BLIGGR"];
					pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT8_BLIGGR"];
					pwrkPorcen = pParametrosGenerales.Constantes["PORCEN8_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
					pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN8_BLIGGR"];
				}

				// Applies to whichever band matched; at or below LIMITE1, RESTO keeps the zero set
				// above. In the example, RESTO is 3000 - 2000 = 1000.
				if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE1_BLIGGR"])
				{
					pwrkResto = pwrkBliggr - pwrkHasta;
				}

				// PORCEN was stored multiplied by CIEN, so dividing by CIEN restores the band
				// rate; IMPOR2 is RESTO times that rate, equal to IMPOR8 - IMPOR1 up to decimal
				// rounding (1000 * 0.2 = 200 in the example).
				pwrkImpor2 = pwrkResto * (pwrkPorcen / pParametrosGenerales.Constantes["CIEN"]);

				//Calcula el tipo medio
				if (pwrkBliggr != 0)
					pwrkTipMed = pwrkImpor8 * pParametrosGenerales.Constantes["CIEN"] / pwrkBliggr;
				else
					pwrkTipMed = 0;

                // TIPMED, computed just above, is IMPOR8 * CIEN / BLIGGR and is zero when BLIGGR
                // is zero to avoid a division by zero; in the example, 350 * CIEN / 3000. The
                // deduction applies only to a positive BLIGGR.
                if (pwrkBliggr > 0)
                    pwrkDedGen = pParametrosGenerales.Constantes["MINORACION_CUOTA"];
                else
                    pwrkDedGen = 0;

                // CUOIGE is IMPOR8 less the deduction, floored at zero, and a deduction equal to
                // IMPOR8 also gives zero; example: IMPOR8 350 with a deduction of 400 yields 0.
                if (pwrkDedGen < pwrkImpor8)
                    pwrkCuoige = pwrkImpor8 - pwrkDedGen;
                else
                    pwrkCuoige = 0;

				// On a caught exception the finally block throws, unless vError ended up empty, in
				// which case false is returned with the outputs as far as they got.
				_retorno = true;
			}
			catch (FaultException<ValidationFault> e)
			{
				foreach (ValidationDetail m in e.Detail.Details)
				{
					vError += "[" + m.Key + "] " + m.Message;
				}
			}
			catch (FaultException<ExceptionFault> e)
			{
				vError = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
			}
			catch (Exception e)
			{
				vError = e.Message;
			}
			finally
			{
				if (vError != "")
				{
					// Dumps the input and all nine outputs as they stood when the exception
					// occurred.
					vError = vError + System.Environment.NewLine + "WHAPF2017LogicaCalculoKCuotaDiferencial.CuotaIntegraGeneral@@" 
						+ HAPFUtilTratamientoErrores.Error(pwrkBliggr) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pwrkHasta) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pwrkImpor1) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pwrkResto) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pwrkImpor2) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pwrkCuoige) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pwrkTipMed) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pwrkPorcen) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pwrkImpor8) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pwrkDedGen);
					throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
				}
			}

			return _retorno;
		}

		/// <summary>
		/// For each THAPF0DE row finds the matching THAPF0LQ row and writes RESULT and CUOTLP from
		/// its CUODIF. Returns false with pError.Codigo 113 when a COMPLEM "S" row ends with a
		/// negative RESULT outside the pEsUnaLp "S" case; otherwise true, unless a caught exception
		/// is rethrown.
		/// </summary>
		public override bool Calcula0000B(Generales pParametrosGenerales, int pEsInidividual, string pEsUnaLp, Collection<Dictionary<string, object>[]> pTabla0DE
			, Collection<Dictionary<string, object>[]> pTabla0LQ,Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual
			, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
		{
			string vError = string.Empty;
			bool retorno = false;
			// Set by any qualifying DE row and never cleared, so a single such row makes the whole
			// call report code 113.
			bool retornoDeudaNegarjativa = false;
			string nomTabla = string.Empty;

			// pEstNiv keeps the caller's Estado so it can be copied back after the loop and in the
			// finally block.
			Estado pEstNiv = new Estado();
			pEstado.CopiarEstado(pEstNiv);

			try{
				pEstado.numAct = 0;

				foreach (Dictionary<string, object> l_0DE in HAPFUtilDiccionario.TablaCorrespondiente(pTabla0DE))
				{
					Dictionary<string, object> pTDefecto = l_0DE;
					nomTabla = "THAPF0DE";

					pEstado.BorrarEstado();
					// With pEsInidividual 2 the LQ row is looked up by the DE row's NUMDEC; any
					// other value uses 99 for every DE row.
					if (pEsInidividual == 2) pEstado.numDec = Convert.ToInt16(l_0DE["NUMDEC"], CultureInfo.InvariantCulture);
					else  pEstado.numDec = 99;

					pEstado.nomTabla = "THAPF0LQ";

					// Tabla returns one THAPF0LQ row for the state just set; its CUODIF must
					// already have been written by CalculoCuotaDiferencial.
					Dictionary<string, object> l_0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

					// RESULT is CUODIF + IMPREC + IMPSAN + IMPINT - CUOPRO; example: 500 + 20 + 0
					// + 5 - 600 = -75.
					decimal m_CUOLIQ = Convert.ToDecimal(l_0LQ["CUODIF"]) + Convert.ToDecimal(l_0DE["IMPREC"]) 
							+ Convert.ToDecimal(l_0DE["IMPSAN"]) + Convert.ToDecimal(l_0DE["IMPINT"]) - Convert.ToDecimal(l_0DE["CUOPRO"]);
					HAPFUtilCalculo.Calcula("RESULT", m_CUOLIQ, pParametrosGenerales, nomTabla, pTDefecto);
					// Unless pEsUnaLp is exactly "S", CUOTLP gets the string "0" and a negative
					// RESULT on a COMPLEM "S" row raises the flag; RESULT is read back from l_0DE,
					// which is pTDefecto, after the Calcula above. In the example, -75 with
					// COMPLEM "S" leads to code 113.
					if (pEsUnaLp !="S")
                    {
						HAPFUtilCalculo.Calcula("CUOTLP", "0", pParametrosGenerales, nomTabla, pTDefecto);
						if (l_0DE["COMPLEM"].ToString() == "S" && Convert.ToDecimal(l_0DE["RESULT"], CultureInfo.InvariantCulture) < 0) retornoDeudaNegarjativa = true;
					}
					else
                    {
						// In the "S" case CUOTLP leaves out IMPREC, IMPSAN and IMPINT (500 - 600 =
						// -100), and no negative check is made.
						m_CUOLIQ = Convert.ToDecimal(l_0LQ["CUODIF"]) - Convert.ToDecimal(l_0DE["CUOPRO"]);
						HAPFUtilCalculo.Calcula("CUOTLP", m_CUOLIQ, pParametrosGenerales, nomTabla, pTDefecto);
					}
				}
				// The state is restored here and again in the finally block.
				pEstNiv.CopiarEstado(pEstado);

				// The flag is reported through pError.Codigo, not an exception, and the method
				// returns false.
				if(retornoDeudaNegarjativa)
                {
					pError.Codigo = 113;
                }
                else
                {
					retorno = true;
				}
			}
			catch (FaultException<ValidationFault> e)
			{
				foreach (ValidationDetail m in e.Detail.Details)
				{
					vError += "[" + m.Key + "] " + m.Message; 
				}          
			}
			catch (FaultException<ExceptionFault> e)
			{
				vError = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError; 
			}
			catch (Exception e)
			{
				vError = e.Message;
			}
			finally 
			{
				// Restores the caller's Estado before a possible throw.
				pEstNiv.CopiarEstado(pEstado);

				if (vError != "")
				{
					// Appends the method name and dumps of every argument, joined with "@", and
					// rethrows with code 0.
					vError = vError + System.Environment.NewLine + "WHAPF2017LogicaCalculoKCuotaDiferencial.Calcula0000B@@" 
						+ HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pTabla0DE) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pEstado) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pError) + "@" 
						+ HAPFUtilTratamientoErrores.Error(pAvisos);

					throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));

				}
			} 
			return retorno;
		}

	}
}
