/*
 * Computes three share-related deductions of a tax return from dictionary-backed tables (0LQ, 0DD,
 * 0FA, 0RD, AUX) and writes the amounts back into the 0LQ and AUX records. Every method snapshots
 * the caller's Estado, then re-points that same object before each lookup by setting nomTabla,
 * numDec, numPer1, tipo and numEle, and copies the snapshot back in finally. A numPer1 of zero is
 * handled as a joint return that sums or scans all persons' rows; any other value reads one
 * person's row. DeduccionParticipacionTrab subtracts IMPOR12 and IMPOR13, which the other two
 * methods write, so it sees them only when run after them.
 */
namespace VelreLor.Logica
{
    using VelreLor.Negocio;
    using VelreLor.Utilidades;
    using FensaFen.Logica;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.ServiceModel;

    /// <summary>Clase logica calculo deducciones</summary>
    public partial class WHAPF2016LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        /// <summary>
        /// Calculo deduccion participacion trabajador
        /// </summary>
        /// <param name="pParametrosGenerales">Tablas de datos comunes</param>
        /// <param name="pTabla0LQ">Tabla 0LQ</param>
        /// <param name="pTabla0DD">Tabla 0DD</param>
        /// <param name="pTabla0FA">Tabla 0FA</param>
        /// <param name="pTablaAUX">Tabla Auxiliar</param>
        /// <param name="pEstado">Objeto de estado</param>
        /// <param name="pTablaActual">Tabla actual</param>
        /// <param name="pError">Objeto de error</param>
        /// <param name="pAvisos">Objeto de avisos</param>
        /// <returns>Indicador de si ha ido bien el proceso</returns>
        private bool DeduccionParticipacionTrab(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0DD, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTablaAUX, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // The method name followed by @ is the no-error sentinel: the catch blocks change this
            // text, and finally rethrows only when it no longer equals this exact value.
            string strMetododAMonitorizar = "WHAPF2016LogicaCalculoJDeducciones.DeduccionParticipacionTrab@";
            bool bRetorno = false;
            // oEstado keeps a copy of the caller's lookup state; CopiarEstado copies from the
            // receiver into its argument, so the calls here and in finally hand the caller its
            // Estado back whatever path runs.
            Estado oEstado = new Estado();
            pEstado.CopiarEstado(oEstado);
            decimal decTope = 0;
            decimal decCalculo;
            decimal decPorcentaje = 0;

            try
            {
                // Clears the lookup fields left by the caller before pointing the state at the 0LQ
                // record.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                if (oEstado.numPer1 != 0)
                {
                    //se asigna el parámetro pEstado.numDec por si viene en zero para las
                    //declaraciones conjuntas porque si viene en zero sería una declaración individual 
                    pEstado.numDec = oEstado.numPer1;
                }
                else
                {
                    //desde lógica liquidación de la renta siempre se pone declaración individual
                    pEstado.numDec = 99;
                }
                // Reads the 0LQ record selected by numDec; dRegistrosAux and strTabAux default to
                // this same record, so the no-data branch at the end writes ADQPAR into 0LQ.
                Dictionary<string, object> dRegistro0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<string, object> dRegistrosAux = dRegistro0LQ;
                string strTabAux = "THAPF0LQ";
                // Copies the caller's state back into pEstado, so the 0DD count and reads below
                // use the caller's numPer1 rather than the numDec set for 0LQ.
                oEstado.CopiarEstado(pEstado);
                pEstado.nomTabla = "THAPF0DD";

                // Igual que con Inversiones autonómicas, no realiza la deducción si no existen datos de declarante/declarnate.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual) != 0)
                {
                    // A nonzero numPer1 computes the previous amount for one person; zero takes
                    // the joint path, which adds up the ADQPARPREVIA values already stored in AUX.
                    if (pEstado.numPer1 != 0)
                    {
                        Dictionary<string, object> dRegistro0DD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                        // A CEUMEL equal to the value parsed from this string selects the
                        // optional-regime cap and rate; any other value makes the cap and rate
                        // depend on the person's SEXO in 0FA.
                        if (Convert.ToDecimal(dRegistro0DD["CEUMEL"].ToString()) == Convert.ToDecimal("0,01"))
                        {
                            decTope = pParametrosGenerales.Constantes["TOPE_DEDTRA_REGIMEN_OPCIONAL"];
                            decPorcentaje = pParametrosGenerales.Constantes["PORCEN_ADQPAR_REGIMEN_OPCIONAL"];
                        }
                        else
                        {
                            pEstado.nomTabla = "THAPF0FA";
                            Dictionary<string, object> dRegistro0FA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                            // Only the exact code "V" takes the male constants; every other SEXO
                            // value takes the female ones.
                            if (dRegistro0FA["SEXO"].ToString().Equals("V"))
                            {
                                decTope = pParametrosGenerales.Constantes["TOPE_DEDTRA_ANUAL_VARON"];
                                decPorcentaje = pParametrosGenerales.Constantes["PORCEN_ADQPAR_VARON"];
                            }
                            else
                            {
                                decTope = pParametrosGenerales.Constantes["TOPE_DEDTRA_ANUAL_MUJER"];
                                decPorcentaje = pParametrosGenerales.Constantes["PORCEN_ADQPAR_MUJER"];
                            }
                        }

                        // The AUX record is read with the same per-person state, so ADQPARPREVIA
                        // is stored in that person's AUX record.
                        pEstado.nomTabla = "THAPFAUX";
                        dRegistrosAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAUX, pEstado, ref pTablaActual);

                        // ADQPARPREVIA = min(DEDTRA × rate, cap). Example: DEDTRA 2,000 at a rate
                        // of 0.25 gives 500; with a cap of 400 the first branch stores 400, with a
                        // cap of 600 the second stores 500. An exact tie stores the cap, which is
                        // the same amount.
                        if (Convert.ToDecimal(dRegistro0DD["DEDTRA"]) * decPorcentaje >= decTope)
                        {
                            // The cap is passed as text formatted with the current culture, while
                            // the other branch passes the decimal product itself.
                            HAPFUtilCalculo.Calcula("ADQPARPREVIA", decTope.ToString(CultureInfo.CurrentCulture), pParametrosGenerales, "THAPFAUX", dRegistrosAux);
                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("ADQPARPREVIA", Convert.ToDecimal(dRegistro0DD["DEDTRA"]) * decPorcentaje, pParametrosGenerales, "THAPFAUX", dRegistrosAux);
                        }
                    }
                    else
                    {
                        //SE COGE EL TOPE MÁXIMO QUE SE CORRESPONDA PARA EL CASO QUEDE ALGÚN DD SIN USAR (POR ALGUÑN DATO FALTANTE).
                        bool blnTopeVaron = false;
                        // These flags record whether any person with CEUMEL zero is female or
                        // otherwise; together they decide which single cap applies to the joint
                        // total.
                        bool blnTopeMujer = false;

                        pEstado.nomTabla = "THAPFAUX";
                        // Reads the AUX record addressed by the caller's joint state; the sum
                        // computed next is written into this record.
                        dRegistrosAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAUX, pEstado, ref pTablaActual);
                        // Joint return: the per-person ADQPARPREVIA values already stored in AUX
                        // are added together. The total overwrites the record being read, so it
                        // must be computed before that record is capped below.
                        decimal decSumatorio = HAPFUtilCalculo.Sumatorio(pTablaAUX, pEstado, "ADQPARPREVIA", pParametrosGenerales, ref pTablaActual);
                        // The cap below and the final ADQPAR comparison both read this field back,
                        // so both see the joint total.
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", dRegistrosAux, "ADQPARPREVIA", decSumatorio.ToString(CultureInfo.CurrentCulture));

                        //NO es Declaración Conjunta
                        pEstado.nomTabla = "THAPF0DD";
                        // TablaSelect returns the 0DD rows for the return; each row's NUMPER is
                        // then used to find that person's 0FA record.
                        Dictionary<string, object>[] rD0DD = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);

                        pEstado.nomTabla = "THAPF0FA";
                        foreach (Dictionary<string, object> d in rD0DD)
                        {
                            // numPer1 is overwritten per row to address 0FA and stays changed
                            // after the loop until it is reset before the quota calculation; a
                            // NUMPER that does not fit in a short makes Convert.ToInt16 throw,
                            // which ends in the rethrown fault.
                            pEstado.numPer1 = Convert.ToInt16(d["NUMPER"].ToString());
                            Dictionary<string, object> dRegistro0FA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                            // Only persons with CEUMEL zero set a flag; others leave both flags
                            // alone, so if nobody has CEUMEL zero the optional-regime cap is used.
                            if (Convert.ToDecimal(d["CEUMEL"].ToString()) == Convert.ToDecimal("0"))
                            {
                                if (dRegistro0FA["SEXO"].ToString().Equals("M"))
                                {
                                    blnTopeMujer = true;
                                }
                                else
                                {
                                    blnTopeVaron = true;
                                }
                            }
                        }

                        // The female cap wins whenever at least one qualifying person has SEXO
                        // "M", even if another does not; the male cap applies only when every
                        // qualifying person has some other SEXO.
                        if (blnTopeMujer) 
                        {
                            decTope = pParametrosGenerales.Constantes["TOPE_DEDTRA_ANUAL_MUJER"];
                        }
                        else if (blnTopeVaron) 
                        {
                            decTope = pParametrosGenerales.Constantes["TOPE_DEDTRA_ANUAL_VARON"];
                        }
                        else 
                        {
                            decTope = pParametrosGenerales.Constantes["TOPE_DEDTRA_REGIMEN_OPCIONAL"];
                        }

                        // On the joint path only the cap is applied to the total, no rate.
                        // Example: a total of 700 with a cap of 500 becomes 500; a total of 300
                        // stays 300.
                        if (Convert.ToDecimal(dRegistrosAux["ADQPARPREVIA"].ToString()) > decTope) 
                        {
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", dRegistrosAux, "ADQPARPREVIA", decTope.ToString(CultureInfo.CurrentCulture));
                        }
                    }

