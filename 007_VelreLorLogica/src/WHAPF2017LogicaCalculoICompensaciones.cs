/*
 * Splits amounts held per NUMDEC in THAPF0CO across the rows of THAPF0LQ. Each CalculaI method
 * reads four CO amounts for a row, sums them, caps the sum by a limit field of the LQ row, then
 * consumes the capped amount band by band in a fixed order, writing both the consumed parts and
 * the leftovers back to the row. Rows below NUMDEC 99 use the CO row looked up with
 * pEstado.numPer1 set to their NUMDEC, while the NUMDEC 99 row uses Sumatorio totals over CO.
 * CalculoCompPerdPatrim writes the sums of rows 1 and 2 into row 99, and CalculaI3000 totals
 * GANPNI into row 99. Every method saves pEstado, restores it in finally and turns caught
 * exceptions into a FaultException<ExceptionFault> that carries a dump of its inputs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using FensaFen.Negocio;
using VelreLor.Negocio;
using VelreLor.Utilidades;
using FensaFen.Utilidades;

namespace VelreLor.Logica
{
	/// <summary>
	/// Objetivo: Método con la lógica de negocio necesaria para el calculo de importes para Impuestos.
	/// </summary>	
	public class WHAPF2017LogicaCalculoICompensaciones : WHAPFAbsLogicaCalculoICompensaciones
	{
		/// <summary>
		/// CalculoCompPerdPatrim
		///    
		/// Objetivo: Método de la lógica de negocio del Calculo de los campos auxiliares
		/// 		  a nivel de liquidación de la declaración
		/// </summary>	
		public override Boolean CalculoCompPerdPatrim(Generales pParametrosEntrada,
				Collection<Dictionary<String, Object>[]> pTabla0LQ,
				Estado pEstado)
		{
			// Turns the NUMDEC 99 row into the sum of rows 1 and 2: each of the eight PACO fields
			// on row 99 receives the same field of row 1 plus that of row 2. Unlike the CalculaI
			// methods, it neither clears pEstado nor calls InformarDatosError. It only sets the
			// table name and numDec, and the restore in finally undoes both.
			String lstrErrores = "";
			// Result flag; it turns true only when the whole loop finishes. If a ValidationFault
			// arrives with no details, or an exception has an empty Message, lstrErrores stays
			// empty. In that case nothing is rethrown and the method returns false instead of
			// throwing.
			Boolean lblnCalculoIYB = false;
			Estado loEstado = new Estado();
            
			// Snapshot of the caller's state: pEstado is copied into loEstado here and copied back
			// in finally. The nomTabla and numDec changes made below therefore do not outlive the
			// call, whether the body succeeds or throws.
			pEstado.CopiarEstado(loEstado);
			
			try
			{
                // Row 1 values land in the posB1 locals and row 2 values in the posC1 locals. The
                // local names do not match the field names one to one: BLRAQP1 takes PACOBIG2,
                // BLRA99 takes PACOBIG4 and BLRA98 takes PACOBIE4. Each PACO field is still read
                // into and written back from the same pair, so the sums stay field for field. A
                // missing row 1 or 2 leaves its locals at 0.
                Decimal BLRA95posB1 = 0;
                Decimal BLRA96posB1 = 0;
                Decimal BLRA97posB1 = 0;
                Decimal BLRA98posB1 = 0;
                Decimal BLRA99posB1 = 0;
                Decimal BLRA95posC1 = 0;
                Decimal BLRA96posC1 = 0;
                Decimal BLRA97posC1 = 0;
                Decimal BLRA98posC1 = 0;
                Decimal BLRA99posC1 = 0;
                Decimal BLRAQP1posB1 = 0;
                Decimal BLRAQP2posB1 = 0;
                Decimal BLRAQP3posB1 = 0;
                Decimal BLRAQP1posC1 = 0;
                Decimal BLRAQP2posC1 = 0;
                Decimal BLRAQP3posC1 = 0;

                // nomTabla is passed to every ModificarCampo call below as the table being edited;
                // the restore in finally overwrites both settings.
                pEstado.nomTabla = "THAPF0LQ";
                pEstado.numDec = 0;
                Dictionary<String, Object>[] loListaTabla0LQ = new Dictionary<String, Object>[0];
                // The rows come from TablaCorrespondiente on the whole collection, with no pEstado
                // argument, unlike the TablaSelect calls in the other methods.
                loListaTabla0LQ = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0LQ);

                // Order matters, because row 99 is filled from whatever rows 1 and 2 have set by
                // the time it is reached. If row 99 comes first in the array it receives 0 plus 0,
                // and if it sits between them it gets only the earlier row's values. Rows whose
                // NUMDEC is not 1, 2 or 99 match no case and are skipped.
                foreach (Dictionary<String, Object> loLQulpg1 in loListaTabla0LQ)
                {
                    // Convert.ToInt16 turns a null NUMDEC into 0, which matches no case. A value
                    // that is not numeric, or does not fit in a short, throws and leaves as a
                    // fault through the generic catch.
                    switch (Convert.ToInt16(loLQulpg1["NUMDEC"]))
                    {
                        case 1:
                            // If more than one row carries NUMDEC 1, the last one wins, because
                            // each assignment overwrites the locals; the same holds for NUMDEC 2.
                            // A missing PACO key throws KeyNotFoundException.
                            BLRA95posB1 = Convert.ToDecimal(loLQulpg1["PACOBIG1"]);
                            BLRA96posB1 = Convert.ToDecimal(loLQulpg1["PACOBIE1"]);
                            BLRAQP1posB1 = Convert.ToDecimal(loLQulpg1["PACOBIG2"]);
                            BLRAQP2posB1 = Convert.ToDecimal(loLQulpg1["PACOBIE2"]);
                            BLRA97posB1 = Convert.ToDecimal(loLQulpg1["PACOBIG3"]);
                            BLRAQP3posB1 = Convert.ToDecimal(loLQulpg1["PACOBIE3"]);
                            BLRA99posB1 = Convert.ToDecimal(loLQulpg1["PACOBIG4"]);
                            BLRA98posB1 = Convert.ToDecimal(loLQulpg1["PACOBIE4"]);
                            break;
                        case 2:
                            BLRA95posC1 = Convert.ToDecimal(loLQulpg1["PACOBIG1"]);
                            BLRA96posC1 = Convert.ToDecimal(loLQulpg1["PACOBIE1"]);
                            BLRAQP1posC1 = Convert.ToDecimal(loLQulpg1["PACOBIG2"]);
                            BLRAQP2posC1 = Convert.ToDecimal(loLQulpg1["PACOBIE2"]);
                            BLRA97posC1 = Convert.ToDecimal(loLQulpg1["PACOBIG3"]);
                            BLRAQP3posC1 = Convert.ToDecimal(loLQulpg1["PACOBIE3"]);
                            BLRA99posC1 = Convert.ToDecimal(loLQulpg1["PACOBIG4"]);
                            BLRA98posC1 = Convert.ToDecimal(loLQulpg1["PACOBIE4"]);
                            break;
                 
                        //El diccionario devuelve siempre el valor total en NUMDEC 99
                        case 99:
                            // Example: row 1 PACOBIG1 = 120 and row 2 PACOBIG1 = 30 give "150" in
                            // PACOBIG1 of row 99. The sum is passed as text from Convert.ToString,
                            // which formats the decimal with the current culture, so a fractional
                            // value carries that culture's decimal separator.
                            HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, loLQulpg1, "PACOBIG1",
                                (Convert.ToString(BLRA95posB1 + BLRA95posC1)));
                            HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, loLQulpg1, "PACOBIE1",
                                (Convert.ToString(BLRA96posB1 + BLRA96posC1)));
                            HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, loLQulpg1, "PACOBIG2",
                                (Convert.ToString(BLRAQP1posB1 + BLRAQP1posC1)));
                            HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, loLQulpg1, "PACOBIE2",
                                (Convert.ToString(BLRAQP2posB1 + BLRAQP2posC1)));
                            HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, loLQulpg1, "PACOBIG3",
                                (Convert.ToString(BLRA97posB1 + BLRA97posC1)));
                            HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, loLQulpg1, "PACOBIE3",
                                (Convert.ToString(BLRAQP3posB1 + BLRAQP3posC1)));
                            HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, loLQulpg1, "PACOBIG4",
                                (Convert.ToString(BLRA99posB1 + BLRA99posC1)));

                            // PACOBIE4 is filled from the BLRA98 pair, matching how that field was
                            // read from rows 1 and 2.
                            HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, loLQulpg1, "PACOBIE4",
                                (Convert.ToString(BLRA98posB1 + BLRA98posC1)));
                            break;
                    }
                }

				// Reached only after the loop has run over every row; any exception skips it and
				// the flag stays false.
				lblnCalculoIYB = true;
			}
			catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> loValidationException)
			{
				// Each validation detail is appended as "[Key] Message" with no separator between
				// entries, so several details run together as one string.
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail loDetalleMensaje in loValidationException.Detail.Details)
				{
					lstrErrores = lstrErrores + "[" + loDetalleMensaje.Key + "] " + loDetalleMensaje.Message;
				}
			}
			catch(FaultException<ExceptionFault> loException)
			{
				// A fault that already carries an ExceptionFault is reduced to "[CodigoError]
				// TextoError"; this assignment replaces any text instead of appending to it.
				lstrErrores = "[" + loException.Detail.CodigoError + "] " + loException.Detail.TextoError;
			}
			catch(Exception loException)
			{
				// Any other exception, including conversion errors and missing dictionary keys,
				// contributes only its Message.
				lstrErrores = loException.Message;
			}
			finally
			{
				// The restore runs before the error text is built, so Error(pEstado) describes the
				// caller's original state, not the state at the moment of failure.
				loEstado.CopiarEstado(pEstado);
				if(lstrErrores != "")
				{
					// The text is built as: the collected errors, a newline, the qualified method
					// name, "@@", the dump of pTabla0LQ, "@", then the dump of pEstado.
					lstrErrores = lstrErrores + Environment.NewLine + "WHAPF2017LogicaCalculoICompensaciones.CalculoCompPerdPatrim" + "@@" +
						HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado);
					// Throwing from finally is the only way an error leaves this method. The
					// caught exception is not attached; only its text travels in the new
					// ExceptionFault, with code 0.
					throw new FaultException<ExceptionFault>(new ExceptionFault(lstrErrores, 0));
				}
			}

			// True after a full pass; false only in the empty-message cases noted in the catches.
			return(lblnCalculoIYB);
		}

		
		/// <summary>
		/// CalculaI2000
		///    
		/// Objetivo: Método de la lógica de negocio del Calculo de los importes
		/// 		  a nivel de liquidación de la declaración
		/// </summary>	
		public override Boolean CalculaI2000(Generales pParametrosEntrada,
				Collection<Dictionary<String, Object>[]> pTabla0LQ,
				Collection<Dictionary<String, Object>[]> pTabla0CO,
				Collection<Dictionary<String, Object>[]> pTabla0FA,
				Estado pEstado, ref
				Collection<Dictionary<String, Object>> pTablaActual,
				ref AvisoError pError,
				ref Collection<AvisoError> pAvisos)
		{
			// Processes each LQ row chosen by TablaSelect. It sums four CO amounts (BLRA99,
			// BLRA95, BLRA96, BLRA97) into BLRC99 and BLRACO and caps BLRC99 by BLIQGE. It then
			// spends BLRC99 in that order: against BLRA99 into BLRC4, then BLRA95 into BLRC3,
			// BLRA96 into BLRC2 and BLRA97 into BLRC1. What is left of each amount goes to BLRP99,
			// BLRP96, BLRP97 and BLRP98, and the totals BLNCOM and BLIGCO close each row.
			String lstrErrores = "";
			Boolean lblnCalculoIYB = false;
			Estado loEstado = new Estado();
            
			// Snapshot of pEstado, restored in finally. The loop rewrites nomTabla and numPer1 and
			// clears the state many times, so without the restore the caller would see whatever
			// the last row left behind.
			pEstado.CopiarEstado(loEstado);
			
			try
			{
				// The state is cleared and then given only the LQ table name, so the selection and
				// InformarDatosError below do not work from values the caller left in it.
				pEstado.BorrarEstado();
				pEstado.nomTabla = "THAPF0LQ";
				// pError is refreshed once, before the loop, with the LQ state; CalculaI4000, by
				// contrast, refreshes it for each row inside its loop.
				pError = HAPFUtilFunciones.InformarDatosError(pEstado, pError, pParametrosEntrada, pTabla0FA, pTablaActual);
				Dictionary<String, Object>[] loListaTabla0LQ = new Dictionary<String, Object>[0];
				// pTablaActual is passed by reference here, as in every CO lookup and Sumatorio
				// call below, so each of those calls receives the same collection and may replace
				// it.
				loListaTabla0LQ = HAPFUtilDiccionario.TablaSelect(pParametrosEntrada, pTabla0LQ, pEstado, ref pTablaActual);

				// Each LQ row is handled on its own; the amount locals are declared inside the
				// loop, so every row starts from zero.
				foreach (Dictionary<String, Object> loLQulpg1 in loListaTabla0LQ)
				{
                    // BLRAQP1posB1 receives the CO field BLRA99, not a field named BLRAQP1, and it
                    // is the first amount consumed in the bands below. The other three hold
                    // BLRA95, BLRA96 and BLRA97 from the CO row for this NUMDEC.
                    Decimal BLRA95posB1 = 0;
                    Decimal BLRA96posB1 = 0;
                    Decimal BLRA97posB1 = 0;
                    Decimal BLRAQP1posB1 = 0;

                    // loLQulpg1posB1 is the same dictionary object as loLQulpg1, so fields that
                    // Calcula writes through it are read back below under either name.
                    Dictionary<String, Object> loLQulpg1posB1 = loLQulpg1;
                    String lstrTablaPosB1 = "THAPF0LQ";

                    // Rows below 99, including 0 and any negative NUMDEC, take their amounts from
                    // their own CO row; row 99 takes totals over CO instead.
                    if (Convert.ToInt16(loLQulpg1["NUMDEC"]) < 99)
                    {
                        pEstado.nomTabla = "THAPF0CO";
                        // numPer1 is set to this row's NUMDEC before the count and the lookup. It
                        // stays set into the next iteration until it is overwritten or the 99
                        // branch clears the state.
                        pEstado.numPer1 = Convert.ToInt16(loLQulpg1["NUMDEC"]);

                        // With no matching CO row the four amounts stay 0. BLRC99 and BLRACO then
                        // become 0, the first band writes zeros everywhere, BLNCOM is 0 and BLIGCO
                        // equals BLIQGE.
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosEntrada, pTabla0CO, pEstado, ref pTablaActual) > 0)
                        {
                            Dictionary<String, Object> loCOcusua1 = HAPFUtilDiccionario.Tabla(pParametrosEntrada, pTabla0CO, pEstado, ref pTablaActual);
                            BLRA95posB1 = Convert.ToDecimal(loCOcusua1["BLRA95"]);
                            BLRA96posB1 = Convert.ToDecimal(loCOcusua1["BLRA96"]);
                            BLRA97posB1 = Convert.ToDecimal(loCOcusua1["BLRA97"]);
                            BLRAQP1posB1 = Convert.ToDecimal(loCOcusua1["BLRA99"]);
                        }
                    }
                    else
                    {
                        // For row 99 the state is cleared and only the CO table name is set, so
                        // every Sumatorio below gets a state without the numPer1 of the previous
                        // row.
                        pEstado.BorrarEstado();
                        pEstado.nomTabla = "THAPF0CO";
                    }

                    //Se calcula en NUMDEC 99 siempre, y en la 0 cuando se informa
                    if (Convert.ToInt16(loLQulpg1["NUMDEC"]) != 99)
                    {
                        // BLRC99 starts as the plain sum of the four amounts; the two BLIQGE
                        // checks that follow can lower it. Example: 100 + 200 + 300 + 400 gives
                        // 1000.
                        HAPFUtilCalculo.Calcula("BLRC99",
                            BLRAQP1posB1 + BLRA95posB1 + BLRA96posB1 + BLRA97posB1, pParametrosEntrada,
                            lstrTablaPosB1, loLQulpg1posB1);
                    }
                    else
                    {
                        // For row 99 each amount is a Sumatorio of the same CO field, so the
                        // starting BLRC99 is the total of all four fields over the CO rows that
                        // the cleared state selects.
                        HAPFUtilCalculo.Calcula("BLRC99", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA97", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                    }

                    // A zero or negative BLIQGE forces BLRC99 to 0, which, with non-negative
                    // amounts, sends the row to the first band. Nothing is consumed, the BLRP
                    // fields keep the full amounts and BLIGCO equals BLIQGE.
                    if (Convert.ToDecimal(loLQulpg1["BLIQGE"]) <= 0)
                        HAPFUtilCalculo.Calcula("BLRC99", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);

			        //Si NUMDEC = 99 queda la "sumatoria" de campos ya calculados
                    //Por eso solo actualizo lo calculado en los NUMDEC individuales
					if (Convert.ToInt16(loLQulpg1["NUMDEC"]) != 99)
                    {
						// BLRACO receives the full sum before BLRC99 is capped, and nothing later
						// in this method changes it, so it can end up larger than BLRC99.
						HAPFUtilCalculo.Calcula("BLRACO",
							BLRAQP1posB1 + BLRA95posB1 + BLRA96posB1 + BLRA97posB1, pParametrosEntrada,
							lstrTablaPosB1, loLQulpg1posB1);
					}
                    else
                    {
						HAPFUtilCalculo.Calcula("BLRACO", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA97", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                    }



                    // Caps BLRC99 at BLIQGE when BLIQGE is positive. Example: a sum of 1000 with
                    // BLIQGE 250 gives BLRC99 = 250; with BLIQGE 1500, BLRC99 stays 1000. After
                    // this step BLRC99 does not exceed the four-amount sum, so with non-negative
                    // amounts exactly one of the four band tests below matches.
                    if (Convert.ToDecimal(loLQulpg1["BLRC99"]) > Convert.ToDecimal(loLQulpg1["BLIQGE"])
                        && Convert.ToDecimal(loLQulpg1["BLIQGE"]) > 0)
                        HAPFUtilCalculo.Calcula("BLRC99", Convert.ToDecimal(loLQulpg1["BLIQGE"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);

                    // First band: BLRC99 fits inside the BLRA99 amount, boundary included, so a
                    // BLRC99 equal to it lands here. Only BLRC4 is used, and the other three
                    // amounts pass whole into their leftover fields.
                    if (Convert.ToInt16(loLQulpg1["NUMDEC"]) != 99)
                    {
                        if (Convert.ToDecimal(loLQulpg1["BLRC99"]) <= BLRAQP1posB1)
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", Convert.ToDecimal(loLQulpg1["BLRC99"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC3", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC2", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC1", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            // BLRC4 is read back from the row, so it has to be written first; the
                            // leftover is the BLRA99 amount minus what was consumed. Example:
                            // BLRA99 300 and BLRC99 250 give BLRC4 250 and BLRP99 50.
                            HAPFUtilCalculo.Calcula("BLRP99", BLRAQP1posB1 - Convert.ToDecimal(loLQulpg1posB1["BLRC4"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP96", BLRA95posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP97", BLRA96posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP98", BLRA97posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }
                    else
                    {
                        // Row 99 version of the first band, compared against the CO total of
                        // BLRA99. Sumatorio is called again in every expression instead of being
                        // kept in a local, so each bound repeats the same lookup.
                        if (Convert.ToDecimal(loLQulpg1["BLRC99"]) <= HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual))
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", Convert.ToDecimal(loLQulpg1["BLRC99"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC3", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC2", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC1", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP99", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["BLRC4"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA97", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }


                    // Second band: BLRC99 exceeds the BLRA99 amount but fits within BLRA99 plus
                    // BLRA95. Example: amounts 100, 200, 300, 400 and BLRC99 250 give BLRC4 100,
                    // BLRC3 150, BLRP99 0, BLRP96 50, BLRP97 300 and BLRP98 400.
                    if (Convert.ToInt16(loLQulpg1["NUMDEC"]) != 99)
                    {
                        if (Convert.ToDecimal(loLQulpg1["BLRC99"]) > BLRAQP1posB1 && Convert.ToDecimal(loLQulpg1["BLRC99"]) <= (BLRAQP1posB1 + BLRA95posB1))
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", BLRAQP1posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            // BLRC3 is the remainder after BLRC4, which is read back from the row;
                            // this is why BLRC4 is written on the line before.
                            HAPFUtilCalculo.Calcula("BLRC3", Convert.ToDecimal(loLQulpg1["BLRC99"]) - Convert.ToDecimal(loLQulpg1["BLRC4"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC2", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC1", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP99", BLRAQP1posB1 - Convert.ToDecimal(loLQulpg1posB1["BLRC4"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP96", BLRA95posB1 - Convert.ToDecimal(loLQulpg1posB1["BLRC3"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP97", BLRA96posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP98", BLRA97posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }
                    else
                    {
                        // Row 99 version of the second band, with bounds built from fresh
                        // Sumatorio totals of BLRA99 and BLRA95. The row 99 band blocks are
                        // separate ifs, but their ranges do not overlap, so at most one of them
                        // rewrites the row.
                        if (Convert.ToDecimal(loLQulpg1["BLRC99"]) > HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) && Convert.ToDecimal(loLQulpg1["BLRC99"]) <= (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual)))
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC3", Convert.ToDecimal(loLQulpg1["BLRC99"]) - Convert.ToDecimal(loLQulpg1["BLRC4"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC2", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC1", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP99", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["BLRC4"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["BLRC3"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA97", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }

                    // Third band: BLRA99 and BLRA95 are used up in full and the excess falls on
                    // BLRA96. Example: amounts 100, 200, 300, 400 and BLRC99 450 give BLRC4 100,
                    // BLRC3 200 and BLRC2 150, with leftovers 0, 0, 150 and 400.
                    if (Convert.ToInt16(loLQulpg1["NUMDEC"]) != 99)
                    {
                        if (Convert.ToDecimal(loLQulpg1["BLRC99"]) > (BLRAQP1posB1 + BLRA95posB1) && Convert.ToDecimal(loLQulpg1["BLRC99"]) <= (BLRAQP1posB1 + BLRA95posB1 + BLRA96posB1))
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", BLRAQP1posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC3", BLRA95posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            // BLRC2 is BLRC99 minus the two parts written just before it; both
                            // must already be in the row for this subtraction.
                            HAPFUtilCalculo.Calcula("BLRC2", Convert.ToDecimal(loLQulpg1["BLRC99"]) - System.Convert.ToDecimal(loLQulpg1["BLRC4"]) - System.Convert.ToDecimal(loLQulpg1["BLRC3"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC1", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP99", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP96", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP97", BLRA96posB1 - Convert.ToDecimal(loLQulpg1posB1["BLRC2"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP98", BLRA97posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }
                    else
                    {
                        // Row 99 version of the third band, with both bounds taken from Sumatorio
                        // totals.
                        if (Convert.ToDecimal(loLQulpg1["BLRC99"]) > (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual))
                            && Convert.ToDecimal(loLQulpg1["BLRC99"]) <= (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual)))
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC3", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC2", Convert.ToDecimal(loLQulpg1["BLRC99"]) - System.Convert.ToDecimal(loLQulpg1["BLRC4"]) - System.Convert.ToDecimal(loLQulpg1["BLRC3"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC1", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP99", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP96", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["BLRC2"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA97", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }


                    // Fourth band: the first three amounts are used up and the rest of BLRC99
                    // falls on BLRA97. Example: amounts 100, 200, 300, 400 and BLRC99 1000 give
                    // BLRC1 400 and every leftover 0, so BLNCOM becomes 0.
                    if (Convert.ToInt16(loLQulpg1["NUMDEC"]) != 99)
                    {
                        if (Convert.ToDecimal(loLQulpg1["BLRC99"]) > (BLRAQP1posB1 + BLRA95posB1 + BLRA96posB1) && Convert.ToDecimal(loLQulpg1["BLRC99"]) <= (BLRAQP1posB1 + BLRA95posB1 + BLRA96posB1 + BLRA97posB1))
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", BLRAQP1posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC3", BLRA95posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC2", BLRA96posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            // BLRC1 takes what remains after subtracting BLRC4, BLRC3 and BLRC2,
                            // each read back from the row.
                            HAPFUtilCalculo.Calcula("BLRC1", Convert.ToDecimal(loLQulpg1["BLRC99"]) - System.Convert.ToDecimal(loLQulpg1["BLRC4"]) - System.Convert.ToDecimal(loLQulpg1["BLRC3"]) - System.Convert.ToDecimal(loLQulpg1["BLRC2"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP99", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP96", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP97", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP98", BLRA97posB1 - Convert.ToDecimal(loLQulpg1posB1["BLRC1"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }
                    else
                    {
                        // Row 99 version of the fourth band. Its upper bound is the total of all
                        // four fields, which the capped BLRC99 does not exceed when the totals are
                        // not negative.
                        if (Convert.ToDecimal(loLQulpg1["BLRC99"]) > (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual)) && Convert.ToDecimal(loLQulpg1["BLRC99"]) <= (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA97", pParametrosEntrada, ref pTablaActual)))
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC3", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC2", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRC1", Convert.ToDecimal(loLQulpg1["BLRC99"]) - System.Convert.ToDecimal(loLQulpg1["BLRC4"]) - System.Convert.ToDecimal(loLQulpg1["BLRC3"]) - System.Convert.ToDecimal(loLQulpg1["BLRC2"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP99", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP96", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP97", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("BLRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA97", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["BLRC1"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }


					//Cálculo de los totales de los campos del nuevo APP
					//No se suprime la partición en los objetivos a nivel de declaración exento o tipo general
					//BLNCOM
					HAPFUtilCalculo.Calcula("BLNCOM",
							Convert.ToDecimal(loLQulpg1posB1["BLRP96"]) + Convert.ToDecimal(loLQulpg1posB1["BLRP97"]) +
							Convert.ToDecimal(loLQulpg1posB1["BLRP98"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
					//BLIGCO
					HAPFUtilCalculo.Calcula("BLIGCO", Convert.ToDecimal(loLQulpg1posB1["BLIQGE"]) - Convert.ToDecimal(loLQulpg1posB1["BLRC99"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
				}
				// Reached after every selected row has its bands written and its closing totals
				// set. BLNCOM is BLRP96 + BLRP97 + BLRP98, without BLRP99, and BLIGCO is BLIQGE
				// minus BLRC99. With the second-band example and BLIQGE 250, BLNCOM is 50 + 300 +
				// 400 = 750 and BLIGCO is 0.
				lblnCalculoIYB = true;
			}
			catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> loValidationException)
			{
				// Validation details are joined as "[Key] Message" with no separator. An empty
				// detail list leaves no error text, so no fault is thrown and false is returned.
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail loDetalleMensaje in loValidationException.Detail.Details)
				{
					lstrErrores = lstrErrores + "[" + loDetalleMensaje.Key + "] " + loDetalleMensaje.Message;
				}
			}
			catch(FaultException<ExceptionFault> loException)
			{
				// Replaces any text with the code and message of the incoming ExceptionFault.
				lstrErrores = "[" + loException.Detail.CodigoError + "] " + loException.Detail.TextoError;
			}
			catch(Exception loException)
			{
				// Other exceptions, such as a missing field key or a value Convert cannot turn
				// into a number, keep only their Message.
				lstrErrores = loException.Message;
			}
			finally
			{
				// Restoring before the dump means Error(pEstado) shows the caller's state, not the
				// state of the failing row.
				loEstado.CopiarEstado(pEstado);
				if(lstrErrores != "")
				{
					// After the method name and "@@", the dump lists every argument in declaration
					// order, separated by "@"; pError appears as InformarDatosError left it.
					lstrErrores = lstrErrores + Environment.NewLine + "WHAPF2017LogicaCalculoICompensaciones.CalculaI2000" + "@@" +
				        HAPFUtilTratamientoErrores.Error(pParametrosEntrada) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0CO) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + 
				        HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
				        HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
					// The fault carries code 0 and the whole text; the caught exception itself is
					// not attached.
					throw new FaultException<ExceptionFault>(new ExceptionFault(lstrErrores, 0));
				}
			}

			// True after a full pass; false only when a caught exception produced no error text.
			return(lblnCalculoIYB);
		}

		/// <summary>
		/// CalculaI3000
		///    
		/// Objetivo: Método de la lógica de negocio del Calculo de los importes
		/// 		  a nivel de liquidación de la declaración
		/// </summary>	
		public override Boolean CalculaI3000(Generales pParametrosEntrada,
				Collection<Dictionary<String, Object>[]> pTabla0LQ,
				Collection<Dictionary<String, Object>[]> pTabla0FA,
				Estado pEstado, ref
				Collection<Dictionary<String, Object>> pTablaActual,
				ref AvisoError pError,
				ref Collection<AvisoError> pAvisos)
		{
			// Writes into GANPNI of the NUMDEC 99 row a GANPNI total taken over the LQ rows chosen
			// by two conditions on NUMDEC. This happens only when HAPFUtilCalculo.ExisteConjunta
			// returns true for the LQ table; otherwise no field is written and the method returns
			// true.
			String lstrErrores = "";
			Boolean lblnCalculoIYB = false;
			Estado loEstado = new Estado();
			
			// pEstado is saved here and put back in finally, so the caller gets its own numDec
			// back even though it is switched between 99 and 0 below.
			pEstado.CopiarEstado(loEstado);
			
			try
			{
				// ExisteConjunta receives the caller's state, before it is cleared; the clearing
				// and every write happen only inside this branch.
				if (HAPFUtilCalculo.ExisteConjunta(pParametrosEntrada, pTabla0LQ, pEstado, ref pTablaActual))
				{
					pEstado.BorrarEstado();
					pEstado.nomTabla = "THAPF0LQ";
					// numDec 99 must be in place before InformarDatosError and the Tabla lookup,
					// which both use this state.
					pEstado.numDec = 99;
					pError = HAPFUtilFunciones.InformarDatosError(pEstado, pError, pParametrosEntrada, pTabla0FA, pTablaActual);
					Dictionary<String, Object> loLQulpg1 = new Dictionary<String, Object>();
					// Tabla returns the single LQ row for the state just set, and the GANPNI total
					// is written into that row.
					loLQulpg1 = HAPFUtilDiccionario.Tabla(pParametrosEntrada, pTabla0LQ, pEstado, ref pTablaActual);

					// loLQulpg1pos1 is the same object as loLQulpg1; Calcula below writes through
					// it.
					Dictionary<String, Object> loLQulpg1pos1 = loLQulpg1;
					String lstrTablapos1 = "THAPF0LQ";
					// Two conditions, both on NUMDEC: relation code 3 with the value "99" and
					// relation code 4 with the value "0". SumatorioCond interprets the codes, and
					// the values are passed as strings.
					Collection<Condicion> loCondiciones = new Collection<Condicion>();
					Condicion loCondicion = new Condicion();
					loCondicion.Campo = "NUMDEC";
					loCondicion.Relacion = 3;
					loCondicion.Valor = "99";
					loCondiciones.Add(loCondicion);
					Condicion loCondicion2 = new Condicion();
					loCondicion2.Campo = "NUMDEC";
					loCondicion2.Relacion = 4;
					loCondicion2.Valor = "0";
					loCondiciones.Add(loCondicion2);
					// numDec moves from 99 to 0 after the row has been fetched and before the sum,
					// so the lookup and the sum get different states. Swapping these steps would
					// change what each of them receives.
					pEstado.numDec = 0;

					// Despite its name, BLRC99pos1 holds the GANPNI total that SumatorioCond
					// returns. SumatorioCond receives the condition list, the LQ table and the
					// state with numDec 0.
					Decimal BLRC99pos1 = HAPFUtilCalculo.SumatorioCond(pParametrosEntrada, loCondiciones, pTabla0LQ, pEstado, "GANPNI", ref pTablaActual);

					// The total overwrites GANPNI on the NUMDEC 99 row fetched above.
					HAPFUtilCalculo.Calcula("GANPNI", BLRC99pos1, pParametrosEntrada, lstrTablapos1, loLQulpg1pos1);
				}
				// Set whether or not the ExisteConjunta branch ran.
				lblnCalculoIYB = true;
			}
			catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> loValidationException)
			{
				// Validation details are concatenated as "[Key] Message"; an empty list leaves no
				// error text and the method returns false.
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail loDetalleMensaje in loValidationException.Detail.Details)
				{
					lstrErrores = lstrErrores + "[" + loDetalleMensaje.Key + "] " + loDetalleMensaje.Message;
				}
			}
			catch(FaultException<ExceptionFault> loException)
			{
				// Replaces any text with the code and message of the incoming ExceptionFault.
				lstrErrores = "[" + loException.Detail.CodigoError + "] " + loException.Detail.TextoError;
			}
			catch(Exception loException)
			{
				// Any other exception contributes only its Message.
				lstrErrores = loException.Message;
			}
			finally
			{
				// Restored before the error dump, so Error(pEstado) reports the caller's state.
				loEstado.CopiarEstado(pEstado);
				if(lstrErrores != "")
				{
					// This dump has no pTabla0CO entry because the method does not take that
					// table; the other arguments follow in declaration order.
					lstrErrores = lstrErrores + Environment.NewLine + "WHAPF2017LogicaCalculoICompensaciones.CalculaI3000" + "@@" +
				        HAPFUtilTratamientoErrores.Error(pParametrosEntrada) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
				        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
				        HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" +
						HAPFUtilTratamientoErrores.Error(pAvisos);
					// Code 0 with the full text; the original exception is not attached.
					throw new FaultException<ExceptionFault>(new ExceptionFault(lstrErrores, 0));
				}
			}

			return(lblnCalculoIYB);
		}

		/// <summary>
		/// CalculaI4000
		///    
		/// Objetivo: Método de la lógica de negocio del Calculo de los importes
		/// 		  a nivel de liquidación de la declaración
		/// </summary>	
		public override Boolean CalculaI4000(Generales pParametrosEntrada,
				Collection<Dictionary<String, Object>[]> pTabla0LQ,
				Collection<Dictionary<String, Object>[]> pTabla0CO,
				Collection<Dictionary<String, Object>[]> pTabla0FA,
				Estado pEstado, ref
				Collection<Dictionary<String, Object>> pTablaActual,
				ref AvisoError pError,
				ref Collection<AvisoError> pAvisos)
		{
			// Applies the same banded split as CalculaI2000 to the CO fields RIRA95, RIRA96,
			// RIRA97 and RIRA98, with RETPRE as the limit. The sum goes to RIRACO and RIRCOM.
			// RIRCOM is capped by RETPRE, then consumed in the order RIRA95 into RIRC4, RIRA96
			// into RIRC3, RIRA97 into RIRC2 and RIRA98 into RIRC1. Leftovers are written only for
			// the last three amounts, as RIRP96, RIRP97 and RIRP98, and RIRPEN closes each row as
			// their sum.
			String lstrErrores = "";
			Boolean lblnCalculoIYB = false;
			Estado loEstado = new Estado();
			
			pEstado.CopiarEstado(loEstado);
			
			try
			{
				// Clearing the state leaves only the LQ table name for TablaSelect; finally brings
				// the original state back.
				pEstado.BorrarEstado();
				pEstado.nomTabla = "THAPF0LQ";
				Dictionary<String, Object>[] loListaTabla0LQ = new Dictionary<String, Object>[0];
				// TablaSelect picks the LQ rows to process; pTablaActual is passed by reference
				// here and in every lookup and Sumatorio below.
				loListaTabla0LQ = HAPFUtilDiccionario.TablaSelect(pParametrosEntrada, pTabla0LQ, pEstado, ref pTablaActual);

				foreach (Dictionary<String, Object> loLQulpg1 in loListaTabla0LQ)
				{
                    // Despite the BLRA names, these locals receive RIRA95 to RIRA98 from the CO
                    // row. They start at 0 for every row and stay 0 when no CO row matches.
                    Decimal BLRA95posB1 = 0;
                    Decimal BLRA96posB1 = 0;
                    Decimal BLRA97posB1 = 0;
                    Decimal BLRA98posB1 = 0;

                    Dictionary<String, Object> loLQulpg1posB1 = loLQulpg1;
					String lstrTablaPosB1 = "THAPF0LQ";

					// Rows below 99 read their own CO row; row 99 works from Sumatorio totals.
					if (Convert.ToInt16(loLQulpg1["NUMDEC"]) < 99)
					{
						pEstado.nomTabla = "THAPF0CO";
						pEstado.numPer1 = Convert.ToInt16(loLQulpg1["NUMDEC"]);
                        // Unlike CalculaI2000, pError is refreshed for each row, with the state
                        // pointing at the CO table and the row's NUMDEC.
                        pError = HAPFUtilFunciones.InformarDatosError(pEstado, pError, pParametrosEntrada, pTabla0FA, pTablaActual);

						// With no CO row the four amounts stay 0. RIRACO and RIRCOM are then 0,
						// the first band writes zero parts and zero leftovers, and RIRPEN is 0.
						if(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosEntrada, pTabla0CO, pEstado, ref pTablaActual) > 0)
                        {
							Dictionary<String, Object> loCOcusua1 = HAPFUtilDiccionario.Tabla(pParametrosEntrada, pTabla0CO, pEstado, ref pTablaActual);
                            BLRA95posB1 = Convert.ToDecimal(loCOcusua1["RIRA95"]);
                            BLRA96posB1 = Convert.ToDecimal(loCOcusua1["RIRA96"]);
                            BLRA97posB1 = Convert.ToDecimal(loCOcusua1["RIRA97"]);
                            BLRA98posB1 = Convert.ToDecimal(loCOcusua1["RIRA98"]);
						}
					}
					else
					{
						// Clearing before the totals drops the numPer1 left by a previous row, so
						// Sumatorio receives only the CO table name.
						pEstado.BorrarEstado();
						pEstado.nomTabla = "THAPF0CO";
					}

					//Se calcula en NUMDEC 99 siempre, y en la 0 cuando se informa
					if (Convert.ToInt16(loLQulpg1["NUMDEC"]) != 99)
                    {
                        // RIRACO and RIRCOM start equal; only RIRCOM is adjusted by the RETPRE
                        // checks that follow.
                        HAPFUtilCalculo.Calcula("RIRACO", BLRA95posB1 + BLRA96posB1 + BLRA97posB1 + BLRA98posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        HAPFUtilCalculo.Calcula("RIRCOM", BLRA95posB1 + BLRA96posB1 + BLRA97posB1 + BLRA98posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                    }
                    else
                    {
                        // Row 99 version: each field's Sumatorio is evaluated twice, once for
                        // RIRACO and once for RIRCOM.
                        HAPFUtilCalculo.Calcula("RIRACO", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA98", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        HAPFUtilCalculo.Calcula("RIRCOM", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA98", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                    }

                    // A zero or negative RETPRE sets RIRCOM to 0. With a non-negative RIRA95 the
                    // first band then applies, nothing is consumed, and RIRP96 to RIRP98 equal the
                    // full amounts.
                    if (Convert.ToDecimal(loLQulpg1["RETPRE"]) <= 0)
                        HAPFUtilCalculo.Calcula("RIRCOM", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);

                    // Caps RIRCOM at a positive RETPRE. Example: amounts 100, 200, 300, 400 and
                    // RETPRE 450 give RIRCOM 450, while RIRACO stays 1000.
                    if (Convert.ToDecimal(loLQulpg1["RIRCOM"]) > Convert.ToDecimal(loLQulpg1["RETPRE"])
                        && Convert.ToDecimal(loLQulpg1["RETPRE"]) > 0)
						HAPFUtilCalculo.Calcula("RIRCOM", Convert.ToDecimal(loLQulpg1["RETPRE"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);

                    // For rows below 99 the bands form one if/else-if/else chain, so exactly one
                    // branch runs. The tests use >=, so a RIRCOM equal to a running total stays in
                    // the lower band.
                    if (Convert.ToInt16(loLQulpg1["NUMDEC"]) != 99)
                    {
                        // First band: RIRA95 covers all of RIRCOM. RIRC3, RIRC2 and RIRC1 are
                        // zeroed before the leftover lines read them back, so RIRP96 to RIRP98
                        // equal the full amounts.
                        if (BLRA95posB1 >= Convert.ToDecimal(loLQulpg1["RIRCOM"]))
                        {
                            HAPFUtilCalculo.Calcula("RIRC4", Convert.ToDecimal(loLQulpg1["RIRCOM"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC3", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC2", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC1", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP96", BLRA96posB1 - Convert.ToDecimal(loLQulpg1posB1["RIRC3"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP97", BLRA97posB1 - Convert.ToDecimal(loLQulpg1posB1["RIRC2"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP98", BLRA98posB1 - Convert.ToDecimal(loLQulpg1posB1["RIRC1"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                        else if (BLRA95posB1 < Convert.ToDecimal(loLQulpg1["RIRCOM"]) && (BLRA95posB1 + BLRA96posB1) >= Convert.ToDecimal(loLQulpg1["RIRCOM"]))
                        {
                            HAPFUtilCalculo.Calcula("RIRC4", BLRA95posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            // RIRC3 reads back the RIRC4 written just before it, so these two
                            // calls must stay in this order.
                            HAPFUtilCalculo.Calcula("RIRC3", Convert.ToDecimal(loLQulpg1["RIRCOM"]) - System.Convert.ToDecimal(loLQulpg1["RIRC4"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC2", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC1", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP96", BLRA96posB1 - Convert.ToDecimal(loLQulpg1posB1["RIRC3"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP97", BLRA97posB1 - Convert.ToDecimal(loLQulpg1posB1["RIRC2"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP98", BLRA98posB1 - Convert.ToDecimal(loLQulpg1posB1["RIRC1"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                        else if (BLRA95posB1 < Convert.ToDecimal(loLQulpg1["RIRCOM"]) && (BLRA95posB1 + BLRA96posB1) < Convert.ToDecimal(loLQulpg1["RIRCOM"]) && (BLRA95posB1 + BLRA96posB1 + BLRA97posB1) >= Convert.ToDecimal(loLQulpg1["RIRCOM"]))
                        {
                            HAPFUtilCalculo.Calcula("RIRC4", BLRA95posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC3", BLRA96posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC2", Convert.ToDecimal(loLQulpg1["RIRCOM"]) - System.Convert.ToDecimal(loLQulpg1["RIRC4"]) - System.Convert.ToDecimal(loLQulpg1["RIRC3"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC1", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP96", BLRA96posB1 - Convert.ToDecimal(loLQulpg1posB1["RIRC3"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP97", BLRA97posB1 - Convert.ToDecimal(loLQulpg1posB1["RIRC2"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP98", BLRA98posB1 - Convert.ToDecimal(loLQulpg1posB1["RIRC1"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("RIRC4", BLRA95posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC3", BLRA96posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC2", BLRA97posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            // RIRC1 subtracts the three parts already written to the row.
                            HAPFUtilCalculo.Calcula("RIRC1", Convert.ToDecimal(loLQulpg1["RIRCOM"]) - System.Convert.ToDecimal(loLQulpg1["RIRC4"]) - System.Convert.ToDecimal(loLQulpg1["RIRC3"]) - System.Convert.ToDecimal(loLQulpg1["RIRC2"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP96", BLRA96posB1 - Convert.ToDecimal(loLQulpg1posB1["RIRC3"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP97", BLRA97posB1 - Convert.ToDecimal(loLQulpg1posB1["RIRC2"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP98", BLRA98posB1 - Convert.ToDecimal(loLQulpg1posB1["RIRC1"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }
                    else
                    {
                        // Row 99 uses four separate if blocks instead of a chain. Their conditions
                        // do not overlap, so at most one of them writes the band fields, and each
                        // bound is recomputed with fresh Sumatorio calls.
                        if (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual) >= Convert.ToDecimal(loLQulpg1["RIRCOM"]))
                        {
                            HAPFUtilCalculo.Calcula("RIRC4", Convert.ToDecimal(loLQulpg1["RIRCOM"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC3", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC2", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC1", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["RIRC3"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["RIRC2"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA98", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["RIRC1"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                        // Row 99 second band: the RIRA95 total is used up and the rest is taken
                        // from the RIRA96 total.
                        if (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual) < Convert.ToDecimal(loLQulpg1["RIRCOM"])
                            && (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual)) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) >= Convert.ToDecimal(loLQulpg1["RIRCOM"]))
                        {
                            HAPFUtilCalculo.Calcula("RIRC4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC3", Convert.ToDecimal(loLQulpg1["RIRCOM"]) - System.Convert.ToDecimal(loLQulpg1["RIRC4"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC2", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC1", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["RIRC3"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["RIRC2"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA98", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["RIRC1"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }

                        // Row 99 third band: the RIRA95 and RIRA96 totals are used up and the rest
                        // comes from RIRA97.
                        if (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual) < Convert.ToDecimal(loLQulpg1["RIRCOM"])
                            && (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual)) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) < Convert.ToDecimal(loLQulpg1["RIRCOM"])
                            && (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual)) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) >= Convert.ToDecimal(loLQulpg1["RIRCOM"]))
                        {
                            HAPFUtilCalculo.Calcula("RIRC4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC3", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC2", Convert.ToDecimal(loLQulpg1["RIRCOM"]) - System.Convert.ToDecimal(loLQulpg1["RIRC4"]) - System.Convert.ToDecimal(loLQulpg1["RIRC3"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC1", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["RIRC3"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["RIRC2"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA98", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["RIRC1"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }

                        // Row 99 fourth band. Its upper bound is the total of all four fields,
                        // which RIRCOM does not exceed after the cap when the totals are not
                        // negative, so one of the four blocks matches.
                        if (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual) < Convert.ToDecimal(loLQulpg1["RIRCOM"])
                            && (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual)) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) < Convert.ToDecimal(loLQulpg1["RIRCOM"])
                            && (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual)) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) < Convert.ToDecimal(loLQulpg1["RIRCOM"])
                            && (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual)) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA98", pParametrosEntrada, ref pTablaActual) >= Convert.ToDecimal(loLQulpg1["RIRCOM"]))
                        {
                            HAPFUtilCalculo.Calcula("RIRC4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC3", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRC2", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            // RIRC1 is the remainder after the three full totals already written
                            // to the row.
                            HAPFUtilCalculo.Calcula("RIRC1", Convert.ToDecimal(loLQulpg1["RIRCOM"]) - System.Convert.ToDecimal(loLQulpg1["RIRC4"]) - System.Convert.ToDecimal(loLQulpg1["RIRC3"]) - System.Convert.ToDecimal(loLQulpg1["RIRC2"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["RIRC3"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["RIRC2"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("RIRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA98", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["RIRC1"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }

                    //Calcular los campos nuevos del APP
                    //RIRPEN
                    HAPFUtilCalculo.Calcula("RIRPEN",
                            Convert.ToDecimal(loLQulpg1posB1["RIRP96"]) + Convert.ToDecimal(loLQulpg1posB1["RIRP97"]) +
                            Convert.ToDecimal(loLQulpg1posB1["RIRP98"]), pParametrosEntrada,
                        lstrTablaPosB1, loLQulpg1posB1);
				}
				// Reached after every selected row has RIRPEN set to RIRP96 + RIRP97 + RIRP98;
				// with the RETPRE 450 example this is 0 + 150 + 400 = 550.
				lblnCalculoIYB = true;
			}
			catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> loValidationException)
			{
				// Validation details are joined as "[Key] Message"; an empty list yields no text,
				// no fault and a false result.
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail loDetalleMensaje in loValidationException.Detail.Details)
				{
					lstrErrores = lstrErrores + "[" + loDetalleMensaje.Key + "] " + loDetalleMensaje.Message;
				}
			}
			catch(FaultException<ExceptionFault> loException)
			{
				// Replaces any text with the incoming fault's code and message.
				lstrErrores = "[" + loException.Detail.CodigoError + "] " + loException.Detail.TextoError;
			}
			catch(Exception loException)
			{
				// Other exceptions, such as a missing RIRA or RETPRE key, keep only their Message.
				lstrErrores = loException.Message;
			}
			finally
			{
				// The caller's state is restored before the dump, so Error(pEstado) does not show
				// the CO state of the failing row.
				loEstado.CopiarEstado(pEstado);
				if(lstrErrores != "")
				{
					// The dump follows the method name and "@@" with every argument in declaration
					// order, separated by "@".
					lstrErrores = lstrErrores + Environment.NewLine + "WHAPF2017LogicaCalculoICompensaciones.CalculaI4000" + "@@" +
				        HAPFUtilTratamientoErrores.Error(pParametrosEntrada) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
				        HAPFUtilTratamientoErrores.Error(pTabla0CO) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
				        HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
				        HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
					// Code 0 with the full text; the original exception is not attached.
					throw new FaultException<ExceptionFault>(new ExceptionFault(lstrErrores, 0));
				}
			}

			return(lblnCalculoIYB);
		}

		/// <summary>
		/// CalculaI1000
		///    
		/// Objetivo: Método de la lógica de negocio del Calculo de los importes
		/// 		  a nivel de liquidación de la declaración
		/// </summary>	
		public override Boolean CalculaI1000(Generales pParametrosEntrada,
				Collection<Dictionary<String, Object>[]> pTabla0LQ,
				Collection<Dictionary<String, Object>[]> pTabla0CO,
				Estado pEstado, ref
				Collection<Dictionary<String, Object>> pTablaActual,
				ref AvisoError pError,
				ref Collection<AvisoError> pAvisos)
		{
			// Splits the sum of the CO fields BLRA98, BLRC99, BLRAP1 and BLRAP2 against the LQ
			// field PPCM1E. The sum goes to EXCAPP and PPCM2E. EXCAPP is capped by PPCM1E, then
			// consumed in the order BLRA98 into DPCO95, BLRC99 into DPCO96, BLRAP1 into DPCO97 and
			// BLRAP2 into DPCO98, with the leftovers in DEDCEM, PPGM2G, PPAM1G and PPAM2G. EXCAPC
			// and NETACT close each row.
			String lstrErrores = "";
			Boolean lblnCalculoIYB = false;
			Estado loEstado = new Estado();
			
			// Snapshot of pEstado, restored in finally after the loop has changed nomTabla and
			// numPer1.
			pEstado.CopiarEstado(loEstado);
			
			try
			{
				// Cleared so that TablaSelect sees only the LQ table name.
				pEstado.BorrarEstado();
				pEstado.nomTabla = "THAPF0LQ";
				Dictionary<String, Object>[] loListaTabla0LQ = new Dictionary<String, Object>[0];
				// TablaSelect picks the LQ rows; pTablaActual is passed by reference here and in
				// every lookup and Sumatorio below.
				loListaTabla0LQ = HAPFUtilDiccionario.TablaSelect(pParametrosEntrada, pTabla0LQ, pEstado, ref pTablaActual);

				foreach (Dictionary<String, Object> loLQulpg1 in loListaTabla0LQ)
				{
                    // Per-row amounts, read from the CO fields of the same names and reset to 0 on
                    // each iteration.
                    Decimal BLRC99posB1 = 0;
                    Decimal BLRAP1posB1 = 0;
                    Decimal BLRAP2posB1 = 0;
                    Decimal BLRA98posB1 = 0;

                    Dictionary<String, Object> loLQulpg1posB1 = loLQulpg1;
					String lstrTablaPosB1 = "THAPF0LQ";

					// Rows below 99 use their own CO row; row 99 uses Sumatorio totals.
					if (Convert.ToInt16(loLQulpg1["NUMDEC"]) < 99)
					{
						pEstado.nomTabla = "THAPF0CO";
						pEstado.numPer1 = Convert.ToInt16(loLQulpg1["NUMDEC"]);

						if(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosEntrada, pTabla0CO, pEstado, ref pTablaActual) > 0)
                        {
							// The CO row found for this NUMDEC supplies the four amounts.
							Dictionary<String, Object> loCOcusua1 = HAPFUtilDiccionario.Tabla(pParametrosEntrada, pTabla0CO, pEstado, ref pTablaActual);
                            BLRC99posB1 = Convert.ToDecimal(loCOcusua1["BLRC99"]);
                            BLRAP1posB1 = Convert.ToDecimal(loCOcusua1["BLRAP1"]);
                            BLRAP2posB1 = Convert.ToDecimal(loCOcusua1["BLRAP2"]);
                            BLRA98posB1 = Convert.ToDecimal(loCOcusua1["BLRA98"]);
						}
                        else
						{
							// With no CO row the amounts are 0, EXCAPP and PPCM2E become 0, the
							// first band applies and every part and leftover is 0. NETACT then
							// equals PPCM1E, and EXCAPC equals PPCM1G.
							BLRC99posB1 = 0;
							BLRAP1posB1 = 0;
							BLRAP2posB1 = 0;
							BLRA98posB1 = 0;
						}
					}
					else
					{
						// Clears the numPer1 left by a previous row, so the Sumatorio calls get
						// only the CO table name.
						pEstado.BorrarEstado();
						pEstado.nomTabla = "THAPF0CO";
					}

					//Se calcula en NUMDEC 99 siempre, y en la 0 cuando se informa
					if (Convert.ToInt16(loLQulpg1["NUMDEC"]) != 99)
                        HAPFUtilCalculo.Calcula("EXCAPP", BLRA98posB1 + BLRC99posB1 + BLRAP1posB1 + BLRAP2posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                    else
                    {
                        // For row 99, EXCAPP starts as the Sumatorio total of the four CO fields.
                        HAPFUtilCalculo.Calcula("EXCAPP", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP2", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                    }

					// A zero or negative PPCM1E sets EXCAPP to 0, so nothing is consumed and the
					// leftovers equal the full amounts when they are not negative. This check runs
					// before PPCM2E is set and does not affect it.
					if (Convert.ToDecimal(loLQulpg1["PPCM1E"]) <= 0)
						HAPFUtilCalculo.Calcula("EXCAPP", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);

					//Se calcula en NUMDEC 99 siempre, y en la 0 cuando se informa
					if (Convert.ToInt16(loLQulpg1["NUMDEC"]) != 99)
						HAPFUtilCalculo.Calcula("PPCM2E", BLRA98posB1 + BLRC99posB1 + BLRAP1posB1 + BLRAP2posB1, pParametrosEntrada,
							lstrTablaPosB1, loLQulpg1posB1);
                    else
                    {
                        // PPCM2E receives the uncapped sum in both branches (the Sumatorio total
                        // for row 99), and neither PPCM1E check changes it.
                        HAPFUtilCalculo.Calcula("PPCM2E", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP2", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                    }

                    // Caps EXCAPP at a positive PPCM1E. Example: amounts 50, 100, 150, 200 (sum
                    // 500) and PPCM1E 180 give EXCAPP 180, while PPCM2E stays 500.
                    if (Convert.ToDecimal(loLQulpg1["EXCAPP"]) > Convert.ToDecimal(loLQulpg1["PPCM1E"])
                        && Convert.ToDecimal(loLQulpg1["PPCM1E"]) > 0)
                        HAPFUtilCalculo.Calcula("EXCAPP", Convert.ToDecimal(loLQulpg1["PPCM1E"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);

                    // First band: EXCAPP fits in BLRA98, equality included. DPCO95 takes all of it
                    // and DEDCEM keeps what is left of BLRA98, while the other three amounts pass
                    // whole into PPGM2G, PPAM1G and PPAM2G.
                    if (Convert.ToInt16(loLQulpg1["NUMDEC"]) != 99)
                    {
                        if (Convert.ToDecimal(loLQulpg1["EXCAPP"]) <= BLRA98posB1)
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", Convert.ToDecimal(loLQulpg1["EXCAPP"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO96", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO97", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO98", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            // DPCO95 is read back from the row, so it has to be written before
                            // this line.
                            HAPFUtilCalculo.Calcula("DEDCEM", BLRA98posB1 - Convert.ToDecimal(loLQulpg1posB1["DPCO95"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPGM2G", BLRC99posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM1G", BLRAP1posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM2G", BLRAP2posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }
                    else
                    {
                        // Row 99 first band, bounded by the BLRA98 total over CO.
                        if (Convert.ToDecimal(loLQulpg1["EXCAPP"])
                            <= HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual))
                        {
                            HAPFUtilCalculo.Calcula("DPCO95",
                                Convert.ToDecimal(loLQulpg1["EXCAPP"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO96", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO97", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO98", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DEDCEM", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["DPCO95"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPGM2G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM1G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM2G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP2", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }


                    // Second band: BLRA98 is used up and the excess comes from BLRC99. Example:
                    // amounts 50, 100, 150, 200 and EXCAPP 120 give DPCO95 50, DPCO96 70, DEDCEM
                    // 0, PPGM2G 30, PPAM1G 150 and PPAM2G 200.
                    if (Convert.ToInt16(loLQulpg1["NUMDEC"]) != 99)
                    {
                        if (Convert.ToDecimal(loLQulpg1["EXCAPP"]) > BLRA98posB1 && Convert.ToDecimal(loLQulpg1["EXCAPP"]) <= (BLRA98posB1 + BLRC99posB1))
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", BLRA98posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            // DPCO96 is EXCAPP minus the DPCO95 just written to the row.
                            HAPFUtilCalculo.Calcula("DPCO96", Convert.ToDecimal(loLQulpg1["EXCAPP"]) - Convert.ToDecimal(loLQulpg1["DPCO95"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO97", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO98", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DEDCEM", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPGM2G", BLRC99posB1 - Convert.ToDecimal(loLQulpg1posB1["DPCO96"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM1G", BLRAP1posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM2G", BLRAP2posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }
                    else
                    {
                        // Row 99 second band. Like the other row 99 blocks, these are separate ifs
                        // with non-overlapping ranges, so at most one of them rewrites the fields.
                        if (Convert.ToDecimal(loLQulpg1["EXCAPP"])
                                > HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual)
                            && Convert.ToDecimal(loLQulpg1["EXCAPP"])
                                <= HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual)
                                   + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual))
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO96", Convert.ToDecimal(loLQulpg1["EXCAPP"]) - Convert.ToDecimal(loLQulpg1["DPCO95"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO97", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO98", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DEDCEM", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPGM2G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["DPCO96"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM1G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM2G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP2", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }


                    // Third band. With the PPCM1E 180 example, 180 > 50 + 100 and 180 <= 300. This
                    // gives DPCO95 50, DPCO96 100, DPCO97 30 and DPCO98 0, with leftovers DEDCEM
                    // 0, PPGM2G 0, PPAM1G 120 and PPAM2G 200.
                    if (Convert.ToInt16(loLQulpg1["NUMDEC"]) != 99)
                    {
                        if (Convert.ToDecimal(loLQulpg1["EXCAPP"]) > (BLRA98posB1 + BLRC99posB1)
                            && Convert.ToDecimal(loLQulpg1["EXCAPP"]) <= (BLRA98posB1 + BLRC99posB1 + BLRAP1posB1))
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", BLRA98posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO96", BLRC99posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            // DPCO97 subtracts the two parts already in the row.
                            HAPFUtilCalculo.Calcula("DPCO97", Convert.ToDecimal(loLQulpg1["EXCAPP"]) - (Convert.ToDecimal(loLQulpg1["DPCO95"]) + Convert.ToDecimal(loLQulpg1["DPCO96"])), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO98", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DEDCEM", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPGM2G", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM1G", BLRAP1posB1 - Convert.ToDecimal(loLQulpg1posB1["DPCO97"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM2G", BLRAP2posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }
                    else
                    {
                        // Row 99 third band, with both bounds built from Sumatorio totals.
                        if (Convert.ToDecimal(loLQulpg1["EXCAPP"])
                                > (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual)
                                   + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual))
                            && Convert.ToDecimal(loLQulpg1["EXCAPP"])
                                <= (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual)
                                    + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual)
                                    + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual)))
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO97", Convert.ToDecimal(loLQulpg1["EXCAPP"]) - (Convert.ToDecimal(loLQulpg1["DPCO95"]) + Convert.ToDecimal(loLQulpg1["DPCO96"])), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO98", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DEDCEM", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPGM2G", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM1G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["DPCO97"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM2G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP2", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }


                    // Fourth band: the first three amounts are used up and the excess comes from
                    // BLRAP2. Example: EXCAPP 500 with amounts 50, 100, 150, 200 gives DPCO98 200
                    // and every leftover 0.
                    if (Convert.ToInt16(loLQulpg1["NUMDEC"]) != 99)
                    {
                        if (Convert.ToDecimal(loLQulpg1["EXCAPP"]) > (BLRA98posB1 + BLRC99posB1 + BLRAP1posB1)
                            && Convert.ToDecimal(loLQulpg1["EXCAPP"]) <= (BLRA98posB1 + BLRC99posB1 + BLRAP1posB1 + BLRAP2posB1))
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", BLRA98posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO96", BLRC99posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO97", BLRAP1posB1, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            // DPCO98 subtracts DPCO95, DPCO96 and DPCO97, each read back from the
                            // row.
                            HAPFUtilCalculo.Calcula("DPCO98", Convert.ToDecimal(loLQulpg1["EXCAPP"]) - (Convert.ToDecimal(loLQulpg1["DPCO95"]) + Convert.ToDecimal(loLQulpg1["DPCO96"]) + Convert.ToDecimal(loLQulpg1["DPCO97"])), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DEDCEM", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPGM2G", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM1G", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM2G", BLRAP2posB1 - Convert.ToDecimal(loLQulpg1posB1["DPCO98"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }
                    else
                    {
                        // Row 99 fourth band. Its upper bound is the total of all four fields,
                        // which EXCAPP does not exceed after the cap when the totals are not
                        // negative.
                        if (Convert.ToDecimal(loLQulpg1["EXCAPP"])
                                > (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual)
                                   + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual)
                                   + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual))
                            && Convert.ToDecimal(loLQulpg1["EXCAPP"])
                                <= (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual)
                                    + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual)
                                    + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual)
                                    + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP2", pParametrosEntrada, ref pTablaActual)))
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DPCO98", Convert.ToDecimal(loLQulpg1["EXCAPP"]) - (Convert.ToDecimal(loLQulpg1["DPCO95"]) + Convert.ToDecimal(loLQulpg1["DPCO96"]) + Convert.ToDecimal(loLQulpg1["DPCO97"])), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("DEDCEM", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPGM2G", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM1G", 0, pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                            HAPFUtilCalculo.Calcula("PPAM2G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP2", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(loLQulpg1posB1["DPCO98"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
                        }
                    }

					//Cálculo de los totales de los campos del nuevo APP
					//No se suprime la partición en los objetivos a nivel de declaración exento o tipo general
					//EXCAPC
					HAPFUtilCalculo.Calcula("EXCAPC",
							Convert.ToDecimal(loLQulpg1posB1["DEDCEM"]) + Convert.ToDecimal(loLQulpg1posB1["PPGM2G"]) +
							Convert.ToDecimal(loLQulpg1posB1["PPAM1G"]) + Convert.ToDecimal(loLQulpg1posB1["PPAM2G"]) +
							Convert.ToDecimal(loLQulpg1posB1["PPCM1G"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
					//NETACT
					HAPFUtilCalculo.Calcula("NETACT", Convert.ToDecimal(loLQulpg1posB1["PPCM1E"]) - Convert.ToDecimal(loLQulpg1posB1["EXCAPP"]), pParametrosEntrada, lstrTablaPosB1, loLQulpg1posB1);
				}
				// Reached after every selected row has EXCAPC and NETACT set. EXCAPC is the
				// leftovers DEDCEM + PPGM2G + PPAM1G + PPAM2G plus PPCM1G, which is read from the
				// row and not computed here, and NETACT is PPCM1E - EXCAPP. In the PPCM1E 180
				// example NETACT is 0 and EXCAPC is 320 plus PPCM1G.
				lblnCalculoIYB = true;
			}
			catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> loValidationException)
			{
				// Validation details are joined as "[Key] Message"; an empty list leaves no text,
				// so the method returns false without a fault.
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail loDetalleMensaje in loValidationException.Detail.Details)
				{
					lstrErrores = lstrErrores + "[" + loDetalleMensaje.Key + "] " + loDetalleMensaje.Message;
				}
			}
			catch(FaultException<ExceptionFault> loException)
			{
				// Replaces any text with the incoming fault's code and message.
				lstrErrores = "[" + loException.Detail.CodigoError + "] " + loException.Detail.TextoError;
			}
			catch(Exception loException)
			{
				// Other exceptions, such as a missing PPCM1E or PPCM1G key, keep only their
				// Message.
				lstrErrores = loException.Message;
			}
			finally
			{
				// Restored before the dump, so Error(pEstado) reports the caller's state.
				loEstado.CopiarEstado(pEstado);
				if(lstrErrores != "")
				{
					// This dump has no pTabla0FA entry, since the method does not take that table;
					// the other arguments follow in declaration order after "@@".
					lstrErrores = lstrErrores + Environment.NewLine + "WHAPF2017LogicaCalculoICompensaciones.CalculaI1000" + "@@" +
				        HAPFUtilTratamientoErrores.Error(pParametrosEntrada) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
				        HAPFUtilTratamientoErrores.Error(pTabla0CO) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
				        HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" +
						HAPFUtilTratamientoErrores.Error(pAvisos);
					// Code 0 with the full text; the original exception is not attached.
					throw new FaultException<ExceptionFault>(new ExceptionFault(lstrErrores, 0));
				}
			}

			// True after a full pass over the selected rows; false only when a caught exception
			// produced no error text.
			return(lblnCalculoIYB);
		}
	}
}
