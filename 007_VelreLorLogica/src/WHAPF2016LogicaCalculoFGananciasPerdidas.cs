namespace VelreLor.Logica
{
	using VelreLor.Negocio;
	using VelreLor.Utilidades;
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.ServiceModel;
	using FensaFen.Negocio;
	using FensaFen.Utilidades;

	/// <summary>
	/// Has no fields of its own, so all state travels through the parameters: the Generales
	/// constants, the table collections, the Estado cursor and the error objects passed by
	/// reference.
	/// </summary>
	public class WHAPF2016LogicaCalculoFGananciasPerdidas : WHAPFAbsLogicaCalculoFGananciasPerdidas
	{
		/// <summary>
		/// Recalculates the THAPF0GP element selected by pEstado and reads the matching THAPF0FA
		/// record for the age and GRADEP tests. pEstado.tipo picks the formula set: 1 writes
		/// GANELE, GANIMP and the reinvestment fields, while 2 and 5 write GABIDE and GABIGI. Any
		/// other tipo skips all calculations and returns true after the reads. Returns false with
		/// pError set on a rule violation, and throws a FaultException on any unexpected exception.
		/// </summary>
		public override bool CalculaF1000(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, bool pMostrarMensaje, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
		{
			// Holds the text of a caught exception; finally rethrows only when it is non-empty, so
			// an early return with an error code leaves it empty and the method returns false
			// normally.
			string errorCas = "";
			bool isCorrecto = false;
			// Snapshot of the caller's cursor. pEstado is repointed at other tables and element
			// numbers below, and finally writes this copy back, so the caller gets its Estado
			// unchanged on every exit path, early returns included.
			Estado lestado = new Estado();
			pEstado.CopiarEstado(lestado);
			
			try
			{
				bool esTras = false;
				bool esPmi65 = false;
				Dictionary<string, object> reg0 = new Dictionary<string, object>();
				// reg0GP is the element being calculated. Every Calcula call below writes into
				// this same dictionary and later lines read those fields back, so the order of the
				// calls matters.
				reg0 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0GP,  pEstado, ref pTablaActual);
				
				Dictionary<string, object> reg0GP = reg0 ;			   
				string nombreTabla0 = "THAPF0GP";
			
				// numEle is cleared before TablaSelect; the returned list vlistaTablaGP is what
				// the TIPELE 3 date test scans further down.
				pEstado.numEle = 0;
				Dictionary<string, object>[] vlistaTablaGP = new Dictionary<string, object>[0];
									
				vlistaTablaGP = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0GP,  pEstado, ref pTablaActual);
			 
				// Repoints the cursor at THAPF0FA, keeping only numPer1 from the snapshot, so reg1
				// is the FA record for that numPer1; it supplies GRADEP and FECNAC for the tipo 1
				// flags.
				pEstado.BorrarEstado();
				pEstado.nomTabla = "THAPF0FA";
				pEstado.numPer1 = lestado.numPer1;
				Dictionary<string, object> reg1 = new Dictionary<string, object>();
				reg1 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA,  pEstado, ref pTablaActual);
				
				// Writes the snapshot back, so the tipo branches test the caller's tipo and numEle
				// rather than the FA lookup state.
				lestado.CopiarEstado(pEstado);			
				
				// fechaAdquis is used only to count whole years up to 1996-12-31. It moves forward
				// by 1 day for 1992 or later, 2 days for 1988 to 1991 and 3 days for 1984 to 1987;
				// earlier dates stay as they are. For example, 1990-06-15 becomes 1990-06-17.
				DateTime fechaAdquis = Convert.ToDateTime(reg0GP["FECADQ"].ToString().Trim());
				if (fechaAdquis.Year >= 1992) { fechaAdquis = fechaAdquis.AddDays(1); }
				else if (fechaAdquis.Year >= 1988) {fechaAdquis = fechaAdquis.AddDays(2); }
				else if (fechaAdquis.Year >= 1984) {fechaAdquis = fechaAdquis.AddDays(3); }

                // tipo 1 branch. Its outputs are zeroed first, so any path that does not assign
                // them leaves 0 rather than an older value.
                if (pEstado.tipo == 1)
				{
					HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					HAPFUtilCalculo.Calcula("GANELE", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					HAPFUtilCalculo.Calcula("GANIMP", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, nombreTabla0, reg0GP);

					// PORCEN may not exceed the CIEN constant (8003). The check comes after the
					// zeroing, so a rejected element still has its results cleared.
					if (Convert.ToDecimal(reg0GP["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
					{
						pError.Codigo = 8003;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
				 	}

					// A transfer date before the acquisition date returns 8002; equal dates pass.
					if (Convert.ToDateTime(reg0GP["FECTRA"]).CompareTo(Convert.ToDateTime(reg0GP["FECADQ"])) < 0)
					{
						pError.Codigo = 8002;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
				 	}

					// The transfer must fall in HAPFDeclaraciones.AnnyoActual; any other year
					// returns 8001.
					if (Convert.ToInt16(Convert.ToDateTime(reg0GP["FECTRA"]).Year) != HAPFDeclaraciones.AnnyoActual)
					{
						pError.Codigo = 8001;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
				 	}

					// For TIPELE 3, the element fetched with numEle 1 must not have a later FECADQ
					// than this one (8008). numEle is put back here only on the success path; on
					// the error return, finally restores it from the snapshot.
					if (Convert.ToString(reg0GP["TIPELE"]) == "3")
					{
						short lnumeleOld = pEstado.numEle;
						pEstado.numEle = 1;
						if ( Convert.ToDateTime(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0GP, "FECADQ", pEstado, ref pTablaActual)).CompareTo(Convert.ToDateTime(reg0GP["FECADQ"])) > 0)
						{
							pError.Codigo = 8008;
							HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
							return isCorrecto;
						}
						pEstado.numEle = lnumeleOld;
					}

					// For a TIPELE other than 2 and 3, any row in vlistaTablaGP with TIPELE 3 that
					// was acquired before this element makes the method return 8009.
					if (Convert.ToString(reg0GP["TIPELE"]) != "2" && Convert.ToString(reg0GP["TIPELE"]) != "3")
					{
						foreach (Dictionary<string, object> reg0GD in vlistaTablaGP)
						{
							if (Convert.ToString(reg0GD["TIPELE"]) == "3")
							{
								if (Convert.ToDateTime(reg0GP["FECADQ"]).CompareTo(Convert.ToDateTime(reg0GD["FECADQ"])) > 0)
								{
									pError.Codigo = 8009;
									HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
									return isCorrecto;
								}
							}
						}
					}

					// COEFIC is chosen from constants by acquisition year: one value for 1994 and
					// earlier, then one per year from 1995 to 2016. Each test is independent, so
					// where they overlap the later one wins: 1994-12-31 first gets COEFIC_1994 and
					// is then overwritten with COEFIC_1995 by the next test.
					if (Convert.ToDateTime(reg0GP["FECADQ"]).Year <= 1994)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1994"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					// Matches a FECADQ in 1995, or one equal to 1994-12-31 once both are formatted
					// with HAPFDeclaraciones.FormatoFecha.
					DateTime fecha94 = new DateTime(1994, 12, 31);
					if (Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1995 || Convert.ToDateTime(reg0GP["FECADQ"]).ToString(HAPFDeclaraciones.FormatoFecha) == fecha94.ToString(HAPFDeclaraciones.FormatoFecha))
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1995"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1996)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1996"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1997)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1997"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1998)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1998"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1999)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1999"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2000)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2000"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2001)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2001"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2002)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2002"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2003)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2003"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2004)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2004"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2005)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2005"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2006)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2006"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2007)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2007"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2008)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2008"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2009)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2009"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2010)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2010"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2011)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2011"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2012)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2012"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2013)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2013"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2014)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2014"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2015)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2015"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					// An acquisition year after 2016 matches none of the tests, so VALADA below
					// uses whatever COEFIC the record already held.
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2016)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2016"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					// VALADA is VALADQ times COEFIC; for example, VALADQ 1000 with a COEFIC of
					// 1.05 gives 1050. Every gain and loss comparison below uses VALADA, not
					// VALADQ.
					HAPFUtilCalculo.Calcula("VALADA", Convert.ToDecimal(reg0GP["VALADQ"]) * Convert.ToDecimal(reg0GP["COEFIC"]), pParametrosGenerales, nombreTabla0, reg0GP);

					decimal numAnyos = 0;
					short numAnyosRe = 0;
					decimal coefRe = 0;

					// Only acquisitions before 1995 that show a gain get a COEFRE factor and a
					// GAGE06 share. The next block's condition is the exact complement and zeroes
					// both, so exactly one of the two blocks runs.
					if (Convert.ToDateTime(reg0GP["FECADQ"]).Year < 1995 && Convert.ToDecimal(reg0GP["VALTRA"]) > Convert.ToDecimal(reg0GP["VALADA"]))
					{
						// Counts years from the adjusted date to 1996-12-31, rounded up when not
						// whole. From 1990-06-17 that is 2389 days; 2389/365 is 6.545, which is
						// not an integer, so it becomes 7. An exact multiple of 365 days stays as
						// it is.
						numAnyos = Convert.ToDecimal(Convert.ToDateTime("1996-12-31").Subtract(fechaAdquis).Days) / 365;
						if (Convert.ToInt16(numAnyos) != numAnyos)
						{
							numAnyos = Convert.ToInt16(Math.Truncate(numAnyos)) + 1;
						}

						// numAnyosRe is numAnyos less the DOS constant; COEFRE is that count times
						// COEFRE_ANO_NORMAL.
						numAnyosRe = Convert.ToInt16(numAnyos - pParametrosGenerales.Constantes["DOS"]);

						coefRe = pParametrosGenerales.Constantes["COEFRE_ANO_NORMAL"];
						HAPFUtilCalculo.Calcula("COEFRE", coefRe * numAnyosRe, pParametrosGenerales, nombreTabla0, reg0GP);

						// More than 10 years replaces the product with the CIEN constant, which
						// makes the GAGE06 term in the GANELE formula below vanish.
						if (numAnyos > 10) HAPFUtilCalculo.Calcula("COEFRE", pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0GP);

						// GAGE06 is the gain scaled by the days held up to 2006-12-31 over the
						// days held up to FECTRA, both counted inclusively from the unadjusted
						// FECADQ. With a gain of 1000, 500 days to the end of 2006 and 1000 days
						// to transfer (each after the +1), GAGE06 is 1000 * 500 / 1000 = 500.
						HAPFUtilCalculo.Calcula("GAGE06", (Convert.ToDecimal(reg0GP["VALTRA"]) - Convert.ToDecimal(reg0GP["VALADA"])) * Convert.ToDecimal(Convert.ToDecimal(Convert.ToDateTime("2006-12-31").Subtract(Convert.ToDateTime(reg0GP["FECADQ"])).Days + 1) / Convert.ToDecimal(Convert.ToDateTime(reg0GP["FECTRA"]).Subtract(Convert.ToDateTime(reg0GP["FECADQ"])).Days + 1)), pParametrosGenerales, nombreTabla0, reg0GP);
	   				}

					// Acquisitions from 1995 on, and elements without a gain, get neither a COEFRE
					// factor nor a GAGE06 share.
					if (Convert.ToDateTime(reg0GP["FECADQ"]).Year >= 1995 || Convert.ToDecimal(reg0GP["VALTRA"]) <= Convert.ToDecimal(reg0GP["VALADA"]))
					{
						HAPFUtilCalculo.Calcula("COEFRE", 0, pParametrosGenerales, nombreTabla0, reg0GP);
						HAPFUtilCalculo.Calcula("GAGE06", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					}

					// Loss branch. PEBIGE and PEBIGI keep the zero set at the top unless an inner
					// path assigns them.
					if(Convert.ToDecimal(reg0GP["VALTRA"]) < Convert.ToDecimal(reg0GP["VALADA"]))
					{

						// When GABIEE scaled by CIEN equals 1 and GABIEI scaled by CIEN equals 2,
						// the loss comes from BESRET according to PEBIEI. A PEBIEI of 0 discards
						// it, 1 uses BESRET capped by the loss, and any other value leaves the
						// loss at zero.
						if ( Convert.ToDecimal(reg0GP["GABIEE"]) * pParametrosGenerales.Constantes["CIEN"] == 1 && Convert.ToDecimal(reg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"] == 2)
						{
							if (Convert.ToInt16(reg0GP["PEBIEI"]) == 0)
							{
								// The 8697 notice is raised only when the caller asks for
								// messages, and it does not stop the calculation.
								// CalculaResumenIndividualF passes false, so its bulk
								// recalculation stays silent.
								if (pMostrarMensaje == true)
								{
										pError.Codigo = 8697;
										HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
								}
							
								HAPFUtilCalculo.Calcula("BESRET", 0, pParametrosGenerales, nombreTabla0, reg0GP);
							}
							else if (Convert.ToInt16(reg0GP["PEBIEI"]) == 1)
							{
								// BESRET may not exceed VALADA minus VALTRA. With VALADA 1000 and
								// VALTRA 700, BESRET can be up to 300, and 301 returns 8703.
								if (Convert.ToDecimal(reg0GP["BESRET"]) > Convert.ToDecimal(reg0GP["VALADA"]) - Convert.ToDecimal(reg0GP["VALTRA"]))
								{
									pError.Codigo = 8703;
									HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
									return isCorrecto;
								}

								HAPFUtilCalculo.Calcula("PEBIGE", Convert.ToDecimal(reg0GP["BESRET"]), pParametrosGenerales, nombreTabla0, reg0GP);
								// PEBIGI reads back the PEBIGE written on the previous line, so
								// the two calls must keep this order. It equals PEBIGE times
								// PORCEN over CIEN.
								HAPFUtilCalculo.Calcula("PEBIGI", Convert.ToDecimal(reg0GP["PEBIGE"]) * Convert.ToDecimal(reg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0GP);
							}
					  	}
				
						else 
						{
							// Otherwise, a GABIEI scaled value of 1 discards the loss, and any
							// other value records the full VALADA minus VALTRA with its PORCEN
							// share.
							if ( Convert.ToDecimal(reg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"] == 1)
							{
								HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, nombreTabla0, reg0GP);
								HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, nombreTabla0, reg0GP);
							}
							else
							{
								HAPFUtilCalculo.Calcula("PEBIGE", Convert.ToDecimal(reg0GP["VALADA"]) - Convert.ToDecimal(reg0GP["VALTRA"]), pParametrosGenerales, nombreTabla0, reg0GP);
								HAPFUtilCalculo.Calcula("PEBIGI", Convert.ToDecimal(reg0GP["PEBIGE"]) * Convert.ToDecimal(reg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0GP);
							}

						}
					}

					// Equal values still enter this branch. COEFRE and GAGE06 were zeroed above,
					// so GANELE comes out 0. PEBIEI is cleared for every element without a loss.
					if(Convert.ToDecimal(reg0GP["VALTRA"]) >= Convert.ToDecimal(reg0GP["VALADA"]))
					{
						HAPFUtilCalculo.Calcula("PEBIEI", 0, pParametrosGenerales, nombreTabla0, reg0GP);
						// GANELE = gain - GAGE06 + GAGE06 * (CIEN - COEFRE) / CIEN. With COEFRE 0
						// it is the whole gain; with COEFRE equal to CIEN the GAGE06 share is
						// removed entirely. GANIMP is the PORCEN share of GANELE.
						HAPFUtilCalculo.Calcula("GANELE", Convert.ToDecimal(reg0GP["VALTRA"]) - Convert.ToDecimal(reg0GP["VALADA"]) - Convert.ToDecimal(reg0GP["GAGE06"]) + Convert.ToDecimal(reg0GP["GAGE06"]) * (pParametrosGenerales.Constantes["CIEN"] - Convert.ToDecimal(reg0GP["COEFRE"])) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0GP);
						HAPFUtilCalculo.Calcula("GANIMP", Convert.ToDecimal(reg0GP["GANELE"]) * Convert.ToDecimal(reg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					// Flags for the final GABIGI: esTras forces it to 0, and esPmi65 applies the
					// TOPE_GANEXE_MAYOR65 deduction. When both end up true, esTras wins.
					esPmi65 = false;
					esTras = false;
					
					// All three must hold. First, GRADEP in reg1 is 2 or 3, or FECTRA falls on or
					// after the 65th birthday from FECNAC. Second, ValidarTresAnyos is false
					// (transfer at least three years after acquisition) or VENTA3 is not "0".
					// Third, GABIEI scaled by CIEN equals 2. The single | evaluates both sides, so
					// an unconvertible FECNAC throws even when GRADEP already matches.
					if (((Convert.ToString(reg1["GRADEP"]) == "2" || Convert.ToString(reg1["GRADEP"]) == "3") | Convert.ToDateTime(reg0GP["FECTRA"]).CompareTo(Convert.ToDateTime(reg1["FECNAC"]).AddYears(65)) >= 0) && 
						(ValidarTresAnyos(Convert.ToDateTime(reg0GP["FECADQ"]).ToString(), Convert.ToDateTime(reg0GP["FECTRA"]).ToString()) == false || Convert.ToString(reg0GP["VENTA3"]) != "0") &&
						Convert.ToDecimal(reg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"] == 2)
					{
						// GRADEP 2 or 3 sets esTras; the age test alone sets esPmi65.
						if(Convert.ToString(reg1["GRADEP"]) != "2" && Convert.ToString(reg1["GRADEP"]) != "3") esPmi65 = true;
						else esTras = true;
					}
					
					// GABIDE scaled by CIEN equal to 1 sets esTras whatever the test above
					// decided.
					if(Convert.ToDecimal(reg0GP["GABIDE"]) * pParametrosGenerales.Constantes["CIEN"] == 1)
					{
						esTras = true;
					}

					// Clears the reinvestment inputs and results when GANELE is zero, VENTA3 is
					// "0", esTras is set, or GABIEI scaled by CIEN equals 1. CalculaF1100 still
					// runs afterwards and rewrites PEBIEE and IMAXI from VALTRA, so the zeroed
					// IMAXI does not survive it.
					if ((Convert.ToDecimal(reg0GP["GANELE"]) == 0) || (Convert.ToString(reg0GP["VENTA3"]) == "0") || esTras || Convert.ToDecimal(reg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"] == 1)
					{
						HAPFUtilCalculo.Calcula("IPRCAN", 0, pParametrosGenerales, nombreTabla0, reg0GP);
						HAPFUtilCalculo.Calcula("IMAXI", 0, pParametrosGenerales, nombreTabla0, reg0GP);
						HAPFUtilCalculo.Calcula("IREINV", 0, pParametrosGenerales, nombreTabla0, reg0GP);
						HAPFUtilCalculo.Calcula("IRE2A", 0, pParametrosGenerales, nombreTabla0, reg0GP);
						HAPFUtilCalculo.Calcula("TOTREI", 0, pParametrosGenerales, nombreTabla0, reg0GP);
						HAPFUtilCalculo.Calcula("GANEXE", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					}

					// A false result from CalculaF1100 already carries its own error code in
					// pError, so it is simply passed on. A FaultException thrown inside
					// CalculaF1100 is caught below and wrapped again with this method's context.
					if (CalculaF1100(pParametrosGenerales, reg0GP, ref pError, ref pAvisos) == false) return isCorrecto;


					// GABIGI is GANIMP less the exempt GANEXE, but only for a positive GANELE;
					// otherwise it keeps the 0 set at the top. For example, GANIMP 800 and GANEXE
					// 300 give 500.
					if(Convert.ToDecimal(reg0GP["GANELE"]) > 0) HAPFUtilCalculo.Calcula("GABIGI", Convert.ToDecimal(reg0GP["GANIMP"]) - Convert.ToDecimal(reg0GP["GANEXE"]), pParametrosGenerales, nombreTabla0, reg0GP);
				
					// esTras discards the gain outright. It is checked before esPmi65, so it wins
					// when both flags are set.
					if(esTras == true)
					{
						HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					}
					else
					{
						if (esPmi65 == true)
						{
							/*reducción adicional a aplicar para transmisiones de personas
							mayores de 65 años*/
							if (Convert.ToDecimal(reg0GP["GABIGI"]) > Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_GANEXE_MAYOR65"]))
							{
								// The TOPE_GANEXE_MAYOR65 constant is deducted with a floor of
								// zero: a GABIGI of 5000 against a limit of 3000 leaves 2000,
								// while a GABIGI of 2000 becomes 0.
								HAPFUtilCalculo.Calcula("GABIGI", Convert.ToDecimal(reg0GP["GABIGI"]) - Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_GANEXE_MAYOR65"]), pParametrosGenerales, nombreTabla0, reg0GP);
							}
							else
							{
								HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, nombreTabla0, reg0GP);
							}
						}
					}
	            }
				
                else if (pEstado.tipo == 2)
				{
					// tipo 2 branch. It takes the same validation, COEFIC, VALADA, COEFRE and
					// GAGE06 steps as tipo 1. The gain goes to GABIDE and GABIGI, with no TIPELE
					// date tests, reinvestment or age and GRADEP adjustments.
					HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					HAPFUtilCalculo.Calcula("GABIDE", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					
					// Same PORCEN, date-order and year checks, with the same codes, as in tipo 1.
					if(Convert.ToDecimal(reg0GP["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
					{
						pError.Codigo = 8003;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
				 	}
			
					if(Convert.ToDateTime(reg0GP["FECTRA"]).CompareTo(Convert.ToDateTime(reg0GP["FECADQ"])) < 0)
					{
						pError.Codigo = 8002;
				 		HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
				 	}
			
					if(Convert.ToInt16(Convert.ToDateTime(reg0GP["FECTRA"]).Year) != HAPFDeclaraciones.AnnyoActual)
					{
						pError.Codigo = 8001;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
				 	}
			
					// Same year-to-COEFIC table as tipo 1, including the 1994-12-31 override and
					// no match after 2016.
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year <= 1994)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1994"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					DateTime fecha94 = new DateTime(1994, 12, 31);
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1995 || Convert.ToDateTime(reg0GP["FECADQ"]).ToString(HAPFDeclaraciones.FormatoFecha) == fecha94.ToString(HAPFDeclaraciones.FormatoFecha))
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1995"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1996)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1996"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1997)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1997"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1998)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1998"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1999)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1999"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2000)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2000"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2001)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2001"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2002)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2002"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2003)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2003"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2004)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2004"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2005)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2005"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2006)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2006"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
				
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2007)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2007"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2008)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2008"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2009)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2009"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2010)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2010"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2011)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2011"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2012)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2012"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2013)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2013"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2014)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2014"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2015)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2015"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2016)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2016"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					// VALADA is recomputed from VALADQ and the COEFIC just chosen.
					HAPFUtilCalculo.Calcula("VALADA", Convert.ToDecimal(reg0GP["VALADQ"]) * Convert.ToDecimal(reg0GP["COEFIC"]), pParametrosGenerales, nombreTabla0, reg0GP);

					decimal numAnyos = 0;
					short numAnyosRe = 0;
					decimal coefRe = 0;

					// Same years count, COEFRE_ANO_NORMAL factor and over-10-years rule as tipo 1.
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year < 1995 && Convert.ToDecimal(reg0GP["VALTRA"]) > Convert.ToDecimal(reg0GP["VALADA"]))
					{
						numAnyos = Convert.ToDecimal(Convert.ToDateTime("1996-12-31").Subtract(fechaAdquis).Days) / 365;	
						if(Convert.ToInt16(numAnyos) != numAnyos)
						{
							numAnyos = Convert.ToInt16(Math.Truncate(numAnyos)) + 1;
						}

						numAnyosRe = Convert.ToInt16(numAnyos - pParametrosGenerales.Constantes["DOS"]);

						coefRe = pParametrosGenerales.Constantes["COEFRE_ANO_NORMAL"];
						HAPFUtilCalculo.Calcula("COEFRE", coefRe * numAnyosRe, pParametrosGenerales, nombreTabla0, reg0GP);

						if(numAnyos > 10) HAPFUtilCalculo.Calcula("COEFRE", pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0GP);

						HAPFUtilCalculo.Calcula("GAGE06", (Convert.ToDecimal(reg0GP["VALTRA"]) - Convert.ToDecimal(reg0GP["VALADA"])) * Convert.ToDecimal(Convert.ToDecimal(Convert.ToDateTime("2006-12-31").Subtract(Convert.ToDateTime(reg0GP["FECADQ"])).Days + 1) / Convert.ToDecimal(Convert.ToDateTime(reg0GP["FECTRA"]).Subtract(Convert.ToDateTime(reg0GP["FECADQ"])).Days + 1)), pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year >= 1995 || Convert.ToDecimal(reg0GP["VALTRA"]) <= Convert.ToDecimal(reg0GP["VALADA"]))
					{
						HAPFUtilCalculo.Calcula("COEFRE", 0, pParametrosGenerales, nombreTabla0, reg0GP);
						HAPFUtilCalculo.Calcula("GAGE06", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					}

					// Loss handling is the same as in tipo 1, including the optional 8697 notice
					// and the BESRET cap (8703).
					if(Convert.ToDecimal(reg0GP["VALTRA"]) < Convert.ToDecimal(reg0GP["VALADA"]))
					{

						if ( Convert.ToDecimal(reg0GP["GABIEE"]) * pParametrosGenerales.Constantes["CIEN"] == 1 && Convert.ToDecimal(reg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"] == 2)
						{
							if (Convert.ToInt16(reg0GP["PEBIEI"]) == 0)
							{
								if (pMostrarMensaje == true)
								{
									pError.Codigo = 8697;
									HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
								}

								HAPFUtilCalculo.Calcula("BESRET", 0, pParametrosGenerales, nombreTabla0, reg0GP);
							}
							else if (Convert.ToInt16(reg0GP["PEBIEI"]) == 1)
							{
								if (Convert.ToDecimal(reg0GP["BESRET"]) > Convert.ToDecimal(reg0GP["VALADA"]) - Convert.ToDecimal(reg0GP["VALTRA"]))
								{
									pError.Codigo = 8703;
									HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
									return isCorrecto;
								}

								HAPFUtilCalculo.Calcula("PEBIGE", Convert.ToDecimal(reg0GP["BESRET"]), pParametrosGenerales, nombreTabla0, reg0GP);
				  				HAPFUtilCalculo.Calcula("PEBIGI", Convert.ToDecimal(reg0GP["PEBIGE"]) * Convert.ToDecimal(reg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0GP);
							}
					  	}
			  
						else 
						{
							if ( Convert.ToDecimal(reg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"] == 1)
							{
								HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, nombreTabla0, reg0GP);
						  		HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, nombreTabla0, reg0GP);
							}
							else
							{
								HAPFUtilCalculo.Calcula("PEBIGE", Convert.ToDecimal(reg0GP["VALADA"]) - Convert.ToDecimal(reg0GP["VALTRA"]), pParametrosGenerales, nombreTabla0, reg0GP);
								HAPFUtilCalculo.Calcula("PEBIGI", Convert.ToDecimal(reg0GP["PEBIGE"]) * Convert.ToDecimal(reg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0GP);
							}
						}
					}
			
					// Unlike tipo 1, the gain test is strict, so equal values leave GABIDE and
					// GABIGI at the zero set at the start of the branch.
					if(Convert.ToDecimal(reg0GP["VALTRA"]) > Convert.ToDecimal(reg0GP["VALADA"]))
					{
						HAPFUtilCalculo.Calcula("PEBIEI", 0, pParametrosGenerales, nombreTabla0, reg0GP);
						// Same reduction formula as GANELE in tipo 1, written to GABIDE. GABIGI
						// then reads GABIDE back and applies PORCEN over CIEN.
						HAPFUtilCalculo.Calcula("GABIDE", Convert.ToDecimal(reg0GP["VALTRA"]) - Convert.ToDecimal(reg0GP["VALADA"]) - Convert.ToDecimal(reg0GP["GAGE06"]) + Convert.ToDecimal(reg0GP["GAGE06"]) * (pParametrosGenerales.Constantes["CIEN"] - Convert.ToDecimal(reg0GP["COEFRE"])) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0GP);
						HAPFUtilCalculo.Calcula("GABIGI", Convert.ToDecimal(reg0GP["GABIDE"]) * Convert.ToDecimal(reg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
				}
               	else if (pEstado.tipo == 5)
				{
					// tipo 5 branch. It also clears COEFRE, COEFIC and VALADA, so an acquisition
					// year after 2016 leaves COEFIC at 0 and therefore VALADA at 0.
					HAPFUtilCalculo.Calcula("COEFRE", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					HAPFUtilCalculo.Calcula("COEFIC", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					HAPFUtilCalculo.Calcula("GABIDE", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					HAPFUtilCalculo.Calcula("VALADA", 0, pParametrosGenerales, nombreTabla0, reg0GP);

					if(Convert.ToDecimal(reg0GP["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
					{
						pError.Codigo = 8003;
				 		HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
				 	}
			
					if(Convert.ToDateTime(reg0GP["FECTRA"]).CompareTo(Convert.ToDateTime(reg0GP["FECADQ"])) < 0)
					{	
						pError.Codigo = 8002;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
				 	}
			
					if(Convert.ToInt16(Convert.ToDateTime(reg0GP["FECTRA"]).Year) != HAPFDeclaraciones.AnnyoActual)
					{
						pError.Codigo = 8001;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
				 	}
			
					// Same year-to-COEFIC table as in tipo 1.
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year <= 1994)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1994"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					DateTime fecha94 = new DateTime(1994, 12, 31);
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1995 || Convert.ToDateTime(reg0GP["FECADQ"]).ToString(HAPFDeclaraciones.FormatoFecha) == fecha94.ToString(HAPFDeclaraciones.FormatoFecha))
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1995"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1996)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1996"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1997)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1997"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1998)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1998"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 1999)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1999"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2000)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2000"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2001)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2001"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2002)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2002"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2003)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2003"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2004)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2004"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2005)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2005"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2006)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2006"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
				
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2007)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2007"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2008)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2008"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2009)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2009"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2010)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2010"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2011)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2011"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2012)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2012"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2013)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2013"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2014)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2014"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2015)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2015"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
			
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year == 2016)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2016"], pParametrosGenerales, nombreTabla0, reg0GP);
					}

					HAPFUtilCalculo.Calcula("VALADA", Convert.ToDecimal(reg0GP["VALADQ"]) * Convert.ToDecimal(reg0GP["COEFIC"]), pParametrosGenerales, nombreTabla0, reg0GP);

					decimal numAnyos = 0;
					short numAnyosRe = 0;
					decimal coefRe = 0;

					// Pre-1995 gain block as in tipo 1, but with the COEFRE_ANO_NOBOLSA factor and
					// a shorter limit.
					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year < 1995 && Convert.ToDecimal(reg0GP["VALTRA"]) > Convert.ToDecimal(reg0GP["VALADA"]))
					{
						numAnyos = Convert.ToDecimal(Convert.ToDateTime("1996-12-31").Subtract(fechaAdquis).Days) / 365;	
						if(Convert.ToInt16(numAnyos) != numAnyos)
						{
							numAnyos = Convert.ToInt16(Math.Truncate(numAnyos)) + 1;
						}

						numAnyosRe = Convert.ToInt16(numAnyos - pParametrosGenerales.Constantes["DOS"]);

						coefRe = pParametrosGenerales.Constantes["COEFRE_ANO_NOBOLSA"];
						HAPFUtilCalculo.Calcula("COEFRE", coefRe * numAnyosRe, pParametrosGenerales, nombreTabla0, reg0GP);

						// Here more than 8 years, not 10, gives the full CIEN reduction; numAnyos
						// 9 triggers it here but would not in tipo 1 or 2.
						if(numAnyos > 8) HAPFUtilCalculo.Calcula("COEFRE", pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0GP);

						HAPFUtilCalculo.Calcula("GAGE06", (Convert.ToDecimal(reg0GP["VALTRA"]) - Convert.ToDecimal(reg0GP["VALADA"])) * Convert.ToDecimal(Convert.ToDecimal(Convert.ToDateTime("2006-12-31").Subtract(Convert.ToDateTime(reg0GP["FECADQ"])).Days + 1) / Convert.ToDecimal(Convert.ToDateTime(reg0GP["FECTRA"]).Subtract(Convert.ToDateTime(reg0GP["FECADQ"])).Days + 1)), pParametrosGenerales, nombreTabla0, reg0GP);
					}

					if(Convert.ToDateTime(reg0GP["FECADQ"]).Year >= 1995 || Convert.ToDecimal(reg0GP["VALTRA"]) <= Convert.ToDecimal(reg0GP["VALADA"]))
					{
						HAPFUtilCalculo.Calcula("COEFRE", 0, pParametrosGenerales, nombreTabla0, reg0GP);
						HAPFUtilCalculo.Calcula("GAGE06", 0, pParametrosGenerales, nombreTabla0, reg0GP);
					}

					// The loss path has no BESRET handling: a GABIEI scaled value of 1 discards
					// the loss, and anything else records VALADA minus VALTRA with its PORCEN
					// share.
					if(Convert.ToDecimal(reg0GP["VALTRA"]) < Convert.ToDecimal(reg0GP["VALADA"]))
					{

						if (Convert.ToDecimal(reg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"] == 1)
						{
							HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, nombreTabla0, reg0GP);
							HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, nombreTabla0, reg0GP);
						}
						else
						{
							HAPFUtilCalculo.Calcula("PEBIGE", Convert.ToDecimal(reg0GP["VALADA"]) - Convert.ToDecimal(reg0GP["VALTRA"]), pParametrosGenerales, nombreTabla0, reg0GP);
							HAPFUtilCalculo.Calcula("PEBIGI", Convert.ToDecimal(reg0GP["PEBIGE"]) * Convert.ToDecimal(reg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0GP);
						}
					}

					// Strict gain test as in tipo 2; this branch does not clear PEBIEI.
					if(Convert.ToDecimal(reg0GP["VALTRA"]) > Convert.ToDecimal(reg0GP["VALADA"]))
					{
						HAPFUtilCalculo.Calcula("GABIDE", Convert.ToDecimal(reg0GP["VALTRA"]) - Convert.ToDecimal(reg0GP["VALADA"]) - Convert.ToDecimal(reg0GP["GAGE06"]) + Convert.ToDecimal(reg0GP["GAGE06"]) * (pParametrosGenerales.Constantes["CIEN"] - Convert.ToDecimal(reg0GP["COEFRE"])) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0GP);
						HAPFUtilCalculo.Calcula("GABIGI", Convert.ToDecimal(reg0GP["GABIDE"]) * Convert.ToDecimal(reg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0GP);
					}
				}
			
				// Reached after any tipo branch, including a tipo outside 1, 2 and 5, for which
				// only the table reads and the FECADQ conversion above took place.
				isCorrecto = true;
			}
			catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> logErrorEx)
			{
				// Validation faults are flattened into "[key] message" pairs. If Details is empty,
				// errorCas stays empty, nothing is rethrown and the method returns false.
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail validationDetail in logErrorEx.Detail.Details)
				{
					errorCas += "[" + validationDetail.Key + "] " + validationDetail.Message;
				}
			}
			catch (FaultException<VelreLor.Negocio.ExceptionFault> HAPF2011ExceptionFault)
			{
				// A fault from a nested call, such as CalculaF1100, keeps its code and text and
				// gets this method's context appended in finally.
				errorCas = "[" + HAPF2011ExceptionFault.Detail.CodigoError + "] " + HAPF2011ExceptionFault.Detail.TextoError;
			}
			catch (Exception excep)
			{
				// Any other exception, such as a failed Convert or a missing dictionary key,
				// becomes its message text.
				errorCas = excep.Message;
			}
			finally
			{
				// Runs on every exit, including the early returns inside try, so pEstado always
				// goes back to the state captured at entry.
				lestado.CopiarEstado(pEstado);
				
				if (errorCas != "")
				{
					// The rethrown text is the error, a newline, the method name, "@@", then the
					// inputs rendered by HAPFUtilTratamientoErrores.Error separated by "@". The
					// ExceptionFault code is 0.
					errorCas += Environment.NewLine + "WHAPF2016LogicaCalculoFGananciasPerdidas.CalculaF1000" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0GP) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +  HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pMostrarMensaje) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" +  HAPFUtilTratamientoErrores.Error(pAvisos) ;
					throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(errorCas, 0));
				}
			}

			// Reached with true after a completed calculation, or with false when the only caught
			// exception carried no text.
			return isCorrecto;
		}

		/// <summary>
		/// Reinvestment figures for one THAPF0GP record, called by CalculaF1000 for tipo 1. It
		/// checks IPRCAN, IREINV and IRE2A against limits derived from VALTRA and PORCEN, then
		/// works out the exempt part GANEXE. It takes no Estado and only writes into pReg0GP.
		/// </summary>
		public override bool CalculaF1100(Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
		{
			string errorCas = "";
			bool isCorrecto = false;
			
			try
			{
				Dictionary<string, object> reg0 = pReg0GP;
				string nombreTabla0 = "THAPF0GP";
				
				// PEBIEE is the PORCEN share of the transfer value: VALTRA times PORCEN over CIEN.
				HAPFUtilCalculo.Calcula("PEBIEE", Convert.ToDecimal(pReg0GP["VALTRA"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0);

				// IPRCAN may not exceed the acquisition share VALADQ * PORCEN / CIEN (8004). This
				// uses VALADQ, not the updated VALADA.
				if(Convert.ToDecimal(pReg0GP["IPRCAN"]) > Convert.ToDecimal(pReg0GP["VALADQ"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"])
				{
			 		pError.Codigo = 8004;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
				}

				// IMAXI is the transfer share less IPRCAN, and the two checks below bound the
				// reinvested amounts by it. With a share of 1000 and IPRCAN 200, IMAXI is 800.
				HAPFUtilCalculo.Calcula("IMAXI", Convert.ToDecimal(pReg0GP["VALTRA"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"] - Convert.ToDecimal(pReg0GP["IPRCAN"]), pParametrosGenerales, nombreTabla0, reg0);
			
				// IREINV on its own may not exceed IMAXI (8005).
				if(Convert.ToDecimal(pReg0GP["IREINV"]) > Convert.ToDecimal(pReg0GP["IMAXI"]))
				{
			  		pError.Codigo = 8005;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
				}

				// IRE2A may only use what IREINV left: with IMAXI 800 and IREINV 500, IRE2A can be
				// at most 300, else 8006.
				if(Convert.ToDecimal(pReg0GP["IRE2A"]) > Convert.ToDecimal(pReg0GP["IMAXI"]) - Convert.ToDecimal(pReg0GP["IREINV"]))
				{
			  		pError.Codigo = 8006;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
				}
			  
				HAPFUtilCalculo.Calcula("TOTREI", Convert.ToDecimal(pReg0GP["IREINV"]) + Convert.ToDecimal(pReg0GP["IRE2A"]), pParametrosGenerales, nombreTabla0, reg0);
				// GANEXE is GANIMP scaled by the reinvested fraction TOTREI / IMAXI: GANIMP 600,
				// TOTREI 400 and IMAXI 800 give 300. An IMAXI of zero makes this division throw,
				// and the catch turns that into a FaultException.
				HAPFUtilCalculo.Calcula("GANEXE", Convert.ToDecimal(pReg0GP["GANIMP"]) * Convert.ToDecimal(pReg0GP["TOTREI"]) / Convert.ToDecimal(pReg0GP["IMAXI"]), pParametrosGenerales, nombreTabla0, reg0);
				
				isCorrecto = true;
			}
			catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> logErrorEx)
			{
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail validationDetail in logErrorEx.Detail.Details)
				{
					errorCas += "[" + validationDetail.Key + "] " + validationDetail.Message;
				}
			}
			catch (FaultException<VelreLor.Negocio.ExceptionFault> HAPF2011ExceptionFault)
			{
				errorCas = "[" + HAPF2011ExceptionFault.Detail.CodigoError + "] " + HAPF2011ExceptionFault.Detail.TextoError;
			}
			catch (Exception excep)
			{
				errorCas = excep.Message;
			}
			finally
			{
				// This method touches no Estado, so finally only handles the rethrow.
				if (errorCas != "")
				{
					errorCas += Environment.NewLine + "WHAPF2016LogicaCalculoFGananciasPerdidas.CalculaF1100" + "@@" +  HAPFUtilTratamientoErrores.Error(pReg0GP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
					throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(errorCas, 0));
				}
			}

			return isCorrecto;
		}

		/// <summary>
		/// Spreads one THAPF0GP sale over its THAPF0GD detail rows and rolls the results back into
		/// the header. The header's GANELE is checked against the rows' NUMTIT total and used as
		/// the divisor of VALTRA. Each row gets its own COEFIC, VALADA, COEFRE, GAGE06, and either
		/// GANBIG or PERBIG. After each row, the header's GABIDE and GABIGI, or PEBIGE and PEBIGI,
		/// are rebuilt from the GANBIG and PERBIG sums.
		/// </summary>
		public override bool CalculaF3000(Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0GD, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
		{
			string errorCas = "";
			bool isCorrecto = false;
			Estado lestado = new Estado();
			pEstado.CopiarEstado(lestado);
			
			try
			{
				DateTime fecEvaluar;
				
				Dictionary<string, object> reg0 = pReg0GP;
				string nombreTabla0 = "THAPF0GP";

				// Filter NUMELE = numEle as it stands at entry. It is built once, so every later
				// sum keeps using this element while pEstado.numSec moves.
				Collection<Condicion> condiNumele = new Collection<Condicion>();
				Condicion atributoCondicion = new Condicion();
				atributoCondicion.Campo = "NUMELE";
				atributoCondicion.Relacion = (short)Condicion.Relaciones.rCondIgual;
				atributoCondicion.Valor = pEstado.numEle.ToString();
				condiNumele.Add(atributoCondicion);
				
				decimal numAnyos = 0;
				decimal ibiAux;
				ibiAux = (decimal)(0);
				decimal sumatExe;
				sumatExe = (decimal)(0);
				decimal parAux;
				parAux = (decimal)(0);
				decimal coefVal;
				coefVal = (decimal)(0);

				// Header results are cleared and TIPELE is written first; the COEFRE factor tests
				// further down read TIPELE from this same record.
				HAPFUtilCalculo.Calcula("GANIMP", 0, pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("GABIDE", 0, pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("TIPELE", Convert.ToDecimal("1"), pParametrosGenerales, nombreTabla0, reg0);

				// Switches the cursor to THAPF0GD with tipo 0 to count the detail rows and read
				// them by numSec 1 to numRegGD. The count is converted to short, so more than
				// 32767 rows would throw.
				pEstado.nomTabla = "THAPF0GD"; 
				pEstado.tipo = 0;
				//inicializamos todos los datos de la tabla de detalle antes de comenzar
				short numRegGD = Convert.ToInt16(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0GD, pEstado, ref pTablaActual));
				
				// First pass: zeroes the per-row outputs of every detail row before the second
				// pass recalculates them one by one.
				for (short i = 1; i <= numRegGD; i++)
				{
					pEstado.numSec = i;
					Dictionary<string, object> reg0GD = new Dictionary<string, object>();
					reg0GD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0GD, pEstado, ref pTablaActual);
					/*AÑADIENDO DICCIONARIO  reg0 */				
					reg0 = reg0GD;
					nombreTabla0 = "THAPF0GD";		   
				
					HAPFUtilCalculo.Calcula("VALTRA", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("COEFIC", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("VALADA", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("GAGE06", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("COEFRE", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("GANBIG", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("PERBIG", 0, pParametrosGenerales, nombreTabla0, reg0);
				}

				// Restores the cursor and points reg0 back at the header. nomTabla returns to the
				// caller's value, and the second loop sets only tipo and numSec on top of it.
				lestado.CopiarEstado(pEstado);
				/*AÑADIENDO DICCIONARIO  reg0 */				
				reg0 = pReg0GP;
				nombreTabla0 = "THAPF0GP";

				// Same PORCEN and transfer-year checks as CalculaF1000; by this point the detail
				// rows have already been zeroed.
				if (Convert.ToDecimal(pReg0GP["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
				{
					pError.Codigo = 8003;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
				}

				if (Convert.ToInt16(Convert.ToDateTime(pReg0GP["FECTRA"]).Year) != HAPFDeclaraciones.AnnyoActual)
				{
		 			pError.Codigo = 8001;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
				}

				// coefVal is the transfer value per unit: VALTRA 1000 and GANELE 40 give 25, and a
				// row with NUMTIT 10 later gets VALTRA 250. A zero GANELE makes the division
				// throw. coefVal is also stored in the header's GANIMP.
				coefVal = Convert.ToDecimal(pReg0GP["VALTRA"]) / Convert.ToDecimal(pReg0GP["GANELE"]);
				HAPFUtilCalculo.Calcula("GANIMP", coefVal, pParametrosGenerales, nombreTabla0, reg0);
				
				/*compruebo los términos relativos al regimen opcional */
				Collection<Condicion> condiFormula = new Collection<Condicion>();
				// Filter VENTA3 = "S" over THAPF0GP, used for the limit test just below.
				Condicion atributoCondicion2 = new Condicion();
				atributoCondicion2.Campo = "VENTA3";
				atributoCondicion2.Relacion = (short)Condicion.Relaciones.rCondIgual;
				atributoCondicion2.Valor = "S";
				condiFormula.Add(atributoCondicion2);
				
				// With VENTA3 "S", the VALTRA-by-PORCEN sum over THAPF0GP rows with VENTA3 "S",
				// divided by CIEN, must stay below TOPE_REGIMEN_OPCIONAL (8738). Without it, at
				// least one detail row is required (8739).
				if (Convert.ToString(pReg0GP["VENTA3"]) == "S")
				{
					//comprobamos que no se supera el tope que permite optar por el régimen opcional
					if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiFormula, pTabla0GP, pEstado, "VALTRA", "PORCEN", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"] >= Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_REGIMEN_OPCIONAL"]))
					{
						pError.Codigo = 8738;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
					}
				}
				else
				{
					pEstado.tipo = 0;
					if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0GD, pEstado, ref pTablaActual) == 0)
					{
						pError.Codigo = 8739;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
					}
				}
				
				// The two NUMTIT checks together require the rows for this numEle to add up to
				// GANELE exactly: a larger GANELE returns 8007 and a smaller one 8010. With no
				// detail rows, both checks are skipped.
				pEstado.tipo = 0;
				if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0GD, pEstado, ref pTablaActual) > 0)
				{
					if (Convert.ToDecimal(pReg0GP["GANELE"]) > HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiNumele, pTabla0GD, pEstado, "NUMTIT", ref pTablaActual))
					{
						pError.Codigo = 8007;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
					}
				}

				if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0GD, pEstado, ref pTablaActual) > 0)
				{																											   		
					if ( HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiNumele, pTabla0GD, pEstado, "NUMTIT", ref pTablaActual) != Convert.ToDecimal(pReg0GP["GANELE"]) ) 
					{ 
						pError.Codigo = 8010;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
					}
				}

				// Second pass: recalculates each detail row in numSec order and rebuilds the
				// header totals after each one, so the header values left after the last row are
				// the ones that stand.
				for (short i = 1; i <= numRegGD; i++)
				{
					pEstado.tipo = 0;
					pEstado.numSec = i;
					Dictionary<string, object> reg0GD = new Dictionary<string, object>();
					reg0GD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0GD, pEstado, ref pTablaActual);
					/*AÑADIENDO DICCIONARIO  reg0 */				
					reg0 = reg0GD;
					nombreTabla0 = "THAPF0GD";
				
					// Same day adjustment as CalculaF1000 (1, 2 or 3 days by acquisition year),
					// used only for this row's years count.
					fecEvaluar = Convert.ToDateTime(reg0GD["FECADQ"]);
					if (fecEvaluar.Year >= 1992)
					{
						fecEvaluar = fecEvaluar.AddDays(1);
					}
					else if (fecEvaluar.Year >= 1988)
					{
						fecEvaluar = fecEvaluar.AddDays(2);
					}
					else if (fecEvaluar.Year >= 1984)
					{
						fecEvaluar = fecEvaluar.AddDays(3);
					}

					// A row's acquisition may not be later than the header's transfer date (8002).
					// An error on a later row leaves the header already rebuilt from the earlier
					// rows.
					if (Convert.ToDateTime(pReg0GP["FECTRA"]).CompareTo(Convert.ToDateTime(reg0GD["FECADQ"])) < 0)
					{
						pError.Codigo = 8002;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
					}

					// Row transfer value = coefVal times the row's NUMTIT.
					HAPFUtilCalculo.Calcula("VALTRA", coefVal * Convert.ToDecimal(reg0GD["NUMTIT"]), pParametrosGenerales, nombreTabla0, reg0);

					// Same year-to-COEFIC table as CalculaF1000, applied to the row's own FECADQ.
					if (Convert.ToDateTime(reg0GD["FECADQ"]).Year <= 1994)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1994"], pParametrosGenerales, nombreTabla0, reg0);		
					}

					DateTime fecha94 = new DateTime(1994, 12, 31);
					if (Convert.ToDateTime(reg0GD["FECADQ"]).Year == 1995 || Convert.ToDateTime(reg0GD["FECADQ"]).ToString(HAPFDeclaraciones.FormatoFecha) == fecha94.ToString(HAPFDeclaraciones.FormatoFecha))
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1995"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 1996)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1996"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 1997)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1997"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 1998)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1998"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 1999)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1999"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2000)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2000"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2001)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2001"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2002)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2002"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2003)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2003"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2004)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2004"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2005)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2005"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2006)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2006"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2007)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2007"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2008)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2008"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2009)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2009"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2010)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2010"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2011)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2011"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2012)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2012"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2013)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2013"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2014)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2014"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2015)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2015"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year == 2016)
					{
						HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2016"], pParametrosGenerales, nombreTabla0, reg0);  		
					}

					// Row VALADA comes from the row's own VALADQ and COEFIC.
					HAPFUtilCalculo.Calcula("VALADA", Convert.ToDecimal(reg0GD["VALADQ"]) * Convert.ToDecimal(reg0GD["COEFIC"]), pParametrosGenerales, nombreTabla0, reg0);
						
					// Pre-1995 rows with a gain get the years count, rounded up as in
					// CalculaF1000, and a COEFRE factor chosen by the header's TIPELE.
					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year < 1995 && Convert.ToDecimal(reg0GD["VALTRA"]) > Convert.ToDecimal(reg0GD["VALADA"]))
					{
						numAnyos = Convert.ToDecimal(Convert.ToDateTime("1996-12-31").Subtract(fecEvaluar).Days) / Convert.ToDecimal(365);
						if (Convert.ToInt16(numAnyos) != numAnyos)
						{
							numAnyos = Convert.ToInt16(Math.Truncate(numAnyos)) + 1;
						}

						short numAnyosRe = Convert.ToInt16(numAnyos - pParametrosGenerales.Constantes["DOS"]);

						// TIPELE "1" uses COEFRE_ANO_BOLSA and "2" uses COEFRE_ANO_NOBOLSA. Any
						// other value leaves parAux as it was: zero on the first row, or the
						// factor used on an earlier row.
						if(Convert.ToString(pReg0GP["TIPELE"]) == "1") parAux = pParametrosGenerales.Constantes["COEFRE_ANO_BOLSA"];
						if(Convert.ToString(pReg0GP["TIPELE"]) == "2") parAux = pParametrosGenerales.Constantes["COEFRE_ANO_NOBOLSA"];
						HAPFUtilCalculo.Calcula("COEFRE", parAux * numAnyosRe, pParametrosGenerales, nombreTabla0, reg0);

						// Full CIEN reduction after more than 5 years for TIPELE "1" and more than
						// 8 for "2"; numAnyos 6 triggers it only for "1".
						if (numAnyos > 5 && Convert.ToString(pReg0GP["TIPELE"]) == "1") HAPFUtilCalculo.Calcula("COEFRE", pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0);
						if (numAnyos > 8 && Convert.ToString(pReg0GP["TIPELE"]) == "2") HAPFUtilCalculo.Calcula("COEFRE", pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0);

						// GAGE06 is not day-proportional here. When the row's VALTRA reaches the
						// header's VALADQ times NUMTIT, GAGE06 is that product less the row's
						// VALADA, floored at zero; otherwise it is the whole row gain. Header
						// VALADQ 30, NUMTIT 10, row VALADA 250 and row VALTRA 320 give 300 - 250 =
						// 50.
						if (Convert.ToDecimal(reg0GD["VALTRA"]) >= Convert.ToDecimal(pReg0GP["VALADQ"]) * Convert.ToDecimal(reg0GD["NUMTIT"]))
						{
							HAPFUtilCalculo.Calcula("GAGE06", Convert.ToDecimal(pReg0GP["VALADQ"]) * Convert.ToDecimal(reg0GD["NUMTIT"]) - Convert.ToDecimal(reg0GD["VALADA"]), pParametrosGenerales, nombreTabla0, reg0);
							
							if (Convert.ToDecimal(reg0GD["GAGE06"]) < 0) HAPFUtilCalculo.Calcula("GAGE06", 0, pParametrosGenerales, nombreTabla0, reg0);
						}
						else HAPFUtilCalculo.Calcula("GAGE06", Convert.ToDecimal(reg0GD["VALTRA"]) - Convert.ToDecimal(reg0GD["VALADA"]), pParametrosGenerales, nombreTabla0, reg0);
					}


					// Later acquisitions and rows without a gain get no reduction.
					if(Convert.ToDateTime(reg0GD["FECADQ"]).Year >= 1995 || Convert.ToDecimal(reg0GD["VALTRA"]) <= Convert.ToDecimal(reg0GD["VALADA"]))
					{
						HAPFUtilCalculo.Calcula("COEFRE", 0, pParametrosGenerales, nombreTabla0, reg0);					
						HAPFUtilCalculo.Calcula("GAGE06", 0, pParametrosGenerales, nombreTabla0, reg0);					
					}

					// GANBIG uses the same reduction formula as GANELE in CalculaF1000, and PERBIG
					// below takes the loss. Equal values assign neither.
					if ( Convert.ToDecimal(reg0GD["VALTRA"]) > Convert.ToDecimal(reg0GD["VALADA"]))
					{
				 		HAPFUtilCalculo.Calcula("GANBIG", Convert.ToDecimal(reg0GD["VALTRA"]) - Convert.ToDecimal(reg0GD["VALADA"]) - Convert.ToDecimal(reg0GD["GAGE06"]) + Convert.ToDecimal(reg0GD["GAGE06"]) * ((pParametrosGenerales.Constantes["CIEN"] - Convert.ToDecimal(reg0GD["COEFRE"])) / pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, nombreTabla0, reg0);
					}

					if ( Convert.ToDecimal(reg0GD["VALTRA"]) < Convert.ToDecimal(reg0GD["VALADA"]))
					{
				 		HAPFUtilCalculo.Calcula("PERBIG", Convert.ToDecimal(reg0GD["VALADA"]) - Convert.ToDecimal(reg0GD["VALTRA"]), pParametrosGenerales, nombreTabla0, reg0);
					}

					// ibiAux and sumatExe are the GANBIG and PERBIG totals over the detail rows
					// whose NUMELE matches the entry numEle.
					ibiAux = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiNumele, pTabla0GD, pEstado, "GANBIG", ref pTablaActual);
					sumatExe = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiNumele, pTabla0GD, pEstado, "PERBIG", ref pTablaActual);

					// Restores the cursor and points reg0 back at the header before its totals are
					// rebuilt.
					lestado.CopiarEstado(pEstado);
					/*AÑADIENDO DICCIONARIO  reg0 */				
					reg0 = pReg0GP;
					nombreTabla0 = "THAPF0GP"; 
					
					// Header results are cleared on each pass, so at most one pair, gain or loss,
					// is set from the net of the two sums.
					HAPFUtilCalculo.Calcula("GABIDE", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, nombreTabla0, reg0);
					
					// Net gain: GABIDE = ibiAux - sumatExe, and GABIGI reads GABIDE back and
					// applies PORCEN over CIEN. GANBIG total 900 and PERBIG total 300 give a
					// GABIDE of 600.
					if (ibiAux > sumatExe)
					{
						HAPFUtilCalculo.Calcula("GABIDE", ibiAux - sumatExe, pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("GABIGI", Convert.ToDecimal(pReg0GP["GABIDE"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0);
					}
					
					// Net loss: discarded when GABIEI scaled by CIEN is 1; otherwise PEBIGE =
					// sumatExe - ibiAux, with its PORCEN share in PEBIGI. Equal sums leave all
					// four at zero.
					if (ibiAux < sumatExe)
					{
						if ( Convert.ToDecimal(pReg0GP["GABIEI"], CultureInfo.CurrentCulture) * pParametrosGenerales.Constantes["CIEN"] == 1)
						{
							HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, nombreTabla0, reg0);
							HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, nombreTabla0, reg0);
						}
						else
						{
							HAPFUtilCalculo.Calcula("PEBIGE", sumatExe - ibiAux, pParametrosGenerales, nombreTabla0, reg0);
							HAPFUtilCalculo.Calcula("PEBIGI", Convert.ToDecimal(pReg0GP["PEBIGE"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0);
						}
					}
				}				
				
				isCorrecto = true;
			}
			catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> logErrorEx)
			{
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail validationDetail in logErrorEx.Detail.Details)
				{
					errorCas += "[" + validationDetail.Key + "] " + validationDetail.Message;
				}
			}
			catch (FaultException<VelreLor.Negocio.ExceptionFault> HAPF2011ExceptionFault)
			{
				errorCas = "[" + HAPF2011ExceptionFault.Detail.CodigoError + "] " + HAPF2011ExceptionFault.Detail.TextoError;
			}
			catch (Exception excep)
			{
				errorCas = excep.Message;
			}
			finally
			{
				// Restores the cursor that this method moved to THAPF0GD and through numSec, on
				// every exit path.
				lestado.CopiarEstado(pEstado);
				
				if (errorCas != "")
				{
					errorCas += Environment.NewLine + "WHAPF2016LogicaCalculoFGananciasPerdidas.CalculaF3000" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pReg0GP) + "@" +  HAPFUtilTratamientoErrores.Error(pTabla0GD) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos) ;
					throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(errorCas, 0));
				}
			}

			return isCorrecto;
		}

		/// <summary>
		/// Recomputes the PORCEN shares of an already filled THAPF0GP record. GABIGI is always
		/// rewritten. For pEstado.tipo 4 it also rewrites PEBIGI, checks GANELE against a limit
		/// built from GABIDE and rewrites GANIMP. pEstado is only read.
		/// </summary>
		public override bool CalculaF4000(Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, Estado pEstado, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
		{
			string errorCas = "";
			bool isCorrecto = false;
			
			try
			{
				Dictionary<string, object> reg0 = pReg0GP;
				string nombreTabla0 = "THAPF0GP";

				if (Convert.ToDecimal(pReg0GP["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
				{
			 		pError.Codigo = 8003;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
				}

				// Written before the tipo test, so it stays changed even when the 8011 check below
				// rejects the record.
				HAPFUtilCalculo.Calcula("GABIGI", Convert.ToDecimal(pReg0GP["GABIDE"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0);	
				
				if (pEstado.tipo == 4)
				{
					// A GABIEI scaled value of 1 zeroes PEBIGI; any other value takes the PORCEN
					// share of PEBIGE.
					if ( Convert.ToDecimal(pReg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"] == 1)
					{
						HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, nombreTabla0, reg0);
					}
					else
					{
						HAPFUtilCalculo.Calcula("PEBIGI", Convert.ToDecimal(pReg0GP["PEBIGE"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0);  
					}

					// GANELE may exceed the TOPE_RETENCION_18 multiple of GABIDE only by the
					// UN_DURO constant, which acts as a tolerance on top of the limit. Beyond that
					// it returns 8011, after PEBIGI has already been rewritten.
					if (Convert.ToDecimal(pReg0GP["GANELE"]) > pParametrosGenerales.Constantes["TOPE_RETENCION_18"] * Convert.ToDecimal(pReg0GP["GABIDE"]) + pParametrosGenerales.Constantes["UN_DURO"])
					{
				 		pError.Codigo = 8011;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
				 	}

					// GANIMP is the PORCEN share of GANELE.
					HAPFUtilCalculo.Calcula("GANIMP", Convert.ToDecimal(pReg0GP["GANELE"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0);
				}
				
				isCorrecto = true;
			}
			catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> logErrorEx)
			{
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail validationDetail in logErrorEx.Detail.Details)
				{
					errorCas += "[" + validationDetail.Key + "] " + validationDetail.Message;
				}
			}
			catch (FaultException<VelreLor.Negocio.ExceptionFault> HAPF2011ExceptionFault)
			{
				errorCas = "[" + HAPF2011ExceptionFault.Detail.CodigoError + "] " + HAPF2011ExceptionFault.Detail.TextoError;
			}
			catch (Exception excep)
			{
				errorCas = excep.Message;
			}
			finally
			{
				if (errorCas != "")
				{
					errorCas += Environment.NewLine + "WHAPF2016LogicaCalculoFGananciasPerdidas.CalculaF4000" + "@@" +  HAPFUtilTratamientoErrores.Error(pReg0GP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
					throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(errorCas, 0));
				}
			}

			return isCorrecto;
		}



		/// <summary>
		/// Checks TIPELE "1" and "2" records against limits built from TOPE_RETENCION_18 plus the
		/// UN_DURO tolerance, then sets IREINV. No Estado is involved.
		/// </summary>
		public override bool CalculaF6000(Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
		{
			string errorCas = "";
			bool isCorrecto = false;
			
			try
			{
			   	Dictionary<string, object> reg0 = pReg0GP;
				string nombreTabla0 = "THAPF0GP";
				
 		 		// TIPELE "1": GANIMP may not exceed TOPE_RETENCION_18 times GANELE plus UN_DURO
 		 		// (8016).
 		 		if (Convert.ToString(pReg0GP["TIPELE"]) == "1" && Convert.ToDecimal(pReg0GP["GANIMP"]) > pParametrosGenerales.Constantes["TOPE_RETENCION_18"] * Convert.ToDecimal(pReg0GP["GANELE"]) + pParametrosGenerales.Constantes["UN_DURO"])
				{
			  		pError.Codigo = 8016;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
				}

 		 		// TIPELE "2": IPRCAN, then IMAXI, are each checked against TOPE_RETENCION_18 times
 		 		// BESRET times INCREMENTO_PREMIO plus UN_DURO. Either one over the limit returns
 		 		// the same code 8017, so the caller cannot tell which failed.
 		 		if (Convert.ToString(pReg0GP["TIPELE"]) == "2" )
				{
					if (Convert.ToDecimal(pReg0GP["IPRCAN"]) > pParametrosGenerales.Constantes["TOPE_RETENCION_18"] * Convert.ToDecimal(pReg0GP["BESRET"]) * pParametrosGenerales.Constantes["INCREMENTO_PREMIO"] + pParametrosGenerales.Constantes["UN_DURO"])
					{
			  			pError.Codigo = 8017;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
					}
				}

 		 		// Reached only when IPRCAN passed, since a failure above has already returned.
 		 		if (Convert.ToString(pReg0GP["TIPELE"]) == "2" )
				{
					if (Convert.ToDecimal(pReg0GP["IMAXI"]) > pParametrosGenerales.Constantes["TOPE_RETENCION_18"] * Convert.ToDecimal(pReg0GP["BESRET"]) * pParametrosGenerales.Constantes["INCREMENTO_PREMIO"] + pParametrosGenerales.Constantes["UN_DURO"])
					{
			  			pError.Codigo = 8017;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
					}
				}

				// IREINV is BESRET plus IPRCAN for TIPELE "2", and zero for every other TIPELE,
				// including "1".
				if (Convert.ToString(pReg0GP["TIPELE"]) == "2") HAPFUtilCalculo.Calcula("IREINV", Convert.ToDecimal(pReg0GP["BESRET"]) + Convert.ToDecimal(pReg0GP["IPRCAN"]), pParametrosGenerales, nombreTabla0, reg0);
				else HAPFUtilCalculo.Calcula("IREINV", 0, pParametrosGenerales, nombreTabla0, reg0);
				
				isCorrecto = true;
			}
			catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> logErrorEx)
			{
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail validationDetail in logErrorEx.Detail.Details)
				{
					errorCas += "[" + validationDetail.Key + "] " + validationDetail.Message;
				}
			}
			catch (FaultException<VelreLor.Negocio.ExceptionFault> HAPF2011ExceptionFault)
			{
				errorCas = "[" + HAPF2011ExceptionFault.Detail.CodigoError + "] " + HAPF2011ExceptionFault.Detail.TextoError;
			}
			catch (Exception excep)
			{
				errorCas = excep.Message;
			}
			finally
			{
				if (errorCas != "")
				{
					errorCas += Environment.NewLine + "WHAPF2016LogicaCalculoFGananciasPerdidas.CalculaF6000" + "@@" +  HAPFUtilTratamientoErrores.Error(pReg0GP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
					throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(errorCas, 0));
				}
			}

			return isCorrecto;
		}

		/// <summary>
		/// Validates a THAPF0GP record's dates, IMAXI against VALTRA, and GANELE against the year
		/// number, then makes GABIDE and PEBIGE mutually exclusive.
		/// </summary>
		public override bool CalculaF8000(Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
		{
			string errorCas = "";
			bool isCorrecto = false;
			
			try
			{
				Dictionary<string, object> reg0 = pReg0GP;
				string nombreTabla0 = "THAPF0GP";

				// A transfer year after AnnyoActual returns 8029; unlike most other methods here,
				// earlier years are accepted.
				if (Convert.ToInt16(Convert.ToDateTime(pReg0GP["FECTRA"]).Year) > HAPFDeclaraciones.AnnyoActual)
				{
					pError.Codigo = 8029;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
			 	}

				// Convert.ToString returns an empty string for a null field, so a missing or empty
				// FECADQ skips the date-order test.
				if(Convert.ToString(pReg0GP["FECADQ"]) != "")
				{
					if(Convert.ToDateTime(pReg0GP["FECADQ"]).CompareTo(Convert.ToDateTime(pReg0GP["FECTRA"])) > 0)
					{
						pError.Codigo = 8679;
						HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
						return isCorrecto;
					}
				}
						
				// IMAXI may not exceed VALTRA (8330).
				if (Convert.ToDecimal(pReg0GP["IMAXI"]) > Convert.ToDecimal(pReg0GP["VALTRA"]))
				{
			  		pError.Codigo = 8330;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
				}

				// GANELE is compared with the AnnyoActual number itself. For a current-year
				// transfer it must be greater (8331); for an earlier year it must be at least
				// equal (8332). With AnnyoActual 2016 and a 2016 transfer, a GANELE of 2016 fails
				// while 2017 passes.
				if (Convert.ToInt16(Convert.ToDateTime(pReg0GP["FECTRA"]).Year) == HAPFDeclaraciones.AnnyoActual && Convert.ToDecimal(pReg0GP["GANELE"]) <= HAPFDeclaraciones.AnnyoActual)
				{
			  		pError.Codigo = 8331;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
				}

				if ( Convert.ToInt16(Convert.ToDateTime(pReg0GP["FECTRA"]).Year) < HAPFDeclaraciones.AnnyoActual && Convert.ToDecimal(pReg0GP["GANELE"]) < HAPFDeclaraciones.AnnyoActual)
				{
			  		pError.Codigo = 8332;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
				}

				// PEBIGE takes precedence. A nonzero PEBIGE clears GABIDE first, so the second
				// test then finds GABIDE zero; GABIDE survives only when PEBIGE is already zero.
				if (Convert.ToDecimal(pReg0GP["PEBIGE"]) != 0) HAPFUtilCalculo.Calcula("GABIDE", 0, pParametrosGenerales, nombreTabla0, reg0);
				if (Convert.ToDecimal(pReg0GP["GABIDE"]) != 0) HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, nombreTabla0, reg0);

				isCorrecto = true;
			}
			catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> logErrorEx)
			{
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail validationDetail in logErrorEx.Detail.Details)
				{
					errorCas += "[" + validationDetail.Key + "] " + validationDetail.Message;
				}
			}
			catch (FaultException<VelreLor.Negocio.ExceptionFault> HAPF2011ExceptionFault)
			{
				errorCas = "[" + HAPF2011ExceptionFault.Detail.CodigoError + "] " + HAPF2011ExceptionFault.Detail.TextoError;
			}
			catch (Exception excep)
			{
				errorCas = excep.Message;
			}
			finally
			{
				if (errorCas != "")
				{
					errorCas += Environment.NewLine + "WHAPF2016LogicaCalculoFGananciasPerdidas.CalculaF8000" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pReg0GP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
					throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(errorCas, 0));
				}
			}

			return isCorrecto;
		}

		/// <summary>
		/// Validates the order of three dates and the transfer year, then applies the same
		/// exclusivity rule as CalculaF8000, here between PEBIGE and GABIGI.
		/// </summary>
		public override bool CalculaF9000(Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
		{
			string errorCas = "";
			bool isCorrecto = false;
			
			try
			{
				Dictionary<string, object> reg0 = pReg0GP;
				string nombreTabla0 = "THAPF0GP";

				// The required order is FECADQ <= FECDES <= FECTRA, with codes 8340, 8341 and 8343
				// for each broken pair; equal dates pass.
				if(Convert.ToDateTime(pReg0GP["FECADQ"]).CompareTo(Convert.ToDateTime(pReg0GP["FECDES"])) > 0)
				{
					pError.Codigo = 8340;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
				}

				// FECADQ may not be after FECTRA (8341).
				if(Convert.ToDateTime(pReg0GP["FECADQ"]).CompareTo(Convert.ToDateTime(pReg0GP["FECTRA"])) > 0)
				{
					pError.Codigo = 8341;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
				}

				// FECDES may not be after FECTRA (8343).
				if(Convert.ToDateTime(pReg0GP["FECDES"]).CompareTo(Convert.ToDateTime(pReg0GP["FECTRA"])) > 0)
				{
					pError.Codigo = 8343;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
				}

				// The transfer year must be AnnyoActual (8346).
				if ( Convert.ToInt16(Convert.ToDateTime(pReg0GP["FECTRA"]).Year) != HAPFDeclaraciones.AnnyoActual)
				{
			  		pError.Codigo = 8346;
					HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
					return isCorrecto;
				}

				// A nonzero PEBIGE clears GABIGI before GABIGI is tested, so PEBIGE wins when both
				// are set.
				if (Convert.ToDecimal(pReg0GP["PEBIGE"]) != 0) HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, nombreTabla0, reg0);
				if (Convert.ToDecimal(pReg0GP["GABIGI"]) != 0) HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, nombreTabla0, reg0);

				isCorrecto = true;
			}
			catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> logErrorEx)
			{
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail validationDetail in logErrorEx.Detail.Details)
				{
					errorCas += "[" + validationDetail.Key + "] " + validationDetail.Message;
				}
			}
			catch (FaultException<VelreLor.Negocio.ExceptionFault> HAPF2011ExceptionFault)
			{
				errorCas = "[" + HAPF2011ExceptionFault.Detail.CodigoError + "] " + HAPF2011ExceptionFault.Detail.TextoError;
			}
			catch (Exception excep)
			{
				errorCas = excep.Message;
			}
			finally
			{
				if (errorCas != "")
				{
					errorCas += Environment.NewLine + "WHAPF2016LogicaCalculoFGananciasPerdidas.CalculaF9000" + "@@" +  HAPFUtilTratamientoErrores.Error(pReg0GP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos) ;
					throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(errorCas, 0));
				}
			}

			return isCorrecto;
		}



		/// <summary>
		/// Recomputes GABIGI as the PORCEN share of GABIDE, converting with the current culture.
		/// </summary>
		public override bool CalculaF1110(Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
		{
			string errorCas = "";
			bool isCorrecto = false;
			
			try
			{
				Dictionary<string, object> reg0 = pReg0GP;
				string nombreTabla0 = "THAPF0GP";
				
				// Unlike CalculaF4000, this method does not check the PORCEN range.
				HAPFUtilCalculo.Calcula("GABIGI", Convert.ToDecimal(pReg0GP["GABIDE"], CultureInfo.CurrentCulture) * Convert.ToDecimal(pReg0GP["PORCEN"], CultureInfo.CurrentCulture) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"], CultureInfo.CurrentCulture), pParametrosGenerales, nombreTabla0, reg0);	
				
				isCorrecto = true;
			}
			catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> logErrorEx)
			{
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail validationDetail in logErrorEx.Detail.Details)
				{
					errorCas += "[" + validationDetail.Key + "] " + validationDetail.Message;
				}
			}
			catch (FaultException<VelreLor.Negocio.ExceptionFault> HAPF2011ExceptionFault)
			{
				errorCas = "[" + HAPF2011ExceptionFault.Detail.CodigoError + "] " + HAPF2011ExceptionFault.Detail.TextoError;
			}
			catch (Exception excep)
			{
				errorCas = excep.Message;
			}
			finally
			{
				if (errorCas != "")
				{
					errorCas += Environment.NewLine + "WHAPF2016LogicaCalculoFGananciasPerdidas.CalculaF1110" + "@@" +  HAPFUtilTratamientoErrores.Error(pReg0GP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos) ;
					throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(errorCas, 0));
				}
			}

			return isCorrecto;
		}

		/// <summary>
		/// Builds the THAPF0LQ figures for one numPer1, or for the combined case when numPer1 is 0.
		/// With numPer1 set, it first reruns CalculaF1000 silently for each tipo 1 element. It then
		/// sums THAPF0GP fields by TIPO, offsets the totals against four THAPF0CO amounts of each
		/// kind in turn, and fills the DISP, BIESUM and PPCOBIG fields. The combined case also
		/// compares its results with HAPFDeclaraciones.CALC_ANT_PUEDE_OPTAR_CONJ, a static written
		/// by the numPer1 1 run.
		/// </summary>
		public override bool CalculaResumenIndividualF(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CO, Collection<Dictionary<string, object>[]> pTabla0GD, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
		{
			string errorCas = "";
			bool isCorrecto = false;
			Estado lestado = new Estado();
			pEstado.CopiarEstado(lestado);
			
			try
			{
				// parAux1 to parAux4 are reused. They first hold the remainders of the PCOMBIG
				// cascade, then are reassigned to the unused PACOBIG amounts that the DISP steps
				// consume.
				decimal totVta,totExe,parAux,parAux1,parAux2,parAux3,parAux4,restoBie;

				/*Defino todas las condiciones de selección de las sumas de los diferentes 
					totales del resumen individual*/
				Collection<Condicion> condiBG = new Collection<Condicion>();
				// Each condition set filters THAPF0GP rows on one TIPO value for one summed line:
				// 1, 2, 3, 4, 5, 6, 8, 9, 10, 11 and 12.
				Condicion atributoCondicion = new Condicion();
				atributoCondicion.Campo = "TIPO"; 												   		
				atributoCondicion.Relacion = (short)Condicion.Relaciones.rCondIgual; 
				atributoCondicion.Valor = Convert.ToString((short)1);
				condiBG.Add(atributoCondicion);
							
				Collection<Condicion> condiBEG = new Collection<Condicion>();
				Condicion atributoCondicion2 = new Condicion();
				atributoCondicion2.Campo = "TIPO"; 												   		
				atributoCondicion2.Relacion = (short)Condicion.Relaciones.rCondIgual; 
				atributoCondicion2.Valor = Convert.ToString((short)2);
				condiBEG.Add(atributoCondicion2);

				Collection<Condicion> condiINC = new Collection<Condicion>();
				Condicion atributoCondicion3 = new Condicion();
				atributoCondicion3.Campo = "TIPO"; 												   		
				atributoCondicion3.Relacion = (short)Condicion.Relaciones.rCondIgual; 
				atributoCondicion3.Valor = Convert.ToString((short)3);
				condiINC.Add(atributoCondicion3);

				Collection<Condicion> condiPUB = new Collection<Condicion>();
				Condicion atributoCondicion4 = new Condicion();
				atributoCondicion4.Campo = "TIPO"; 												   		
				atributoCondicion4.Relacion = (short)Condicion.Relaciones.rCondIgual; 
				atributoCondicion4.Valor = Convert.ToString((short)4);
				condiPUB.Add(atributoCondicion4);

				Collection<Condicion> condiAPN = new Collection<Condicion>();
				Condicion atributoCondicion5 = new Condicion();
				atributoCondicion5.Campo = "TIPO"; 												   		
				atributoCondicion5.Relacion = (short)Condicion.Relaciones.rCondIgual; 
				atributoCondicion5.Valor = Convert.ToString((short)5);
				condiAPN.Add(atributoCondicion5);

				Collection<Condicion> condiAP2N = new Collection<Condicion>();
				Condicion atributoCondicion6 = new Condicion();
				atributoCondicion6.Campo = "TIPO"; 												   		
				atributoCondicion6.Relacion = (short)Condicion.Relaciones.rCondIgual; 
				atributoCondicion6.Valor = Convert.ToString((short)6);
				condiAP2N.Add(atributoCondicion6);

				Collection<Condicion> condiAPCF = new Collection<Condicion>();
				Condicion atributoCondicion7 = new Condicion();
				atributoCondicion7.Campo = "TIPO"; 												   		
				atributoCondicion7.Relacion = (short)Condicion.Relaciones.rCondIgual; 
				atributoCondicion7.Valor = Convert.ToString((short)8);
				condiAPCF.Add(atributoCondicion7);

				Collection<Condicion> condiAPC2 = new Collection<Condicion>();
				Condicion atributoCondicion8 = new Condicion();
				atributoCondicion8.Campo = "TIPO"; 												   		
				atributoCondicion8.Relacion = (short)Condicion.Relaciones.rCondIgual; 
				atributoCondicion8.Valor = Convert.ToString((short)9);
				condiAPC2.Add(atributoCondicion8);

				Collection<Condicion> condiAPT = new Collection<Condicion>();
				Condicion atributoCondicion9 = new Condicion();
				atributoCondicion9.Campo = "TIPO"; 												   		
				atributoCondicion9.Relacion = (short)Condicion.Relaciones.rCondIgual; 
				atributoCondicion9.Valor = Convert.ToString((short)10);
				condiAPT.Add(atributoCondicion9);

				Collection<Condicion> condiAPTL = new Collection<Condicion>();
				Condicion atributoCondicion10 = new Condicion();
				atributoCondicion10.Campo = "TIPO"; 												   		
				atributoCondicion10.Relacion = (short)Condicion.Relaciones.rCondIgual; 
				atributoCondicion10.Valor = Convert.ToString((short)11);
				condiAPTL.Add(atributoCondicion10);

				Collection<Condicion> condiAPTLN = new Collection<Condicion>();
				Condicion atributoCondicion11 = new Condicion();
				atributoCondicion11.Campo = "TIPO"; 												   		
				atributoCondicion11.Relacion = (short)Condicion.Relaciones.rCondIgual; 
				atributoCondicion11.Valor = Convert.ToString((short)12);
				condiAPTLN.Add(atributoCondicion11);

				// TIPO 3 plus a VENTA3 condition whose relation is toggled before each use:
				// "distinct from S" for the CPPC97 sums and "equal to S" for IMPOR9. The objects
				// are shared, so each use must set the relation first.
				Collection<Condicion> condiCIVENTA3 = new Collection<Condicion>();
				Condicion atributoCondicion12 = new Condicion();
				atributoCondicion12.Campo = "TIPO"; 												   		
				atributoCondicion12.Relacion = (short)Condicion.Relaciones.rCondIgual; 
				atributoCondicion12.Valor = Convert.ToString((short)3);
				condiCIVENTA3.Add(atributoCondicion12);

				Condicion atributoCondicion13 = new Condicion();
				atributoCondicion13.Campo = "VENTA3"; 												   		
				atributoCondicion13.Relacion = (short)Condicion.Relaciones.rCondDistinto; 
				atributoCondicion13.Valor = "S";
				condiCIVENTA3.Add(atributoCondicion13);
				
				// TIPO 3 rows with GABIEI "0", used for the combined-case limit test on VALTRA by
				// PORCEN.
				Collection<Condicion> condiCINOTA = new Collection<Condicion>();
				Condicion atributoCondicion14 = new Condicion();
				atributoCondicion14.Campo = "TIPO"; 												   		
				atributoCondicion14.Relacion = (short)Condicion.Relaciones.rCondIgual; 
				atributoCondicion14.Valor = Convert.ToString((short)3);
				condiCINOTA.Add(atributoCondicion14);

				atributoCondicion14 = new Condicion();
				atributoCondicion14.Campo = "GABIEI"; 												   		
				atributoCondicion14.Relacion = (short)Condicion.Relaciones.rCondIgual; 
				atributoCondicion14.Valor = "0";
				condiCINOTA.Add(atributoCondicion14);

				Dictionary<string, object>[] vlistaTablaGP;
				Dictionary<string, object> reg0; Dictionary<string, object> reg1; string nombreTabla0;

				/**************************************************************
				**************************************************************
				2. EMPEZAMOS LA LIQUIDACIÓN
				**************************************************************
				**************************************************************/
				//recalculamos todo el bloque  de liquidacíon para asegurarnos
				//de los cálculos previos
				if (pEstado.numPer1 != 0)
				{
					/**************************************************************
					1. REALIZAMOS EL PRE-CALCULO
					**************************************************************/
					//************************************
					//2.1 CALCULOS DE LOS ELEMENTOS
					//************************************
					pEstado.tipo = 1;
					// Tipo 1 elements of THAPF0GP are recalculated by CalculaF1000 with messages
					// off. Its return value is ignored, so a rejected element does not stop the
					// summary; its code is left in pError and pAvisos.
					if ( HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0GP, pEstado, ref pTablaActual) > 0)
					{
						vlistaTablaGP = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0GP, pEstado, ref pTablaActual);
						foreach (Dictionary<string, object> reg0Aux in vlistaTablaGP)
						{
							pEstado.numEle = Convert.ToInt16(reg0Aux["NUMELE"]);
							// numEle comes from each selected row. CalculaF1000 restores pEstado
							// itself, so tipo 1 stays set across iterations.
							CalculaF1000(pParametrosGenerales, pTabla0GP, pTabla0FA, pEstado, false, ref pTablaActual, ref pError, ref pAvisos);
						}
					}
					pEstado.tipo = 0;
				}

				// Undoes the tipo and numEle changes made by the pre-calculation.
				lestado.CopiarEstado(pEstado);
				// numPerPaso is 99 in the combined case and numPer1 otherwise. The THAPF0LQ record
				// is read with numPer1 0 and numDec = numPerPaso: numPer1 2 reads the record with
				// numDec 2, and the combined case reads the one with numDec 99.
				short numPerPaso = 0;
				if (pEstado.numPer1 == 0) numPerPaso = 99;
				else {
					numPerPaso = pEstado.numPer1;
					pEstado.numPer1 = 0;
				}

				pEstado.numDec = numPerPaso;
				reg0 = new Dictionary<string, object>();
				reg0 =  HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ,  pEstado, ref pTablaActual);
				/*AÑADIENDO DICCIONARIO  reg0 */				
				reg1 = reg0;
				nombreTabla0 = "THAPF0LQ";
				// numPer1 goes back to the caller's value and numDec to 0, so the sums below run
				// with that cursor.
				if (numPerPaso != 99) pEstado.numPer1 = numPerPaso;
				pEstado.numDec = 0;

				// Each line is the GABIGI sum less the PEBIGI sum over one TIPO: CPCOTO uses TIPO
				// 1 and CPPC96 TIPO 2.
				HAPFUtilCalculo.Calcula("CPCOTO", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiBG, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiBG, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("CPPC96", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiBEG, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiBEG, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
				// Single numPer1 case. CPPC97 nets the TIPO 3 rows without VENTA3 "S". IMPOR9 is
				// the VALTRA-by-PORCEN sum over the TIPO 3 rows with VENTA3 "S", divided by CIEN.
				if (numPerPaso != 99)
				{
					condiCIVENTA3[1].Relacion = (short)Condicion.Relaciones.rCondDistinto;
					HAPFUtilCalculo.Calcula("CPPC97", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiCIVENTA3, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiCIVENTA3, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
					condiCIVENTA3[1].Relacion = (short)Condicion.Relaciones.rCondIgual;
					HAPFUtilCalculo.Calcula("IMPOR9", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiCIVENTA3, pTabla0GP, pEstado, "VALTRA", "PORCEN", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0);
			
					// For numPer1 1 only: if exactly one THAPF0LQ record exists with numPer1 0 and
					// numDec 99, its IMPOR15 is saved in the static CALC_ANT_PUEDE_OPTAR_CONJ and
					// then zeroed in that record.
					if (numPerPaso == 1)
					{
						Estado lestado2 = new Estado();
						pEstado.CopiarEstado(lestado2);
						pEstado.numPer1 = 0;
						pEstado.numDec= 99;
						if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual) == 1)
						{
							reg0 = new Dictionary<string, object>();
							reg0 =  HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ,  pEstado, ref pTablaActual);
							/*AÑADIENDO DICCIONARIO  reg0 */				
							reg1 = reg0;
							nombreTabla0 = "THAPF0LQ";
				
							HAPFDeclaraciones.CALC_ANT_PUEDE_OPTAR_CONJ = Convert.ToDecimal(reg0["IMPOR15"]);
							HAPFUtilCalculo.Calcula("IMPOR15", 0, pParametrosGenerales, nombreTabla0, reg0);
							// After the save, reg0 is reread with numPer1 0 and the snapshot's
							// numDec of 0, so every later line writes into that record. The CPCOTO
							// to IMPOR9 values written earlier stay on the record read first.
							lestado2.CopiarEstado(pEstado);
							pEstado.numPer1 = 0;
							reg0 = new Dictionary<string, object>();
							reg0 =  HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ,  pEstado, ref pTablaActual);
							/*AÑADIENDO DICCIONARIO  reg0 */				
							reg1 = reg0;
							nombreTabla0 = "THAPF0LQ";
							if (numPerPaso != 99)
							{
								pEstado.numPer1 = numPerPaso;
							}
				
						}
						// Restores the cursor saved before the numDec 99 lookup, whether or not
						// that record was found.
						lestado2.CopiarEstado(pEstado);
					}
				}
				else
				{
					// Combined case: scans the tipo 3 selection for any row with VENTA3 "S",
					// stopping at the first one.
					Boolean esventa = false;
					pEstado.tipo = 3;
				   	vlistaTablaGP = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0GP, pEstado, ref pTablaActual);
					foreach (Dictionary<string, object> reg0GP in vlistaTablaGP)
					{
						if (Convert.ToString(reg0GP["VENTA3"]) == "S")
						{
							esventa = true;
							break;
						}
					}

					pEstado.tipo = 0;

					//comprobamos que no se supera el tope que permite optar por el régimen opcional
					if (esventa == true)
					{
						// When a VENTA3 "S" row exists and the VALTRA-by-PORCEN total over TIPO 3
						// rows with GABIEI "0", divided by CIEN, stays below
						// TOPE_REGIMEN_OPCIONAL, CPPC97 and IMPOR9 are computed as in the single
						// case.
						if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiCINOTA, pTabla0GP, pEstado, "VALTRA", "PORCEN", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"] < Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_REGIMEN_OPCIONAL"]))
						{
							condiCIVENTA3[1].Relacion = (short)Condicion.Relaciones.rCondDistinto;
							HAPFUtilCalculo.Calcula("CPPC97", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiCIVENTA3, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiCIVENTA3, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
							condiCIVENTA3[1].Relacion = (short)Condicion.Relaciones.rCondIgual;
							HAPFUtilCalculo.Calcula("IMPOR9", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiCIVENTA3, pTabla0GP, pEstado, "VALTRA", "PORCEN", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreTabla0, reg0);
						}
						else
						{
							// Over the limit, IMPOR9 is zero, and each selected row must have
							// detail rows in THAPF0GD under its NUMPER and NUMELE. The first row
							// without any ends the scan.
							HAPFUtilCalculo.Calcula("IMPOR9", 0, pParametrosGenerales, nombreTabla0, reg0);
							Boolean vcorrecto = true;
							Estado lestado3 = new Estado();
							pEstado.CopiarEstado(lestado3);
							foreach (Dictionary<string, object> reg0GP in vlistaTablaGP)
							{
								pEstado.numPer1 = Convert.ToInt16(reg0GP["NUMPER"]);
								pEstado.numEle = Convert.ToInt16(reg0GP["NUMELE"]);
								if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0GD, pEstado, ref pTablaActual) == 0)
								{
									vcorrecto = false;
									break;
								}
							}

							lestado3.CopiarEstado(pEstado);
							
							// When every row has detail, CPPC97 is recomputed over all TIPO 3 rows
							// and compared with the value the record held. A difference raises
							// 8740 as a notice without stopping.
							if (vcorrecto == true)
							{
								parAux = Convert.ToDecimal(reg0["CPPC97"]);
								HAPFUtilCalculo.Calcula("CPPC97", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiINC, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiINC, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual)	, pParametrosGenerales, nombreTabla0, reg0);
								if( parAux != Convert.ToDecimal(reg0["CPPC97"]) )
								{
									pError.Codigo = 8740;
				    				HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
								}
							}
							else
							{
								// When some row lacks detail, IMPOR15 is set from the string
								// "0,01", whose parsed value depends on the current culture's
								// separators. It is then compared with the static saved by the
								// numPer1 1 run, and a mismatch raises 8741 as a notice. The
								// static holds whatever the last such run left.
								HAPFUtilCalculo.Calcula("IMPOR15", Convert.ToDecimal("0,01"), pParametrosGenerales, nombreTabla0, reg0);
								if( Convert.ToDecimal(reg0["IMPOR15"]) != HAPFDeclaraciones.CALC_ANT_PUEDE_OPTAR_CONJ)
								{
									pError.Codigo = 8741;
				    				HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
								}
							}
						}
					}
					else
					{
						// With no VENTA3 "S" row, CPPC97 nets all TIPO 3 rows and IMPOR9 is zero.
						HAPFUtilCalculo.Calcula("CPPC97", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiINC, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiINC, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("IMPOR9", 0, pParametrosGenerales, nombreTabla0, reg0);
					}
				}

				// GAPA00 is the GABIGI sum for TIPO 10 alone, with no PEBIGI subtracted. CPPC98
				// (TIPO 4) and PPAM2E (TIPO 5) net GABIGI less PEBIGI, CPPCTO (TIPO 8) nets GABIDE
				// less PEBIGE, and PPAM1E (TIPO 9) nets GABIGI less PEBIGE.
				HAPFUtilCalculo.Calcula("GAPA00", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAPT, pTabla0GP, pEstado, "GABIGI", ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("CPPC98", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiPUB, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiPUB, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("PPAM2E", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAPN, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAPN, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
				// PPGM2E adds GANELE, IREINV and GABIGI and subtracts PEBIGI, all over TIPO 6. Its
				// sign decides below whether it feeds BIGGAP or DISCOM.
				HAPFUtilCalculo.Calcula("PPGM2E", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAP2N, pTabla0GP, pEstado, "GANELE", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAP2N, pTabla0GP, pEstado, "IREINV", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAP2N, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAP2N, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("CPPCTO", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAPCF, pTabla0GP, pEstado, "GABIDE", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAPCF, pTabla0GP, pEstado, "PEBIGE", ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("PPAM1E", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAPC2, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAPC2, pTabla0GP, pEstado, "PEBIGE", ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
				// IMPOR7 is the TIPO 11 GABIGI sum less the TIPO 12 GABIGI sum.
				HAPFUtilCalculo.Calcula("IMPOR7", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAPTL, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAPTLN, pTabla0GP, pEstado, "GABIGI", ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
				// TOTRET adds the GANIMP of TIPO 4 and 6 and the BESRET of TIPO 11; TOTING adds
				// the IPRCAN and IMAXI of TIPO 6.
				HAPFUtilCalculo.Calcula("TOTRET", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiPUB, pTabla0GP, pEstado, "GANIMP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAP2N, pTabla0GP, pEstado, "GANIMP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAPTL, pTabla0GP, pEstado, "BESRET", ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("TOTING", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAP2N, pTabla0GP, pEstado, "IPRCAN", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiAP2N, pTabla0GP, pEstado, "IMAXI", ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
				// These results are cleared so that the conditional assignments below leave zero
				// when their condition fails.
				HAPFUtilCalculo.Calcula("BIGGAP", 0, pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("BIGGPS", 0, pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("BIEGAP", 0, pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("BIEREN", 0, pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("BIEGPS", 0, pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("DISCOM", 0, pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("PERBIE", 0, pParametrosGenerales, nombreTabla0, reg0);

				// totVta is PPGM2E. A positive value becomes BIGGAP, and a negative one later
				// becomes DISCOM as its absolute value.
				totVta = Convert.ToDecimal(reg0["PPGM2E"]);
				if (totVta > 0) HAPFUtilCalculo.Calcula("BIGGAP", totVta, pParametrosGenerales, nombreTabla0, reg0);

				/**************************************************************
				3. CALCULO DE LA COMPENSACIÓN DE RENTAS 
				**************************************************************/
				if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CO, pEstado, ref pTablaActual) > 0)
				{
					Dictionary<string, object> regCO = new Dictionary<string, object>();
					regCO = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CO, pEstado, ref pTablaActual);
					// The single case reads one THAPF0CO record; the combined case sums each field
					// over the records the cursor selects. With no record, all eight PACO fields
					// are zero.
					if (numPerPaso != 99)
					{
						HAPFUtilCalculo.Calcula("PACOBIG4", Convert.ToDecimal(regCO["RIRC95"]), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("PACOBIG3", Convert.ToDecimal(regCO["RIRC96"]), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("PACOBIG2", Convert.ToDecimal(regCO["RIRC97"]), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("PACOBIG1", Convert.ToDecimal(regCO["RIRC98"]), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("PACOBIE4", Convert.ToDecimal(regCO["BLRC95"]), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("PACOBIE3", Convert.ToDecimal(regCO["BLRC96"]), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("PACOBIE2", Convert.ToDecimal(regCO["BLRC97"]), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("PACOBIE1", Convert.ToDecimal(regCO["BLRC98"]), pParametrosGenerales, nombreTabla0, reg0);
					}
					else 
					{
						HAPFUtilCalculo.Calcula("PACOBIG4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRC95", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("PACOBIG3", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRC96", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("PACOBIG2", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRC97", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("PACOBIG1", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRC98", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("PACOBIE4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC95", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("PACOBIE3", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC96", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("PACOBIE2", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC97", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
						HAPFUtilCalculo.Calcula("PACOBIE1", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC98", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, nombreTabla0, reg0);
					}
				}
				else
				{
					HAPFUtilCalculo.Calcula("PACOBIG4", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("PACOBIG3", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("PACOBIG2", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("PACOBIG1", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("PACOBIE4", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("PACOBIE3", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("PACOBIE2", 0, pParametrosGenerales, nombreTabla0, reg0);
					HAPFUtilCalculo.Calcula("PACOBIE1", 0, pParametrosGenerales, nombreTabla0, reg0);
				}

				// BIGGAP is absorbed by PACOBIG4, 3, 2 and 1 in that order, each taking at most
				// what is left. BIGGAP 1000 with PACOBIG4 300, PACOBIG3 500 and PACOBIG2 400 gives
				// PCOMBIG4 300, PCOMBIG3 500, PCOMBIG2 200 and PCOMBIG1 0.
				parAux = Convert.ToDecimal(reg0["PACOBIG4"]) < Convert.ToDecimal(reg0["BIGGAP"]) ? Convert.ToDecimal(reg0["PACOBIG4"]) : Convert.ToDecimal(reg0["BIGGAP"]);
				HAPFUtilCalculo.Calcula("PCOMBIG4", parAux, pParametrosGenerales, nombreTabla0, reg0);
				
				parAux1 = Convert.ToDecimal(reg0["BIGGAP"]) - Convert.ToDecimal(reg0["PCOMBIG4"]);
				parAux = Convert.ToDecimal(reg0["PACOBIG3"]) < parAux1 ? Convert.ToDecimal(reg0["PACOBIG3"]) : parAux1;
				HAPFUtilCalculo.Calcula("PCOMBIG3", parAux, pParametrosGenerales, nombreTabla0, reg0);
				
				parAux2 = Convert.ToDecimal(reg0["BIGGAP"]) - Convert.ToDecimal(reg0["PCOMBIG4"]) - Convert.ToDecimal(reg0["PCOMBIG3"]);
				parAux = Convert.ToDecimal(reg0["PACOBIG2"]) < parAux2 ? Convert.ToDecimal(reg0["PACOBIG2"]) : parAux2;
				HAPFUtilCalculo.Calcula("PCOMBIG2", parAux, pParametrosGenerales, nombreTabla0, reg0);
				
				parAux3 = Convert.ToDecimal(reg0["BIGGAP"]) - Convert.ToDecimal(reg0["PCOMBIG4"]) - Convert.ToDecimal(reg0["PCOMBIG3"]) - Convert.ToDecimal(reg0["PCOMBIG2"]);
				parAux = Convert.ToDecimal(reg0["PACOBIG1"]) < parAux3 ? Convert.ToDecimal(reg0["PACOBIG1"]) : parAux3;
				HAPFUtilCalculo.Calcula("PCOMBIG1", parAux, pParametrosGenerales, nombreTabla0, reg0);
				
				// BIGIMC is the absorbed total and BIGGPS what remains of BIGGAP; in the example
				// above that is 1000 - 1000 = 0.
				HAPFUtilCalculo.Calcula("BIGIMC", Convert.ToDecimal(reg0["PCOMBIG4"]) + Convert.ToDecimal(reg0["PCOMBIG3"]) + Convert.ToDecimal(reg0["PCOMBIG2"]) + Convert.ToDecimal(reg0["PCOMBIG1"]), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("BIGGPS", Convert.ToDecimal(reg0["BIGGAP"]) - Convert.ToDecimal(reg0["BIGIMC"]), pParametrosGenerales, nombreTabla0, reg0);

				// totExe adds the nine netted lines. Only a positive total becomes BIEGAP; a
				// negative one becomes PERBIE at the end.
				totExe = Convert.ToDecimal(reg0["CPCOTO"]) + Convert.ToDecimal(reg0["CPPC96"]) + Convert.ToDecimal(reg0["CPPC97"]) + Convert.ToDecimal(reg0["GAPA00"]) + Convert.ToDecimal(reg0["CPPC98"]) + Convert.ToDecimal(reg0["PPAM2E"]) + Convert.ToDecimal(reg0["CPPCTO"]) + Convert.ToDecimal(reg0["PPAM1E"]) + Convert.ToDecimal(reg0["IMPOR7"]);
				if (totExe > 0) HAPFUtilCalculo.Calcula("BIEGAP", totExe, pParametrosGenerales, nombreTabla0, reg0);

				// The PACOBIG amounts left unused by the cascade become the starting amounts for
				// DISP95, DISP96, DISP97 and DISP98. In the example above they are 0, 0, 200 and
				// the whole PACOBIG1.
				parAux1 = Convert.ToDecimal(reg0["PACOBIG4"]) - Convert.ToDecimal(reg0["PCOMBIG4"]);
				parAux2 = Convert.ToDecimal(reg0["PACOBIG3"]) - Convert.ToDecimal(reg0["PCOMBIG3"]);
				parAux3 = Convert.ToDecimal(reg0["PACOBIG2"]) - Convert.ToDecimal(reg0["PCOMBIG2"]);
				parAux4 = Convert.ToDecimal(reg0["PACOBIG1"]) - Convert.ToDecimal(reg0["PCOMBIG1"]);

				// Same cascade for BIEGAP, from PACOBIE4 down to PACOBIE1. PPCOBIE keeps each
				// unused remainder, and BIEGPS keeps what is left of BIEGAP.
				parAux = Convert.ToDecimal(reg0["PACOBIE4"]) < Convert.ToDecimal(reg0["BIEGAP"]) ? Convert.ToDecimal(reg0["PACOBIE4"]) : Convert.ToDecimal(reg0["BIEGAP"]);
				HAPFUtilCalculo.Calcula("PCOMBIE4", parAux, pParametrosGenerales, nombreTabla0, reg0);
				
				restoBie = Convert.ToDecimal(reg0["BIEGAP"]) - Convert.ToDecimal(reg0["PCOMBIE4"]);
				parAux = Convert.ToDecimal(reg0["PACOBIE3"]) < restoBie ? Convert.ToDecimal(reg0["PACOBIE3"]) : restoBie;
				HAPFUtilCalculo.Calcula("PCOMBIE3", parAux, pParametrosGenerales, nombreTabla0, reg0);
				
				restoBie = Convert.ToDecimal(reg0["BIEGAP"]) - Convert.ToDecimal(reg0["PCOMBIE4"]) - Convert.ToDecimal(reg0["PCOMBIE3"]);
				parAux = Convert.ToDecimal(reg0["PACOBIE2"]) < restoBie ? Convert.ToDecimal(reg0["PACOBIE2"]) : restoBie;
				HAPFUtilCalculo.Calcula("PCOMBIE2", parAux, pParametrosGenerales, nombreTabla0, reg0);
				
				restoBie = Convert.ToDecimal(reg0["BIEGAP"]) - Convert.ToDecimal(reg0["PCOMBIE4"]) - Convert.ToDecimal(reg0["PCOMBIE3"]) - Convert.ToDecimal(reg0["PCOMBIE2"]);
				parAux = Convert.ToDecimal(reg0["PACOBIE1"]) < restoBie ? Convert.ToDecimal(reg0["PACOBIE1"]) : restoBie;
				HAPFUtilCalculo.Calcula("PCOMBIE1", parAux, pParametrosGenerales, nombreTabla0, reg0);
				
				HAPFUtilCalculo.Calcula("PPCOBIE4", Convert.ToDecimal(reg0["PACOBIE4"]) - Convert.ToDecimal(reg0["PCOMBIE4"]), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("PPCOBIE3", Convert.ToDecimal(reg0["PACOBIE3"]) - Convert.ToDecimal(reg0["PCOMBIE3"]), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("PPCOBIE2", Convert.ToDecimal(reg0["PACOBIE2"]) - Convert.ToDecimal(reg0["PCOMBIE2"]), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("PPCOBIE1", Convert.ToDecimal(reg0["PACOBIE1"]) - Convert.ToDecimal(reg0["PCOMBIE1"]), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("BIEIMC", Convert.ToDecimal(reg0["PCOMBIE4"]) + Convert.ToDecimal(reg0["PCOMBIE3"]) + Convert.ToDecimal(reg0["PCOMBIE2"]) + Convert.ToDecimal(reg0["PCOMBIE1"]), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("BIEGPS", Convert.ToDecimal(reg0["BIEGAP"]) - Convert.ToDecimal(reg0["BIEIMC"]), pParametrosGenerales, nombreTabla0, reg0);

 				/**************************************************************
				7. LIQUIDACIÓN EFECTIVA
				**************************************************************/
				HAPFUtilCalculo.Calcula("TOTAL", Convert.ToDecimal(reg0["NETTRA"]) + Convert.ToDecimal(reg0["NETACT"]) + Convert.ToDecimal(reg0["NETCAI"]) + Convert.ToDecimal(reg0["NETCAM"]) + Convert.ToDecimal(reg0["IMPREN"]) + Convert.ToDecimal(reg0["BIGGPS"]), pParametrosGenerales, nombreTabla0, reg0);
				/**************************************************************
				4. COMPENSACIÓN DE PÉRDIDAS  
				**************************************************************/
				if (totVta < 0) HAPFUtilCalculo.Calcula("DISCOM", totVta * -1, pParametrosGenerales, nombreTabla0, reg0);
				// TOTAL adds the NET fields, IMPREN and BIGGPS. PPGM1G, the PORCEN_COMP_RENTAS_BIG
				// constant times TOTAL, is one limit shared by DISP95 to DISP98 and BIESUM
				// together.
				HAPFUtilCalculo.Calcula("PPGM1G", pParametrosGenerales.Constantes["PORCEN_COMP_RENTAS_BIG"] * Convert.ToDecimal(reg0["TOTAL"]), pParametrosGenerales, nombreTabla0, reg0);
				
				// Each DISP step runs only while TOTAL less the DISP values already set is
				// positive and its own unused amount is positive. It takes the smaller of that
				// amount and PPGM1G less the earlier DISP values. With PPGM1G 1000, parAux1 600
				// and parAux2 700, DISP95 is 600 and DISP96 400, and every later step gets 0.
				if(Convert.ToDecimal(reg0["TOTAL"]) > 0)
				{	
					if (parAux1 > 0)
					{
						parAux = parAux1 <= Convert.ToDecimal(reg0["PPGM1G"]) ? parAux1 : Convert.ToDecimal(reg0["PPGM1G"]);
						HAPFUtilCalculo.Calcula("DISP95", parAux, pParametrosGenerales, nombreTabla0, reg0);
					}
					else
					{
						HAPFUtilCalculo.Calcula("DISP95", 0, pParametrosGenerales, nombreTabla0, reg0);
					}
				}
				else
				{
					HAPFUtilCalculo.Calcula("DISP95", 0, pParametrosGenerales, nombreTabla0, reg0);
				}
			
				// Second step of the same rule, paired with parAux2 from PACOBIG3.
				if(Convert.ToDecimal(reg0["TOTAL"]) - Convert.ToDecimal(reg0["DISP95"]) > 0)
				{	
		   			if (parAux2 > 0)
					{
						parAux = parAux2 <= Convert.ToDecimal(reg0["PPGM1G"]) - Convert.ToDecimal(reg0["DISP95"]) ? parAux2 : Convert.ToDecimal(reg0["PPGM1G"]) - Convert.ToDecimal(reg0["DISP95"]);
						HAPFUtilCalculo.Calcula("DISP96", parAux, pParametrosGenerales, nombreTabla0, reg0);
					}
					else
					{
						HAPFUtilCalculo.Calcula("DISP96", 0, pParametrosGenerales, nombreTabla0, reg0);
					}
				}
				else
				{
					HAPFUtilCalculo.Calcula("DISP96", 0, pParametrosGenerales, nombreTabla0, reg0);
				}
			
				// Third step, paired with parAux3 from PACOBIG2.
				if(Convert.ToDecimal(reg0["TOTAL"]) - Convert.ToDecimal(reg0["DISP95"]) - Convert.ToDecimal(reg0["DISP96"]) > 0)
				{	
		   			if (parAux3 > 0)
					{
						parAux = parAux3 <= Convert.ToDecimal(reg0["PPGM1G"]) - Convert.ToDecimal(reg0["DISP95"]) - Convert.ToDecimal(reg0["DISP96"]) ? parAux3 : Convert.ToDecimal(reg0["PPGM1G"]) - Convert.ToDecimal(reg0["DISP95"]) - Convert.ToDecimal(reg0["DISP96"]);
						HAPFUtilCalculo.Calcula("DISP97", parAux, pParametrosGenerales, nombreTabla0, reg0);
					}
					else
					{
						HAPFUtilCalculo.Calcula("DISP97", 0, pParametrosGenerales, nombreTabla0, reg0);
					}
				}
				else
				{
					HAPFUtilCalculo.Calcula("DISP97", 0, pParametrosGenerales, nombreTabla0, reg0);
				}

				// Fourth step, paired with parAux4 from PACOBIG1.
				if(Convert.ToDecimal(reg0["TOTAL"]) - Convert.ToDecimal(reg0["DISP95"]) - Convert.ToDecimal(reg0["DISP96"]) - Convert.ToDecimal(reg0["DISP97"]) > 0)
				{	
		   			if (parAux4 > 0)
					{
						parAux = parAux4 <= Convert.ToDecimal(reg0["PPGM1G"]) - Convert.ToDecimal(reg0["DISP95"]) - Convert.ToDecimal(reg0["DISP96"]) - Convert.ToDecimal(reg0["DISP97"]) ? parAux4 : Convert.ToDecimal(reg0["PPGM1G"]) - Convert.ToDecimal(reg0["DISP95"]) - Convert.ToDecimal(reg0["DISP96"]) - Convert.ToDecimal(reg0["DISP97"]);
						HAPFUtilCalculo.Calcula("DISP98", parAux, pParametrosGenerales, nombreTabla0, reg0);
					}
					else
					{
						HAPFUtilCalculo.Calcula("DISP98", 0, pParametrosGenerales, nombreTabla0, reg0);
					}
				}
				else
				{
					HAPFUtilCalculo.Calcula("DISP98", 0, pParametrosGenerales, nombreTabla0, reg0);
				}

				// BIESUM offsets DISCOM against whatever PPGM1G has left after the four DISP
				// values, provided TOTAL still has room and DISCOM is positive.
				if(Convert.ToDecimal(reg0["TOTAL"]) - Convert.ToDecimal(reg0["DISP98"]) - Convert.ToDecimal(reg0["DISP97"]) - Convert.ToDecimal(reg0["DISP96"]) - Convert.ToDecimal(reg0["DISP95"]) > 0 && Convert.ToDecimal(reg0["DISCOM"]) > 0)
				{
					if (Convert.ToDecimal(reg0["DISCOM"]) <= Convert.ToDecimal(reg0["PPGM1G"]) - Convert.ToDecimal(reg0["DISP98"]) - Convert.ToDecimal(reg0["DISP97"]) - Convert.ToDecimal(reg0["DISP96"]) - Convert.ToDecimal(reg0["DISP95"]))
					{
						HAPFUtilCalculo.Calcula("BIESUM", Convert.ToDecimal(reg0["DISCOM"]), pParametrosGenerales, nombreTabla0, reg0);
					}
					else
					{
						HAPFUtilCalculo.Calcula("BIESUM", Convert.ToDecimal(reg0["PPGM1G"]) - Convert.ToDecimal(reg0["DISP98"]) - Convert.ToDecimal(reg0["DISP97"]) - Convert.ToDecimal(reg0["DISP96"]) - Convert.ToDecimal(reg0["DISP95"]), pParametrosGenerales, nombreTabla0, reg0);
					}
				}
				else
				{
					HAPFUtilCalculo.Calcula("BIESUM", 0, pParametrosGenerales, nombreTabla0, reg0);
				}

				// BIEREN totals the offsets. PERBIG keeps the part of DISCOM not offset: DISCOM
				// 500 with BIESUM 200 leaves 300.
				HAPFUtilCalculo.Calcula("BIEREN", Convert.ToDecimal(reg0["DISP98"]) + Convert.ToDecimal(reg0["BIESUM"]) + Convert.ToDecimal(reg0["DISP97"]) + Convert.ToDecimal(reg0["DISP96"]) + Convert.ToDecimal(reg0["DISP95"]), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("PERBIG", Convert.ToDecimal(reg0["DISCOM"]) - Convert.ToDecimal(reg0["BIESUM"]), pParametrosGenerales, nombreTabla0, reg0);

				// What remains of each PACOBIG after both the cascade and the DISP steps, pairing
				// PACOBIG1 with DISP98, PACOBIG2 with DISP97 and PACOBIG3 with DISP96.
				HAPFUtilCalculo.Calcula("PPCOBIG1", Convert.ToDecimal(reg0["PACOBIG1"]) - Convert.ToDecimal(reg0["PCOMBIG1"]) - Convert.ToDecimal(reg0["DISP98"]), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("PPCOBIG2", Convert.ToDecimal(reg0["PACOBIG2"]) - Convert.ToDecimal(reg0["PCOMBIG2"]) - Convert.ToDecimal(reg0["DISP97"]), pParametrosGenerales, nombreTabla0, reg0);
				HAPFUtilCalculo.Calcula("PPCOBIG3", Convert.ToDecimal(reg0["PACOBIG3"]) - Convert.ToDecimal(reg0["PCOMBIG3"]) - Convert.ToDecimal(reg0["DISP96"]), pParametrosGenerales, nombreTabla0, reg0);
				// A negative totExe is stored in PERBIE as a positive amount.
				if (totExe < 0) HAPFUtilCalculo.Calcula("PERBIE", totExe * -1, pParametrosGenerales, nombreTabla0, reg0);
				isCorrecto = true;
			}
			catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> logErrorEx)
			{
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail validationDetail in logErrorEx.Detail.Details)
				{
					errorCas += "[" + validationDetail.Key + "] " + validationDetail.Message;
				}
			}
			catch (FaultException<VelreLor.Negocio.ExceptionFault> HAPF2011ExceptionFault)
			{
				errorCas = "[" + HAPF2011ExceptionFault.Detail.CodigoError + "] " + HAPF2011ExceptionFault.Detail.TextoError;
			}
			catch (Exception excep)
			{
				errorCas = excep.Message;
			}
			finally
			{
				// Restores the cursor after the pre-calculation, numDec and numPer1 changes.
				lestado.CopiarEstado(pEstado);
				
				if (errorCas != "")
				{
					errorCas += Environment.NewLine + "WHAPF2016LogicaCalculoFGananciasPerdidas.CalculaResumenIndividualF" + "@@" +  HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0GP) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CO) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +  HAPFUtilTratamientoErrores.Error(pError) + "@" +  HAPFUtilTratamientoErrores.Error(pAvisos) ;
					throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(errorCas, 0));
				}
			}

			return isCorrecto;
		}


		/*****************************************
		 * modulo que comprueba si una fecha es 
		 * de tres años anteriores a otra
		 ****************************************/
		public static bool ValidarTresAnyos(string fechaAdq, string fechaTra)
		{            
			// Returns true only when the transfer is strictly before the acquisition date plus
			// three years. It returns false for an empty string or for a transfer on or after that
			// date, and an unparseable string ends in a FaultException from finally.
			string errorCas = "";
			bool isCorrecto = false;
			
			try 
			{
				if (fechaAdq.Trim() == "" || fechaTra.Trim() == "") return isCorrecto;
				
				DateTime fechaAdqTemp = Convert.ToDateTime(fechaAdq);
				DateTime fechaTraTemp = Convert.ToDateTime(fechaTra);
				// 29 February moves to the 28th before the years are added: 2012-02-29 becomes
				// 2015-02-28, so a transfer on 2015-02-28 already returns false.
				if (fechaAdqTemp.Month == 2 && fechaAdqTemp.Day == 29) fechaAdqTemp = new DateTime(fechaAdqTemp.Year, fechaAdqTemp.Month, fechaAdqTemp.Day - 1);
				fechaAdqTemp = fechaAdqTemp.AddYears(3);
				  
				// CalculaF1000 passes DateTime.ToString() values, so the empty-string case does
				// not arise from that call, and the strings round-trip through the current
				// culture.
				if (fechaAdqTemp.CompareTo(fechaTraTemp) > 0) return true; 
			   
				return false;
			}
			catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> logErrorEx)
			{
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail validationDetail in logErrorEx.Detail.Details)
				{
					errorCas += "[" + validationDetail.Key + "] " + validationDetail.Message;
				}
			}
			catch (FaultException<VelreLor.Negocio.ExceptionFault> HAPF2011ExceptionFault)
			{
				errorCas = "[" + HAPF2011ExceptionFault.Detail.CodigoError + "] " + HAPF2011ExceptionFault.Detail.TextoError;
			}
			catch (Exception excep)
			{
				errorCas = excep.Message;
			}
			finally
			{
				if (errorCas != "")
				{
					errorCas += Environment.NewLine + "WHAPF2016LogicaCalculoFGananciasPerdidas.ValidarTresAnyos" + "@@" + HAPFUtilTratamientoErrores.Error(fechaAdq) + "@" + HAPFUtilTratamientoErrores.Error(fechaTra);
					throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(errorCas, 0));
				}
			}

			return isCorrecto;
		}
	}
}