                    // Puts back the caller's numPer1 after the 0DD loop changed it.
                    pEstado.numPer1 = oEstado.numPer1;
                    // decCalculo is the quota left after the other deductions: CUOTOT minus 22
                    // fields of the same 0LQ record. IMPOR12 and IMPOR13 are written by
                    // DeduccionAdqParticipacionesPrestAAPPvascas and
                    // DeduccionInversionEmpNuevaCreacion, so those amounts reduce this remainder
                    // only if those methods ran first.
                    decCalculo = Convert.ToDecimal(dRegistro0LQ["CUOTOT"])
                    - Convert.ToDecimal(dRegistro0LQ["DESCEN"])
                    - Convert.ToDecimal(dRegistro0LQ["DEDALI"])
                    - Convert.ToDecimal(dRegistro0LQ["DEDASC"])
                    - Convert.ToDecimal(dRegistro0LQ["DEDDIS"])
                    - Convert.ToDecimal(dRegistro0LQ["DEDM65"])
                    - Convert.ToDecimal(dRegistro0LQ["DEDPPR"])
                    - Convert.ToDecimal(dRegistro0LQ["DEDALQ"])
                    - Convert.ToDecimal(dRegistro0LQ["CREEMP"])
                    - Convert.ToDecimal(dRegistro0LQ["IMPOR12"])
                    - Convert.ToDecimal(dRegistro0LQ["IMPOR13"])
                    - Convert.ToDecimal(dRegistro0LQ["IMPOR14"])
                    - Convert.ToDecimal(dRegistro0LQ["DEDDON"])
                    - Convert.ToDecimal(dRegistro0LQ["IMPOR3"])
                    - Convert.ToDecimal(dRegistro0LQ["DOBLII"])
                    - Convert.ToDecimal(dRegistro0LQ["CUOSIN"])
                    - Convert.ToDecimal(dRegistro0LQ["DEDADO"])
                    - Convert.ToDecimal(dRegistro0LQ["ATRCAP"])
                    - Convert.ToDecimal(dRegistro0LQ["TRAFIS"])
                    - Convert.ToDecimal(dRegistro0LQ["TRAFII"])
                    - Convert.ToDecimal(dRegistro0LQ["FINADQ"])
                    - Convert.ToDecimal(dRegistro0LQ["INVADQ"])
                    - Convert.ToDecimal(dRegistro0LQ["DEDVIV"]);

