using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using FensaFen.Negocio;
using VelreLor.Negocio;
using FensaFen.Utilidades;
using VelreLor.Utilidades;
using FensaFen.Logica;

namespace VelreLor.Logica
{
    /// <summary>
    /// Overrides the abstract base with one contract throughout. A method returns true when its
    /// step completed and false when a rule check or a called step fails. Any caught exception is
    /// rethrown as FaultException&lt;ExceptionFault&gt;. Field values are written with
    /// HAPFUtilCalculo.Calcula, which takes the field name, the value, the table name and the row
    /// dictionary. Later steps read those values back from the same dictionary, so the order of
    /// calls carries the data.
    /// </summary>
    public class WHAPF2017LogicaCalculoCActividadesEconomicas : WHAPFAbsLogicaCalculoCActividadesEconomicas
    {
        /// <summary>
        /// Holds the RENIMP value that CalculaC3000 computes for TIPEST 1, 3, 5 and 6, and
        /// CalculaAjustes reads it. As an instance field it persists between calls and between
        /// activities handled by the same object. The TIPEST 9 path never assigns it.
        /// </summary>
        decimal wrkRENIMP = 0;

        /// <summary>
        /// Drives the per-activity calculation. For every THAPF0AE row selected under pEstado it
        /// sets pEstado.numAct to that activity, runs CalculaC3100 on each THAPF0AG row selected
        /// under that number, and then runs the activity steps chosen by TIPEST. The first step
        /// that returns false ends the whole walk with false and leaves pEstado pointing at the
        /// failing activity. Only success resets numAct to 0.
        /// </summary>
        public override bool CalculaPantallaC1000(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0AG, Collection<Dictionary<string, object>[]> pTabla0AS, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Collects the text of any caught exception. A non-empty value is what makes the
            // finally block throw.
            string cadenaCall = "";
            // Stays false until every activity has been processed, so each early return reports
            // failure.
            bool retorno = false;
            try
            {
                // NumeroRegistrosTabla and TablaSelect choose rows through pEstado, so the table
                // name is set before each lookup.
                pEstado.nomTabla = "THAPF0AE";
                // With no activity rows the loop is skipped and the method still succeeds, only
                // resetting numAct.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual) > 0)
                {
                    Dictionary<string, object>[] regAux = new Dictionary<string, object>[0];
                    //Actividades economicas
                    regAux = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);
                    foreach (Dictionary<string, object> reg0AE in regAux)
                    {

                        // The asset selection below and the Tabla lookup inside CalculaC2000 both
                        // run under this activity number in pEstado.
                        pEstado.numAct = Convert.ToInt16(reg0AE["NUMACT"]);

                        Dictionary<string, object>[] regAuxAG = new Dictionary<string, object>[0];

                        // Switched to the asset table for the selection taken under the current
                        // numAct.
                        pEstado.nomTabla = "THAPF0AG";
                        regAuxAG = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AG, pEstado, ref pTablaActual);

                        // Asset rows are checked, and their gain or loss fields computed, before
                        // the activity totals. This order is needed because CalculaGanPer, inside
                        // CalculaC3000, sums the GANGRA and PERDID values this loop writes.
                        foreach (Dictionary<string, object> reg0AG in regAuxAG)
                        {
                            // CalculaC3100 has already reported the reason through pError and
                            // pAvisos, so only false is passed up and the remaining activities are
                            // not processed.
                            if (!this.CalculaC3100(pParametrosGenerales, reg0AG, ref pError, ref pAvisos))
                                return retorno;
                        }
                        // Restored so that CalculaC2000's Tabla lookup reads from the activity
                        // table again.
                        pEstado.nomTabla = "THAPF0AE";

                        // TIPEST selects the steps. Every branch except 9, including the default,
                        // runs CalculaC2000, CalculaC3000 and CalculaC2100 in that order.
                        Int16 incn01DC = Convert.ToInt16(reg0AE["TIPEST"]);

                        switch (incn01DC)
                        {
                            //EXPLOTADORES AGRICOLAS
                            case 1:

                                // Order matters: CalculaC2000 writes TOTING and TOTGAS, and
                                // CalculaC3000 derives RENORD from them before CalculaC2100 runs.
                                if (!this.CalculaC2000(pParametrosGenerales, pTabla0AE, pTabla0AS, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                // CalculaC3000 receives the row dictionary taken from the
                                // selection and writes its results into that dictionary.
                                if (!this.CalculaC3000(pParametrosGenerales, reg0AE, pTabla0AS, pTabla0AG, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                if (!this.CalculaC2100(pParametrosGenerales, reg0AE, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                break;
                            //EXPLOTADORES MINEROS
                            case 3:

                                if (!this.CalculaC2000(pParametrosGenerales, pTabla0AE, pTabla0AS, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                if (!this.CalculaC3000(pParametrosGenerales, reg0AE, pTabla0AS, pTabla0AG, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                if (!this.CalculaC2100(pParametrosGenerales, reg0AE, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                break;
                            //EMPRESARIOS MERCANTILES
                            case 5:

                                if (!this.CalculaC2000(pParametrosGenerales, pTabla0AE, pTabla0AS, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                if (!this.CalculaC3000(pParametrosGenerales, reg0AE, pTabla0AS, pTabla0AG, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                if (!this.CalculaC2100(pParametrosGenerales, reg0AE, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                break;
                            //COMERCIANTES
                            case 6:

                                if (!this.CalculaC2000(pParametrosGenerales, pTabla0AE, pTabla0AS, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                if (!this.CalculaC3000(pParametrosGenerales, reg0AE, pTabla0AS, pTabla0AG, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                if (!this.CalculaC2100(pParametrosGenerales, reg0AE, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                break;
                            //ACTIVIDAD AGRARIA
                            case 9:

                                // TIPEST 9 skips CalculaC2000. For this type CalculaC3000 builds
                                // TOTING itself and treats VAREXI as a 1 or 0 flag rather than a
                                // stock variation.
                                if (!this.CalculaC3000(pParametrosGenerales, reg0AE, pTabla0AS, pTabla0AG, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                if (!this.CalculaC2100(pParametrosGenerales, reg0AE, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                break;
                            // Unlisted codes take the same three steps. CalculaC3000 has no branch
                            // for them, so it writes nothing for them and still returns true.
                            default:

                                if (!this.CalculaC2000(pParametrosGenerales, pTabla0AE, pTabla0AS, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                if (!this.CalculaC3000(pParametrosGenerales, reg0AE, pTabla0AS, pTabla0AG, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                if (!this.CalculaC2100(pParametrosGenerales, reg0AE, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                                    return retorno;

                                break;
                        }
                    }
                }

                // Reached only on success, so callers then see no activity selected.
                pEstado.numAct = 0;

                retorno = true;
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                // A validation fault can carry several details. They are joined as "[key] message"
                // pairs with no separator between them.
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                // A fault raised deeper down keeps its code and text. The finally block then
                // appends this method's context and rethrows, so the message grows by one layer
                // for each method it passes through.
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                // Empty here means no exception was caught, which includes the early-return paths,
                // so those return normally.
                if (cadenaCall != "")
                {
                    // Appends the method name and a dump of every argument, separated by @, so the
                    // new fault carries the state at the moment of failure.
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaPantallaC1000@@" +
                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AG) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AS) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    // The caught exception is not attached as an inner exception; only its text
                    // survives in the new fault.
                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }

        /// <summary>
        /// Checks that the participation percentages add up. This activity's PORPAR plus the sum of
        /// PORPAR over the THAPF0AS rows selected under pEstado must equal the CIEN constant. For
        /// example, with CIEN at 100, a PORPAR of 60 with AS rows of 25 and 15 passes. A PORPAR of
        /// 60 with a single AS row of 30 totals 90, so the method sets error 8031 and returns
        /// false. pEstado is restored whatever the outcome.
        /// </summary>
        public override bool CalculaC1200(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0AS, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string cadenaCall = "";
            bool retorno = false;

            Estado pEstadoAux = new Estado();
            // Takes a snapshot of the caller's state; the same call with the roles swapped
            // restores it afterwards.
            pEstado.CopiarEstado(pEstadoAux);

            try
            {
                Dictionary<string, object> reg0AE = new Dictionary<string, object>();
                // The activity row is read while pEstado is still as the caller left it, before
                // the table name changes.
                reg0AE = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);

                pEstado.nomTabla = "THAPF0AS";
                decimal aux = HAPFUtilCalculo.Sumatorio(pTabla0AS, pEstado, "PORPAR", pParametrosGenerales, ref pTablaActual);

                // The comparison is on exact decimals, so 99.99 plus 0 fails just as 50 plus 40
                // does.
                if ((Convert.ToDecimal(reg0AE["PORPAR"]) + aux) != pParametrosGenerales.Constantes["CIEN"])
                {
                    // Restored before reporting so that TratamientoErrores and the caller see the
                    // original state; the finally block restores it once more.
                    pEstadoAux.CopiarEstado(pEstado);
                    pError.Codigo = 8031;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return retorno;
                }

                retorno = true;
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                // Runs on every exit, including the early return. It runs before the message is
                // built, so the pEstado dump in a fault shows the restored state.
                pEstadoAux.CopiarEstado(pEstado);

                if (cadenaCall != "")
                {
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaC1200@@" +
                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AS) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }

        /// <summary>
        /// Derives the activity's rent fields from THAPF0AP. It sums VALOR over the rows whose
        /// NUMELE equals the current activity number, writes the total to ARREND, and sets ARRLOC
        /// to "S" when the total is positive and "N" otherwise. For example, with numAct 2 and AP
        /// rows of 300 and 200 for NUMELE 2, ARREND becomes 500 and ARRLOC "S". No matching rows
        /// give 0 and "N".
        /// </summary>
        public override bool CalculaC1300(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0AP, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string cadenaCall = "";
            bool retorno = false;

            Estado pEstadoAux = new Estado();
            pEstado.CopiarEstado(pEstadoAux);

            try
            {
                Dictionary<string, object> reg0AE = new Dictionary<string, object>();
                string cad = "THAPF0AE";

                pEstado.nomTabla = "THAPF0AP";
                // The activity number is moved into numEle and numAct is zeroed before the
                // conditional sum; the condition built below compares NUMELE with this number.
                pEstado.numEle = pEstado.numAct;
                pEstado.numAct = 0;

                FensaFen.Negocio.Condicion Condicion = new FensaFen.Negocio.Condicion();

                Condicion.Campo = "NUMELE";
                Condicion.Relacion = (Int16)HAPFUtilDiccionario.EnumRelacionOperador.equal;
                Condicion.Valor = pEstado.numEle.ToString();

                Collection<FensaFen.Negocio.Condicion> Resultado = new Collection<FensaFen.Negocio.Condicion>();
                Resultado.Add(Condicion);

                // Sums VALOR under the altered pEstado, keeping only the rows that meet the NUMELE
                // condition.
                decimal aux = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, Resultado, pTabla0AP, pEstado, "VALOR", ref pTablaActual);

                // Puts the caller's state back so the activity row is fetched under its own
                // numAct.
                pEstadoAux.CopiarEstado(pEstado);
                pEstado.nomTabla = "THAPF0AE";
                Dictionary<string, object> auxAE = new Dictionary<string, object>();

                auxAE = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);
                // If no activity row comes back, neither field is written, yet the method still
                // returns true.
                if (auxAE.Count > 0)
                {
                    reg0AE = auxAE;
                    HAPFUtilCalculo.Calcula("ARREND", aux, pParametrosGenerales, cad, reg0AE);

                    // A negative total also yields "N".
                    if (aux > 0)
                        HAPFUtilCalculo.Calcula("ARRLOC", "S", pParametrosGenerales, cad, reg0AE);
                    else
                        HAPFUtilCalculo.Calcula("ARRLOC", "N", pParametrosGenerales, cad, reg0AE);
                }

                retorno = true;
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                // Restores the caller's state on every exit, undoing the numEle and numAct changes
                // made for the sum.
                pEstadoAux.CopiarEstado(pEstado);

                if (cadenaCall != "")
                {
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaC1200@@" +
                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AP) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }

        /// <summary>
        /// Computes the stock variation and the income and expense totals of the current activity
        /// row, which it fetches from pTabla0AE through pEstado. VAREXI is EXIFIN minus EXIINI. A
        /// positive variation is added to TOTING; a negative one is added to TOTGAS with its sign
        /// flipped. For example, EXIINI 1000 and EXIFIN 1500 give VAREXI 500, so TOTING = VENTAS +
        /// SUBVEN + OTRING + 500. EXIINI 1500 and EXIFIN 1000 give VAREXI −500, which puts 500 more
        /// into TOTGAS.
        /// </summary>
        public override bool CalculaC2000(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0AS, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string cadenaCall = "";
            bool retorno = false;

            Estado pEstadoAux = new Estado();
            pEstado.CopiarEstado(pEstadoAux);

            try
            {
                Dictionary<string, object> reg0AE = new Dictionary<string, object>();
                reg0AE = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);

                // Refers to the same dictionary as reg0AE, so values Calcula writes through
                // reg0AEAux are read back through reg0AE on the following lines.
                Dictionary<string, object> reg0AEAux = reg0AE;
                string cad = "THAPF0AE";

                HAPFUtilCalculo.Calcula("VAREXI", Convert.ToDecimal(reg0AE["EXIFIN"]) - Convert.ToDecimal(reg0AE["EXIINI"]), pParametrosGenerales, cad, reg0AEAux);

                // Reads back the VAREXI just written. A variation of exactly 0 takes the else
                // branches and adds nothing to either side.
                if (Convert.ToDecimal(reg0AE["VAREXI"]) > 0)
                    HAPFUtilCalculo.Calcula("TOTING", Convert.ToDecimal(reg0AE["VENTAS"]) + Convert.ToDecimal(reg0AE["SUBVEN"]) + Convert.ToDecimal(reg0AE["OTRING"]) + Convert.ToDecimal(reg0AE["VAREXI"]), pParametrosGenerales, cad, reg0AEAux);
                else
                    HAPFUtilCalculo.Calcula("TOTING", Convert.ToDecimal(reg0AE["VENTAS"]) + Convert.ToDecimal(reg0AE["SUBVEN"]) + Convert.ToDecimal(reg0AE["OTRING"]), pParametrosGenerales, cad, reg0AEAux);

                // Both TOTGAS branches sum the same eighteen expense fields, including the ARREND
                // that CalculaC1300 writes. They differ only in whether VAREXI × −1 is added.
                if (Convert.ToDecimal(reg0AE["VAREXI"]) > 0)
                    HAPFUtilCalculo.Calcula("TOTGAS", Convert.ToDecimal(reg0AE["COMPRA"]) + Convert.ToDecimal(reg0AE["ARREND"]) + Convert.ToDecimal(reg0AE["REPARA"]) + Convert.ToDecimal(reg0AE["PRISEG"]) + Convert.ToDecimal(reg0AE["SEREXT"]) + Convert.ToDecimal(reg0AE["TRIBNE"]) + Convert.ToDecimal(reg0AE["SUELDO"]) + Convert.ToDecimal(reg0AE["INDEMN"]) + Convert.ToDecimal(reg0AE["COTSST"]) + Convert.ToDecimal(reg0AE["COTSSA"]) + Convert.ToDecimal(reg0AE["APOMPS"]) + Convert.ToDecimal(reg0AE["OTRGPE"]) + Convert.ToDecimal(reg0AE["OTRGGE"]) + Convert.ToDecimal(reg0AE["GASFIN"]) + Convert.ToDecimal(reg0AE["DOTAMO"]) + Convert.ToDecimal(reg0AE["DOTPRO"]) + Convert.ToDecimal(reg0AE["CUOCOL"]) + Convert.ToDecimal(reg0AE["RENDI1"]), pParametrosGenerales, cad, reg0AEAux);
                else
                    HAPFUtilCalculo.Calcula("TOTGAS", Convert.ToDecimal(reg0AE["COMPRA"]) + Convert.ToDecimal(reg0AE["VAREXI"]) * -1 + Convert.ToDecimal(reg0AE["ARREND"]) + Convert.ToDecimal(reg0AE["REPARA"]) + Convert.ToDecimal(reg0AE["PRISEG"]) + Convert.ToDecimal(reg0AE["SEREXT"]) + Convert.ToDecimal(reg0AE["TRIBNE"]) + Convert.ToDecimal(reg0AE["SUELDO"]) + Convert.ToDecimal(reg0AE["INDEMN"]) + Convert.ToDecimal(reg0AE["COTSST"]) + Convert.ToDecimal(reg0AE["COTSSA"]) + Convert.ToDecimal(reg0AE["APOMPS"]) + Convert.ToDecimal(reg0AE["OTRGPE"]) + Convert.ToDecimal(reg0AE["OTRGGE"]) + Convert.ToDecimal(reg0AE["GASFIN"]) + Convert.ToDecimal(reg0AE["DOTAMO"]) + Convert.ToDecimal(reg0AE["DOTPRO"]) + Convert.ToDecimal(reg0AE["CUOCOL"]) + Convert.ToDecimal(reg0AE["RENDI1"]), pParametrosGenerales, cad, reg0AEAux);

                retorno = true;
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                pEstadoAux.CopiarEstado(pEstado);

                if (cadenaCall != "")
                {
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaC2000@@" +
                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AS) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }

        /// <summary>
        /// Computes the NETIRR field of one activity row from NETMY2 and NETMY5. Each is scaled by
        /// its own constant percentage (POR_TEMPORAL_70 or POR_TEMPORAL_60, over CIEN) and by the
        /// activity's share PORPAR/CIEN, giving IMPMY2 and IMPMY5. When CTRAR1 is "S", both are
        /// further multiplied by (CIEN − PORRED_ART_25_5_NF)/CIEN to give MODUL1 and UNIDA1;
        /// otherwise they are copied unchanged. NETIRR is the sum of MODUL1 and UNIDA1. The method
        /// works only on the passed row and leaves pEstado alone.
        /// </summary>
        public override bool CalculaC2100(Generales pParametrosGenerales, Dictionary<string, object> pReg0AE, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string cadenaCall = "";
            bool retorno = false;

            try
            {
                Dictionary<string, object> reg0AE = pReg0AE;
                string cad = "THAPF0AE";

                // Example with CIEN at 100: NETMY2 1000 and PORPAR 50 give IMPMY2 = 1000 ×
                // POR_TEMPORAL_70 / 100 × 0.5.
                HAPFUtilCalculo.Calcula("IMPMY2", Convert.ToDecimal(pReg0AE["NETMY2"]) * pParametrosGenerales.Constantes["POR_TEMPORAL_70"] / pParametrosGenerales.Constantes["CIEN"] * (Convert.ToDecimal(pReg0AE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, cad, reg0AE);
                HAPFUtilCalculo.Calcula("IMPMY5", Convert.ToDecimal(pReg0AE["NETMY5"]) * pParametrosGenerales.Constantes["POR_TEMPORAL_60"] / pParametrosGenerales.Constantes["CIEN"] * (Convert.ToDecimal(pReg0AE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, cad, reg0AE);

                // Any CTRAR1 value other than exactly "S" takes the unreduced path. CalculaAjustes
                // applies the same test and the same factor to SUMMOD.
                if (Convert.ToString(pReg0AE["CTRAR1"]) == "S")
                {
                    HAPFUtilCalculo.Calcula("MODUL1", Convert.ToDecimal(pReg0AE["IMPMY2"]) * ((pParametrosGenerales.Constantes["CIEN"] - pParametrosGenerales.Constantes["PORRED_ART_25_5_NF"]) / pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, cad, reg0AE);
                    HAPFUtilCalculo.Calcula("UNIDA1", Convert.ToDecimal(pReg0AE["IMPMY5"]) * ((pParametrosGenerales.Constantes["CIEN"] - pParametrosGenerales.Constantes["PORRED_ART_25_5_NF"]) / pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, cad, reg0AE);
                }
                else
                {
                    HAPFUtilCalculo.Calcula("MODUL1", Convert.ToDecimal(pReg0AE["IMPMY2"]), pParametrosGenerales, cad, reg0AE);
                    HAPFUtilCalculo.Calcula("UNIDA1", Convert.ToDecimal(pReg0AE["IMPMY5"]), pParametrosGenerales, cad, reg0AE);
                }

                // CalculaResumenIndividualC later adds this NETIRR to NETCON to form NETACT.
                HAPFUtilCalculo.Calcula("NETIRR", Convert.ToDecimal(pReg0AE["MODUL1"]) + Convert.ToDecimal(pReg0AE["UNIDA1"]), pParametrosGenerales, cad, reg0AE);

                retorno = true;
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                if (cadenaCall != "")
                {
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaC2100@@" +
                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pReg0AE) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }

        /// <summary>
        /// Computes the net result of one activity row and the figures that follow from it,
        /// branching on TIPEST. For types 1, 3, 5 and 6 it starts from the TOTING − TOTGAS that
        /// CalculaC2000 wrote; for type 9 it builds the income itself and deducts a flat share of
        /// it. Both paths then call CalculaGanPer, derive RENACT and RENIMP, call CalculaAjustes
        /// and apportion withholdings into RETPAG. Any other TIPEST leaves the row untouched. The
        /// boolean results of CalculaGanPer and CalculaAjustes are ignored, so only exceptions from
        /// them stop this method.
        /// </summary>
        public override bool CalculaC3000(Generales pParametrosGenerales, Dictionary<string, object> pReg0AE, Collection<Dictionary<string, object>[]> pTabla0AS, Collection<Dictionary<string, object>[]> pTabla0AG, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string cadenaCall = "";
            bool retorno = false;

            try
            {
                Dictionary<string, object> reg0AE = pReg0AE;
                string cad = "THAPF0AE";

                switch (Convert.ToInt16(pReg0AE["TIPEST"]))
                {
                    //EXPLOTADORES AGRICOLAS
                    //EXPLOTADORES MINEROS
                    //COMERCIANTES
                    //EMPRESARIOS MERCANTILES
                    case 1:
                    case 3:
                    case 5:
                    case 6:

                        // RENORD can be negative, and the branches below depend on its sign.
                        HAPFUtilCalculo.Calcula("RENORD", Convert.ToDecimal(pReg0AE["TOTING"]) - Convert.ToDecimal(pReg0AE["TOTGAS"]), pParametrosGenerales, cad, reg0AE);

                        // TIPEST 1 gets no OTRGAS deduction, so its DIFER2 is 0 and RENACT below
                        // reduces to RENORD + GANPER + PRESIT.
                        if ((Convert.ToInt16(pReg0AE["TIPEST"]) == 1) /*EXPLOTADORES AGRICOLAS*/)
                        {
                            HAPFUtilCalculo.Calcula("OTRGAS", 0, pParametrosGenerales, cad, reg0AE);
                            HAPFUtilCalculo.Calcula("DIFER2", 0, pParametrosGenerales, cad, reg0AE);
                        }
                        else
                        {
                            //Incluido Comercio Electronico
                            if (Convert.ToDecimal(pReg0AE["RENORD"]) > 0)
                            {
                                // True for TIPEST 5 or 6, and for TIPEST 3 with ACTIVI 6. TIPEST 3
                                // with any other ACTIVI goes to the else branch and gets the
                                // PORGAS_EDSG rate.
                                if (!((Convert.ToInt16(pReg0AE["TIPEST"]) != 5) && (Convert.ToInt16(pReg0AE["TIPEST"]) != 6))//EMPRESARIOS MERCANTILES || COMERCIANTES
                                    || ((Convert.ToInt16(pReg0AE["TIPEST"]) == 3) && (Convert.ToInt16(pReg0AE["ACTIVI"]) == 6))//COMERCIO ELECTRONICO
                                    )
                                {
                                    // BIENDE 1 uses the PORGAS_EDSG rate for every type, while
                                    // BIENDE 2 picks a rate by type. Any other BIENDE writes no
                                    // OTRGAS on this path, so the row keeps whatever OTRGAS it
                                    // already held.
                                    if (Convert.ToInt16(pReg0AE["BIENDE"]) == 1) //TODOS
                                        HAPFUtilCalculo.Calcula("OTRGAS", Convert.ToDecimal(pReg0AE["RENORD"]) * pParametrosGenerales.Constantes["PORGAS_EDSG"] / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, cad, reg0AE);
                                    else if (Convert.ToInt16(pReg0AE["BIENDE"]) == 2) //COMERCIO
                                    {
                                        // Example: RENORD 10000 with a rate whose ratio to CIEN is
                                        // 0.05 gives OTRGAS 500, and DIFER2 below becomes 9500.
                                        if (Convert.ToInt16(pReg0AE["TIPEST"]) == 5)//EMPRESARIOS MERCANTILES
                                            HAPFUtilCalculo.Calcula("OTRGAS", Convert.ToDecimal(pReg0AE["RENORD"]) * pParametrosGenerales.Constantes["PORGAS_EDS4251"] / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, cad, reg0AE);
                                        else if (Convert.ToInt16(pReg0AE["TIPEST"]) == 6)//COMERCIANTES
                                            HAPFUtilCalculo.Calcula("OTRGAS", Convert.ToDecimal(pReg0AE["RENORD"]) * pParametrosGenerales.Constantes["PORGAS_EDSAGR"] / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, cad, reg0AE);
                                        else if ((Convert.ToInt16(pReg0AE["TIPEST"]) == 3) && (Convert.ToInt16(pReg0AE["ACTIVI"]) == 6))//COMERCIO ELECTRONICO
                                            HAPFUtilCalculo.Calcula("OTRGAS", Convert.ToDecimal(pReg0AE["RENORD"]) * pParametrosGenerales.Constantes["PORGAS_EDSTM"] / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, cad, reg0AE);
                                    }
                                }
                                else
                                    HAPFUtilCalculo.Calcula("OTRGAS", Convert.ToDecimal(pReg0AE["RENORD"]) * pParametrosGenerales.Constantes["PORGAS_EDSG"] / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, cad, reg0AE);
                            }
                            // A zero or negative RENORD gets no deduction.
                            if (Convert.ToDecimal(pReg0AE["RENORD"]) <= 0)
                                HAPFUtilCalculo.Calcula("OTRGAS", 0, pParametrosGenerales, cad, reg0AE);

                            HAPFUtilCalculo.Calcula("DIFER2", Convert.ToDecimal(pReg0AE["RENORD"]) - Convert.ToDecimal(pReg0AE["OTRGAS"]), pParametrosGenerales, cad, reg0AE);
                        }
                        //REGLA 14.2.2 INSTRUCCIONES: HOJA PENUMBRA
                        this.CalculaGanPer(pParametrosGenerales, pReg0AE, pTabla0AG, pEstado, ref pTablaActual, ref pError, ref pAvisos);

                        //REGLA 14.2.3
                        //CALCULO RENIMP
                        HAPFUtilCalculo.Calcula("RENACT", Convert.ToDecimal(pReg0AE["RENORD"]) - Convert.ToDecimal(pReg0AE["OTRGAS"]) + Convert.ToDecimal(pReg0AE["GANPER"]) + Convert.ToDecimal(pReg0AE["PRESIT"]), pParametrosGenerales, cad, reg0AE);
                        // RENACT is the net result after OTRGAS plus GANPER and PRESIT, and RENIMP
                        // is this activity's share of it. Example with CIEN at 100: RENORD 10000,
                        // OTRGAS 500, GANPER 1100 and PRESIT 0 give RENACT 10600, and PORPAR 50
                        // gives RENIMP 5300. The value is kept in wrkRENIMP before CalculaAjustes
                        // runs.
                        wrkRENIMP = Convert.ToDecimal(pReg0AE["RENACT"]) * Convert.ToDecimal(pReg0AE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"];
                        HAPFUtilCalculo.Calcula("RENIMP", wrkRENIMP, pParametrosGenerales, cad, reg0AE);
                        //CALCULO AJUSTE
                        this.CalculaAjustes(pParametrosGenerales, pReg0AE, pTabla0AS, pEstado, ref pTablaActual, ref pError, ref pAvisos);

                        //CALCULO RETENCION PAGO A CUENTA
                        if (!((Convert.ToInt16(pReg0AE["ACTIVI"]) == 1 /*AGRICOLA*/) && (HAPFLogicaFunciones.RetencionesActivas(Convert.ToInt32(pReg0AE["NUMEPI"]), Convert.ToInt16(pReg0AE["NUMSEC"]), pParametrosGenerales.TipoEntrada)) && (Convert.ToDecimal(pReg0AE["PRESIT"]) == 0))
                            &&
                            (!((Convert.ToInt16(pReg0AE["ACTIVI"]) == 2 /*MINAS*/) || (Convert.ToInt16(pReg0AE["ACTIVI"]) == 3 /*MADERAS*/) || (Convert.ToInt16(pReg0AE["ACTIVI"]) == 4 /*PESCA*/) || (Convert.ToInt16(pReg0AE["ACTIVI"]) == 6 /*COMERCIO ELECTRONICO*/))))
                        {
                            // Reached unless the activity is ACTIVI 1 with active withholdings and
                            // a PRESIT of 0, or is ACTIVI 2, 3, 4 or 6; in those cases RETPAG is
                            // set to 0. Inside, only a partial share (PORPAR neither CIEN nor 0)
                            // writes RETPAG. A PORPAR equal to CIEN or 0 leaves RETPAG as it was.
                            if ((Convert.ToDecimal(pReg0AE["PORPAR"]) != pParametrosGenerales.Constantes["CIEN"]) && (Convert.ToDecimal(pReg0AE["PORPAR"]) != 0))
                            {
                                Collection<FensaFen.Negocio.Condicion> listCondKG6TD1 = new Collection<FensaFen.Negocio.Condicion>();
                                FensaFen.Negocio.Condicion CondicionLSKG2JG = new FensaFen.Negocio.Condicion();

                                CondicionLSKG2JG.Campo = "TIPO";
                                CondicionLSKG2JG.Relacion = (Int16)HAPFUtilDiccionario.EnumRelacionOperador.equal;
                                CondicionLSKG2JG.Valor = Convert.ToString((Int16)HAPFUtilDiccionario.EnumCodigosReferenciasAjustes.ajusteIRPF);

                                listCondKG6TD1.Add(CondicionLSKG2JG);

                                // Sums PORPAR over the THAPF0AS rows whose TIPO is ajusteIRPF.
                                decimal PORPARAux = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, listCondKG6TD1, pTabla0AS, pEstado, "PORPAR", ref pTablaActual);
                                // Splits TOTRET by this activity's share of the combined
                                // percentage. Example: PORPAR 40 with matching rows totalling 60
                                // gives a share of 40/100, so TOTRET 1000 becomes RETPAG 400.
                                HAPFUtilCalculo.Calcula("RETPAG", Convert.ToDecimal(pReg0AE["PORPAR"]) / (PORPARAux + Convert.ToDecimal(pReg0AE["PORPAR"])) * Convert.ToDecimal(pReg0AE["TOTRET"]), pParametrosGenerales, cad, reg0AE);
                            }
                        }
                        else HAPFUtilCalculo.Calcula("RETPAG", 0, pParametrosGenerales, cad, reg0AE);


                        break;
                    // CalculaC2000 did not run for this type, so TOTING is built here with no
                    // stock variation.
                    case 9:

                        HAPFUtilCalculo.Calcula("TOTING", Convert.ToDecimal(pReg0AE["VENTAS"]) + Convert.ToDecimal(pReg0AE["SUBVEN"]) + Convert.ToDecimal(pReg0AE["OTRING"]), pParametrosGenerales, cad, reg0AE);

                        // Here VAREXI is a flag. A value of 1 applies PORGAS_SI and 0 applies
                        // PORGAS_NO, each multiplied straight into TOTING with no division by
                        // CIEN. Any other value writes nothing and leaves OTRGAS as it was.
                        if (Convert.ToDecimal(pReg0AE["VAREXI"]) == 1/*SI*/) HAPFUtilCalculo.Calcula("OTRGAS", pParametrosGenerales.Constantes["PORGAS_SI"] * Convert.ToDecimal(pReg0AE["TOTING"]), pParametrosGenerales, cad, reg0AE);
                        else if (Convert.ToDecimal(pReg0AE["VAREXI"]) == 0/*NO*/) HAPFUtilCalculo.Calcula("OTRGAS", pParametrosGenerales.Constantes["PORGAS_NO"] * Convert.ToDecimal(pReg0AE["TOTING"]), pParametrosGenerales, cad, reg0AE);

                        // Example: TOTING 20000 and OTRGAS 2000 give RENORD 18000.
                        HAPFUtilCalculo.Calcula("RENORD", Convert.ToDecimal(pReg0AE["TOTING"]) - Convert.ToDecimal(pReg0AE["OTRGAS"]), pParametrosGenerales, cad, reg0AE);

                        //REGLA 14.3.2
                        HAPFUtilCalculo.Calcula("DIFER2", Convert.ToDecimal(pReg0AE["RENORD"]) * Convert.ToDecimal(pReg0AE["COMPRA"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, cad, reg0AE);

                        //REGLA 14.3.3
                        this.CalculaGanPer(pParametrosGenerales, pReg0AE, pTabla0AG, pEstado, ref pTablaActual, ref pError, ref pAvisos);

                        // Unlike the other types, RENACT starts from DIFER2, which is RENORD ×
                        // COMPRA / CIEN, so COMPRA acts as a percentage here. With CIEN at 100,
                        // RENORD 18000 and COMPRA 50 give DIFER2 9000, and with GANPER and PRESIT
                        // at 0, RENACT is 9000.
                        HAPFUtilCalculo.Calcula("RENACT", Convert.ToDecimal(pReg0AE["DIFER2"]) + Convert.ToDecimal(pReg0AE["GANPER"]) + Convert.ToDecimal(pReg0AE["PRESIT"]), pParametrosGenerales, cad, reg0AE);
                        // wrkRENIMP is not updated on this path.
                        HAPFUtilCalculo.Calcula("RENIMP", Convert.ToDecimal(pReg0AE["RENACT"]) * Convert.ToDecimal(pReg0AE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, cad, reg0AE);
                        //REGLA 14.3.3
                        this.CalculaAjustes(pParametrosGenerales, pReg0AE, pTabla0AS, pEstado, ref pTablaActual, ref pError, ref pAvisos);

                        // This path has no activity or withholding test. Any partial PORPAR gets
                        // its share of TOTRET, and a PORPAR of CIEN or 0 leaves RETPAG untouched.
                        if (Convert.ToDecimal(pReg0AE["PORPAR"]) != pParametrosGenerales.Constantes["CIEN"] && Convert.ToDecimal(pReg0AE["PORPAR"]) != 0)
                        {
                            Collection<FensaFen.Negocio.Condicion> listCondKG6TD1 = new Collection<FensaFen.Negocio.Condicion>();
                            FensaFen.Negocio.Condicion CondicionLSKG2JG = new FensaFen.Negocio.Condicion();

                            CondicionLSKG2JG.Campo = "TIPO";
                            CondicionLSKG2JG.Relacion = (Int16)HAPFUtilDiccionario.EnumRelacionOperador.equal;
                            CondicionLSKG2JG.Valor = Convert.ToString((Int16)HAPFUtilDiccionario.EnumCodigosReferenciasAjustes.ajusteIRPF);

                            listCondKG6TD1.Add(CondicionLSKG2JG);

                            decimal PORPARAux = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, listCondKG6TD1, pTabla0AS, pEstado, "PORPAR", ref pTablaActual);
                            HAPFUtilCalculo.Calcula("RETPAG", Convert.ToDecimal(pReg0AE["PORPAR"]) / (PORPARAux + Convert.ToDecimal(pReg0AE["PORPAR"])) * Convert.ToDecimal(pReg0AE["TOTRET"]), pParametrosGenerales, cad, reg0AE);
                        }

                        break;
                }

                // Also reached for TIPEST values that have no case.
                retorno = true;
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                if (cadenaCall != "")
                {
                    // This dump starts with the row and does not include pParametrosGenerales.
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaC3000@@" +
                                    HAPFUtilTratamientoErrores.Error(pReg0AE) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AS) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AG) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }

        /// <summary>
        /// Validates one asset-disposal row and computes its gain or loss in stages. It stops at
        /// the first failed rule, returning false with a single reported error code. NETOAB is
        /// ADQUIA − AMORTB. A sale value VALTRA at or below NETOAB gives PERDID; a value above it
        /// gives GANANC. DEPREC and then GANEXE are taken off the gain to reach GANCOR and GANGRA.
        /// Example: ADQUIA 10000, AMORTB 4000, VALTRA 9000, DEPREC 500 and GANEXE 1000 give NETOAB
        /// 6000, GANANC 3000, GANCOR 2500 and GANGRA 1500.
        /// </summary>
        public override bool CalculaC3100(Generales pParametrosGenerales, Dictionary<string, object> pReg0AG, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string cadenaCall = "";
            bool retorno = false;

            try
            {
                Dictionary<string, object> reg0AG = pReg0AG;
                string cad = "THAPF0AG";

                // The date checks run first, so a row that fails them gets none of its derived
                // fields written by this call.
                if (Convert.ToDateTime(pReg0AG["FECTRA"]) < Convert.ToDateTime(pReg0AG["FECADQ"]))
                {
                    pError.Codigo = 8002;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return retorno;
                }
                // Only disposals dated in the year held by HAPFDeclaraciones.AnnyoActual are
                // accepted.
                if (Convert.ToDateTime(pReg0AG["FECTRA"]).Year != HAPFDeclaraciones.AnnyoActual)
                {
                    pError.Codigo = 8001;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return retorno;
                }
                // Keeps NETOAB from going negative.
                if (Convert.ToDecimal(pReg0AG["AMORTB"]) > Convert.ToDecimal(pReg0AG["ADQUIA"]))
                {
                    pError.Codigo = 8035;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return retorno;
                }

                HAPFUtilCalculo.Calcula("NETOAB", Convert.ToDecimal(pReg0AG["ADQUIA"]) - Convert.ToDecimal(pReg0AG["AMORTB"]), pParametrosGenerales, cad, reg0AG);

                // Equal values count as a loss of 0 with no gain.
                if (Convert.ToDecimal(pReg0AG["NETOAB"]) >= Convert.ToDecimal(pReg0AG["VALTRA"]))
                {
                    HAPFUtilCalculo.Calcula("PERDID", Convert.ToDecimal(pReg0AG["NETOAB"]) - Convert.ToDecimal(pReg0AG["VALTRA"]), pParametrosGenerales, cad, reg0AG);
                    HAPFUtilCalculo.Calcula("GANANC", 0, pParametrosGenerales, cad, reg0AG);
                }
                else
                {
                    HAPFUtilCalculo.Calcula("PERDID", 0, pParametrosGenerales, cad, reg0AG);
                    HAPFUtilCalculo.Calcula("GANANC", Convert.ToDecimal(pReg0AG["VALTRA"]) - Convert.ToDecimal(pReg0AG["NETOAB"]), pParametrosGenerales, cad, reg0AG);
                }

                // On a loss GANANC is 0, so any positive DEPREC fails here.
                if (Convert.ToDecimal(pReg0AG["DEPREC"]) > Convert.ToDecimal(pReg0AG["GANANC"]))
                {
                    pError.Codigo = 8036;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return retorno;
                }
                HAPFUtilCalculo.Calcula("GANCOR", Convert.ToDecimal(pReg0AG["GANANC"]) - Convert.ToDecimal(pReg0AG["DEPREC"]), pParametrosGenerales, cad, reg0AG);

                // A failure here leaves NETOAB, PERDID, GANANC and GANCOR already written to the
                // row.
                if (Convert.ToDecimal(pReg0AG["GANEXE"]) > Convert.ToDecimal(pReg0AG["GANCOR"]))
                {
                    pError.Codigo = 8037;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return retorno;
                }
                HAPFUtilCalculo.Calcula("GANGRA", Convert.ToDecimal(pReg0AG["GANCOR"]) - Convert.ToDecimal(pReg0AG["GANEXE"]), pParametrosGenerales, cad, reg0AG);

                retorno = true;
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                if (cadenaCall != "")
                {
                    // Only the row and the error holders go into the dump, since this method
                    // receives no state or tables.
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaC3100@@" +
                                    HAPFUtilTratamientoErrores.Error(pReg0AG) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }

        public override bool CalculaC5000(Generales pParametrosGenerales, Dictionary<string, object> pReg0AE, Collection<Dictionary<string, object>[]> pTabla0AG, Collection<Dictionary<string, object>[]> pTabla0AS, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            return true;
        }

        /// <summary>
        /// Writes GANPER on the activity row as the sum of GANGRA minus the sum of PERDID over the
        /// THAPF0AG rows selected under pEstado. When called from CalculaC3000 it relies on
        /// CalculaC3100 having filled those fields and on pEstado still holding the activity.
        /// Example: gains of 1500 and 0 with losses of 0 and 400 give GANPER 1100; the result can
        /// be negative.
        /// </summary>
        public override bool CalculaGanPer(Generales pParametrosGenerales, Dictionary<string, object> pReg0AE, Collection<Dictionary<string, object>[]> pTabla0AG, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string cadenaCall = "";
            bool retorno = false;

            try
            {
                Dictionary<string, object> reg0AE = pReg0AE;
                string cad = "THAPF0AE";

                HAPFUtilCalculo.Calcula("GANPER",
                        HAPFUtilCalculo.Sumatorio(pTabla0AG, pEstado, "GANGRA", pParametrosGenerales, ref pTablaActual)
                        - HAPFUtilCalculo.Sumatorio(pTabla0AG, pEstado, "PERDID", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, cad, reg0AE);

                retorno = true;
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                if (cadenaCall != "")
                {
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaGanPer@@" +
                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pReg0AE) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AG) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }

        /// <summary>
        /// Derives the adjustment, SUMMOD and the split of NETCON for one activity row. When PORPAR
        /// equals CIEN, or when the THAPF0AS rows of TIPO ajusteBase sum to zero PORPAR, AJUSTE and
        /// ATRSOC are 0 and SUMMOD equals RENIMP. Otherwise AJUSTE adds up each participation's
        /// excess over its CAPAPO, weighted by this activity's share against the ajusteIRPF rows,
        /// and SUMMOD = RENIMP + AJUSTE. Finally CTRAR1 and the sign of SUMMOD decide NETCON,
        /// RCOESP, RCOGEN and RCOTEM. The method reads RENIMP and RENACT, so it must run after
        /// CalculaC3000 computes them.
        /// </summary>
        public override bool CalculaAjustes(Generales pParametrosGenerales, Dictionary<string, object> pReg0AE, Collection<Dictionary<string, object>[]> pTabla0AS, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string cadenaCall = "";
            bool retorno = false;

            try
            {
                Dictionary<string, object> reg0AE = pReg0AE;
                string cad = "THAPF0AE";

                decimal aux7K5579 = 0;

                //Calculo del ajuste por parcipacion en entidad

                if (Convert.ToDecimal(pReg0AE["PORPAR"]) == pParametrosGenerales.Constantes["CIEN"])
                {
                    //INDIVIDUAL

                    HAPFUtilCalculo.Calcula("AJUSTE", 0, pParametrosGenerales, cad, reg0AE);
                    HAPFUtilCalculo.Calcula("SUMMOD", Convert.ToDecimal(pReg0AE["RENIMP"]), pParametrosGenerales, cad, reg0AE);
                    aux7K5579 = wrkRENIMP;
                    HAPFUtilCalculo.Calcula("ATRSOC", 0, pParametrosGenerales, cad, reg0AE);
                }
                else
                {
                    Collection<FensaFen.Negocio.Condicion> listCondKG6TD1 = new Collection<FensaFen.Negocio.Condicion>();
                    FensaFen.Negocio.Condicion CondicionLSKG2JG = new FensaFen.Negocio.Condicion();

                    CondicionLSKG2JG.Campo = "TIPO";
                    CondicionLSKG2JG.Relacion = (Int16)HAPFUtilDiccionario.EnumRelacionOperador.equal;
                    CondicionLSKG2JG.Valor = Convert.ToString((Int16)HAPFUtilDiccionario.EnumCodigosReferenciasAjustes.ajusteIRPF);

                    listCondKG6TD1.Add(CondicionLSKG2JG);

                    Collection<FensaFen.Negocio.Condicion> listCondRE2VFC = new Collection<FensaFen.Negocio.Condicion>();
                    FensaFen.Negocio.Condicion CondicionLRR97VF = new FensaFen.Negocio.Condicion();

                    CondicionLRR97VF.Campo = "TIPO";
                    CondicionLRR97VF.Relacion = (Int16)HAPFUtilDiccionario.EnumRelacionOperador.equal;
                    CondicionLRR97VF.Valor = Convert.ToString((Int16)HAPFUtilDiccionario.EnumCodigosReferenciasAjustes.ajusteBase);

                    listCondRE2VFC.Add(CondicionLRR97VF);

                    // Two filters are used. The ajusteBase rows give PORPARAux, and the ajusteIRPF
                    // rows give PORRCM, which serves as the divisor share in the loop below.
                    decimal PORPARAux = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, listCondRE2VFC, pTabla0AS, pEstado, "PORPAR", ref pTablaActual);
                    decimal CAPAPO = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, listCondRE2VFC, pTabla0AS, pEstado, "CAPAPO", ref pTablaActual);
                    decimal PORRCM = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, listCondKG6TD1, pTabla0AS, pEstado, "PORPAR", ref pTablaActual);

                    // A sum of exactly 0, from no ajusteBase rows or from rows whose PORPAR adds
                    // to 0, means no adjustment.
                    if (PORPARAux == 0)
                    {
                        //TODAS LAS ENTIDADES DECLARAN "IGUAL"

                        HAPFUtilCalculo.Calcula("AJUSTE", 0, pParametrosGenerales, cad, reg0AE);
                        HAPFUtilCalculo.Calcula("ATRSOC", 0, pParametrosGenerales, cad, reg0AE);
                        HAPFUtilCalculo.Calcula("SUMMOD", Convert.ToDecimal(pReg0AE["RENIMP"]), pParametrosGenerales, cad, reg0AE);
                        aux7K5579 = wrkRENIMP;
                    }
                    else
                    {
                        HAPFUtilCalculo.Calcula("ATRSOC", 0, pParametrosGenerales, cad, reg0AE);

                        Estado pEstadoAux = new Estado();
                        pEstado.CopiarEstado(pEstadoAux);
                        // The row selection runs with pEstado.tipo at 2, and the saved state is
                        // put back right after the loop.
                        pEstado.tipo = 2;
                        Dictionary<string, object>[] reg0AS = new Dictionary<string, object>[0];
                        reg0AS = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AS, pEstado, ref pTablaActual);
                        decimal auxP = 0;
                        decimal aux2 = 0;
                        foreach (Dictionary<string, object> reg0ASr in reg0AS)
                        {
                            // Example with CIEN at 100: RENACT 20000, a row PORPAR of 30 and a
                            // CAPAPO of 1000 give 6000 − 1000 = 5000. With an activity PORPAR of
                            // 40 and a PORRCM of 60, that row adds 5000 × 40/100 = 2000. A row
                            // whose share falls below its CAPAPO adds 0.
                            decimal aux = Convert.ToDecimal(reg0ASr["PORPAR"]) * Convert.ToDecimal(pReg0AE["RENACT"]) / pParametrosGenerales.Constantes["CIEN"] - Convert.ToDecimal(reg0ASr["CAPAPO"]);
                            if (aux < 0)
                                aux2 = 0;
                            else
                                aux2 = aux * (Convert.ToDecimal(pReg0AE["PORPAR"]) / (Convert.ToDecimal(pReg0AE["PORPAR"]) + PORRCM));

                            auxP += aux2;
                        }

                        pEstadoAux.CopiarEstado(pEstado);

                        HAPFUtilCalculo.Calcula("AJUSTE", auxP, pParametrosGenerales, cad, reg0AE);

                        HAPFUtilCalculo.Calcula("SUMMOD", Convert.ToDecimal(pReg0AE["RENIMP"]) + Convert.ToDecimal(pReg0AE["AJUSTE"]), pParametrosGenerales, cad, reg0AE);
                        aux7K5579 = wrkRENIMP + Convert.ToDecimal(pReg0AE["AJUSTE"]);
                    }
                }

                // When CTRAR1 is "S" and SUMMOD is positive, NETCON is reduced by the
                // PORRED_ART_25_5_NF percentage and the amounts go to RCOESP and RCOGEN. In every
                // other case, including a zero or negative SUMMOD, NETCON equals SUMMOD and goes
                // to RCOTEM.
                if ((pReg0AE["CTRAR1"].ToString() == "S") && (Convert.ToDecimal(pReg0AE["SUMMOD"]) > 0))
                {
                    // Example: SUMMOD 5000 with a PORRED_ART_25_5_NF to CIEN ratio of 0.2 gives
                    // NETCON 4000, RCOESP 5000 and RCOGEN 4000.
                    HAPFUtilCalculo.Calcula("NETCON", Convert.ToDecimal(pReg0AE["SUMMOD"]) * ((pParametrosGenerales.Constantes["CIEN"] - pParametrosGenerales.Constantes["PORRED_ART_25_5_NF"]) / pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, cad, reg0AE);
                    HAPFUtilCalculo.Calcula("RCOESP", Convert.ToDecimal(pReg0AE["SUMMOD"]), pParametrosGenerales, cad, reg0AE);
                    HAPFUtilCalculo.Calcula("RCOGEN", Convert.ToDecimal(pReg0AE["NETCON"]), pParametrosGenerales, cad, reg0AE);
                    HAPFUtilCalculo.Calcula("RCOTEM", 0, pParametrosGenerales, cad, reg0AE);
                }
                else
                {
                    HAPFUtilCalculo.Calcula("NETCON", Convert.ToDecimal(pReg0AE["SUMMOD"]), pParametrosGenerales, cad, reg0AE);
                    HAPFUtilCalculo.Calcula("RCOESP", 0, pParametrosGenerales, cad, reg0AE);
                    HAPFUtilCalculo.Calcula("RCOGEN", 0, pParametrosGenerales, cad, reg0AE);
                    HAPFUtilCalculo.Calcula("RCOTEM", Convert.ToDecimal(pReg0AE["NETCON"]), pParametrosGenerales, cad, reg0AE);
                }

                retorno = true;
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                if (cadenaCall != "")
                {
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaAjustes@@" +
                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pReg0AE) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AS) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }

        /// <summary>
        /// Runs the individual-return summary as a chain. CalculaResumenIndividualC3100 sets GANPAE
        /// using pTabla0AG. CalculaResumenIndividualC then sets NETACT, PPCM1E and PPCM1G using
        /// pTabla0CO. Last, the capital-income summary of WHAPFLogicaCalculoECapitalMobiliario runs
        /// using pTabla0CM. Each step runs only if the previous one returned true, and the result
        /// is that of the last step reached, so a false anywhere returns false.
        /// </summary>
        public override bool CalculaResumenIndividualC1000(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0AG, Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0CO, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string cadenaCall = "";
            bool retorno = false;

            try
            {
                if (this.CalculaResumenIndividualC3100(pParametrosGenerales, pTabla0LQ, pTabla0AE, pTabla0AG, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                    if (this.CalculaResumenIndividualC(pParametrosGenerales, pTabla0AE, pTabla0LQ, pTabla0CO, pEstado, ref pTablaActual))
                        retorno = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaResumenIndividualE(pParametrosGenerales, pTabla0LQ, pTabla0CM, pEstado, ref pTablaActual, ref pError, ref pAvisos);
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                if (cadenaCall != "")
                {
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaResumenIndividualC1000@@" +
                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AG) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }

        /// <summary>
        /// Runs the same three-step chain for the joint return. It computes the joint GANPAE across
        /// pListaContribuyentes, then the joint PPCM1E and PPCM1G, then the joint capital-income
        /// summary, which also receives pTabla0MO.
        /// </summary>
        public override bool CalculaResumenConjuntaC1000(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0AG, Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0CO, Estado pEstado, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            //CONJUNTA
            string cadenaCall = "";
            bool retorno = false;

            try
            {
                if (this.CalculaResumenConjuntaC3100(pParametrosGenerales, pTabla0LQ, pTabla0AE, pTabla0AG, pEstado, pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))
                    if (this.CalculaResumenConjuntaC(pParametrosGenerales, pTabla0LQ, pTabla0AE, pTabla0CO, pEstado, ref pTablaActual))
                        retorno = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaResumenConjuntaE(pParametrosGenerales, pTabla0LQ, pTabla0CM, pTabla0MO, pEstado, ref pTablaActual, ref pError, ref pAvisos);
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                if (cadenaCall != "")
                {
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaResumenConjuntaC1000@@" +
                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AG) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }

        /// <summary>
        /// Writes GANPAE on the declarant's THAPF0LQ row. For each activity row it adds the net of
        /// GANGRA minus PERDID over that activity's asset rows, scaled by the activity's
        /// PORPAR/CIEN, and a negative total is replaced by 0. Example with CIEN at 100: an
        /// activity netting 2000 at PORPAR 50 adds 1000, and one netting −1500 at PORPAR 100 adds
        /// −1500, so the total of −500 becomes 0. pEstado is restored on every exit.
        /// </summary>
        public override bool CalculaResumenIndividualC3100(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0AG, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string cadenaCall = "";
            bool retorno = false;

            Estado pEstadoAux = new Estado();
            pEstado.CopiarEstado(pEstadoAux);

            try
            {
                //Por entidades en atribucion de rentas
                pEstado.BorrarEstado();

                // The LQ row is looked up from a cleared state that carries only the table name
                // and, as numDec, the caller's numPer1.
                pEstado.nomTabla = "THAPF0LQ";
                pEstado.numDec = pEstadoAux.numPer1;
                Dictionary<string, object> reg0LQ = new Dictionary<string, object>();
                reg0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                Dictionary<string, object> reg0LQAux = reg0LQ;
                string cad = "THAPF0LQ";

                // Back to the caller's state with numAct cleared, so the activity selection below
                // starts with no activity set.
                pEstadoAux.CopiarEstado(pEstado);
                pEstado.numAct = 0;

                // Reset before accumulating, so a repeated run does not add onto an earlier total.
                HAPFUtilCalculo.Calcula("GANPAE", 0, pParametrosGenerales, cad, reg0LQAux);

                Dictionary<string, object>[] regAuxAE = new Dictionary<string, object>[0];

                regAuxAE = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);
                foreach (Dictionary<string, object> reg0AE in regAuxAE)
                {
                    // Sets numAct to this activity so the two sums are taken under its number.
                    pEstado.numAct = Convert.ToInt16(reg0AE["NUMACT"]);

                    // Accumulates in the LQ row itself: each pass reads the GANPAE that the
                    // previous pass wrote.
                    HAPFUtilCalculo.Calcula("GANPAE", Convert.ToDecimal(reg0LQ["GANPAE"]) + (HAPFUtilCalculo.Sumatorio(pTabla0AG, pEstado, "GANGRA", pParametrosGenerales, ref pTablaActual)
                                                                                    - HAPFUtilCalculo.Sumatorio(pTabla0AG, pEstado, "PERDID", pParametrosGenerales, ref pTablaActual))
                                                                                    * Convert.ToDecimal(reg0AE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, cad, reg0LQAux);
                }
                pEstado.numAct = pEstadoAux.numAct;

                // Clamping happens only after all activities, so one activity's losses offset
                // another's gains before the floor at 0 applies.
                if (Convert.ToDecimal(reg0LQ["GANPAE"]) < 0)
                    HAPFUtilCalculo.Calcula("GANPAE", 0, pParametrosGenerales, cad, reg0LQAux);

                retorno = true;
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                pEstadoAux.CopiarEstado(pEstado);

                if (cadenaCall != "")
                {
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaResumenIndividualC3100@@" +
                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AG) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }

        /// <summary>
        /// Joint counterpart of CalculaResumenIndividualC3100. For each listed contributor it adds
        /// the same PORPAR-weighted GANGRA − PERDID net of their activities into a local total,
        /// then writes that total, floored at 0, to GANPAE on the total THAPF0LQ row. Contributors
        /// with an empty LiteralC are skipped, and one with no activity rows adds nothing. pEstado
        /// is restored on every exit.
        /// </summary>
        public override bool CalculaResumenConjuntaC3100(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0AG, Estado pEstado, Collection<Contribuyente> plistaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string cadenaCall = "";
            bool retorno = false;

            Estado pEstadoAux = new Estado();
            pEstado.CopiarEstado(pEstadoAux);

            try
            {
                //Total Declaracion 
                pEstado.BorrarEstado();

                pEstado.nomTabla = "THAPF0LQ";
                // The total-declaration row is fetched with numDec 99 from a cleared state.
                pEstado.numDec = 99;
                Dictionary<string, object> reg0LQ = new Dictionary<string, object>();
                reg0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                Dictionary<string, object> reg0LQAux = reg0LQ;
                string cad = "THAPF0LQ";

                decimal aux7K557AXS13RP = 0;

                // numDec then stays at 0 while each contributor's rows are selected by numPer1.
                pEstado.numDec = 0;
                foreach (Contribuyente auxListaContribuyentes in plistaContribuyentes)
                {
                    if (auxListaContribuyentes.LiteralC != "")
                    {

                        pEstado.numPer1 = auxListaContribuyentes.NumPer;

                        pEstado.numAct = 0;

                        // Checked first so that TablaSelect runs only for contributors that have
                        // activity rows.
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual) != 0)
                        {
                            Dictionary<string, object>[] regAuxAE = new Dictionary<string, object>[0];

                            regAuxAE = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);
                            foreach (Dictionary<string, object> reg0AE in regAuxAE)
                            {
                                pEstado.numAct = Convert.ToInt16(reg0AE["NUMACT"]);

                                // Example with CIEN at 100: contributor A nets 2000 at PORPAR 100
                                // and B nets −500 at PORPAR 100, so GANPAE becomes 1500. If B
                                // netted −2500, the total of −500 would become 0.
                                aux7K557AXS13RP = aux7K557AXS13RP + (HAPFUtilCalculo.Sumatorio(pTabla0AG, pEstado, "GANGRA", pParametrosGenerales, ref pTablaActual)
                                                                                    - HAPFUtilCalculo.Sumatorio(pTabla0AG, pEstado, "PERDID", pParametrosGenerales, ref pTablaActual))
                                                                                    * Convert.ToDecimal(reg0AE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"];
                            }
                        }
                    }
                }

                pEstado.numPer1 = 0;

                //REGLA 7.K.5.7.A.XS13-R

                if (aux7K557AXS13RP < 0)
                    HAPFUtilCalculo.Calcula("GANPAE", 0, pParametrosGenerales, cad, reg0LQAux);
                else HAPFUtilCalculo.Calcula("GANPAE", aux7K557AXS13RP, pParametrosGenerales, cad, reg0LQAux);

                retorno = true;
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                pEstadoAux.CopiarEstado(pEstado);
                if (cadenaCall != "")
                {
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaResumenConjuntaC3100@@" +
                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AG) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                    HAPFUtilTratamientoErrores.Error(plistaContribuyentes) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }

        /// <summary>
        /// Builds the activity net results and the individual totals. It first writes NETACT =
        /// NETCON + NETIRR on every THAPF0AE row selected under pEstado, using the values
        /// CalculaAjustes and CalculaC2100 left there. It then sums NETACT into PPCM1E on the
        /// declarant's THAPF0LQ row, moving a negative total into PPCM1G as a positive amount.
        /// Finally it runs the compensation step CalculaI1000.
        /// </summary>
        public override bool CalculaResumenIndividualC(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CO, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            string cadenaCall = "";
            bool retorno = false;
            // These error and warning holders are local, so whatever CalculaI1000 records in them
            // never reaches this method's caller.
            AvisoError pError = new AvisoError();
            Collection<AvisoError> pAvisos = new Collection<AvisoError>();

            try
            {
                Dictionary<string, object> reg0AE_8 = new Dictionary<string, object>();
                string cad7B = "";

                Dictionary<string, object>[] regAux7B = new Dictionary<string, object>[0];

                regAux7B = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);
                // Each selected row is updated in place. reg0AE_8 and cad7B only pass the current
                // row and its table name to Calcula.
                foreach (Dictionary<string, object> reg0AE in regAux7B)
                {
                    cad7B = "THAPF0AE";
                    reg0AE_8 = reg0AE;
                    //Regla 8.7
                    HAPFUtilCalculo.Calcula("NETACT", Convert.ToDecimal(reg0AE["NETCON"]) + Convert.ToDecimal(reg0AE["NETIRR"]), pParametrosGenerales, cad7B, reg0AE_8);
                }

                Estado pEstadoAux = new Estado();
                pEstado.CopiarEstado(pEstadoAux);
                // Uses the same lookup pattern as CalculaResumenIndividualC3100: a cleared state
                // with the LQ table and numDec taken from the caller's numPer1.
                pEstado.BorrarEstado();

                pEstado.nomTabla = "THAPF0LQ";
                pEstado.numDec = pEstadoAux.numPer1;

                Dictionary<string, object> reg0LQ_8 = new Dictionary<string, object>();
                reg0LQ_8 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                Dictionary<string, object> reg0LQDic_8 = reg0LQ_8;
                string cad = "THAPF0LQ";

                // The caller's state is back before the sum, so NETACT is summed under the same
                // state used for the selection above.
                pEstadoAux.CopiarEstado(pEstado);

                //Regla 8.8
                HAPFUtilCalculo.Calcula("PPCM1E", HAPFUtilCalculo.Sumatorio(pTabla0AE, pEstado, "NETACT", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, cad, reg0LQDic_8);

                // Example: NETACT values of 3000 and −5000 sum to −2000, giving PPCM1G 2000 and
                // PPCM1E 0. A sum of 0 or more stays in PPCM1E, with PPCM1G at 0.
                if (Convert.ToDecimal(reg0LQDic_8["PPCM1E"]) < 0)
                {
                    //REGLA 8.8-1
                    HAPFUtilCalculo.Calcula("PPCM1G", Convert.ToDecimal(reg0LQDic_8["PPCM1E"]) * -1, pParametrosGenerales, cad, reg0LQDic_8);
                    HAPFUtilCalculo.Calcula("PPCM1E", 0, pParametrosGenerales, cad, reg0LQDic_8);

                }
                else
                {
                    //REGLA 8.8-2
                    HAPFUtilCalculo.Calcula("PPCM1G", 0, pParametrosGenerales, cad, reg0LQDic_8);
                }

                //REGLA 9.4 HOJA FINAL
                retorno = WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculaI1000(pParametrosGenerales, pTabla0LQ, pTabla0CO, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                // A false from the compensation step is returned unchanged; its reasons were
                // recorded only in the local holders.
                if (!retorno)
                    return retorno;


                retorno = true;
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                if (cadenaCall != "")
                {
                    // The dump lists only the tables and state, since the error holders are locals
                    // here.
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaResumenIndividualC@@" +
                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTablaActual);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }

        /// <summary>
        /// Joint counterpart of CalculaResumenIndividualC. It sums NETACT, as already stored on the
        /// activity rows, into PPCM1E of the total THAPF0LQ row, splits a negative total into
        /// PPCM1G, and then runs CalculaI1000. Unlike the individual version it does not recompute
        /// NETACT first and does not restore pEstado, so the caller gets the state back with numDec
        /// at 0.
        /// </summary>
        public override bool CalculaResumenConjuntaC(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0CO, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            string cadenaCall = "";
            bool retorno = false;
            AvisoError pError = new AvisoError();
            Collection<AvisoError> pAvisos = new Collection<AvisoError>();

            try
            {
                Dictionary<string, object> reg0LQ_8 = new Dictionary<string, object>();
                string cad7B = "";

                //REGLA 8.8
                Dictionary<string, object> reg0LQ = new Dictionary<string, object>();

                // numDec 99 selects the total row, as in CalculaResumenConjuntaC3100. Here the
                // state is not cleared first, so the other fields the caller set still apply to
                // the lookup.
                pEstado.numDec = 99;
                reg0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                Dictionary<string, object> reg0LQ8 = reg0LQ;
                cad7B = "THAPF0LQ";

                //Obtenemos el sumatorio conjunto de las UES que lo forman al nivel correspondiente
                pEstado.numDec = 0;
                // With numDec back at 0, the sum is taken under whatever numPer1 and other fields
                // pEstado carries from the caller.
                HAPFUtilCalculo.Calcula("PPCM1E", HAPFUtilCalculo.Sumatorio(pTabla0AE, pEstado, "NETACT", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, cad7B, reg0LQ8);

                // Uses the same sign split as the individual version: −2000 becomes PPCM1G 2000
                // and PPCM1E 0.
                if (Convert.ToDecimal(reg0LQ8["PPCM1E"]) < 0)
                {
                    //REGLA 8.8-1
                    HAPFUtilCalculo.Calcula("PPCM1G", Convert.ToDecimal(reg0LQ8["PPCM1E"]) * -1, pParametrosGenerales, cad7B, reg0LQ8);
                    HAPFUtilCalculo.Calcula("PPCM1E", 0, pParametrosGenerales, cad7B, reg0LQ8);

                }
                else
                {

                    //REGLA 8.8-2
                    HAPFUtilCalculo.Calcula("PPCM1G", 0, pParametrosGenerales, cad7B, reg0LQ8);
                }

                //REGLA 9.4 HOJA FINAL
                retorno = WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculaI1000(pParametrosGenerales, pTabla0LQ, pTabla0CO, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                // As in the individual version, the compensation step's error details stay in the
                // local holders.
                if (!retorno)
                    return retorno;


                retorno = true;
            }
            catch (System.ServiceModel.FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail item in ex.Detail.Details)
                    cadenaCall += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                cadenaCall = "[" + ex.Detail.CodigoError.ToString() + "]" + " " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                cadenaCall = ex.Message;
            }
            finally
            {
                if (cadenaCall != "")
                {
                    cadenaCall += Environment.NewLine + "WHAPF2017LogicaCalculoCActividadesEconomicas.CalculaResumenConjuntaC@@" +
                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                    HAPFUtilTratamientoErrores.Error(pTablaActual);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(cadenaCall));
                }
            }

            return retorno;
        }
    }
}
