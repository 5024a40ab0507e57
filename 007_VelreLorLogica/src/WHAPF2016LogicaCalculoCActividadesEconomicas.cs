/*
 * Computes derived fields for economic-activity records (table THAPF0AE), their asset-transfer
 * records (THAPF0AG), partner records (THAPF0AS) and per-taxpayer summary records (THAPF0LQ).
 * CalculaPantallaC1000 walks each activity. For every asset of the activity it runs the asset
 * checks and gains calculation, then the income, net-yield and module steps chosen by the
 * activity's TIPEST code. CalculaC3000 in turn needs CalculaGanPer and CalculaAjustes. The summary
 * methods roll those activity results up into the THAPF0LQ record and then hand over to the
 * compensation and capital-income calculators. A single Estado object is shared through every call
 * and carries the table name and record keys used for lookups, so most methods snapshot it with
 * CopiarEstado and put it back afterwards. Results are written with HAPFUtilCalculo.Calcula, and
 * later lines read them back from the same dictionary.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Negocio;
using VelreLor.Utilidades;

namespace VelreLor.Logica
{
    /// <summary>
    /// Each override reports a failed business check by setting pError.Codigo, passing it to
    /// HAPFUtilFunciones.TratamientoErrores and returning false. Any exception is instead rethrown
    /// as a FaultException&lt;ExceptionFault&gt; whose text includes the method name and a dump of
    /// its arguments.
    /// </summary>
    public class WHAPF2016LogicaCalculoCActividadesEconomicas : WHAPFAbsLogicaCalculoCActividadesEconomicas
    {
        /// <summary>
        /// Holds the RENIMP figure computed by the TIPEST 1/3/5/6 branch of CalculaC3000. It is an
        /// instance field, so after a call it still holds the value for the last activity of that
        /// kind that was processed. The TIPEST 9 branch does not write it.
        /// </summary>
        private decimal wrkRENIMP = 0;

        /// <summary>
        /// Drives the per-activity calculation. It returns true only when every asset check and
        /// every step succeeded for every activity, and it returns false at the first step that
        /// reports failure. pEstado is mutated as a cursor: nomTabla switches between THAPF0AE and
        /// THAPF0AG, and numAct is set to each activity in turn.
        /// </summary>
        public override bool CalculaPantallaC1000(Generales pParametrosGenerales,
                                            Collection<Dictionary<string, object>[]> pTabla0AE,
                                            Collection<Dictionary<string, object>[]> pTabla0AG,
                                            Collection<Dictionary<string, object>[]> pTabla0AS,
                                            Estado pEstado,
                                            ref Collection<Dictionary<string, object>> pTablaActual,
                                            ref AvisoError pError,
                                            ref Collection<AvisoError> pAvisos)
        {
            string strError = "";
            bool bRetorno = false;
            try
            {
                // nomTabla must name the activity table before the count and the select, because
                // HAPFUtilDiccionario locates rows through the state. With no activities the loop
                // is skipped and the method still returns true.
                pEstado.nomTabla = "THAPF0AE";
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual) > 0)
                {
                    Dictionary<string, object>[] tablActividades = new Dictionary<string, object>[0];
                    tablActividades = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);
                    foreach (Dictionary<string, object> regActividades in tablActividades)
                    {
                        // Setting numAct here keys the following THAPF0AG select and the lookups
                        // inside the called methods to this activity. The same numAct is the
                        // filter GANPER relies on in CalculaGanPer.
                        pEstado.numAct = Convert.ToInt16(regActividades["NUMACT"]);
                        Dictionary<string, object>[] tablBienes = new Dictionary<string, object>[0];
                        pEstado.nomTabla = "THAPF0AG";
                        // Selects the asset rows of the current activity. An activity with no
                        // assets simply runs no CalculaC3100 checks.
                        tablBienes = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AG, pEstado, ref pTablaActual);
                        foreach (Dictionary<string, object> regBienes in tablBienes)
                        {
                            // The first asset that fails validation ends the whole method with
                            // false. Remaining assets and activities are not processed, and
                            // pEstado is left with nomTabla THAPF0AG and numAct of that activity,
                            // because numAct is reset only on the success path.
                            if (!this.CalculaC3100(pParametrosGenerales, regBienes, ref pError, ref pAvisos))
                                return bRetorno;
                        }
                        // Switches the cursor back to the activity table, because CalculaC2000
                        // fetches the current activity record through pEstado rather than
                        // receiving it.
                        pEstado.nomTabla = "THAPF0AE";
                        Int16 iTipo = Convert.ToInt16(regActividades["TIPEST"]);
                        // TIPEST 9 activities skip CalculaC2000. The case 9 branch of CalculaC3000
                        // computes TOTING itself from VENTAS, SUBVEN and OTRING.
                        if ((iTipo == 9))
                        {
                            if (!this.CalculaC3000(pParametrosGenerales, regActividades, pTabla0AS, pTabla0AG, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                return bRetorno;
                            if (!this.CalculaC2100(pParametrosGenerales, regActividades, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                return bRetorno;
                        }
                        else
                        {
                            // For every other TIPEST, CalculaC2000 must run before CalculaC3000,
                            // since RENORD there is TOTING minus TOTGAS, and both are produced
                            // here.
                            if (!this.CalculaC2000(pParametrosGenerales, pTabla0AE, pTabla0AS, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                return bRetorno;
                            if (!this.CalculaC3000(pParametrosGenerales, regActividades, pTabla0AS, pTabla0AG, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                return bRetorno;
                            if (!this.CalculaC2100(pParametrosGenerales, regActividades, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                return bRetorno;
                        }

                    }
                }

                //Cerrar Calculo Anterior
                pEstado.numAct = 0;

                // Reached only when every activity finished without a false return.
                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exV)
            {
                // A validation fault is flattened to "[Key] Message" pairs concatenated without
                // separators. A non-empty strError makes the finally block rethrow.
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                // Faults thrown by nested calculation methods arrive here with their own code and
                // text. Each level then appends its own context in the finally, so the final
                // message chains the context of every method on the call path.
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                // The finally runs on every exit, including the early return statements inside
                // try. Those leave strError empty and so do not throw.
                if (strError != "")
                {
                    // The appended context is the method name followed by "@@" and an
                    // HAPFUtilTratamientoErrores.Error dump of each argument, separated by "@".
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaPantallaC1000@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AG) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AS) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    // Throwing from finally replaces the original exception, so callers only ever
                    // see a FaultException<ExceptionFault> carrying the composed text.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }
            }
            // False here means a called step returned false. Exceptions never reach this line.
            return bRetorno;
        }
        /// <summary>
        /// Checks that the participation percentages add up to CIEN. The PORPAR of the current
        /// activity record is added to the sum of PORPAR over every partner row that pEstado
        /// selects in THAPF0AS. A mismatch is reported with code 8031 and the method returns false.
        /// </summary>
        public override bool CalculaC1200(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0AE,
                                       Collection<Dictionary<string, object>[]> pTabla0AS,
                                       Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual,
                                       ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string strError = "";
            bool bRetorno = false;
            // Snapshot of the caller's state. The method changes nomTabla, and the finally block
            // puts the snapshot back on every exit.
            Estado pEstadoOld = new Estado();
            pEstado.CopiarEstado(pEstadoOld);
            try
            {
                //Porcentajes de participacion en 0AE tiene que sumar 100
                Dictionary<string, object> regPantalla1200 = new Dictionary<string, object>();

                // Reads the activity record located by the caller's state, before nomTabla is
                // switched to the partner table.
                regPantalla1200 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);

                pEstado.nomTabla = "THAPF0AS";
                // Sums PORPAR over the THAPF0AS rows matched by the current state keys. If no rows
                // match, the record's own PORPAR must equal CIEN by itself.
                decimal dAcumPorcPart = HAPFUtilCalculo.Sumatorio(pTabla0AS, pEstado, "PORPAR", pParametrosGenerales, ref pTablaActual);

                // With CIEN at 100: an activity PORPAR of 60 plus partner rows of 30 and 10 gives
                // 100 and passes. With only a 30 partner the total is 90, and the method reports
                // 8031.
                if ((Convert.ToDecimal(regPantalla1200["PORPAR"]) + dAcumPorcPart) != pParametrosGenerales.Constantes["CIEN"])
                {
                    // Restores the state before the error is handled, so TratamientoErrores runs
                    // with the caller's keys. The finally repeats the restore.
                    pEstadoOld.CopiarEstado(pEstado);
                    pError.Codigo = 8031;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return bRetorno;
                }

                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exV)
            {
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                // Unconditional restore. It keeps nomTabla and the keys unchanged for the caller
                // whether the check passed, failed or threw.
                pEstadoOld.CopiarEstado(pEstado);
                if (strError != "")
                {
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaC1200@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AS) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }

            }

            return bRetorno;
        }

        /// <summary>
        /// Sums the VALOR of the THAPF0AP rows whose NUMELE equals the current activity number and
        /// stores the total as ARREND on the activity record. ARRLOC is set to "S" when that total
        /// is positive, otherwise to "N". If the activity record is not found, nothing is written,
        /// but the method still returns true.
        /// </summary>
        public override bool CalculaC1300(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0AE,
                                        Collection<Dictionary<string, object>[]> pTabla0AP,
                                        Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual,
                                        ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {

            string strError = "";
            bool bRetorno = false;
            Estado pEstadoOld = new Estado();
            pEstado.CopiarEstado(pEstadoOld);

            try
            {
                Dictionary<string, object> reg0AE = new Dictionary<string, object>();
                string strNomTablaReg0AE = "THAPF0AE";
                //Rendimiento neto por arrendamiento
                //Importe recibido del arrendatario
                pEstado.nomTabla = "THAPF0AP";
                // The activity number is moved into numEle and numAct is cleared before reading
                // THAPF0AP. The rows are matched through the explicit NUMELE condition below
                // rather than through numAct.
                pEstado.numEle = pEstado.numAct;
                pEstado.numAct = 0;                
                Condicion cond0AP = new Condicion();
                cond0AP.Campo = "NUMELE";
                // Relacion 1 is the equality relation, as the comment beside the same setting in
                // CalculaC3000 marks it.
                cond0AP.Relacion = 1;
                // numEle is an integer, so formatting it with the current culture yields plain
                // digits for the comparison value.
                cond0AP.Valor = pEstado.numEle.ToString(System.Globalization.CultureInfo.CurrentCulture);
                Collection<Condicion> listCond0AP = new Collection<Condicion>();
                listCond0AP.Add(cond0AP);

                // Total VALOR of matching rows. It is zero when there are none, which leads to
                // ARRLOC "N" below.
                decimal decAcumValor = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, listCond0AP, pTabla0AP, pEstado, "VALOR", ref pTablaActual);
                // Puts back the original nomTabla, numAct and numEle, so the THAPF0AE lookup finds
                // the activity the caller pointed at.
                pEstadoOld.CopiarEstado(pEstado);

                pEstado.nomTabla = "THAPF0AE";
                Dictionary<string, object> regTabla0AE = new Dictionary<string, object>();
                regTabla0AE = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);
                // An empty dictionary means no activity record was found. Both ARREND and ARRLOC
                // are then left untouched.
                if (regTabla0AE.Count > 0)
                {
                    reg0AE = regTabla0AE;

                    // Only a positive sum counts as having had a lessee. A zero or a negative
                    // total both give "N".
                    HAPFUtilCalculo.Calcula("ARREND", decAcumValor, pParametrosGenerales, strNomTablaReg0AE, reg0AE);

                    // ¿Ha habido algún arrendatario en el ejercicio (independientemente de que se le haya pagado o no)?
                    if (decAcumValor > 0)
                        HAPFUtilCalculo.Calcula("ARRLOC", "S", pParametrosGenerales, strNomTablaReg0AE, reg0AE);
                    else
                        HAPFUtilCalculo.Calcula("ARRLOC", "N", pParametrosGenerales, strNomTablaReg0AE, reg0AE);
                }

                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exV)
            {
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                // Restores the caller's state on every exit. This also matters after an exception
                // thrown between the numEle and numAct changes and the first restore.
                pEstadoOld.CopiarEstado(pEstado);
                if (strError != "")
                {
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaC1300@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AP) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }
            }

            return (bRetorno);
        }
        /// <summary>
        /// Computes VAREXI, TOTING and TOTGAS on the activity record that pEstado points at.
        /// pTabla0AS is only included in the error context. The record is fetched through the
        /// state, so nomTabla must be THAPF0AE and numAct must be the activity when it is called.
        /// </summary>
        public override bool CalculaC2000(Generales pParametrosGenerales,
                                Collection<Dictionary<string, object>[]> pTabla0AE,
                                Collection<Dictionary<string, object>[]> pTabla0AS,
                                Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual,
                                ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string strError = "";
            bool bRetorno = false;
            Estado pEstadoOld = new Estado();
            pEstado.CopiarEstado(pEstadoOld);
            try
            {
                //Saldo total de ingresos
                Dictionary<string, object> regPantalla2000 = new Dictionary<string, object>();

                regPantalla2000 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);

                // Same dictionary as regPantalla2000. Values written by Calcula through reg0AE are
                // the ones read back on the following lines.
                Dictionary<string, object> reg0AE = regPantalla2000;
                string strNomTablaReg0AE = "THAPF0AE";

                // VAREXI is recomputed only when either stock figure is non-zero. When both are
                // zero, the value already stored in VAREXI is kept and used below.
                if ((Convert.ToDecimal(regPantalla2000["EXIFIN"]) != 0) || (Convert.ToDecimal(regPantalla2000["EXIINI"]) != 0))
                    HAPFUtilCalculo.Calcula("VAREXI", Convert.ToDecimal(regPantalla2000["EXIFIN"]) - Convert.ToDecimal(regPantalla2000["EXIINI"]), pParametrosGenerales, strNomTablaReg0AE, reg0AE);

                // A rise in stock is income. For example, EXIINI 3000 and EXIFIN 5000 give VAREXI
                // 2000, so TOTING is VENTAS plus SUBVEN plus OTRING plus 2000, and TOTGAS leaves
                // VAREXI out.
                if (Convert.ToDecimal(regPantalla2000["VAREXI"]) > 0)
                    HAPFUtilCalculo.Calcula("TOTING", Convert.ToDecimal(regPantalla2000["VENTAS"]) + Convert.ToDecimal(regPantalla2000["SUBVEN"]) + Convert.ToDecimal(regPantalla2000["OTRING"]) + Convert.ToDecimal(regPantalla2000["VAREXI"]), pParametrosGenerales, strNomTablaReg0AE, reg0AE);
                else
                    HAPFUtilCalculo.Calcula("TOTING", Convert.ToDecimal(regPantalla2000["VENTAS"]) + Convert.ToDecimal(regPantalla2000["SUBVEN"]) + Convert.ToDecimal(regPantalla2000["OTRING"]), pParametrosGenerales, strNomTablaReg0AE, reg0AE);

                // A fall or no change in stock is added to expenses with its sign flipped. For
                // example, EXIINI 5000 and EXIFIN 3000 give VAREXI -2000, so the else branch adds
                // 2000 to TOTGAS and TOTING excludes it.
                if (Convert.ToDecimal(regPantalla2000["VAREXI"]) > 0)
                    HAPFUtilCalculo.Calcula("TOTGAS", Convert.ToDecimal(regPantalla2000["COMPRA"]) + Convert.ToDecimal(regPantalla2000["ARREND"]) + Convert.ToDecimal(regPantalla2000["REPARA"]) + Convert.ToDecimal(regPantalla2000["PRISEG"]) + Convert.ToDecimal(regPantalla2000["SEREXT"]) + Convert.ToDecimal(regPantalla2000["TRIBNE"]) + Convert.ToDecimal(regPantalla2000["SUELDO"]) + Convert.ToDecimal(regPantalla2000["INDEMN"]) + Convert.ToDecimal(regPantalla2000["COTSST"]) + Convert.ToDecimal(regPantalla2000["COTSSA"]) + Convert.ToDecimal(regPantalla2000["APOMPS"]) + Convert.ToDecimal(regPantalla2000["OTRGPE"]) + Convert.ToDecimal(regPantalla2000["OTRGGE"]) + Convert.ToDecimal(regPantalla2000["GASFIN"]) + Convert.ToDecimal(regPantalla2000["DOTAMO"]) + Convert.ToDecimal(regPantalla2000["DOTPRO"]) + Convert.ToDecimal(regPantalla2000["CUOCOL"]) + Convert.ToDecimal(regPantalla2000["RENDI1"]), pParametrosGenerales, strNomTablaReg0AE, reg0AE);
                else
                    HAPFUtilCalculo.Calcula("TOTGAS", Convert.ToDecimal(regPantalla2000["COMPRA"]) + Convert.ToDecimal(regPantalla2000["VAREXI"]) * (-1) + Convert.ToDecimal(regPantalla2000["ARREND"]) + Convert.ToDecimal(regPantalla2000["REPARA"]) + Convert.ToDecimal(regPantalla2000["PRISEG"]) + Convert.ToDecimal(regPantalla2000["SEREXT"]) + Convert.ToDecimal(regPantalla2000["TRIBNE"]) + Convert.ToDecimal(regPantalla2000["SUELDO"]) + Convert.ToDecimal(regPantalla2000["INDEMN"]) + Convert.ToDecimal(regPantalla2000["COTSST"]) + Convert.ToDecimal(regPantalla2000["COTSSA"]) + Convert.ToDecimal(regPantalla2000["APOMPS"]) + Convert.ToDecimal(regPantalla2000["OTRGPE"]) + Convert.ToDecimal(regPantalla2000["OTRGGE"]) + Convert.ToDecimal(regPantalla2000["GASFIN"]) + Convert.ToDecimal(regPantalla2000["DOTAMO"]) + Convert.ToDecimal(regPantalla2000["DOTPRO"]) + Convert.ToDecimal(regPantalla2000["CUOCOL"]) + Convert.ToDecimal(regPantalla2000["RENDI1"]), pParametrosGenerales, strNomTablaReg0AE, reg0AE);

                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exV)
            {
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                pEstadoOld.CopiarEstado(pEstado);
                if (strError != "")
                {
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaC2000@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AS) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }
            }

            return bRetorno;
        }

        /// <summary>
        /// Derives the module figures on the given activity record. IMPMY2 and IMPMY5 are the
        /// NETMY2 and NETMY5 nets scaled by their percentage constants and by PORPAR. MODUL1 and
        /// UNIDA1 are those amounts, reduced by PORRED_ART_25_5_NF when CTRAR1 is "S". NETIRR is
        /// their sum. It neither reads nor changes pEstado, which only appears in the error
        /// context.
        /// </summary>
        public override bool CalculaC2100(Generales pParametrosGenerales,
                                     Dictionary<string, object> pReg0AE,
                                     Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual,
                                     ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string strError = "";
            bool bRetorno = false;

            try
            {
                // Alias of pReg0AE. The reads of IMPMY2, IMPMY5, MODUL1 and UNIDA1 further down
                // depend on Calcula having stored them in this same dictionary.
                Dictionary<string, object> pReg0AEActualizado = pReg0AE;
                string strNomTablaReg0AE = "THAPF0AE";
                //IMPMY2 ⇒ 70% * NETO MOD 2
                HAPFUtilCalculo.Calcula("IMPMY2", Convert.ToDecimal(pReg0AE["NETMY2"]) * pParametrosGenerales.Constantes["POR_TEMPORAL_70"] / pParametrosGenerales.Constantes["CIEN"] * (Convert.ToDecimal(pReg0AE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, strNomTablaReg0AE, pReg0AEActualizado);
                //IMPMY5 ⇒ 60% * NETO MOD 5
                HAPFUtilCalculo.Calcula("IMPMY5", Convert.ToDecimal(pReg0AE["NETMY5"]) * pParametrosGenerales.Constantes["POR_TEMPORAL_60"] / pParametrosGenerales.Constantes["CIEN"] * (Convert.ToDecimal(pReg0AE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, strNomTablaReg0AE, pReg0AEActualizado);

                // Only the exact string "S" applies the reduction. Any other value, including "N"
                // or an empty string, takes the unreduced branch.
                if (Convert.ToString(pReg0AE["CTRAR1"], System.Globalization.CultureInfo.CurrentCulture) == "S")
                {
                    // With CIEN at 100, taking POR_TEMPORAL_70 as 70 as the comment above reads
                    // it, NETMY2 1000 and PORPAR 50 give IMPMY2 = 1000 × 70 / 100 × 0.5 = 350.
                    // MODUL1 is then 350 × (100 − PORRED_ART_25_5_NF) / 100.
                    HAPFUtilCalculo.Calcula("MODUL1", Convert.ToDecimal(pReg0AE["IMPMY2"], System.Globalization.CultureInfo.CurrentCulture) * ((pParametrosGenerales.Constantes["CIEN"] - pParametrosGenerales.Constantes["PORRED_ART_25_5_NF"]) / pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, strNomTablaReg0AE, pReg0AEActualizado);
                    HAPFUtilCalculo.Calcula("UNIDA1", Convert.ToDecimal(pReg0AE["IMPMY5"], System.Globalization.CultureInfo.CurrentCulture) * ((pParametrosGenerales.Constantes["CIEN"] - pParametrosGenerales.Constantes["PORRED_ART_25_5_NF"]) / pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, strNomTablaReg0AE, pReg0AEActualizado);
                }
                else
                {
                    HAPFUtilCalculo.Calcula("MODUL1", Convert.ToDecimal(pReg0AE["IMPMY2"], System.Globalization.CultureInfo.CurrentCulture), pParametrosGenerales, strNomTablaReg0AE, pReg0AEActualizado);
                    HAPFUtilCalculo.Calcula("UNIDA1", Convert.ToDecimal(pReg0AE["IMPMY5"], System.Globalization.CultureInfo.CurrentCulture), pParametrosGenerales, strNomTablaReg0AE, pReg0AEActualizado);
                }
                //NETO IRR ⇒ MODUL1 + UNIDA1
                HAPFUtilCalculo.Calcula("NETIRR", Convert.ToDecimal(pReg0AE["MODUL1"]) + Convert.ToDecimal(pReg0AE["UNIDA1"]), pParametrosGenerales, strNomTablaReg0AE, pReg0AEActualizado);
                
                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exV)
            {
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                // No state snapshot is needed here, because this method never modifies pEstado.
                if (strError != "")
                {
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaC2100@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pReg0AE) +  "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }

            }

            return (bRetorno);
        }

        /// <summary>
        /// Computes the net yield of one activity record according to its TIPEST. The order is
        /// RENORD, the OTRGAS deduction, DIFER2, GANPER (via CalculaGanPer), RENACT, RENIMP, the
        /// partner adjustment (via CalculaAjustes) and finally the withheld amount RETPAG. TIPEST
        /// values other than 1, 3, 5, 6 and 9 match no case, so nothing is written and true is
        /// returned.
        /// </summary>
        public override bool CalculaC3000(Generales pParametrosGenerales,
                                            Dictionary<string, object> pReg0AE,
                                            Collection<Dictionary<string, object>[]> pTabla0AS,
                                            Collection<Dictionary<string, object>[]> pTabla0AG,
                                            Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual,
                                            ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string strError = "";
            bool bRetorno = false;

            try
            {
                Dictionary<string, object> reg0AEActualizado = pReg0AE;
                string strNomTablaReg0AE = "THAPF0AE";

                // TIPEST is read again from the record in every condition below, so a change of
                // that field during the calculation would not be noticed.
                switch (Convert.ToInt16(pReg0AE["TIPEST"]))
                {
                    case 1:
                    case 3:
                    case 5:
                    case 6:
                        // RENORD = TOTING − TOTGAS. For TIPEST 1, 3, 5 and 6 this relies on
                        // CalculaC2000 having already filled both totals.
                        HAPFUtilCalculo.Calcula("RENORD", Convert.ToDecimal(pReg0AE["TOTING"]) - Convert.ToDecimal(pReg0AE["TOTGAS"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                        // TIPEST 1 skips the OTRGAS and DIFER2 calculation entirely. RENACT below
                        // then uses whatever OTRGAS the record already holds.
                        if (Convert.ToInt16(pReg0AE["TIPEST"]) != 1)
                        {
                            // OTRGAS is a percentage of a positive RENORD. A zero or negative
                            // RENORD forces OTRGAS to 0 further down instead.
                            if (Convert.ToDecimal(pReg0AE["RENORD"]) > 0)
                            {
                                // TIPEST 5 and 6, and TIPEST 3 with ACTIVI 6, choose their
                                // percentage from BIENDE. Any other TIPEST 3 uses PORGAS_EDSG
                                // directly.
                                if(((Convert.ToInt16(pReg0AE["TIPEST"]) == 5) || (Convert.ToInt16(pReg0AE["TIPEST"]) == 6)) || ((Convert.ToInt16(pReg0AE["TIPEST"]) == 3) && (Convert.ToInt16(pReg0AE["ACTIVI"]) == 6)))
                                {
                                    // BIENDE 1 uses PORGAS_EDSG for every qualifying type. BIENDE
                                    // 2 picks a constant by type. Any other BIENDE value writes no
                                    // OTRGAS, so the stored value stays.
                                    if (Convert.ToInt16(pReg0AE["BIENDE"]) == 1)
                                        HAPFUtilCalculo.Calcula("OTRGAS", Convert.ToDecimal(pReg0AE["RENORD"]) * pParametrosGenerales.Constantes["PORGAS_EDSG"] / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                                    else if (Convert.ToInt16(pReg0AE["BIENDE"]) == 2)
                                    {
                                        // For example, with CIEN at 100, RENORD 20000 and
                                        // PORGAS_EDS4251 at p gives OTRGAS = 20000 × p / 100.
                                        if (Convert.ToInt16(pReg0AE["TIPEST"]) == 5)
                                            HAPFUtilCalculo.Calcula("OTRGAS", Convert.ToDecimal(pReg0AE["RENORD"]) * pParametrosGenerales.Constantes["PORGAS_EDS4251"] / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                                        else if (Convert.ToInt16(pReg0AE["TIPEST"]) == 6)
                                            HAPFUtilCalculo.Calcula("OTRGAS", Convert.ToDecimal(pReg0AE["RENORD"]) * pParametrosGenerales.Constantes["PORGAS_EDSAGR"] / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                                        else if ((Convert.ToInt16(pReg0AE["TIPEST"]) == 3) && (Convert.ToInt16(pReg0AE["ACTIVI"]) == 6))
                                            HAPFUtilCalculo.Calcula("OTRGAS", Convert.ToDecimal(pReg0AE["RENORD"]) * pParametrosGenerales.Constantes["PORGAS_EDSTM"] / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                                    }
                                }
                                else
                                    HAPFUtilCalculo.Calcula("OTRGAS", Convert.ToDecimal(pReg0AE["RENORD"]) * pParametrosGenerales.Constantes["PORGAS_EDSG"] / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);

                            }

                            // Covers the non-positive case separately, so the OTRGAS read just
                            // below is never a stale value when RENORD ≤ 0.
                            if (Convert.ToDecimal(pReg0AE["RENORD"]) <= 0)
                                HAPFUtilCalculo.Calcula("OTRGAS", 0, pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);

                            // DIFER2 = RENORD − OTRGAS. It is only written for TIPEST 3, 5 and 6
                            // in this branch.
                            HAPFUtilCalculo.Calcula("DIFER2", Convert.ToDecimal(pReg0AE["RENORD"]) - Convert.ToDecimal(pReg0AE["OTRGAS"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                        }
                        // CalculaGanPer either returns true or throws, so its result is not
                        // checked. It must run before RENACT, which reads the GANPER it stores.
                        this.CalculaGanPer(pParametrosGenerales, pReg0AE, pTabla0AG, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                        // RENACT = RENORD − OTRGAS + GANPER + PRESIT. For example, 20000 − 1000 +
                        // 1500 + 0 = 20500.
                        HAPFUtilCalculo.Calcula("RENACT", Convert.ToDecimal(pReg0AE["RENORD"]) - Convert.ToDecimal(pReg0AE["OTRGAS"]) + Convert.ToDecimal(pReg0AE["GANPER"]) + Convert.ToDecimal(pReg0AE["PRESIT"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                        // RENIMP is the participant's share of RENACT. With CIEN at 100, a RENACT
                        // of 20500 and a PORPAR of 40 give 8200.
                        wrkRENIMP = Convert.ToDecimal(pReg0AE["RENACT"]) * Convert.ToDecimal(pReg0AE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"];
                        HAPFUtilCalculo.Calcula("RENIMP", wrkRENIMP, pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                        // Must follow RENACT and RENIMP, because the adjustment reads both from
                        // the record. Like CalculaGanPer, it returns true or throws.
                        this.CalculaAjustes(pParametrosGenerales, pReg0AE, pTabla0AS, pEstado, ref pTablaActual, ref pError, ref pAvisos);

                        // RETPAG is computed for ACTIVI 2, 3, 4 or 6. ACTIVI 1 qualifies only when
                        // HAPFLogicaFunciones.RetencionesActivas is true for the record's NUMEPI,
                        // NUMSEC and the entry type, or when PRESIT is non-zero. Every other case
                        // sets RETPAG to 0.
                        if (((Convert.ToInt16(pReg0AE["ACTIVI"]) == 1 && (HAPFLogicaFunciones.RetencionesActivas(Convert.ToInt32(pReg0AE["NUMEPI"]), Convert.ToInt16(pReg0AE["NUMSEC"]), pParametrosGenerales.TipoEntrada) ||
                              Convert.ToDecimal(pReg0AE["PRESIT"]) != 0)) ||
                              (Convert.ToInt16(pReg0AE["ACTIVI"]) == 2 || Convert.ToInt16(pReg0AE["ACTIVI"]) == 3 || Convert.ToInt16(pReg0AE["ACTIVI"]) == 4 || Convert.ToInt16(pReg0AE["ACTIVI"]) == 6)))
                        {
                            //RETENCIONES SOCIEDADES Y DE OTRAS ENTIDADES SI ES PARTICIPADA
                            //RETPAG ⇒ PORPAR / (SUMATORIO(_PORPAR_) FILTRO 0AS._TIPO_ = 1 + PORPAR ) * TOTRET
                            if (Convert.ToDecimal(pReg0AE["PORPAR"]) != pParametrosGenerales.Constantes["CIEN"] && Convert.ToDecimal(pReg0AE["PORPAR"]) != 0)
                            {
                                //Calcular SUMATORIO(_PORPAR_) FILTRO 0AS._TIPO_ = 1
                                Collection<Condicion> ListCondiciones = new Collection<Condicion>();
                                // Builds the filter TIPO equal to 1 over the partner table, for
                                // the PORPAR sum named in the comment above.
                                Condicion CondicionTipo = new Condicion();
                                CondicionTipo.Campo = "TIPO";
                                CondicionTipo.Relacion = 1;//IGUAL
                                CondicionTipo.Valor = Convert.ToString((Int16)1);
                                ListCondiciones.Add(CondicionTipo);

                                // Sums PORPAR over the THAPF0AS rows of type 1 matched by the
                                // current state keys.
                                decimal dAcumPorcPartSoc = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ListCondiciones, pTabla0AS, pEstado, "PORPAR", ref pTablaActual);
                                // RETPAG is TOTRET split in proportion to PORPAR. For example,
                                // PORPAR 40, a type-1 total of 60 and TOTRET 1000 give 40 / (60 +
                                // 40) × 1000 = 400. When PORPAR is 0 or CIEN, the qualifying path
                                // leaves RETPAG unchanged.
                                HAPFUtilCalculo.Calcula("RETPAG", Convert.ToDecimal(pReg0AE["PORPAR"]) / (dAcumPorcPartSoc + Convert.ToDecimal(pReg0AE["PORPAR"])) * Convert.ToDecimal(pReg0AE["TOTRET"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                            }
                        }
                        else
                            HAPFUtilCalculo.Calcula("RETPAG", 0, pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                        break;
                    // TIPEST 9 does not use CalculaC2000. Income is recomputed here without any
                    // stock variation, and OTRGAS is a flat share of TOTING.
                    case 9:
                        HAPFUtilCalculo.Calcula("TOTING", Convert.ToDecimal(pReg0AE["VENTAS"]) + Convert.ToDecimal(pReg0AE["SUBVEN"]) + Convert.ToDecimal(pReg0AE["OTRING"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);

                        // Here VAREXI works as a 1/0 selector, not a stock difference. 1 uses
                        // PORGAS_SI and 0 uses PORGAS_NO. Any other value writes nothing, so the
                        // OTRGAS already on the record is used.
                        if (Convert.ToDecimal(pReg0AE["VAREXI"]) == 1)
                            HAPFUtilCalculo.Calcula("OTRGAS", pParametrosGenerales.Constantes["PORGAS_SI"] * Convert.ToDecimal(pReg0AE["TOTING"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                        else if (Convert.ToDecimal(pReg0AE["VAREXI"]) == 0)
                            HAPFUtilCalculo.Calcula("OTRGAS", pParametrosGenerales.Constantes["PORGAS_NO"] * Convert.ToDecimal(pReg0AE["TOTING"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);

                        // RENORD = TOTING − OTRGAS. Unlike the other branch, there is no sign test
                        // before OTRGAS.
                        HAPFUtilCalculo.Calcula("RENORD", Convert.ToDecimal(pReg0AE["TOTING"]) - Convert.ToDecimal(pReg0AE["OTRGAS"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                        // COMPRA is applied as a percentage of RENORD here. For example, RENORD
                        // 30000 with COMPRA 20 and CIEN at 100 gives DIFER2 6000.
                        HAPFUtilCalculo.Calcula("DIFER2", Convert.ToDecimal(pReg0AE["RENORD"]) * Convert.ToDecimal(pReg0AE["COMPRA"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                        this.CalculaGanPer(pParametrosGenerales, pReg0AE, pTabla0AG, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                        // For TIPEST 9, RENACT starts from DIFER2 rather than RENORD − OTRGAS:
                        // DIFER2 + GANPER + PRESIT.
                        HAPFUtilCalculo.Calcula("RENACT", Convert.ToDecimal(pReg0AE["DIFER2"]) + Convert.ToDecimal(pReg0AE["GANPER"]) + Convert.ToDecimal(pReg0AE["PRESIT"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                        // The share is computed inline. wrkRENIMP is not updated on this path.
                        HAPFUtilCalculo.Calcula("RENIMP", Convert.ToDecimal(pReg0AE["RENACT"]) * Convert.ToDecimal(pReg0AE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                        this.CalculaAjustes(pParametrosGenerales, pReg0AE, pTabla0AS, pEstado, ref pTablaActual, ref pError, ref pAvisos);

                        //RETENCIONES SOCIEDADES Y DE OTRAS ENTIDADES SI ES PARTICIPADA
                        if (Convert.ToDecimal(pReg0AE["PORPAR"]) != pParametrosGenerales.Constantes["CIEN"] && Convert.ToDecimal(pReg0AE["PORPAR"]) != 0)
                        {
                            //Calcular SUMATORIO(_PORPAR_) FILTRO 0AS._TIPO_ = 1
                            Collection<Condicion> ListCondiciones = new Collection<Condicion>();
                            Condicion CondicionTipo = new Condicion();
                            CondicionTipo.Campo = "TIPO";
                            CondicionTipo.Relacion = 1;//IGUAL
                            CondicionTipo.Valor = Convert.ToString((Int16)1);
                            ListCondiciones.Add(CondicionTipo);

                            decimal dAcumPorcPartSoc = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ListCondiciones, pTabla0AS, pEstado, "PORPAR", ref pTablaActual);
                            // Same proportional split of TOTRET as in the other branch. Here there
                            // is no ACTIVI gate and no else, so RETPAG is left as stored when
                            // PORPAR is 0 or CIEN.
                            HAPFUtilCalculo.Calcula("RETPAG", Convert.ToDecimal(pReg0AE["PORPAR"]) / (dAcumPorcPartSoc + Convert.ToDecimal(pReg0AE["PORPAR"])) * Convert.ToDecimal(pReg0AE["TOTRET"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                        }
                        break;
                }

                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exV)
            {
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                if (strError != "")
                {
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaC3000@@" + HAPFUtilTratamientoErrores.Error(pReg0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AS) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AG) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }

            }

            return (bRetorno);
        }

        /// <summary>
        /// Validates one asset-transfer record and fills its gain fields in a fixed order: NETOAB,
        /// then PERDID or GANANC, then GANCOR, then GANGRA. Each check reads values written by the
        /// step before it. The first failed check reports its code and returns false, leaving the
        /// fields from the later steps unwritten.
        /// </summary>
        public override bool CalculaC3100(Generales pParametrosGenerales,
                                            Dictionary<string, object> pReg0AG,
                                            ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string strError = "";
            bool bRetorno = false;

            try
            {
                // Alias of pReg0AG. Reads of NETOAB, GANANC and GANCOR below see the values
                // Calcula has just stored.
                Dictionary<string, object> reg0AGActualizado = pReg0AG;
                string strNomTablaReg0AG = "THAPF0AG";
                //Validaciones

                if (Convert.ToDateTime(pReg0AG["FECTRA"]) < Convert.ToDateTime(pReg0AG["FECADQ"]))
                {
                    // Code 8002 is raised when the transfer date FECTRA is earlier than the
                    // acquisition date FECADQ. Equal dates pass.
                    pError.Codigo = 8002;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return (bRetorno);
                }

                // The transfer must fall in HAPFDeclaraciones.AnnyoActual, otherwise code 8001 is
                // raised. This is checked after the date order, so a record failing both reports
                // 8002.
                if (Convert.ToDateTime(pReg0AG["FECTRA"]).Year != HAPFDeclaraciones.AnnyoActual)
                {
                    pError.Codigo = 8001;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return (bRetorno);
                }

                // Accumulated amortisation above the acquisition value gives 8035. Equal values
                // pass and give a NETOAB of 0.
                if (Convert.ToDecimal(pReg0AG["AMORTB"]) > Convert.ToDecimal(pReg0AG["ADQUIA"]))
                {
                    pError.Codigo = 8035;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return (bRetorno);
                }

                //NETO-AB ⇒ (ADQUIA - AMORTB)
                HAPFUtilCalculo.Calcula("NETOAB", Convert.ToDecimal(pReg0AG["ADQUIA"]) - Convert.ToDecimal(pReg0AG["AMORTB"]), pParametrosGenerales, strNomTablaReg0AG, reg0AGActualizado);

                // Example: ADQUIA 10000 and AMORTB 4000 give NETOAB 6000. With VALTRA 9000 the
                // else branch sets PERDID 0 and GANANC 3000. With VALTRA 6000 or less the loss
                // branch applies, for example PERDID 1000 and GANANC 0 for VALTRA 5000.
                if (Convert.ToDecimal(pReg0AG["NETOAB"]) >= Convert.ToDecimal(pReg0AG["VALTRA"]))
                {
                    //PERDID ⇒ NETO-AB - VALTRA
                    HAPFUtilCalculo.Calcula("PERDID", Convert.ToDecimal(pReg0AG["NETOAB"]) - Convert.ToDecimal(pReg0AG["VALTRA"]), pParametrosGenerales, strNomTablaReg0AG, reg0AGActualizado);
                    //GANANC ⇒ 0
                    HAPFUtilCalculo.Calcula("GANANC", 0, pParametrosGenerales, strNomTablaReg0AG, reg0AGActualizado);
                }
                else
                {
                    //PERDID ⇒ 0
                    HAPFUtilCalculo.Calcula("PERDID", 0, pParametrosGenerales, strNomTablaReg0AG, reg0AGActualizado);
                    //GANANC ⇒ VALTRA - NETO-AB
                    HAPFUtilCalculo.Calcula("GANANC", Convert.ToDecimal(pReg0AG["VALTRA"]) - Convert.ToDecimal(pReg0AG["NETOAB"]), pParametrosGenerales, strNomTablaReg0AG, reg0AGActualizado);
                }

                if (Convert.ToDecimal(pReg0AG["DEPREC"]) > Convert.ToDecimal(pReg0AG["GANANC"]))
                {
                    // Because the loss branch sets GANANC to 0, any positive DEPREC on a
                    // loss-making transfer fails here with 8036.
                    pError.Codigo = 8036;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return (bRetorno);
                }

                // Continuing the example, GANANC 3000 and DEPREC 500 give GANCOR 2500.
                HAPFUtilCalculo.Calcula("GANCOR", Convert.ToDecimal(pReg0AG["GANANC"]) - Convert.ToDecimal(pReg0AG["DEPREC"]), pParametrosGenerales, strNomTablaReg0AG, reg0AGActualizado);

                if (Convert.ToDecimal(pReg0AG["GANEXE"]) > Convert.ToDecimal(pReg0AG["GANCOR"]))
                {
                    // An exempt part above the corrected gain gives 8037. Otherwise, with GANEXE
                    // 1000, GANGRA becomes 2500 − 1000 = 1500.
                    pError.Codigo = 8037;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return (bRetorno);
                }

                //GANGRA ⇒ GANCOR - GANEXE
                HAPFUtilCalculo.Calcula("GANGRA", Convert.ToDecimal(pReg0AG["GANCOR"]) - Convert.ToDecimal(pReg0AG["GANEXE"]), pParametrosGenerales, strNomTablaReg0AG, reg0AGActualizado);

                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exV)
            {
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                if (strError != "")
                {
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaC3100@@" + HAPFUtilTratamientoErrores.Error(pReg0AG) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }

            }

            return (bRetorno);
        }

        /// <summary>
        /// Performs no calculation: every argument is ignored and the method always returns true,
        /// so callers can invoke it without effect.
        /// </summary>
        public override bool CalculaC5000(Generales pParametrosGenerales,
                                        Dictionary<string, object> pReg0AE,
                                        Collection<Dictionary<string, object>[]> pTabla0AG,
                                        Collection<Dictionary<string, object>[]> pTabla0AS,
                                        Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual,
                                        ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            //Se elimina esta pantalla.
            bool bRetorno = true;

            return (bRetorno);
        }

        /// <summary>
        /// Sets GANPER on the activity record to the sum of GANGRA minus the sum of PERDID over the
        /// THAPF0AG rows selected by pEstado. The existing comment gives the filter as the activity
        /// number. It returns true or throws, never false.
        /// </summary>
        public override bool CalculaGanPer(Generales pParametrosGenerales,
                                        Dictionary<string, object> pReg0AE,
                                        Collection<Dictionary<string, object>[]> pTabla0AG,
                                        Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual,
                                        ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string strError = "";
            bool bRetorno = false;

            try
            {
                Dictionary<string, object> reg0AEActualizado = pReg0AE;
                string strNomTablaReg0AE = "THAPF0AE";
                //GANPER ⇒ SUMATORIO(_GANGRA_)-SUMATORIO(_PERDID_) FILTRO 0AG.NUMACT = 0AE.NUMACT
                decimal decGanGra = HAPFUtilCalculo.Sumatorio(pTabla0AG, pEstado, "GANGRA", pParametrosGenerales, ref pTablaActual);
                decimal decPerdId = HAPFUtilCalculo.Sumatorio(pTabla0AG, pEstado, "PERDID", pParametrosGenerales, ref pTablaActual);
                // For example, two assets with GANGRA 1500 and 0 and PERDID 0 and 2000 give GANPER
                // −500. A negative result is stored as it is.
                HAPFUtilCalculo.Calcula("GANPER", decGanGra - decPerdId, pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);

                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exV)
            {
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                if (strError != "")
                {
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaGanPer@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pReg0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AG) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }

            }

            return (bRetorno);
        }

        /// <summary>
        /// Fills AJUSTE, SUMMOD and ATRSOC from the participation data, then splits SUMMOD into
        /// NETCON and the RCOESP, RCOGEN and RCOTEM fields according to CTRAR1. RENACT and RENIMP
        /// must already be on the record, which is why CalculaC3000 calls this method last among
        /// its steps.
        /// </summary>
        public override bool CalculaAjustes(Generales pParametrosGenerales,
                                            Dictionary<string, object> pReg0AE,
                                            Collection<Dictionary<string, object>[]> pTabla0AS,
                                            Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual,
                                            ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string strError = "";
            bool bRetorno = false;

            try
            {
                Dictionary<string, object> reg0AEActualizado = pReg0AE;
                string strNomTablaReg0AE = "THAPF0AE";

                //1. CASO DE QUE SEA DECLARACIÓN INDIVIDUAL PORCENTAJE PARTICIPACIÓN = 100%
                if (Convert.ToDecimal(pReg0AE["PORPAR"]) == pParametrosGenerales.Constantes["CIEN"])
                {
                    //AJUSTE ⇒ 0  COLOCA CERO PROCESO AUTOMÁTICO
                    HAPFUtilCalculo.Calcula("AJUSTE", 0, pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);

                    //SUMMOD ⇒ RENIMP  PROCESO AUTOMATICO
                    HAPFUtilCalculo.Calcula("SUMMOD", Convert.ToDecimal(pReg0AE["RENIMP"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                    //ATRSOC ⇒ 0
                    HAPFUtilCalculo.Calcula("ATRSOC", 0, pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                }
                else //2. PORCENTAJE DE PARTICIPACIÓN < 100%)
                {
                    //SUMATORIO(_PORPAR _) FILTRO 0AS._TIPO _  = 2
                    //SUMATORIO(_CAPAPO _) FILTRO 0AS._TIPO _ = 2
                    //SUMATORIO(_PORPAR _) FILTRO 0AS._TIPO _  = 1
                    Collection<Condicion> ListCondiciones = new Collection<Condicion>();
                    // Filter TIPO equal to 2 selects the other-partner rows. The comment above
                    // distinguishes these from the type-1 rows.
                    Condicion CondicionTipo = new Condicion();
                    CondicionTipo.Campo = "TIPO";
                    CondicionTipo.Relacion = 1;//IGUAL
                    CondicionTipo.Valor = Convert.ToString((Int16)2);
                    ListCondiciones.Add(CondicionTipo);
                    // Both type-2 sums reuse the same condition list and run over the rows matched
                    // by the current state keys.
                    decimal decAcumPorcPartTipoDos = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ListCondiciones, pTabla0AS, pEstado, "PORPAR", ref pTablaActual);
                    decimal decAcumCapApoTipoDos = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ListCondiciones, pTabla0AS, pEstado, "CAPAPO", ref pTablaActual);

                    Collection<Condicion> listCondicionSumatorios2 = new Collection<Condicion>();
                    Condicion condicion2 = new Condicion();
                    condicion2.Campo = "TIPO";
                    condicion2.Relacion = 1; //IGUAL
                    condicion2.Valor = Convert.ToString((Int16)1);
                    listCondicionSumatorios2.Add(condicion2);
                    // The type-1 PORPAR total sets the denominator of the per-partner share below.
                    decimal decAcumPorcPartTipoUno = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, listCondicionSumatorios2, pTabla0AS, pEstado, "PORPAR", ref pTablaActual);

                    // With no type-2 participation the result matches the 100% case: AJUSTE and
                    // ATRSOC are 0 and SUMMOD is RENIMP.
                    if (decAcumPorcPartTipoDos == 0) //Si no hay otros socios
                    {
                        //AJUSTE ⇒ 0 PROCESO AUTOMÁTICO
                        HAPFUtilCalculo.Calcula("AJUSTE", 0, pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                        //ATRSOC ⇒ 0 PROCESO AUTOMÁTICO
                        HAPFUtilCalculo.Calcula("ATRSOC", 0, pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                        //SUMMOD ⇒ RENIMP PROCESO AUTOMATICO
                        HAPFUtilCalculo.Calcula("SUMMOD", Convert.ToDecimal(pReg0AE["RENIMP"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                    }
                    else //Si hay otros socios
                    {
                        //ATRSOC ⇒ 0
                        HAPFUtilCalculo.Calcula("ATRSOC", 0, pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);

                        Estado pEstadoActualizado = new Estado();
                        // Snapshot before tipo is set to 2, so the partner select below is
                        // narrowed to type-2 rows. The snapshot is restored after the loop, but
                        // only on the normal path, since this method has no state restore in its
                        // finally.
                        pEstado.CopiarEstado(pEstadoActualizado);
                        pEstado.tipo = 2;
                        Dictionary<string, object>[] tabla0ASTipoDos = new Dictionary<string, object>[0];
                        tabla0ASTipoDos = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AS, pEstado, ref pTablaActual);
                        decimal dSumaImpuIrr = 0, decDatoAjuste2 = 0;
                        // Per partner, the imputed amount is PORPAR × RENACT / CIEN − CAPAPO.
                        // Example with CIEN at 100: RENACT 20000, partner PORPAR 20 and CAPAPO
                        // 1000 give 3000. With this record's PORPAR 30 and a type-1 total of 70,
                        // the contribution is 3000 × 30 / 100 = 900.
                        foreach (Dictionary<string, object> Reg0AS in tabla0ASTipoDos)
                        {
                            //(POR_PAR cada socio * RENACT / 100) - CAPAPO cada socio = IMPORTE DE IMPUTACIÓN DEL SOCIO
                            decimal dImporteImputacion = Convert.ToDecimal(Reg0AS["PORPAR"]) * Convert.ToDecimal(pReg0AE["RENACT"]) / pParametrosGenerales.Constantes["CIEN"] - Convert.ToDecimal(Reg0AS["CAPAPO"]);

                            //Si el IMPORTE DE IMPUTACIÓN >= 0 
                            if (dImporteImputacion >= 0)
                                decDatoAjuste2 = dImporteImputacion * (Convert.ToDecimal(pReg0AE["PORPAR"]) / (Convert.ToDecimal(pReg0AE["PORPAR"]) + decAcumPorcPartTipoUno));
                            else //Si el IMPORTE DE IMPUTACIÓN < 0 
                                decDatoAjuste2 = 0;
                            // Negative imputed amounts contribute 0 rather than reducing the
                            // total, so AJUSTE is never negative.
                            dSumaImpuIrr = dSumaImpuIrr + decDatoAjuste2;
                        }
                        // Restores the state before the AJUSTE writes, putting tipo back to its
                        // previous value.
                        pEstadoActualizado.CopiarEstado(pEstado);

                        //AJUSTE ⇒ Σ(AJUSTE POR SOCIO)
                        HAPFUtilCalculo.Calcula("AJUSTE", dSumaImpuIrr, pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                        //SUMMOD ⇒ RENIMP + AJUSTE
                        HAPFUtilCalculo.Calcula("SUMMOD", Convert.ToDecimal(pReg0AE["RENIMP"]) + Convert.ToDecimal(pReg0AE["AJUSTE"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                    }
                }

                // The reduction only applies when CTRAR1 is "S" and SUMMOD is positive. A zero or
                // negative SUMMOD always goes to the else branch, even when CTRAR1 is "S".
                if ((pReg0AE["CTRAR1"].ToString() == "S") && (Convert.ToDecimal(pReg0AE["SUMMOD"]) > 0))
                {
                    // Example with CIEN at 100: SUMMOD 10000 and PORRED_ART_25_5_NF r give NETCON
                    // = 10000 × (100 − r) / 100. RCOESP keeps the unreduced 10000.
                    HAPFUtilCalculo.Calcula("NETCON", Convert.ToDecimal(pReg0AE["SUMMOD"]) * ((pParametrosGenerales.Constantes["CIEN"] - pParametrosGenerales.Constantes["PORRED_ART_25_5_NF"]) / pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                    HAPFUtilCalculo.Calcula("RCOESP", Convert.ToDecimal(pReg0AE["SUMMOD"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                    HAPFUtilCalculo.Calcula("RCOGEN", Convert.ToDecimal(pReg0AE["NETCON"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                    HAPFUtilCalculo.Calcula("RCOTEM", 0, pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                }
                else
                {
                    // Without the reduction, NETCON equals SUMMOD and the whole amount is carried
                    // in RCOTEM. RCOESP and RCOGEN are zeroed.
                    HAPFUtilCalculo.Calcula("NETCON", Convert.ToDecimal(pReg0AE["SUMMOD"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                    HAPFUtilCalculo.Calcula("RCOESP", 0, pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                    HAPFUtilCalculo.Calcula("RCOGEN", 0, pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                    HAPFUtilCalculo.Calcula("RCOTEM", Convert.ToDecimal(pReg0AE["NETCON"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                }

                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exV)
            {
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                if (strError != "")
                {
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaAjustes@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pReg0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AS) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }
            }

            return (bRetorno);
        }
        
        /// <summary>
        /// Runs the individual summary in a fixed order: the capital gains roll-up into THAPF0LQ,
        /// then the net activity yield and the compensation step, then the capital-income summary
        /// from WHAPFLogicaCalculoECapitalMobiliario. Each stage runs only if the previous one
        /// returned true.
        /// </summary>
        public override bool CalculaResumenIndividualC1000(Generales pParametrosGenerales,
                                        Collection<Dictionary<string, object>[]> pTabla0LQ,
                                        Collection<Dictionary<string, object>[]> pTabla0AE,
                                        Collection<Dictionary<string, object>[]> pTabla0AG,
                                        Collection<Dictionary<string, object>[]> pTabla0CM,
                                        Collection<Dictionary<string, object>[]> pTabla0CO,
                                        Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual,
                                        ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string strError = "";
            bool bRetorno = false;
            try
            {
                // A false from either of the first two stages skips the rest and leaves bRetorno
                // false.
                if (this.CalculaResumenIndividualC3100(pParametrosGenerales, pTabla0LQ, pTabla0AE, pTabla0AG, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                    if (this.CalculaResumenIndividualC(pParametrosGenerales, pTabla0AE, pTabla0LQ, pTabla0CO, pEstado, ref pTablaActual))
                        bRetorno = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaResumenIndividualE(pParametrosGenerales, pTabla0LQ, pTabla0CM, pEstado, ref pTablaActual, ref pError, ref pAvisos);
            }
            catch (FaultException<ValidationFault> exV)
            {
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                if (strError != "")
                {
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaResumenIndividualC1000@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AG) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }

            }

            return (bRetorno);
        }

        /// <summary>
        /// Joint-return counterpart of CalculaResumenIndividualC1000. It chains the joint gains
        /// roll-up, the joint net yield and the joint capital-income summary, which also receives
        /// pTabla0MO. Each stage runs only if the previous one returned true.
        /// </summary>
        public override bool CalculaResumenConjuntaC1000(Generales pParametrosGenerales,
                                        Collection<Dictionary<string, object>[]> pTabla0LQ,
                                        Collection<Dictionary<string, object>[]> pTabla0AE,
                                        Collection<Dictionary<string, object>[]> pTabla0AG,
                                        Collection<Dictionary<string, object>[]> pTabla0CM,
                                        Collection<Dictionary<string, object>[]> pTabla0MO,
                                        Collection<Dictionary<string, object>[]> pTabla0CO,
                                        Estado pEstado,
                                        Collection<Contribuyente> pListaContribuyentes,
                                        ref Collection<Dictionary<string, object>> pTablaActual,
                                        ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string strError = "";
            bool bRetorno = false;
            try
            {
                // The contributor list is only needed by the first stage, which selects whose
                // activities to add.
                if (this.CalculaResumenConjuntaC3100(pParametrosGenerales, pTabla0LQ, pTabla0AE, pTabla0AG, pEstado, pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))
                    if (this.CalculaResumenConjuntaC(pParametrosGenerales, pTabla0LQ, pTabla0AE, pTabla0CO, pEstado, ref pTablaActual))
                        bRetorno = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaResumenConjuntaE(pParametrosGenerales, pTabla0LQ, pTabla0CM, pTabla0MO, pEstado, ref pTablaActual, ref pError, ref pAvisos);
            }
            catch (FaultException<ValidationFault> exV)
            {
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                if (strError != "")
                {
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaResumenConjuntaC1000@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AG) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }

            }

            return (bRetorno);
        }

        /// <summary>
        /// Adds up, into GANPAE on the taxpayer's THAPF0LQ record, each activity's GANGRA minus
        /// PERDID weighted by its PORPAR. A negative total is floored at 0. The summary record is
        /// keyed by the caller's numPer1 placed into numDec.
        /// </summary>
        public override bool CalculaResumenIndividualC3100(Generales pParametrosGenerales,
                                        Collection<Dictionary<string, object>[]> pTabla0LQ,
                                        Collection<Dictionary<string, object>[]> pTabla0AE,
                                        Collection<Dictionary<string, object>[]> pTabla0AG,
                                        Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual,
                                        ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string strError = "";
            bool bRetorno = false;
            Estado pEstadoOld = new Estado();
            pEstado.CopiarEstado(pEstadoOld);
            try
            {
                // After BorrarEstado, only nomTabla and numDec identify the summary row. The row
                // number is taken from the snapshot because the live state has just been cleared.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                pEstado.numDec = pEstadoOld.numPer1;
                Dictionary<string, object> reg0LQ = new Dictionary<string, object>();
                // reg0LQActualizado below aliases this dictionary, so the running GANPAE read in
                // the loop is the value Calcula just stored.
                reg0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<string, object> reg0LQActualizado = reg0LQ;
                string strNomTablaReg0LQ = "THAPF0LQ";

                // Back to the caller's keys, with numAct cleared, so the THAPF0AE select covers
                // the activities reached by the remaining keys rather than a single one.
                pEstadoOld.CopiarEstado(pEstado);
                pEstado.numAct = 0;
                // Resets the accumulator stored on the record before adding. Without this, a
                // repeated run would add on top of the previous result.
                HAPFUtilCalculo.Calcula("GANPAE", 0, pParametrosGenerales, strNomTablaReg0LQ, reg0LQActualizado);

                Dictionary<string, object>[] tablActividadesContribuyente = new Dictionary<string, object>[0];
                tablActividadesContribuyente = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);
                
                foreach (Dictionary<string, object> regActividades in tablActividadesContribuyente)
                {
                    //Suma de todas las ganancias patrimoniales de las actividades que han sido declaradas por este contribuyente.
                    pEstado.numAct = Convert.ToInt16(regActividades["NUMACT"]);
                    // Example with CIEN at 100: activity A has GANGRA 3000, PERDID 1000 and PORPAR
                    // 50, adding 1000. Activity B has GANGRA 0, PERDID 4000 and PORPAR 100, adding
                    // −4000. The running GANPAE becomes −3000.
                    HAPFUtilCalculo.Calcula("GANPAE", Convert.ToDecimal(reg0LQ["GANPAE"]) + (HAPFUtilCalculo.Sumatorio(pTabla0AG, pEstado, "GANGRA", pParametrosGenerales, ref pTablaActual) - HAPFUtilCalculo.Sumatorio(pTabla0AG, pEstado, "PERDID", pParametrosGenerales, ref pTablaActual)) * Convert.ToDecimal(regActividades["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strNomTablaReg0LQ, reg0LQActualizado);
                }

                // Restores numAct before the floor check. The finally also restores the full
                // snapshot.
                pEstado.numAct = pEstadoOld.numAct;
                // Floors the total at 0. In the example above, −3000 is stored as GANPAE 0.
                if (Convert.ToDecimal(reg0LQ["GANPAE"]) < 0)
                    HAPFUtilCalculo.Calcula("GANPAE", 0, pParametrosGenerales, strNomTablaReg0LQ, reg0LQActualizado);

                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exV)
            {
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                // Always restores the caller's state, undoing BorrarEstado and the numDec and
                // numAct changes.
                pEstadoOld.CopiarEstado(pEstado);
                if (strError != "")
                {
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaResumenIndividualC3100@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AG) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }

            }

            return (bRetorno);
        }

        /// <summary>
        /// Joint-return version of the gains roll-up. It adds the weighted GANGRA − PERDID of every
        /// activity of each contributor with a non-empty LiteralC, and writes the floored total to
        /// GANPAE on the joint THAPF0LQ row. The sum is kept in a local variable and written once
        /// at the end.
        /// </summary>
        public override bool CalculaResumenConjuntaC3100(Generales pParametrosGenerales,
                                        Collection<Dictionary<string, object>[]> pTabla0LQ,
                                        Collection<Dictionary<string, object>[]> pTabla0AE,
                                        Collection<Dictionary<string, object>[]> pTabla0AG,
                                        Estado pEstado,
                                        Collection<Contribuyente> plistaContribuyentes, 
                                        ref Collection<Dictionary<string, object>> pTablaActual,
                                        ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string strError = "";
            bool bRetorno = false;
            Estado pEstadoOld = new Estado();
            pEstado.CopiarEstado(pEstadoOld);
            try
            {
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                // numDec 99 is the key used by this method and by CalculaResumenConjuntaC to reach
                // the joint summary row.
                pEstado.numDec = 99; 
                Dictionary<string, object> reg0LQ = new Dictionary<string, object>();
                reg0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<string, object> reg0LQActualizado = reg0LQ;
                string strNomTablaReg0LQ = "THAPF0LQ";

                decimal dGanPae = 0;
                // numDec is cleared so that the activity lookups below are not restricted by the
                // summary-row key.
                pEstado.numDec = 0;
                foreach (Contribuyente regContribuyente in plistaContribuyentes)
                {
                    // A null LiteralC also passes this test, since null differs from the empty
                    // string. Contributors with an empty LiteralC are skipped entirely.
                    if (regContribuyente.LiteralC != "") //Si es Titular en Común
                    {
                        // numPer1 selects the contributor. numAct is cleared so that the count and
                        // the select take all of that contributor's activities.
                        pEstado.numPer1 = regContribuyente.NumPer;
                        pEstado.numAct = 0;
                        // Contributors without activities add nothing.
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual) != 0)
                        {
                            Dictionary<string, object>[] tablActividadesContribuyente = new Dictionary<string, object>[0];
                            tablActividadesContribuyente = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);
                            foreach (Dictionary<string, object> regActividades in tablActividadesContribuyente)
                            {
                                //Suma de todas las ganancias patrimoniales de las actividades que han sido declaradas por este contribuyente.
                                pEstado.numAct = Convert.ToInt16(regActividades["NUMACT"]);
                                // Same per-activity weighting as the individual method. For
                                // example, (2000 − 500) × 50 / 100 adds 750.
                                dGanPae = dGanPae + (HAPFUtilCalculo.Sumatorio(pTabla0AG, pEstado, "GANGRA", pParametrosGenerales, ref pTablaActual) - HAPFUtilCalculo.Sumatorio(pTabla0AG, pEstado, "PERDID", pParametrosGenerales, ref pTablaActual)) * Convert.ToDecimal(regActividades["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"];
                            }
                        }
                    }
                }
                // numPer1 is cleared before the write, although the THAPF0LQ record was already
                // fetched above.
                pEstado.numPer1 = 0; //Quitar la clave numérica
                // Negative totals are stored as 0. Otherwise dGanPae is written as computed.
                if (dGanPae < 0)
                    HAPFUtilCalculo.Calcula("GANPAE", 0, pParametrosGenerales, strNomTablaReg0LQ, reg0LQActualizado);
                else
                    HAPFUtilCalculo.Calcula("GANPAE", dGanPae, pParametrosGenerales, strNomTablaReg0LQ, reg0LQActualizado);

                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exV)
            {
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                // Restores the caller's state, including numPer1, numAct and numDec.
                pEstadoOld.CopiarEstado(pEstado);
                if (strError != "")
                {
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaResumenConjuntaC3100@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AG) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(plistaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }

            }

            return (bRetorno);
        }

        /// <summary>
        /// Sets NETACT = NETCON + NETIRR on each activity selected by the caller's state. It then
        /// stores their sum on the taxpayer's THAPF0LQ row, as PPCM1E when non-negative or as its
        /// absolute value in PPCM1G when negative, and runs CalculaI1000 of the compensation
        /// calculator.
        /// </summary>
        public override bool CalculaResumenIndividualC(Generales pParametrosGenerales,
                                        Collection<Dictionary<string, object>[]> pTabla0AE,
                                        Collection<Dictionary<string, object>[]> pTabla0LQ,
                                        Collection<Dictionary<string, object>[]> pTabla0CO,
                                        Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            string strError = "";
            bool bRetorno = false;
            // These error holders are local. Any codes or warnings CalculaI1000 records into them
            // are not returned to this method's caller.
            AvisoError pError = new AvisoError();
            Collection<AvisoError> pAvisos = new Collection<AvisoError>();
            try
            {
                Dictionary<string, object> reg0AEActualizado = new Dictionary<string, object>();
                string strNomTablaReg0AE = "";

                Dictionary<string, object>[] tablActividadesContribuyente = new Dictionary<string, object>[0];
                // Uses pEstado as received, so the caller's nomTabla and keys decide which
                // activities are updated.
                tablActividadesContribuyente = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);

                foreach (Dictionary<string, object> regActividades in tablActividadesContribuyente)
                {
                    strNomTablaReg0AE = "THAPF0AE";
                    // Alias of the current activity dictionary, so NETACT is written into that
                    // activity row.
                    reg0AEActualizado = regActividades;
                    //REND NETO PPAL AE ⇒ NETCON + NETIRR
                    HAPFUtilCalculo.Calcula("NETACT", Convert.ToDecimal(regActividades["NETCON"]) + Convert.ToDecimal(regActividades["NETIRR"]), pParametrosGenerales, strNomTablaReg0AE, reg0AEActualizado);
                }

                //Obtener el registro de liquidación del contribuyente
                Estado pEstadoOld = new Estado();
                // Snapshot, then the state is cleared and rekeyed to the summary row, with numDec
                // taken from the caller's numPer1 as in CalculaResumenIndividualC3100.
                pEstado.CopiarEstado(pEstadoOld);
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                pEstado.numDec = pEstadoOld.numPer1;
                Dictionary<string, object> reg0LQ = new Dictionary<string, object>();
                reg0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<string, object> reg0LQActualizado = reg0LQ;
                string strNomTablaReg0LQ = "THAPF0LQ";
                // Restores the caller's keys so that the NETACT sum below covers the same
                // activities updated in the loop.
                pEstadoOld.CopiarEstado(pEstado);

                //PPCM1E ⇒ SUMATORIO( NETACT )
                HAPFUtilCalculo.Calcula("PPCM1E", HAPFUtilCalculo.Sumatorio(pTabla0AE, pEstado, "NETACT", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, strNomTablaReg0LQ, reg0LQActualizado);

                // Example: NETACT values of 1500 and −4000 sum to −2500, so PPCM1G becomes 2500
                // and PPCM1E is reset to 0. A sum of 0 or more keeps PPCM1E and sets PPCM1G to 0.
                if (Convert.ToDecimal(reg0LQActualizado["PPCM1E"]) < 0)
                {
                    HAPFUtilCalculo.Calcula("PPCM1G", Convert.ToDecimal(reg0LQActualizado["PPCM1E"]) * -1, pParametrosGenerales, strNomTablaReg0LQ, reg0LQActualizado);
                    HAPFUtilCalculo.Calcula("PPCM1E", 0, pParametrosGenerales, strNomTablaReg0LQ, reg0LQActualizado);
                }
                else
                {
                    HAPFUtilCalculo.Calcula("PPCM1G", 0, pParametrosGenerales, strNomTablaReg0LQ, reg0LQActualizado);
                }

                //CALCULO I1000
                bRetorno = WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculaI1000(pParametrosGenerales, pTabla0LQ, pTabla0CO, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                // A false from CalculaI1000 is passed straight back. The finally does not throw in
                // that case because no exception occurred.
                if (!bRetorno)
                    return bRetorno;

                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exV)
            {
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                if (strError != "")
                {
                    // The context dump here covers fewer arguments than in the other methods:
                    // general parameters, the two tables, state and current table.
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaResumenIndividualC@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }
            }

            return (bRetorno);
        }

        /// <summary>
        /// Joint version of the PPCM1E and PPCM1G split. It sums NETACT over the activity rows
        /// matched by numDec 0 and the caller's other keys, writes the result onto the joint
        /// THAPF0LQ row and then runs CalculaI1000. Unlike CalculaResumenIndividualC, it does not
        /// recompute NETACT.
        /// </summary>
        public override bool CalculaResumenConjuntaC(Generales pParametrosGenerales,
                                                    Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                    Collection<Dictionary<string, object>[]> pTabla0AE,
                                                    Collection<Dictionary<string, object>[]> pTabla0CO,
                                                    Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            string strError = "";
            bool bRetorno = false;
            AvisoError pError = new AvisoError();
            Collection<AvisoError> pAvisos = new Collection<AvisoError>();
            try
            {
                Dictionary<string, object> reg0LQActualizado = new Dictionary<string, object>();
                string strNomTablaReg0LQ = "";

                // Key 99 reaches the joint summary row, as in CalculaResumenConjuntaC3100.
                pEstado.numDec = 99;
                strNomTablaReg0LQ = "THAPF0LQ";
                reg0LQActualizado = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                // numDec is cleared for the NETACT sum and stays 0 on return. This method takes no
                // snapshot of pEstado.
                pEstado.numDec = 0;
                HAPFUtilCalculo.Calcula("PPCM1E", HAPFUtilCalculo.Sumatorio(pTabla0AE, pEstado, "NETACT", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, strNomTablaReg0LQ, reg0LQActualizado);                
                // Same sign split as the individual version. For example, a total of −800 stores
                // PPCM1G 800 and PPCM1E 0.
                if (Convert.ToDecimal(reg0LQActualizado["PPCM1E"]) < 0)
                {
                    HAPFUtilCalculo.Calcula("PPCM1G", Convert.ToDecimal(reg0LQActualizado["PPCM1E"]) * -1, pParametrosGenerales, strNomTablaReg0LQ, reg0LQActualizado);
                    HAPFUtilCalculo.Calcula("PPCM1E", 0, pParametrosGenerales, strNomTablaReg0LQ, reg0LQActualizado);
                }
                else
                {
                    HAPFUtilCalculo.Calcula("PPCM1G", 0, pParametrosGenerales, strNomTablaReg0LQ, reg0LQActualizado);
                }

                //CALCULO I1000
                bRetorno = WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculaI1000(pParametrosGenerales, pTabla0LQ, pTabla0CO, pEstado, ref pTablaActual, ref pError, ref pAvisos);

                
                // A false from the compensation step is returned as it is. The locally collected
                // warnings are not passed on to the caller.
                if (!bRetorno)
                    return bRetorno;

                bRetorno = true;
            }
            catch (FaultException<ValidationFault> exV)
            {
                foreach (ValidationDetail validationDetail in exV.Detail.Details)
                    strError = strError + "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> exE)
            {
                strError = "[" + exE.Detail.CodigoError + "] " + exE.Detail.TextoError;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            finally
            {
                if (strError != "")
                {
                    strError = strError + Environment.NewLine + "WHAPF2016LogicaCalculoCActividadesEconomicas.CalculaResumenConjuntaC@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strError));
                }
            }

            return (bRetorno);
        }
    }
}
