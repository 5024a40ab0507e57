using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.ServiceModel;
using VelreLor.Logica;
using VelreLor.Negocio;
using VelreLor.Utilidades;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using static System.Convert;

namespace VelreLor.Logica
{
    public partial class WHAPF2017LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        #region Métodos Auxiliares
        /// <summary>
        /// Método que, dada una lista de contribuyentes de los que se es su beneficiario / a de alimentos, sumariza 
        /// los importes previos de deducción por alimentos
        /// </summary>
        /// <param name="pAlimentosHijos">Collection List<AlimentosHijos> | La lista de contribuyentes receptores de alimentos</param>
        /// <returns type="decimal">decimal | Resultado de la sumatoria</returns>
        private decimal SumatorioDedAliPrevio(Collection<AlimentosHijos> pAlimentosHijos)
        {
            // Stays empty unless a catch fills it. The finally block uses a non-empty value as the
            // sign to rethrow.
            String vMensaje = "";
            // Variables de salida del método
            decimal vResultado = default(decimal);
            // Any failure, including a decimal OverflowException from the running sum, is caught
            // and reported again as a FaultException<ExceptionFault> with code 0.
            try
            {
                // An empty collection gives 0.
                foreach (AlimentosHijos vAlu in pAlimentosHijos)
                {
                    vResultado = vResultado + vAlu.DedAliPrevio;
                }
            }
            catch (FaultException<ValidationFault> vE)
            {
                // Validation details are joined with no separator, as "[key] message[key]
                // message". Each key keeps the message that follows it.
                foreach (ValidationDetail vVde in vE.Detail.Details)
                    vMensaje = vMensaje + "[" + vVde.Key + "] " + vVde.Message;
            }
            catch (FaultException<ExceptionFault> vE)
            {
                vMensaje = "[" + vE.Detail.CodigoError + "] " + vE.Detail.TextoError;
            }
            catch (Exception vE)
            {
                vMensaje = vE.Message;
            }
            finally
            {
                if (vMensaje != "")
                {
                    // The method tag is followed by "@@" and the formatted input list. This lets
                    // the report show both where the failure happened and what data caused it.
                    vMensaje = vMensaje + Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.SumatorioDEDALI_PREVIO@@" + Error(pAlimentosHijos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMensaje, 0));
                }
            }
            return vResultado;
        }
        private static DateTime FechaDeTexto(String pFecha)
        {
            DateTime vFecha;
            if (DateTime.TryParseExact(pFecha, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out vFecha))
                return vFecha;
            return ToDateTime(pFecha);
        }
        /// <summary>
        /// Método que, dada una lista de contribuyentes con discapacidad, hace el sumatorio
        /// que hay que aplicar como deducción en función de su relación con el contribuyente y de las
        /// fechas de fallecimiento, si cumple o no con las condiciones para ser susceptible de ella
        /// </summary>
        /// <param name="pParametrosGenerales">Generales | Parámetros generales</param>
        /// <param name="pTabla0FA">Collection List<Dictionary<String, Object>[]> | La Tabla0FA</param>
        /// <param name="pDiscapacitados">Collection List<Discapacitados> | La lista de contribuyentes con discapacidad</param>
        /// <param name="pContribuyentes">String | La lista de contribuyentes que se usa para el cálculo de la declaración del contribuyente actual</param>
        /// <param name="pFecFalDE">String | La fecha formateada YYYYMMDD de la primera fecha de fallecimiento</param>
        /// <param name="pFecFalCO">String | La fecha formateada YYYYMMDD de la segunda fecha de fallecimiento</param>
        /// <param name="pEstado">Estado | Estado</param>
        /// <param name="pTablaActual">Collection List<Dictionary<String, Object>> | La tabla que se va a usar para las validaciones o indican las ya escogidas</param>
        /// <returns type="decimal">decimal | Resultado de la sumatoria</returns> 
        private decimal SumatorioDedDisInd(Generales pParametrosGenerales, Collection<Dictionary<String, Object>[]> pTabla0FA, Collection<Discapacitados> pDiscapacitados, String pContribuyentes, String pFecFalDE, String pFecFalCO, Estado pEstado, ref Collection<Dictionary<String, Object>> pTablaActual)
        {
            // Stays empty unless a catch fills it. The finally block restores pEstado first and
            // then rethrows only when this text is non-empty.
            String vMensaje = "";
            // Variables de salida del método
            decimal vResultado = default(decimal);
            // Variables donde se guarda el estado del prototipo y la tabla actuales
            Estado vEstadoTemp = new Estado();
            // pEstado is changed inside the loop, so its values are saved here. The finally block
            // puts them back even when a fault is thrown. Without this, the caller would get a
            // state that points at the last person processed.
            pEstado.CopiarEstado(vEstadoTemp);
            try
            {
                String vRelacion = "";
                // numPer1 is set to each person before the lookup, so ValorCampo reads the RELACI
                // field for that person. The lookup can also change pTablaActual, which is
                // returned to the caller through ref.
                foreach (Discapacitados vDis in pDiscapacitados)
                {
                    pEstado.numPer1 = vDis.NumPer;
                    // The relation is wrapped in ";" so IndexOf matches only a whole token between
                    // ";" separators in pContribuyentes. For example, with ";HD;" in the list, the
                    // relation "D" becomes ";D;", which does not match.
                    vRelacion = ";" + HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "RELACI", pEstado, ref pTablaActual) + ";";
                    if (pContribuyentes.IndexOf(vRelacion) >= 0)
                    {
                        // An empty pFecFalDE means no first death date applies. Any non-empty text
                        // must parse as YYYYMMDD or with Convert.ToDateTime. A parse failure lands in the generic
                        // catch and is rethrown as a fault.
                        if (pFecFalDE != "")
                        {
                            // A person born after pFecFalDE adds nothing. Being born on that same
                            // date still counts, because the comparison is >= 0.
                            if (FechaDeTexto(pFecFalDE).CompareTo(FechaDeTexto(vDis.DedDisFecNac)) >= 0)
                            {
                                // The amount is doubled only when pFecFalCO is set and the birth
                                // date is strictly later than it. For example, with DedDisInd 100,
                                // a person born after pFecFalCO but not after pFecFalDE adds 200,
                                // and anyone else who passes adds 100.
                                if (pFecFalCO == "")
                                    vResultado = vResultado + vDis.DedDisInd;
                                else
                                    if (FechaDeTexto(pFecFalCO).CompareTo(FechaDeTexto(vDis.DedDisFecNac)) < 0)
                                    vResultado = vResultado + vDis.DedDisInd * 2;
                                else
                                    vResultado = vResultado + vDis.DedDisInd;
                            }
                        }
                        else
                        {
                            // Same rule as the branch above, but without the pFecFalDE filter, so
                            // every matching person adds 1 or 2 times DedDisInd.
                            if (pFecFalCO == "")
                                vResultado = vResultado + vDis.DedDisInd;
                            else
                                if (FechaDeTexto(pFecFalCO).CompareTo(FechaDeTexto(vDis.DedDisFecNac)) < 0)
                                vResultado = vResultado + vDis.DedDisInd * 2;
                            else
                                vResultado = vResultado + vDis.DedDisInd;
                        }
                    }
                }
            }
            catch (FaultException<ValidationFault> vE)
            {
                foreach (ValidationDetail vVde in vE.Detail.Details)
                    vMensaje = vMensaje + "[" + vVde.Key + "] " + vVde.Message;
            }
            catch (FaultException<ExceptionFault> vE)
            {
                vMensaje = "[" + vE.Detail.CodigoError + "] " + vE.Detail.TextoError;
            }
            catch (Exception vE)
            {
                vMensaje = vE.Message;
            }
            finally
            {
                // The state is restored before the rethrow, so the reported pEstado below shows
                // the caller's values and not the last person's.
                vEstadoTemp.CopiarEstado(pEstado);
                if (vMensaje != "")
                {
                    // The method arguments are appended in their declared order and separated by
                    // "@". Anyone reading the report relies on that position to tell which value
                    // is which.
                    vMensaje = vMensaje + Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.SumatorioDEDDIS_IND@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + Error(pDiscapacitados) + "@" + HAPFUtilTratamientoErrores.Error(pContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pFecFalDE) + "@" + HAPFUtilTratamientoErrores.Error(pFecFalCO) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMensaje, 0));
                }
            }
            return vResultado;
        }
        /// <summary>
        /// Método que, dada una lista de contribuyentes con discapacidad, hace el sumatorio de los campos propio
        /// para consolidar el resultado definitivo
        /// </summary>
        /// <param name="pDiscapacitados">Collection List<Discapacitados> | La lista de contribuyentes con discapacidad</param>
        /// <returns type="decimal">decimal | Resultado de la sumatoria</returns> 
        private decimal SumatorioDedDisPropio(Collection<Discapacitados> pDiscapacitados)
        {
            String vMensaje = "";
            // Variables de salida del método
            decimal vResultado = default(decimal);
            // An empty collection gives 0. Any failure, including a decimal overflow, is rethrown
            // below as a fault with code 0.
            try
            {
                foreach (Discapacitados vDis in pDiscapacitados)
                {
                    vResultado = vResultado + vDis.DedDisPropio;
                }
            }
            catch (FaultException<ValidationFault> vE)
            {
                foreach (ValidationDetail vVde in vE.Detail.Details)
                    vMensaje = vMensaje + "[" + vVde.Key + "] " + vVde.Message;
            }
            catch (FaultException<ExceptionFault> vE)
            {
                vMensaje = "[" + vE.Detail.CodigoError + "] " + vE.Detail.TextoError;
            }
            catch (Exception vE)
            {
                vMensaje = vE.Message;
            }
            finally
            {
                if (vMensaje != "")
                {
                    // The method tag is followed by "@@" and the formatted list of disabled
                    // people.
                    vMensaje = vMensaje + Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.SumatorioDEDDIS_PROPIO@@" + Error(pDiscapacitados);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMensaje, 0));
                }
            }
            return vResultado;
        }
        /// <summary>
        /// Método que, dada una lista de contribuyentes con discapacidad, suma la deducción de la misma si se cumple una condición particular.
        /// En dicho caso, es que la fecha de nacimiento no es posterior a la fecha de fallecimiento del contribuyente correspondiente.
        /// </summary>
        /// <param name="pParametrosGenerales">Generales | Parámetros generales</param>
        /// <param name="pTabla0FA">Collection List<Dictionary<String, Object>[]> | La Tabla0FA</param>
        /// <param name="pDiscapacitados">Collection List<Discapacitados> | La lista de contribuyentes con discapacidad</param>
        /// <param name="pFecFalDE">String | La fecha formateada YYYYMMDD de la primera fecha de fallecimiento</param>
        /// <param name="pFecFalCO">String | La fecha formateada YYYYMMDD de la segunda fecha de fallecimiento</param>
        /// <param name="pEstado">Estado | Estado</param>
        /// <param name="pTablaActual">Collection List<Dictionary<String, Object>> | La tabla que se va a usar para las validaciones o indican las ya escogidas</param>
        /// <returns type="decimal">decimal | Resultado de la sumatoria</returns> 
        private decimal SumatorioDedDisIndCon(Generales pParametrosGenerales, Collection<Dictionary<String, Object>[]> pTabla0FA, Collection<Discapacitados> pDiscapacitados, String pFecFalDE, String pFecFalCO, Estado pEstado, ref Collection<Dictionary<String, Object>> pTablaActual)
        {
            String vMensaje = "";
            // Variables de salida del método
            decimal vResultado = default(decimal);
            // Variables donde se guarda el estado del prototipo y la tabla actuales
            Estado vEstadoTemp = new Estado();
            // pEstado is saved because the loop changes numPer1 for each person. The finally block
            // restores it whether or not a fault occurs.
            pEstado.CopiarEstado(vEstadoTemp);
            try
            {
                String vElem = "";
                foreach (Discapacitados vDis in pDiscapacitados)
                {
                    pEstado.numPer1 = vDis.NumPer;
                    // The RELACI value read for the current person chooses which death date limits
                    // the deduction.
                    vElem = HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "RELACI", pEstado, ref pTablaActual);
                    // Dates are compared as text. This orders them correctly only because both
                    // sides are fixed-width YYYYMMDD digit strings. For example,
                    // "20170301".CompareTo("20170215") > 0. Equal dates count, because the
                    // comparison is >= 0.
                    switch (vElem)
                    {
                        // The D, HD and XD codes are checked only against pFecFalDE. If pFecFalDE
                        // is empty, there is no limit.
                        case "D":
                        case "HD":
                        case "XD":
                            if (pFecFalDE == "")
                                vResultado = vResultado + vDis.DedDisInd;
                            else if (pFecFalDE.CompareTo(vDis.DedDisFecNac) >= 0) vResultado = vResultado + vDis.DedDisInd;
                            break;
                        // The C, HC and XC codes are checked only against pFecFalCO. If pFecFalCO
                        // is empty, there is no limit.
                        case "C":
                        case "HC":
                        case "XC":
                            if (pFecFalCO == "")
                                vResultado = vResultado + vDis.DedDisInd;
                            else if (pFecFalCO.CompareTo(vDis.DedDisFecNac) >= 0) vResultado = vResultado + vDis.DedDisInd;
                            break;
                        // Any other code, including an empty value, must pass both dates. Each
                        // date that is set must be on or after the birth date. The amount is added
                        // at most once and is never doubled.
                        default:
                            if (pFecFalDE == "")
                            {
                                if (pFecFalCO == "")
                                    vResultado = vResultado + vDis.DedDisInd;
                                else if (pFecFalCO.CompareTo(vDis.DedDisFecNac) >= 0) vResultado = vResultado + vDis.DedDisInd;
                            }
                            else if (pFecFalDE.CompareTo(vDis.DedDisFecNac) >= 0) if (pFecFalCO == "")
                                    vResultado = vResultado + vDis.DedDisInd;
                                else if (pFecFalCO.CompareTo(vDis.DedDisFecNac) >= 0) vResultado = vResultado + vDis.DedDisInd;
                            break;

                    }
                }
            }
            catch (FaultException<ValidationFault> vE)
            {
                foreach (ValidationDetail vVde in vE.Detail.Details)
                    vMensaje = vMensaje + "[" + vVde.Key + "] " + vVde.Message;
            }
            catch (FaultException<ExceptionFault> vE)
            {
                vMensaje = "[" + vE.Detail.CodigoError + "] " + vE.Detail.TextoError;
            }
            catch (Exception vE)
            {
                vMensaje = vE.Message;
            }
            finally
            {
                // The state is restored before a possible rethrow, so the error text shows the
                // caller's pEstado.
                vEstadoTemp.CopiarEstado(pEstado);
                if (vMensaje != "")
                {
                    // The arguments are separated by "@" in their declared order. Position is what
                    // identifies each value in the report.
                    vMensaje = vMensaje + Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.SumatorioDEDDIS_IND_CON@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + Error(pDiscapacitados) + "@" + HAPFUtilTratamientoErrores.Error(pFecFalDE) + "@" + HAPFUtilTratamientoErrores.Error(pFecFalCO) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMensaje, 0));
                }
            }
            return vResultado;
        }
        #endregion
        #region Métodos de Errores
        /// <summary>
        /// Each item is wrapped in "[...]" with no separator between items. An empty collection
        /// gives "".
        /// </summary>
        public static String Error(Collection<AlimentosHijos> pAlimentosHijos)
        {
            // Variables de trabajo
            String vResultado;
            // Proceso
            vResultado = "";
            foreach (AlimentosHijos vAlu in pAlimentosHijos)
            {
                vResultado = vResultado + "[" + Error(vAlu) + "]";
            }
            return vResultado;
        }
        /// <summary>
        /// The fields are joined by "|" in a fixed order: NumPer, Limite, DedAliPrevio.
        /// </summary>
        public static String Error(AlimentosHijos alimentosHijos)
        {
            // Variables de trabajo
            String vResultado;
            // Proceso
            vResultado = "";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(alimentosHijos.NumPer) + "|";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(alimentosHijos.Limite) + "|";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(alimentosHijos.DedAliPrevio);
            return vResultado;
        }
        /// <summary>
        /// Each ascendant is wrapped in "[...]". An empty collection gives "".
        /// </summary>
        public static String Error(Collection<Ascendientes> pAscendientes)
        {
            // Variables de trabajo
            String vResultado;
            // Proceso
            vResultado = "";
            foreach (Ascendientes vAsc in pAscendientes)
            {
                vResultado = vResultado + "[" + Error(vAsc) + "]";
            }
            return vResultado;
        }
        /// <summary>
        /// The fields are joined by "|" in a fixed order: NumPer, DedAsc.
        /// </summary>
        public static String Error(Ascendientes ascendiente)
        {
            // Variables de trabajo
            String vResultado;
            // Proceso
            vResultado = "";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(ascendiente.NumPer) + "|";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(ascendiente.DedAsc);
            return vResultado;
        }
        /// <summary>
        /// Each descendant is wrapped in "[...]". An empty collection gives "".
        /// </summary>
        public static String Error(Collection<Descendientes> pDescendientes)
        {
            // Variables de trabajo
            String vResultado;
            // Proceso
            vResultado = "";
            foreach (Descendientes vDes in pDescendientes)
            {
                vResultado = vResultado + "[" + Error(vDes) + "]";
            }
            return vResultado;
        }
        /// <summary>
        /// The fields are joined by "|" in a fixed order: NumPer, DedDesBruta, DedDesFecNac,
        /// DedDesFall, DedDesPrevio.
        /// </summary>
        public static String Error(Descendientes descendientes)
        {
            // Variables de trabajo
            String vResultado;
            // Proceso
            vResultado = "";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(descendientes.NumPer) + "|";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(descendientes.DedDesBruta) + "|";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(descendientes.DedDesFecNac) + "|";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(descendientes.DedDesFall) + "|";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(descendientes.DedDesPrevio);
            return vResultado;
        }
        /// <summary>
        /// Each disabled person is wrapped in "[...]". An empty collection gives "".
        /// </summary>
        public static String Error(Collection<Discapacitados> pDiscapacitados)
        {
            // Variables de trabajo
            String vResultado;
            // Proceso
            vResultado = "";
            foreach (Discapacitados vDis in pDiscapacitados)
            {
                vResultado = vResultado + "[" + Error(vDis) + "]";
            }
            return vResultado;
        }
        /// <summary>
        /// The fields are joined by "|" in a fixed order: NumPer, DedDidTipo, DedDisPropio,
        /// DedDisInd, DedDisFecNac. Whoever reads the report depends on this position.
        /// </summary>
        public static String Error(Discapacitados discapacitados)
        {
            // Variables de trabajo
            String vResultado;
            // Proceso
            vResultado = "";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(discapacitados.NumPer) + "|";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(discapacitados.DedDidTipo) + "|";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(discapacitados.DedDisPropio) + "|";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(discapacitados.DedDisInd) + "|";
            vResultado = vResultado + HAPFUtilTratamientoErrores.Error(discapacitados.DedDisFecNac);
            return vResultado;
        }
        #endregion
    }
}