                    // ADQPAR = 0 when nothing is left, otherwise min(ADQPARPREVIA, remainder).
                    // Example: a remainder of 300 with ADQPARPREVIA 500 stores 300; a remainder of
                    // 800 stores 500. A negative remainder is never stored.
                    if (decCalculo <= 0) 
                    {
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0LQ", dRegistro0LQ, "ADQPAR", "0");
                    }
                    else if (Convert.ToDecimal(dRegistrosAux["ADQPARPREVIA"].ToString()) > decCalculo)
                    {
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0LQ", dRegistro0LQ, "ADQPAR", decCalculo.ToString(CultureInfo.CurrentCulture));
                    }
                    else 
                    {
                        // ADQPARPREVIA is copied as text straight from the AUX record, while the
                        // remainder branch formats the decimal with the current culture.
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0LQ", dRegistro0LQ, "ADQPAR", dRegistrosAux["ADQPARPREVIA"].ToString());
                    }
                }
                else
                {
                    // With no 0DD rows the deduction is zero; strTabAux and dRegistrosAux still
                    // point at the 0LQ record read first, so ADQPAR in 0LQ is set to 0.
                    HAPFUtilCalculo.Calcula("ADQPAR", 0, pParametrosGenerales, strTabAux, dRegistrosAux);
                }

                // Reached only when every step succeeded; any exception skips it and leaves
                // bRetorno false.
                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exVal)
            {
                // Validation details are appended after the method prefix; if the fault carries no
                // details the text stays equal to the sentinel, nothing is rethrown and the method
                // returns false.
                foreach (ValidationDetail deVal in exVal.Detail.Details)
                {
                    strMetododAMonitorizar += "[" + deVal.Key + "] " + deVal.Message;
                }
            }
            catch (FaultException<ExceptionFault> ex)
            {
                // This replaces the prefix with the inner fault's code and text rather than
                // appending to it.
                strMetododAMonitorizar = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strMetododAMonitorizar = ex.Message;
            }
            finally
            {
                // Restores the caller's Estado on every path, before the diagnostic dump below
                // reads pEstado.
                oEstado.CopiarEstado(pEstado);
                // A changed message means a caught exception: a second method marker and the dumps
                // of the listed arguments, joined by @, are appended and the whole text is thrown
                // as a new ExceptionFault, so callers get a fault rather than false.
                if (strMetododAMonitorizar != "WHAPF2016LogicaCalculoJDeducciones.DeduccionParticipacionTrab@")
                {
                    strMetododAMonitorizar += Environment.NewLine +
                     "WHAPF2016LogicaCalculoJDeducciones.DeduccionParticipacionTrab@@" +
                     HAPFUtilTratamientoErrores.Error(pParametrosGenerales) +
                     "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) +
                     "@" + HAPFUtilTratamientoErrores.Error(pTabla0DD) +
                     "@" + HAPFUtilTratamientoErrores.Error(pEstado) +
                     "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) +
                     "@" + HAPFUtilTratamientoErrores.Error(pError) +
                     "@" + HAPFUtilTratamientoErrores.Error(pAvisos);

                    ExceptionFault exFault = new ExceptionFault(strMetododAMonitorizar, 0);
                    throw new FaultException<ExceptionFault>(exFault);
                }
            }

            return bRetorno;
        }
        /// <summary>
        /// Calculo deduccion participacion prestamos pvascos
        /// </summary>
        /// <param name="pParametrosGenerales">Tablas de datos comunes</param>
        /// <param name="pTabla0LQ">Tabla 0LQ</param>
        /// <param name="pTabla0DD">Tabla 0DD</param>
        /// <param name="pEstado">Objeto de estado</param>
        /// <param name="pTablaActual">Tabla actual</param>
        /// <param name="pError">Objeto de error</param>
        /// <param name="pAvisos">Objeto de avisos</param>
        /// <returns>Indicador de si ha ido bien el proceso</returns>
        private bool DeduccionAdqParticipacionesPrestAAPPvascas(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0DD, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Same sentinel scheme as DeduccionParticipacionTrab: finally rethrows only when a
            // catch block changed this text.
            string strMetododAMonitorizar = "WHAPF2016LogicaCalculoJDeducciones.DeduccionAdqParticipacionesPrestAAPPvascas@";
            bool bRetorno = false;
            Estado oEstado = new Estado();
            pEstado.CopiarEstado(oEstado);

            try
            {
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                if (oEstado.numPer1 != 0)
                {
                    //se asigna el parámetro pEstado.numDec por si viene en zero para las
                    //declaraciones conjuntas porque si viene en zero sería una declaración individual 
                    pEstado.numDec = oEstado.numPer1;
                }
                else
                {
                    //desde lógica liquidación de la renta siempre se pone declaración individual
                    pEstado.numDec = 99;
                }
                // IMPOR12 is written into this 0LQ record on every path, because strTabAux and
                // dRegistrosAux never leave it in this method.
                Dictionary<string, object> dRegistro0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<string, object> dRegistrosAux = dRegistro0LQ;
                string strTabAux = "THAPF0LQ";
                // Copies the caller's state back so the 0DD count and lookups below use its
                // numPer1.
                oEstado.CopiarEstado(pEstado);
                pEstado.nomTabla = "THAPF0DD";

                // Igual que con Inversiones autonómicas, no realiza la deducción si no existen datos de declarante/declarnate.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual) != 0)
                {
                    // Per person: IMPOR12 = min(DINV00 × PORCEN_DEDADQPARTIC, TOPE_DEDADQPARTIC),
                    // taken from that person's 0DD row.
                    if (pEstado.numPer1 != 0)
                    {
                        Dictionary<string, object> dRegistro0DD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                        // Example: DINV00 10,000 at a rate of 0.1 gives 1,000; a cap of 800 stores
                        // 800 and a cap of 1,200 stores 1,000. A tie takes the first branch with
                        // the same value.
                        if (Convert.ToDecimal(dRegistro0DD["DINV00"]) * pParametrosGenerales.Constantes["PORCEN_DEDADQPARTIC"] >= pParametrosGenerales.Constantes["TOPE_DEDADQPARTIC"])
                        {
                            HAPFUtilCalculo.Calcula("IMPOR12", pParametrosGenerales.Constantes["TOPE_DEDADQPARTIC"], pParametrosGenerales, strTabAux, dRegistrosAux);
                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("IMPOR12", Convert.ToDecimal(dRegistro0DD["DINV00"]) * pParametrosGenerales.Constantes["PORCEN_DEDADQPARTIC"], pParametrosGenerales, strTabAux, dRegistrosAux);
                        }
                    }
                    else
                    {
                        // Joint: DINV00 is summed over the 0DD rows the state selects, then the
                        // rate and a single cap apply to that total, so two persons with 6,000
                        // each are capped as 12,000 rather than separately.
                        decimal decSumatorio = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "DINV00", pParametrosGenerales, ref pTablaActual);
                        if (decSumatorio * pParametrosGenerales.Constantes["PORCEN_DEDADQPARTIC"] >= pParametrosGenerales.Constantes["TOPE_DEDADQPARTIC"])
                        {
                            HAPFUtilCalculo.Calcula("IMPOR12", pParametrosGenerales.Constantes["TOPE_DEDADQPARTIC"], pParametrosGenerales, strTabAux, dRegistrosAux);
                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("IMPOR12", decSumatorio * pParametrosGenerales.Constantes["PORCEN_DEDADQPARTIC"], pParametrosGenerales, strTabAux, dRegistrosAux);
                        }
                    }
                }
                else
                {
                    // No 0DD rows means IMPOR12 is set to zero in 0LQ.
                    HAPFUtilCalculo.Calcula("IMPOR12", 0, pParametrosGenerales, strTabAux, dRegistrosAux);
                }

                // Any exception skips this, and finally turns it into a thrown fault unless the
                // message stayed equal to the sentinel.
                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exVal)
            {
                foreach (ValidationDetail deVal in exVal.Detail.Details)
                {
                    strMetododAMonitorizar += "[" + deVal.Key + "] " + deVal.Message;
                }
            }
            catch (FaultException<ExceptionFault> ex)
            {
                strMetododAMonitorizar = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strMetododAMonitorizar = ex.Message;
            }
            finally
            {
                oEstado.CopiarEstado(pEstado);
                if (strMetododAMonitorizar != "WHAPF2016LogicaCalculoJDeducciones.DeduccionAdqParticipacionesPrestAAPPvascas@")
                {
                    strMetododAMonitorizar += Environment.NewLine +
                     "WHAPF2016LogicaCalculoJDeducciones.DeduccionAdqParticipacionesPrestAAPPvascas@@" +
                     HAPFUtilTratamientoErrores.Error(pParametrosGenerales) +
                     "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) +
                     "@" + HAPFUtilTratamientoErrores.Error(pTabla0DD) +
                     "@" + HAPFUtilTratamientoErrores.Error(pEstado) +
                     "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) +
                     "@" + HAPFUtilTratamientoErrores.Error(pError) +
                     "@" + HAPFUtilTratamientoErrores.Error(pAvisos);

                    ExceptionFault exFault = new ExceptionFault(strMetododAMonitorizar, 0);
                    throw new FaultException<ExceptionFault>(exFault);
                }
            }

            return bRetorno;
        }

        /// <summary>
        /// Calcula el DIENCEXC y DIENCACT de la deducción Nueva Creación de Empresas
        /// Guarda estos valores en la tabla 0LQ (en NDIENCEXC y NDIENCACT).
        /// Y además guarda los totales en THAPFAUX (DIENCEXC, DIENCACT).
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros comunes</param>
        /// <param name="pTabla0LQ">Tabla 0LQ</param>
        /// <param name="pTabla0RD">Tabla 0RD</param>
        /// <param name="pTablaAux">Tabla Aux</param>
        /// <param name="pEstado">Objeto de Estado</param>
        /// <param name="pTablaActual">Tabla Actual</param>
        /// <param name="pError">ErrorBBDD</param>
        /// <param name="pAvisos">Avisos de BBDD</param>
        /// <returns>booleano para saber si ha ido bien</returns>
        public override bool DeduccionInversionEmpNuevaCreacion(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0RD, Collection<Dictionary<string, object>[]> pTablaAux, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Same sentinel and rethrow scheme as the other two methods.
            string strMetododAMonitorizar = "WHAPF2016LogicaCalculoJDeducciones.DeduccionInversionEmpNuevaCreacion@";
            bool bRetorno = false;
            Estado oEstado = new Estado();
            pEstado.CopiarEstado(oEstado);

            try
            {
                // dRegistros is reused for each 0RD read and both AUX reads; E1 to E5 hold the
                // contributions of type 18 elements 1 to 5, and ACT the type 8 element 1 amount.
                Dictionary<string, object> dRegistros;
                decimal decAportacion;
                decimal decAportacionMAX;
                decimal decAportacionE1;
                decimal decAportacionE2;
                decimal decAportacionE3;
                decimal decAportacionE4;
                decimal decAportacionE5;
                // decAportacionACT starts at zero because the per-person path assigns it only when
                // a type 8 row exists.
                decimal decAportacionACT = 0;
                // bakTipo and bakNumEle hold the tipo and numEle in force before the per-person
                // reads change them.
                short bakTipo = 0;
                short bakNumEle = 0;

                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                if (oEstado.numPer1 != 0)
                {
                    //se asigna el parámetro pEstado.numDec por si viene en zero para las
                    //declaraciones conjuntas porque si viene en zero sería una declaración individual 
                    pEstado.numDec = oEstado.numPer1;
                }
                else
                {
                    //desde lógica liquidación de la renta siempre se pone declaración individual
                    pEstado.numDec = 99;
                }
                // Reads 0LQ for the tax bases that set the maximum contribution; the record is
                // read again later to write IMPOR13.
                Dictionary<string, object> dRegistro0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<string, object> dRegistrosAux = dRegistro0LQ;
                string strTabAux = "THAPF0LQ";
                // Unlike the other two methods, only numPer1 is taken from the snapshot and numDec
                // is cleared, so the 0RD and AUX lookups are addressed by person rather than by
                // return.
                pEstado.numPer1 = oEstado.numPer1;
                pEstado.numDec = 0;

                // A base (BLIGGR + BLIGAH) of zero or less allows no contribution, so the
                // deduction below ends at zero.
                if (Convert.ToDecimal(dRegistro0LQ["BLIGGR"]) + Convert.ToDecimal(dRegistro0LQ["BLIGAH"]) <= 0)
                {
                    decAportacionMAX = 0;
                }
                else
                {
                    // The contribution limit is min(base × PORCEN_TOPE_DED_IENC ÷ PORCEN_DED_IENC,
                    // IMPOR_TOPE_DED_IENC); dividing by the deduction rate turns a limit on the
                    // deduction into a limit on the contribution. Example: base 30,000 with rates
                    // 0.2 and 0.3 gives 20,000; with a fixed cap of 15,000 the else branch keeps
                    // 15,000. A tie also takes the fixed cap, the same value.
                    if ((Convert.ToDecimal(dRegistro0LQ["BLIGGR"]) + Convert.ToDecimal(dRegistro0LQ["BLIGAH"]))
                        * pParametrosGenerales.Constantes["PORCEN_TOPE_DED_IENC"]
                        / pParametrosGenerales.Constantes["PORCEN_DED_IENC"]
                        < pParametrosGenerales.Constantes["IMPOR_TOPE_DED_IENC"])
                    {
                        decAportacionMAX = (Convert.ToDecimal(dRegistro0LQ["BLIGGR"]) + Convert.ToDecimal(dRegistro0LQ["BLIGAH"])) * pParametrosGenerales.Constantes["PORCEN_TOPE_DED_IENC"] / pParametrosGenerales.Constantes["PORCEN_DED_IENC"];
                    }
                    else
                    {
                        decAportacionMAX = Convert.ToDecimal(pParametrosGenerales.Constantes["IMPOR_TOPE_DED_IENC"]);
                    }
                }
                pEstado.nomTabla = "THAPF0RD";

                // With a person set, each 0RD row is looked up by tipo and numEle directly; a row
                // that is not there leaves its amount at zero.
                if (pEstado.numPer1 != 0)
                {
                    //Tipo de Aportación (Ejercicios anteriores, Ejercicio 1, y 2, 3, 4 o 5... )
                    bakTipo = pEstado.tipo;
                    bakNumEle = pEstado.numEle;

                    decAportacionE1 = 0;
                    decAportacionE2 = 0;
                    decAportacionE3 = 0;
                    decAportacionE4 = 0;
                    decAportacionE5 = 0;
                    // Type 18 elements 1 to 5 are read one by one; each count check avoids reading
                    // a row that does not exist.
                    pEstado.tipo = 18;
                    pEstado.numEle = 1;

                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual) > 0)
                    {
                        dRegistros = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        decAportacionE1 = Convert.ToDecimal(dRegistros["APORTA"]);
                    }
                    pEstado.numEle = 2;
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual) > 0)
                    {
                        dRegistros = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        decAportacionE2 = Convert.ToDecimal(dRegistros["APORTA"]);
                    }
                    pEstado.numEle = 3;
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual) > 0)
                    {
                        dRegistros = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        decAportacionE3 = Convert.ToDecimal(dRegistros["APORTA"]);
                    }
                    pEstado.numEle = 4;
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual) > 0)
                    {
                        dRegistros = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        decAportacionE4 = Convert.ToDecimal(dRegistros["APORTA"]);
                    }
                    pEstado.numEle = 5;
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual) > 0)
                    {
                        dRegistros = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        decAportacionE5 = Convert.ToDecimal(dRegistros["APORTA"]);
                    }
                    //Gasto previo por aportaciones a fondos propios
                    pEstado.tipo = 8;
                    // Type 8 element 1 supplies the ACT amount.
                    pEstado.numEle = 1;
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual) > 0)
                    {
                        dRegistros = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        decAportacionACT = Convert.ToDecimal(dRegistros["APORTA"]);
                    }
                    // Puts back the tipo and numEle saved before the reads.
                    pEstado.tipo = bakTipo;
                    pEstado.numEle = bakNumEle;
                }
                else
                {
                    //GUARDAMOS EN LUGAR DE LA TABLA 0RD, EL SUMATORIO DE LOS DE LA 0RD
                    //PARA QUE PUEDA REALIZAR BIEN EL SIGUIENTE CÁLCULO.
                    //GUARDAMOS EN EL OBJETO Collection tabRD, NO EN LA TABLA 0RD
                    Collection<Condicion> oCondiciones = new Collection<Condicion>();

                    //guardamos condición tipo 18 Ejercicios Anteriores para la declaración conjunta
                    Condicion cond = new Condicion();
                    // Each condition pairs a field with a value; the NUMELE condition sits at
                    // index 1 and is reused by changing its Valor for each element, so the order
                    // of the list matters.
                    cond.Campo = "TIPO";
                    cond.Relacion = 1;
                    cond.Valor = "18";
                    oCondiciones.Add(cond);

                    //guardamos condición núm elemento 1 para la declaración conjunta
                    cond = new Condicion();
                    cond.Campo = "NUMELE";
                    cond.Relacion = 1;
                    cond.Valor = "1";
                    oCondiciones.Add(cond);

                    // Joint: each element's APORTA is summed across every row matching type 18 and
                    // that NUMELE, rather than read from a single row.
                    decAportacionE1 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, oCondiciones, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                    oCondiciones[1].Valor = "2";
                    decAportacionE2 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, oCondiciones, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                    oCondiciones[1].Valor = "3";
                    decAportacionE3 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, oCondiciones, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                    oCondiciones[1].Valor = "4";
                    decAportacionE4 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, oCondiciones, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                    oCondiciones[1].Valor = "5";
                    decAportacionE5 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, oCondiciones, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                    // Sumatorio filters by the state itself, so tipo and numEle are set to type 8
                    // element 1 before the call.
                    pEstado.numEle = 1;
                    pEstado.tipo = 8;
                    decAportacionACT = HAPFUtilCalculo.Sumatorio(pTabla0RD, pEstado, "APORTA", pParametrosGenerales, ref pTablaActual); //y el resto de aportaciones
                }
                // A zero numPer1 becomes 99 with tipo and numEle cleared to address the joint AUX
                // record; the 99 also marks the joint case for the 0LQ switch below.
                if (pEstado.numPer1 == 0)
                {
                    pEstado.numPer1 = 99;
                    pEstado.tipo = 0;
                    pEstado.numEle = 0;
                }
                pEstado.nomTabla = "THAPFAUX";
                dRegistros = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                dRegistrosAux = dRegistros;
                strTabAux = "THAPFAUX";
                // DIENCEXC stores the sum of the five type 18 elements and DIENCACT the type 8
                // amount, both before the limit is applied.
                HAPFUtilCalculo.Calcula("DIENCEXC", decAportacionE1 + decAportacionE2 + decAportacionE3 + decAportacionE4 + decAportacionE5, pParametrosGenerales, strTabAux, dRegistrosAux);
                HAPFUtilCalculo.Calcula("DIENCACT", decAportacionACT, pParametrosGenerales, strTabAux, dRegistrosAux);

                // decAportacion = min(all contributions, decAportacionMAX). Example: 4,000 of type
                // 18 elements plus 3,000 of type 8 with a maximum of 5,000 gives 5,000.
                decAportacion = decAportacionE1 + decAportacionE2 + decAportacionE3 + decAportacionE4 + decAportacionE5 + decAportacionACT;

                if (decAportacion > decAportacionMAX)
                {
                    decAportacion = decAportacionMAX;
                }

                // DIENCDED in AUX and IMPOR13 in 0LQ receive the same product of the limited
                // contribution and PORCEN_DED_IENC; at a rate of 0.3 the 5,000 above gives 1,500.
                HAPFUtilCalculo.Calcula("DIENCDED", decAportacion * Convert.ToDecimal(pParametrosGenerales.Constantes["PORCEN_DED_IENC"]), pParametrosGenerales, strTabAux, dRegistrosAux);

                // Switches the state to address 0LQ: the joint marker 99 becomes numDec 99 with
                // numPer1 cleared, while a person's number becomes numDec, matching the numDec
                // used for the first 0LQ read.
                if (pEstado.numPer1 == 99)
                {
                    pEstado.numPer1 = 0;
                    pEstado.numDec = 99;
                }
                else
                {
                    pEstado.numDec = oEstado.numPer1;
                    pEstado.numPer1 = 0;
                }
                pEstado.nomTabla = "THAPF0LQ";
                // 0LQ is read again with this state before IMPOR13 is written into it.
                dRegistro0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                dRegistrosAux = dRegistro0LQ;
                strTabAux = "THAPF0LQ";
                HAPFUtilCalculo.Calcula("IMPOR13", decAportacion * Convert.ToDecimal(pParametrosGenerales.Constantes["PORCEN_DED_IENC"]), pParametrosGenerales, strTabAux, dRegistrosAux);
                //recuperamos el último parámetro del estado
                if (pEstado.numDec == 99)
                {
                    // Reverses the switch so the second AUX read reaches the same record as the
                    // first.
                    pEstado.numDec = 0;
                    pEstado.numPer1 = 99;
                }
                else
                {
                    pEstado.numDec = 0;
                    pEstado.numPer1 = oEstado.numPer1;
                }
                //calculamos el valor del campo DIENCPEN
                pEstado.nomTabla = "THAPFAUX";
                dRegistros = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                dRegistrosAux = dRegistros;
                strTabAux = "THAPFAUX";
                // DIENCPEN is the contribution left unused by the limit: DIENCEXC + DIENCACT read
                // back from AUX minus decAportacion. In the example, 7,000 − 5,000 leaves 2,000;
                // it is zero whenever the total stays within the maximum.
                HAPFUtilCalculo.Calcula("DIENCPEN", Convert.ToDecimal(dRegistros["DIENCEXC"]) + Convert.ToDecimal(dRegistros["DIENCACT"]) - decAportacion, pParametrosGenerales, strTabAux, dRegistrosAux);

                // Reached only if no step threw.
                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exVal)
            {
                foreach (ValidationDetail deVal in exVal.Detail.Details)
                {
                    strMetododAMonitorizar += "[" + deVal.Key + "] " + deVal.Message;
                }
            }
            catch (FaultException<ExceptionFault> ex)
            {
                strMetododAMonitorizar = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strMetododAMonitorizar = ex.Message;
            }
            finally
            {
                // Puts the caller's Estado back, undoing the 99 marker and every other change made
                // above.
                oEstado.CopiarEstado(pEstado);
                // As in the other methods, a changed message is extended with the dumps of the
                // listed arguments and thrown as a FaultException<ExceptionFault>.
                if (strMetododAMonitorizar != "WHAPF2016LogicaCalculoJDeducciones.DeduccionInversionEmpNuevaCreacion@")
                {
                    strMetododAMonitorizar += Environment.NewLine +
                     "WHAPF2016LogicaCalculoJDeducciones.DeduccionInversionEmpNuevaCreacion@@" +
                     HAPFUtilTratamientoErrores.Error(pParametrosGenerales) +
                     "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) +
                     "@" + HAPFUtilTratamientoErrores.Error(pTabla0RD) +
                     "@" + HAPFUtilTratamientoErrores.Error(pTablaAux) +
                     "@" + HAPFUtilTratamientoErrores.Error(pEstado) +
                     "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) +
                     "@" + HAPFUtilTratamientoErrores.Error(pError) +
                     "@" + HAPFUtilTratamientoErrores.Error(pAvisos);

                    ExceptionFault exFault = new ExceptionFault(strMetododAMonitorizar, 0);
                    throw new FaultException<ExceptionFault>(exFault);
                }
            }

            return bRetorno;
        }
    }
}
