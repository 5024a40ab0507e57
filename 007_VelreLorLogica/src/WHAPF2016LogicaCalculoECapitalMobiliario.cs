/*
 * Checks the rows of pTabla0MO and aggregates them by TIPO into fields of a pTabla0CM row, then
 * rolls those CM fields, and a recomputed dividend figure, up into a pTabla0LQ row. CalculaE1100,
 * CalculaE1200 and CalculaE1300 each fill a different set of CM fields, and
 * CalculaResumenIndividualE and CalculaResumenConjuntaE read those fields back, so the tab methods
 * must run first for the summaries to see current values. Every method steers row selection
 * through the shared Estado object (nomTabla, numPer1, numDec, tipo). The three tab methods copy
 * it on entry and restore it in finally, while the two summary methods set its fields directly
 * without a saved copy. A failed input check sets pError.Codigo and returns false without
 * throwing, while any caught exception is turned into a FaultException<ExceptionFault> carrying
 * the method name and a dump of the arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using VelreLor.Negocio;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Utilidades;


namespace VelreLor.Logica
{
	
	/// <summary>
	/// Overrides the calculation methods of WHAPFAbsLogicaCalculoECapitalMobiliario; it holds no
	/// fields, so every result lives in the dictionaries and the Estado passed to each call.
	/// </summary>
	public class WHAPF2016LogicaCalculoECapitalMobiliario : WHAPFAbsLogicaCalculoECapitalMobiliario
	{
		#region CALCULAS DE PESTAÑAS

		/// <summary>
		/// Fills CM fields such as RDIVGE, IINTCC, IOPERA, GOTROS and IDIVSO from pTabla0MO. First
		/// each MO row is checked by TIPO, and some derived fields are written back into it; then
		/// SumatorioCond totals per TIPO become CM fields. Returns true when done or when all three
		/// tables are empty for the current selection, and false when a check fails.
		/// </summary>
		public override bool CalculaE1100(Generales pParametrosGenerales, Collection<Dictionary<String,Object>[]> pTabla0CM, Collection<Dictionary<String,Object>[]> pTabla0CI, Collection<Dictionary<String,Object>[]> pTabla0MO, Estado pEstado, ref Collection<Dictionary<String,Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos) 
		{
			String strError = "";
			Boolean booOk=false;
			// Snapshot of the caller's Estado: the body reads its tipo and numPer1 as they were on
			// entry, because pEstado.tipo is overwritten below.
			Estado EstadoIni = new Estado();
			
			// Copies pEstado into EstadoIni; the reverse copy in finally restores it, even after
			// the early returns inside try.
			pEstado.CopiarEstado(EstadoIni);
			// Running amounts for the GOTROS split below: decBaseGes and decOtrosRend hold capped
			// portions, and decVariosEjer collects every excess.
			Decimal decBaseGes = 0;
			Decimal decOtrosRend = 0;
			Decimal decVariosEjer = 0;

			try
			{
				// Sets tipo to 0 before any lookup; the caller's value stays available as
				// EstadoIni.tipo and is put back in finally.
				pEstado.tipo = 0;
				// The tab is skipped with true only when CI, MO and CM all have zero rows for the
				// current selection; that return still passes through finally.
				if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CI, pEstado, ref pTablaActual)==0	&& 
					 HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual)==0	&& 
					 HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual)==0){ 
					// si NO hay datos en ninguna de las 3. Esta pestaña NO SE MOSTRARá
					booOk=true;
					return booOk;
				}

				//recogido en la pestaña A
				Dictionary<String, Object> TablaCM = new Dictionary<String, Object>();
				String strTablaCM="";
				// The single CM row that receives every aggregated field below; its NUMPER is also
				// compared with the caller's person in the TIPO 11 check.
				TablaCM = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual);
				
				
				//**************************************************************************************
				// Recogida de valores
				//**************************************************************************************
				Dictionary<String, Object> TablaMO = new Dictionary<String, Object>();
				String strTablaMO="";
				
				//**************************************************************************************
				// Recogida de DIVIDENDOS
				//**************************************************************************************
				Dictionary<String, Object>[] TablasMO = new Dictionary<String, Object>[0];
				// Every MO row of the current selection is checked in turn. The first failing
				// check sets pError.Codigo, reports it through TratamientoErrores and returns
				// false, so later rows are left unchecked.
				TablasMO = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual);
				
				foreach (Dictionary<String, Object> regTablaMO in TablasMO)
				{
					// TIPO values with no case here pass without any check.
					switch (Convert.ToInt16(regTablaMO["TIPO"]))
					{
						case 1:
						case 6:
							// Retention cap for positive income: IMPRET may not exceed
							// TOPE_RETENCION_18 times RENINT plus UN_DURO. With RENINT 1000 the
							// cap is 1000 × TOPE_RETENCION_18 + UN_DURO, and anything above it
							// fails with 8019.
							if (Convert.ToDecimal(regTablaMO["RENINT"])>0 && Convert.ToDecimal(regTablaMO["IMPRET"]) > (pParametrosGenerales.Constantes["TOPE_RETENCION_18"] * Convert.ToDecimal(regTablaMO["RENINT"])) + pParametrosGenerales.Constantes["UN_DURO"]) 
							{
								pError.Codigo = 8019;
								HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
								return booOk;
							}
							// Negative income may carry no retention at all; any nonzero IMPRET
							// fails with 8686.
							if (Convert.ToDecimal(regTablaMO["RENINT"])<0 && Convert.ToDecimal(regTablaMO["IMPRET"]) != 0) 
							{
								pError.Codigo = 8686;
								HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
								return booOk;
							}
							
							// PORTIR above CIEN fails with 8003; the same check repeats for TIPO
							// 7, 9 and 10.
							if (Convert.ToDecimal(regTablaMO["PORTIR"]) > pParametrosGenerales.Constantes["CIEN"]) 
							{
								pError.Codigo = 8003;
								HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
								return booOk;
							}
							break;

						case 7:
							// TablaMO and strTablaMO aim the Calcula calls below at the MO row
							// currently being checked.
							TablaMO = regTablaMO;
							strTablaMO="THAPF0MO";
							
							if (Convert.ToDecimal(regTablaMO["PORTIR"]) > pParametrosGenerales.Constantes["CIEN"]) 
							{
								pError.Codigo = 8003;
								HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
								return booOk;
							}
							
							// IMPRET and RETATR are derived from RENINT with POR_IMPRET_012 and
							// POR_RETART_228, replacing the entered values. This runs after the
							// PORTIR check, so a row that fails is left unchanged.
							HAPFUtilCalculo.Calcula("IMPRET", Convert.ToDecimal(regTablaMO["RENINT"]) * pParametrosGenerales.Constantes["POR_IMPRET_012"], pParametrosGenerales, strTablaMO, TablaMO);
							HAPFUtilCalculo.Calcula("RETATR", Convert.ToDecimal(regTablaMO["RENINT"]) * pParametrosGenerales.Constantes["POR_RETART_228"], pParametrosGenerales, strTablaMO, TablaMO);
							break;

						case 8:
							// Unlike TIPO 1 and 6, a zero IMPRET always passes here whatever
							// RENINT is; the cap uses the same TOPE_RETENCION_18 factor.
							if (Convert.ToDecimal(regTablaMO["IMPRET"]) != 0 && Convert.ToDecimal(regTablaMO["IMPRET"])> (pParametrosGenerales.Constantes["TOPE_RETENCION_18"] * Convert.ToDecimal(regTablaMO["RENINT"])) + pParametrosGenerales.Constantes["UN_DURO"]) 
							{
								pError.Codigo = 8019;
								HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
								return booOk;
							}
							break;

						case 9:
							if (Convert.ToDecimal(regTablaMO["PORTIR"]) > pParametrosGenerales.Constantes["CIEN"]) 
							{
								pError.Codigo = 8003;
								HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
								return booOk;
							}
							break;

						case 10:
							TablaMO = regTablaMO;
							strTablaMO="THAPF0MO";

							// TIPO 10 uses TOPE_RETENCION_20 and error 8026. The check sees IMPRET
							// as entered, before a negative RENINT zeroes it in the next step.
							if (Convert.ToDecimal(regTablaMO["IMPRET"]) != 0 && Convert.ToDecimal(regTablaMO["IMPRET"])> (pParametrosGenerales.Constantes["TOPE_RETENCION_20"] * Convert.ToDecimal(regTablaMO["RENINT"])) + pParametrosGenerales.Constantes["UN_DURO"]) 
							{
								pError.Codigo = 8026;
								HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
								return booOk;
							}
							// Negative income sets the retention to zero here instead of failing
							// as it does for TIPO 1 and 6.
							if (Convert.ToDecimal(regTablaMO["RENINT"])<0 ) 
							{
								HAPFUtilCalculo.Calcula("IMPRET",0,pParametrosGenerales, strTablaMO, TablaMO);
							}
							if (Convert.ToDecimal(regTablaMO["PORTIR"]) > pParametrosGenerales.Constantes["CIEN"]) 
							{
								pError.Codigo = 8003;
								HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
								return booOk;
							}
							// RETNOI becomes the smaller of IMPGAS and RENINT: with RENINT 500 and
							// IMPGAS 700 it is 500, and with IMPGAS 300 it is 300. RETNOI is
							// subtracted from RENINT in the GENERA sums below.
							if (Convert.ToDecimal(regTablaMO["IMPGAS"]) > Convert.ToDecimal(regTablaMO["RENINT"])) 
							{
								HAPFUtilCalculo.Calcula("RETNOI", Convert.ToDecimal(regTablaMO["RENINT"]),pParametrosGenerales, strTablaMO, TablaMO);
							} 
							else 
							{
								HAPFUtilCalculo.Calcula("RETNOI", Convert.ToDecimal(regTablaMO["IMPGAS"]),pParametrosGenerales, strTablaMO, TablaMO);
							}
							break;

						case 11:
							TablaMO = regTablaMO;
							strTablaMO="THAPF0MO";
						
							//NON Entidades Participadas
							if (EstadoIni.tipo==0)
							{
								if (Convert.ToDecimal(regTablaMO["IMPRET"]) != 0 && Convert.ToDecimal(regTablaMO["IMPRET"])> (pParametrosGenerales.Constantes["TOPE_RETENCION_18"] * Convert.ToDecimal(regTablaMO["RENINT"])) + pParametrosGenerales.Constantes["UN_DURO"]) 
								{
									pError.Codigo = 8049;
									HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
									return booOk;
								}
							}
						
							// Renta NON de esta persona. Renta > %15 capital
							if (EstadoIni.numPer1 == Convert.ToInt16(TablaCM["NUMPER"]) && EstadoIni.tipo==Convert.ToInt16(regTablaMO["TIPO"]))
							{
								//CANTIDAD NO INTEGRABLES y Capital Social Recibido
								if (Convert.ToDecimal(regTablaMO["RENINT"]) != 0 && Convert.ToDecimal(regTablaMO["RENINT"]) > (Convert.ToDecimal(regTablaMO["CAPAPO"])* (Decimal)15/pParametrosGenerales.Constantes["CIEN"]))
								{
									pError.Codigo = 8048;
									HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
									return booOk;
								}
							}
						
							break;
					}
				}

				
				//**********************************
				//DIVISIÓN DIVIDENDOS
				//**********************************
				strTablaCM="THAPF0CM";

				// calculamos los dividendos a partir de los valores de la pestaña MO

				Collection<Condicion> _condiciones;
				Condicion _condicion;
				//Dividendos generales
				_condiciones = new Collection<Condicion>();
				// One Condicion object is built and added once. Later steps change its Valor in
				// place, so the same collection filters on a new TIPO without being rebuilt.
				_condicion = new Condicion();
				_condicion.Campo = "TIPO";
				_condicion.Relacion = (short)HAPFEnumTipoComparacion.Igual;
				_condicion.Valor = ((short)HAPFEnumTipoTablaMobiliario.DividendosGenerales).ToString();
				_condiciones.Add(_condicion);
				// The weighted sums (second field PORTIR) are divided by CIEN. RDIVGE takes
				// IMPRET, and IDIVGE takes RENINT minus EXENCI.
				HAPFUtilCalculo.Calcula ("RDIVGE", HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "IMPRET", "PORTIR", ref pTablaActual)/pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTablaCM, TablaCM);
				HAPFUtilCalculo.Calcula ("IDIVGE", HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual)/pParametrosGenerales.Constantes["CIEN"]-pParametrosGenerales.Constantes["EXENCI"], pParametrosGenerales, strTablaCM, TablaCM);
				// Reads IDIVGE back from TablaCM, so it relies on Calcula having stored the value
				// there. A result below zero, which happens when EXENCI exceeds the income, is
				// replaced by 0.
				if (Convert.ToDecimal(TablaCM["IDIVGE"]) < 0) HAPFUtilCalculo.Calcula ("IDIVGE", 0, pParametrosGenerales, strTablaCM, TablaCM);


				//Intereses de Cuentas en Cooperativas de Crédito
				_condicion.Valor = "6";
				HAPFUtilCalculo.Calcula ("RINTCC", HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "IMPRET", "PORTIR", ref pTablaActual)/pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTablaCM, TablaCM);
				HAPFUtilCalculo.Calcula ("IINTCC", HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual)/pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTablaCM, TablaCM);
				
				//Intereses de otros activos
				_condicion.Valor = "7";
				HAPFUtilCalculo.Calcula ("RINTOB", HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "IMPRET", "PORTIR", ref pTablaActual)/pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTablaCM, TablaCM);
				HAPFUtilCalculo.Calcula ("IINTOB", HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual)/pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTablaCM, TablaCM);
				
				//Rendimientos obtenidos por entidades de NO Residentes
				_condiciones = new Collection<Condicion>();
				// A new condition set for the enum value OBTENIDOSPORENTIDADESDENORESIDENTES; the
				// earlier collection is no longer used after this.
				_condicion = new Condicion();
				_condicion.Campo = "TIPO";
				_condicion.Relacion = (short)HAPFEnumTipoComparacion.Igual;
				_condicion.Valor = ((short)HAPFEnumTipoTablaMobiliario.OBTENIDOSPORENTIDADESDENORESIDENTES).ToString();
				_condiciones.Add(_condicion);
				// These two use the single-field SumatorioCond overload, with no PORTIR weight and
				// no division by CIEN.
				HAPFUtilCalculo.Calcula ("IOPERA", HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RENINT", ref pTablaActual), pParametrosGenerales, strTablaCM, TablaCM);
				HAPFUtilCalculo.Calcula ("ROPERA", HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "IMPRET",  ref pTablaActual), pParametrosGenerales, strTablaCM, TablaCM);
				
				// Switches the same condition to TIPO 9, whose RENINT sum is weighted and divided
				// like the dividend sums.
				_condicion.Valor = "9";
				HAPFUtilCalculo.Calcula ("IRENDI", HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual)/pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTablaCM, TablaCM);
				
				//Rendimientos Entidades de Capital-Riesgo
				_condicion.Valor = ((short)HAPFEnumTipoTablaMobiliario.ENTIDADESDECAPITALRIESGO).ToString();
				// The condition now matches ENTIDADESDECAPITALRIESGO. Each weighted total, first
				// for IMPRET and then for RENINT, goes through a temporary before Calcula.
				Decimal decPorcentajeTmp = HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "IMPRET", "PORTIR", ref pTablaActual)/pParametrosGenerales.Constantes["CIEN"];
				HAPFUtilCalculo.Calcula ("ROTROS", decPorcentajeTmp, pParametrosGenerales, strTablaCM, TablaCM);
				
				decPorcentajeTmp = HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual)/pParametrosGenerales.Constantes["CIEN"];
				HAPFUtilCalculo.Calcula ("IOTROS", decPorcentajeTmp, pParametrosGenerales, strTablaCM, TablaCM);
				
				//se hacen los calculos de esta forma para que los decimales del resultado se sumen después

				// caculo de la base para gestion patrimonial. QUEremos los datos de la entidad NON y de los demás porcentajes a excepción de las rentas de fondos de invest.
				decBaseGes=0;

				// Two conditions this time, TIPO ENTIDADESDECAPITALRIESGO and GENERA. _condicion
				// is left pointing at the GENERA condition at index 1, which the next steps
				// rewrite.
				_condiciones = new Collection<Condicion>();
				_condicion = new Condicion();
				_condicion.Campo = "TIPO";
				_condicion.Relacion = (short)HAPFEnumTipoComparacion.Igual;
				_condicion.Valor = ((short)HAPFEnumTipoTablaMobiliario.ENTIDADESDECAPITALRIESGO).ToString();
				_condiciones.Add(_condicion);
				_condicion = new Condicion();
				_condicion.Campo = "GENERA";
				_condicion.Relacion = (short)HAPFEnumTipoComparacion.Igual;
				_condicion.Valor = "2";
				_condiciones.Add(_condicion);
				// decBaseGes is the weighted net of RENINT minus RETNOI for GENERA 2, divided by
				// CIEN. It is then capped at LIMITE_PORCEN_INTEGRACION, and the excess moves to
				// decVariosEjer. With a limit of 100 and a net of 150, decBaseGes becomes 100 and
				// decVariosEjer 50.
				decBaseGes = (HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RETNOI", "PORTIR", ref pTablaActual))/pParametrosGenerales.Constantes["CIEN"];
				if (decBaseGes > Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"]))
				{
					decVariosEjer= decBaseGes - Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"]);
					decBaseGes=Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"]);
				}
				
				// Same TIPO, now GENERA 1; _condiciones[1] already holds this object, so only
				// Valor changes.
				_condicion.Valor = "1";
				_condiciones[1]=_condicion;
				decOtrosRend= (HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RETNOI", "PORTIR", ref pTablaActual))/pParametrosGenerales.Constantes["CIEN"];
				// decBaseGes and decOtrosRend share one limit. Continuing the example, a GENERA 1
				// net of 30 gives 130, which is over 100: decVariosEjer becomes 50 + 100 + 30 −
				// 100 = 80 and decOtrosRend 100 − 100 = 0.
				if (decBaseGes + decOtrosRend > Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"]))
				{
					decVariosEjer= decVariosEjer + decBaseGes + decOtrosRend - Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"]);
					decOtrosRend=Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"])-decBaseGes;
				}

				// GENERA 0 rows go straight into decVariosEjer with no cap.
				_condicion.Valor = "0";
				_condiciones[1]=_condicion;
				decVariosEjer+= (HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RETNOI", "PORTIR", ref pTablaActual))/pParametrosGenerales.Constantes["CIEN"];
				
				// GOTROS is built in three Calcula calls, and each of the last two reads the
				// stored value back. The parts are decBaseGes × POR_CINCO_ANOS / CIEN, then
				// decOtrosRend × POR_DOS_ANOS / CIEN, then decVariosEjer unchanged. The first call
				// sets rather than adds, so it must stay first.
				HAPFUtilCalculo.Calcula ("GOTROS", decBaseGes * pParametrosGenerales.Constantes["POR_CINCO_ANOS"]/pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTablaCM, TablaCM);

				HAPFUtilCalculo.Calcula ("GOTROS", Convert.ToDecimal(TablaCM["GOTROS"]) + decOtrosRend*pParametrosGenerales.Constantes["POR_DOS_ANOS"]/pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTablaCM, TablaCM);

				HAPFUtilCalculo.Calcula ("GOTROS", Convert.ToDecimal(TablaCM["GOTROS"]) + decVariosEjer, pParametrosGenerales, strTablaCM, TablaCM);

				
				_condiciones = new Collection<Condicion>();
				_condicion = new Condicion();
				_condicion.Campo = "TIPO";
				_condicion.Relacion = (short)HAPFEnumTipoComparacion.Igual;
				// TIPO 11 totals are unweighted: RDIVSO and IDIVSO are plain sums of IMPRET and
				// RENINT.
				_condicion.Valor = "11";
				_condiciones.Add(_condicion);
				HAPFUtilCalculo.Calcula ("RDIVSO", HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "IMPRET", ref pTablaActual), pParametrosGenerales, strTablaCM, TablaCM);
				HAPFUtilCalculo.Calcula("IDIVSO",HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RENINT", ref pTablaActual) , pParametrosGenerales, strTablaCM, TablaCM);
				
				// Reached only when no check failed. On a failure, MO rows checked earlier may
				// already carry recalculated fields, but no CM field is written.
				booOk=true;
			}
			
			catch (FaultException<ValidationFault> ex)
			{
				// A validation fault appends every detail as [Key] Message; with no details
				// strError stays empty, no fault is raised from finally and false is returned.
				foreach (ValidationDetail detail in ex.Detail.Details)
				{
					strError += "[" + detail.Key + "] " + detail.Message;
				}
			} 
			catch (FaultException<ExceptionFault> ex)
			{
				// Keeps the code and text of an ExceptionFault so the new fault raised in finally
				// carries them on.
				strError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
			}
			catch (Exception ex) 
			{
				// Any other exception keeps only its message.
				strError = ex.Message;
			}
			finally
			{
				// Restores the caller's Estado before any new fault is raised, on every exit path
				// including the early returns.
				EstadoIni.CopiarEstado(pEstado);
				
				if (strError != "")
				{
					// Appends, after a line break, the method name and
					// HAPFUtilTratamientoErrores.Error of each argument, joined by @.
					strError += Environment.NewLine + "WHAPF2016LogicaCalculoECapitalMobiliario.CalculaE1100@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CI) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual)+ "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
					// The original exception was already caught, so this new fault with code 0 is
					// the only one that leaves the method. Input-check failures leave strError
					// empty and return false instead.
					throw new FaultException<ExceptionFault>(new ExceptionFault(strError, 0));
				}
			}
		
			
			return booOk;
		}

		/// <summary>
		/// Fills the pTabla0LQ row selected with numDec 99: NETCAM from the LQ rows with NUMDEC
		/// between 0 and 99, and IMPOR6 from a recomputed dividend figure plus CM totals. pEstado
		/// is changed without a saved copy, so the caller sees nomTabla THAPF0LQ and numDec 0
		/// afterward.
		/// </summary>
		public override bool CalculaResumenConjuntaE(Generales pParametrosGenerales, Collection<Dictionary<String,Object>[]> pTabla0LQ, Collection<Dictionary<String,Object>[]> pTabla0CM, Collection<Dictionary<String,Object>[]> pTabla0MO, Estado pEstado, ref Collection<Dictionary<String,Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos) 
		{
			String strError = "";
			Boolean booOk=false;
			Decimal decCalculo=0;

			try
			{
				pEstado.nomTabla = "THAPF0LQ";
				pEstado.numDec = 99;
				Dictionary<String, Object> TablaLQ = new Dictionary<String, Object>();
				TablaLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
				String strTablaLQ="THAPF0LQ";
				// numDec goes back to 0 before the sums, which leaves the NUMDEC filtering to the
				// two conditions.
				pEstado.numDec = 0;
				// Together the two conditions bound NUMDEC strictly between 0 and 99, so the row
				// fetched above with numDec 99 is not added into its own NETCAM.
				Collection<Condicion> _condiciones = new Collection<Condicion>();
				Condicion _condicion = new Condicion();
				_condicion.Campo = "NUMDEC";
				_condicion.Relacion = (short)HAPFEnumTipoComparacion.Menorque;
				_condicion.Valor = "99";
				_condiciones.Add(_condicion);
				_condicion = new Condicion();
				_condicion.Campo = "NUMDEC";
				_condicion.Relacion = (short)HAPFEnumTipoComparacion.Mayorque;
				_condicion.Valor = "0";
				_condiciones.Add(_condicion);
				HAPFUtilCalculo.Calcula("NETCAM", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, _condiciones, pTabla0LQ, pEstado, "NETCAM", ref pTablaActual), pParametrosGenerales, strTablaLQ, TablaLQ);
	

				_condiciones = new Collection<Condicion>();
				_condicion = new Condicion();
				_condicion.Campo = "TIPO";
				_condicion.Relacion = (short)HAPFEnumTipoComparacion.Igual;
				_condicion.Valor = ((short)HAPFEnumTipoTablaMobiliario.DividendosGenerales).ToString();
				_condiciones.Add(_condicion);
				
				// The dividend part is recomputed from MO rows of TIPO DividendosGenerales, in the
				// same way as IDIVGE in CalculaE1100. It is clamped at 0 before the CM totals are
				// added.
				decCalculo= HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual)/pParametrosGenerales.Constantes["CIEN"]-pParametrosGenerales.Constantes["EXENCI"];

				if (decCalculo<0) decCalculo=0;
				HAPFUtilCalculo.Calcula("IMPOR6", decCalculo +
					HAPFUtilCalculo.Sumatorio(pTabla0CM , pEstado, "IINTCC", pParametrosGenerales, ref pTablaActual)+
					HAPFUtilCalculo.Sumatorio(pTabla0CM , pEstado, "IINTOB", pParametrosGenerales, ref pTablaActual)+
					HAPFUtilCalculo.Sumatorio(pTabla0CM , pEstado, "IOPERA", pParametrosGenerales, ref pTablaActual)+
					HAPFUtilCalculo.Sumatorio(pTabla0CM , pEstado, "IRENDI", pParametrosGenerales, ref pTablaActual)+
					HAPFUtilCalculo.Sumatorio(pTabla0CM , pEstado, "IRESTO", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, strTablaLQ, TablaLQ);

				booOk=true;
			}
			
			catch (FaultException<ValidationFault> ex)
			{
				foreach (ValidationDetail detail in ex.Detail.Details)
				{
					strError += "[" + detail.Key + "] " + detail.Message;
				}
			} 
			catch (FaultException<ExceptionFault> ex)
			{
				strError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
			}
			catch (Exception ex) 
			{
				strError = ex.Message;
			}
			finally
			{
				if (strError != "")
				{
					strError += Environment.NewLine + "WHAPF2016LogicaCalculoECapitalMobiliario.CalculaResumenConjuntaE@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +  HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +  HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual)+ "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
					throw new FaultException<ExceptionFault>(new ExceptionFault(strError, 0));
				}
			}
			
			return booOk;
		}

		/// <summary>
		/// Fills the pTabla0LQ row of one person. NETCAM is IDIVSO + GOTROS + GRENDI, and IMPOR6 is
		/// IDIVGE + IINTCC + IINTOB + IOPERA + IRENDI + IRESTO, each summed over pTabla0CM. Those
		/// fields are the ones the three tab methods of this class write.
		/// </summary>
		public override bool CalculaResumenIndividualE(Generales pParametrosGenerales, Collection<Dictionary<String,Object>[]> pTabla0LQ, Collection<Dictionary<String,Object>[]> pTabla0CM, Estado pEstado, ref Collection<Dictionary<String,Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos) 
		{
			String strError = "";
			Boolean booOk=false;
			
			try
			{
				// para no meter el numper que saldría al hacer el nettoIndividual del Estado. No me vale
				short Dec = pEstado.numPer1;
				// The LQ row is looked up with numDec set to the person number and numPer1
				// cleared. Right after the lookup, numPer1 gets the person back and numDec becomes
				// 0, so the CM sums run for that person.
				pEstado.numPer1 = 0;
				pEstado.numDec = Dec;
				Dictionary<String, Object> TablaLQ = new Dictionary<String, Object>();
				TablaLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
				String strTablaLQ="THAPF0LQ";
				pEstado.numPer1 = Dec;
				pEstado.numDec = 0;

				//la normal
				HAPFUtilCalculo.Calcula("NETCAM", 
					HAPFUtilCalculo.Sumatorio(pTabla0CM , pEstado, "IDIVSO", pParametrosGenerales, ref pTablaActual)+
					HAPFUtilCalculo.Sumatorio(pTabla0CM , pEstado, "GOTROS", pParametrosGenerales, ref pTablaActual)+
					HAPFUtilCalculo.Sumatorio(pTabla0CM , pEstado, "GRENDI", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, strTablaLQ, TablaLQ);
				
				HAPFUtilCalculo.Calcula("IMPOR6", 
					HAPFUtilCalculo.Sumatorio(pTabla0CM , pEstado, "IDIVGE", pParametrosGenerales, ref pTablaActual)+
					HAPFUtilCalculo.Sumatorio(pTabla0CM , pEstado, "IINTCC", pParametrosGenerales, ref pTablaActual)+
					HAPFUtilCalculo.Sumatorio(pTabla0CM , pEstado, "IINTOB", pParametrosGenerales, ref pTablaActual)+
					HAPFUtilCalculo.Sumatorio(pTabla0CM , pEstado, "IOPERA", pParametrosGenerales, ref pTablaActual)+
					HAPFUtilCalculo.Sumatorio(pTabla0CM , pEstado, "IRENDI", pParametrosGenerales, ref pTablaActual)+
					HAPFUtilCalculo.Sumatorio(pTabla0CM , pEstado, "IRESTO", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, strTablaLQ, TablaLQ);

				booOk=true;
			}
			
			catch (FaultException<ValidationFault> ex)
			{
				foreach (ValidationDetail detail in ex.Detail.Details)
				{
					strError += "[" + detail.Key + "] " + detail.Message;
				}
			} 
			catch (FaultException<ExceptionFault> ex)
			{
				strError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
			}
			catch (Exception ex) 
			{
				strError = ex.Message;
			}
			finally
			{
				if (strError != "")
				{
					strError += Environment.NewLine + "WHAPF2016LogicaCalculoECapitalMobiliario.CalculaResumenIndividualE@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +  HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +  HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual)+ "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
					throw new FaultException<ExceptionFault>(new ExceptionFault(strError, 0));
				}
			}
			
			return booOk;
		}


		/// <summary>
		/// Derives REPINV, IMPGAS and RENINT on each ENTIDADESDEDISTRIBUCIONDESEGUROS row of
		/// pTabla0MO, then stores their RENINT total as GRENDI on the CM row. Uses the same
		/// empty-tables shortcut and Estado save and restore as CalculaE1100, and here also clears
		/// numDec.
		/// </summary>
		public override bool CalculaE1200(Generales pParametrosGenerales, Collection<Dictionary<String,Object>[]> pTabla0CM, Collection<Dictionary<String,Object>[]> pTabla0CI, Collection<Dictionary<String,Object>[]> pTabla0MO, Estado pEstado, ref Collection<Dictionary<String,Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos) 
		{
			String strError = "";
			Boolean booOk=false;
			
			Estado EstadoIni = new Estado();
			pEstado.CopiarEstado(EstadoIni);
			
			try
			{
				pEstado.tipo = 0;
				pEstado.numDec = 0;
				// The empty case falls through with true instead of returning early; finally
				// restores pEstado either way.
				if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CI, pEstado, ref pTablaActual)==0	&& 
					HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual)==0	&& 
					HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual)==0){ 
					// si NO hay datos en nada. Esta pestaña NO SE MOSTRARá
					booOk=true;
				}
				else
				{
					Dictionary<String, Object> TablaMO = new Dictionary<String, Object>();
					String strTablaMO="";
					
					Dictionary<String, Object> TablaCM = new Dictionary<String, Object>();
					String strTablaCM="";
					TablaCM = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual); // para coger el 0 si lo hube
					Dictionary<String, Object>[] TablasMO = new Dictionary<String, Object>[0];
					TablasMO = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual);
					foreach (Dictionary<String, Object> regTablaMO in TablasMO)
					{
						if (Convert.ToInt16(regTablaMO["TIPO"])==(short)HAPFEnumTipoTablaMobiliario.ENTIDADESDEDISTRIBUCIONDESEGUROS)
						{
							TablaMO = regTablaMO;
							strTablaMO="THAPF0MO";
							
							//Retribución de los tomadores 				
							if (HAPFUtilFunciones.Val(regTablaMO["RETATR"]) > HAPFUtilFunciones.Val(regTablaMO["REPNOI"]))  
							{
								pError.Codigo = 8054;
								return booOk;
							}
							// REPINV = (REPNOI − RETATR) × PORTIR / CIEN, then IMPGAS = REPINV ×
							// PORCEN_BONIF, then RENINT = REPINV − IMPGAS. Each step reads the
							// field written by the one before, so the order matters. With REPNOI
							// 1000, RETATR 200 and PORTIR equal to CIEN, REPINV is 800.
							HAPFUtilCalculo.Calcula("REPINV", (Convert.ToDecimal(regTablaMO["REPNOI"]) - Convert.ToDecimal(regTablaMO["RETATR"])) * Convert.ToDecimal(regTablaMO["PORTIR"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTablaMO, TablaMO);
							HAPFUtilCalculo.Calcula("IMPGAS", Convert.ToDecimal(regTablaMO["REPINV"])* pParametrosGenerales.Constantes["PORCEN_BONIF"], pParametrosGenerales, strTablaMO, TablaMO);
					
							HAPFUtilCalculo.Calcula("RENINT",Convert.ToDecimal(regTablaMO["REPINV"])-Convert.ToDecimal(regTablaMO["IMPGAS"]), pParametrosGenerales, strTablaMO, TablaMO);
							// Every insurance-distribution row is recalculated. The loop
							// goes on to the next row.
							continue;
						} 
					}

					strTablaCM="THAPF0CM";
					Collection<Condicion> _condiciones = new Collection<Condicion>();
					Condicion _condicion = new Condicion();
					_condicion.Campo = "TIPO";
					_condicion.Relacion = (short)HAPFEnumTipoComparacion.Igual;
					_condicion.Valor = ((short)HAPFEnumTipoTablaMobiliario.ENTIDADESDEDISTRIBUCIONDESEGUROS).ToString();
					_condiciones.Add(_condicion);
					// A plain sum of RENINT: the PORTIR share is already inside REPINV, so no
					// weight or division by CIEN is applied again.
					HAPFUtilCalculo.Calcula("GRENDI",HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RENINT",  ref pTablaActual), pParametrosGenerales, strTablaCM, TablaCM);
					
					booOk=true;
				}
			}
			
			catch (FaultException<ValidationFault> ex)
			{
				foreach (ValidationDetail detail in ex.Detail.Details)
				{
					strError += "[" + detail.Key + "] " + detail.Message;
				}
			} 
			catch (FaultException<ExceptionFault> ex)
			{
				strError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
			}
			catch (Exception ex) 
			{
				strError = ex.Message;
			}
			finally
			{
				EstadoIni.CopiarEstado(pEstado);
				
				if (strError != "")
				{
					strError += Environment.NewLine + "WHAPF2016LogicaCalculoECapitalMobiliario.CalculaE1200@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +  HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CI) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual)+ "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
					throw new FaultException<ExceptionFault>(new ExceptionFault(strError, 0));
				}
			}
			
			
			return booOk;
		}


		/// <summary>
		/// Checks the ORESIDUODEPATRIMONIOPRODUCTOSNORENTA rows of pTabla0MO and writes RRESTO and
		/// IRESTO on the CM row of the caller's person. The counts are taken first and the MO rows
		/// are validated next; only then is the empty case tested.
		/// </summary>
		public override bool CalculaE1300(Generales pParametrosGenerales, Collection<Dictionary<String,Object>[]> pTabla0CM, Collection<Dictionary<String,Object>[]> pTabla0MO, Estado pEstado, ref Collection<Dictionary<String,Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos) 
		{
			String strError = "";
			Boolean booOk=false;
			
			Estado EstadoIni = new Estado();
			pEstado.CopiarEstado(EstadoIni);
			
			try
			{
				//**************************************************************************************
				// Recogida y calculo Otros Rendimientos de Capitales Mobiliarios
				//**************************************************************************************
				pEstado.BorrarEstado();
				// After BorrarEstado, the selection is rebuilt from the table name and the
				// caller's person.
				pEstado.nomTabla = "THAPF0CM";
				pEstado.numPer1 = EstadoIni.numPer1;
				if (pEstado.numPer1==99) pEstado.numPer1=0; // para que la familia me la coja la primera y no de error
				// iCMAniadido, iTipo1 (tipo 13) and iTipo2 (tipo 14) decide below whether anything
				// is computed. tipo is reset to 0 before the full MO select.
				Int16 iCMAniadido = Convert.ToInt16(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual)); // si se ha metido CM registro adicional de esa persona

				pEstado.nomTabla = "THAPF0MO";
				pEstado.tipo = 13;
				Int16 iTipo1 = Convert.ToInt16(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual));
				pEstado.tipo = 14;
				Int16 iTipo2 = Convert.ToInt16(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual));
				pEstado.tipo = 0;

				Dictionary<String, Object> TablaMO = new Dictionary<String, Object>();
				String strTablaMO="";
				Collection<Condicion> _condiciones;
				Condicion _condicion;
				Dictionary<String, Object>[] TablasMO = new Dictionary<String, Object>[0];
				TablasMO = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual);
				foreach (Dictionary<String, Object> regTablaMO in TablasMO)
				{
					Int16 iTipo=Convert.ToInt16(regTablaMO["TIPO"]);
					
					// Only ORESIDUODEPATRIMONIOPRODUCTOSNORENTA rows are checked; the others are
					// skipped.
					if (iTipo!=(short)HAPFEnumTipoTablaMobiliario.ORESIDUODEPATRIMONIOPRODUCTOSNORENTA)  continue;
					
					TablaMO = regTablaMO;
					strTablaMO="THAPF0MO";
					
					//control de Informando retención
					if (EstadoIni.tipo == 0) 
					{
						// Applied only when the caller's tipo was 0: the same IMPRET cap as in
						// CalculaE1100, reported as 8052.
						if (Convert.ToDecimal(regTablaMO["IMPRET"]) != 0 && Convert.ToDecimal(regTablaMO["IMPRET"])> (pParametrosGenerales.Constantes["TOPE_RETENCION_18"] * Convert.ToDecimal(regTablaMO["RENINT"])) + pParametrosGenerales.Constantes["UN_DURO"]) 
						{
							pError.Codigo = 8052;
							HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
							return booOk;
						}
					}
				}


				//si no existe nada en cada una de las pestañas
				if ((iCMAniadido == 0 && iTipo1 == 0  && iTipo2 == 0))
				{
					// With no CM row and no tipo 13 or 14 MO rows, true is returned without
					// writing RRESTO or IRESTO.
					booOk=true;
				}
				else
				{
					// nomTabla is set back to THAPF0CM because the MO counts left it at THAPF0MO.
					pEstado.nomTabla = "THAPF0CM";
					Dictionary<String, Object> TablaCM = new Dictionary<String, Object>();
					String strTablaCM="";
					TablaCM = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual);
					strTablaCM="THAPF0CM";

					_condiciones = new Collection<Condicion>();
					_condicion = new Condicion();
					_condicion.Campo = "TIPO";
					_condicion.Relacion = (short)HAPFEnumTipoComparacion.Igual;
					_condicion.Valor = ((short)HAPFEnumTipoTablaMobiliario.ORESIDUODEPATRIMONIOPRODUCTOSNORENTA).ToString();
					_condiciones.Add(_condicion);

					Collection<Condicion> _condicionesRentaInmueble;
					Condicion _condicionRentaInmueble;

					// RRESTO is the weighted IMPRET total of the
					// ORESIDUODEPATRIMONIOPRODUCTOSNORENTA rows divided by CIEN.
					HAPFUtilCalculo.Calcula("RRESTO", HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "IMPRET", "PORTIR", ref pTablaActual)/pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTablaCM, TablaCM);
					
					_condicionesRentaInmueble = new Collection<Condicion>();
					_condicionRentaInmueble = new Condicion();
					_condicionRentaInmueble.Campo = "TIPO";
					_condicionRentaInmueble.Relacion = (short)HAPFEnumTipoComparacion.Igual;
					_condicionRentaInmueble.Valor = "14";
					_condicionesRentaInmueble.Add(_condicionRentaInmueble);
					
					// IRESTO is the weighted RENINT total of those rows divided by CIEN, minus the
					// unweighted RENINT sum of TIPO 14 rows. For example, 100 minus 30 gives 70. A
					// larger TIPO 14 total makes it negative, and no clamp is applied.
					HAPFUtilCalculo.Calcula("IRESTO", HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual)/pParametrosGenerales.Constantes["CIEN"] - HAPFUtilCalculo.SumatorioCond (pParametrosGenerales, _condicionesRentaInmueble, pTabla0MO, pEstado, "RENINT",  ref pTablaActual), pParametrosGenerales, strTablaCM, TablaCM);
					

					booOk=true;
				}
			}
			
			catch (FaultException<ValidationFault> ex)
			{
				foreach (ValidationDetail detail in ex.Detail.Details)
				{
					strError += "[" + detail.Key + "] " + detail.Message;
				}
			} 
			catch (FaultException<ExceptionFault> ex)
			{
				strError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
			}
			catch (Exception ex) 
			{
				strError = ex.Message;
			}
			finally
			{
				// Restores the caller's Estado, including the numPer1 and tipo changed above,
				// before any new fault is raised.
				EstadoIni.CopiarEstado(pEstado);
				
				if (strError != "")
				{
					strError += Environment.NewLine + "WHAPF2016LogicaCalculoECapitalMobiliario.CalculaE1300@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual)+ "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
					throw new FaultException<ExceptionFault>(new ExceptionFault(strError, 0));
				}
			}
			
			
			return booOk;
		}

		#endregion
	}
}
