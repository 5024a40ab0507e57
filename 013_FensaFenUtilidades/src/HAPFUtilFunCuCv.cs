/*
 * Keeps the caregiver rows (RELACI "CU") and cohabitant rows ("CV") of table THAPF0FA consistent
 * with the family rows they point to. On a CU or CV row, ANUALI holds the NUMPER of the person
 * cared for, and NUMDES holds the NUMPER of the carer. TratamientoCuidadoresConvividores is the
 * entry point: it reads persons 1 and 2, calls GenerarNivel, runs a fixed sequence of private
 * passes that delete, create, repair, validate and count these rows, then calls
 * CopiarBorrarUltimoNivel. Rows are found through the shared Estado, whose nomTabla and numPer1
 * select the row for Tabla, ValorCampo, TablaSelect and BorrarRegistros. Each method that receives
 * an Estado saves it on entry and restores it in finally, so one pass cannot disturb the next.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using System.Globalization;

namespace FensaFen.Utilidades
{
    /// <summary>
    /// Static helpers with no fields of their own. All state travels through the Estado, the level
    /// collection pTabla0FA and the ref list pTablaActual that callers pass in.
    /// </summary>
    public class HAPFUtilFunCuCv
    {
        /// <summary>
        /// Deletes, through BorrarRegistros, every row whose RELACI equals pRelaci and whose column
        /// pCampo equals the numPer1 the caller put in pEstado. Callers here always pass "CU" and
        /// "ANUALI", so this removes the caregiver rows of one cared-for person. Example: with
        /// numPer1 = 4, CU rows with NUMPER 7 and 9 and ANUALI 4 are both removed. pTablaActual is
        /// only used in the error text.
        /// </summary>
        public static Boolean BorrarRegistroCuidadorConvividor(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, String pRelaci, String pCampo, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Boolean xIR = false;
            // Saves the caller's Estado before BorrarEstado clears it. The saved numPer1 is the
            // key matched in the loop, and the copy is put back in finally.
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                Boolean xSeguir = true;
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                // Each pass rereads TablaCorrespondiente. The loop ends only when a whole pass
                // makes no deletion, so the level is checked again after every round of
                // BorrarRegistros calls.
                while (xSeguir)
                {
                    xSeguir = false;
                    Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                    xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                    foreach (Dictionary<string, Object> xReg0FA in xReg)
                    {
                        // The key comes from the saved copy, not from pEstado.numPer1, because the
                        // next line overwrites pEstado.numPer1 with the NUMPER of the row to
                        // delete. A pCampo value that is not a valid Int16 throws, and the catch
                        // rewraps it.
                        if (Convert.ToString(xReg0FA["RELACI"]) == pRelaci && Convert.ToInt16(xReg0FA[pCampo]) == xEstado.numPer1)
                        {
                            pEstado.numPer1 = Convert.ToInt16(xReg0FA["NUMPER"]);
                            HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0FA);
                            xSeguir = true;
                        }
                    }
                }
                xIR = true;
            }
            catch (Exception xexc)
            {
                // Builds a new Exception from the message text only, appending the method name
                // after "@@" and the Error() dump of each argument joined by "@". Every method in
                // this class follows the same pattern.
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.BorrarRegistroCuidadorConvividor@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pRelaci) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pCampo) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                // Runs even when the catch rethrows, so the caller always gets back the Estado it
                // passed in, including its numPer1.
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// Appends one new row to the last level of pTabla0FA. pDatosCuidador fills LETNIF, CODDNI,
        /// CODCTR, APENOM and NUMDES (its NumPer). pDatosPersonaCuidada fills LETNIFP, CODDNIP,
        /// CODCTRP and ANUALI (its NumPer). pTipper, pRelaci and pPredec go to TIPPER, RELACI and
        /// PREDEC. NUMPER comes from NumperLibreFA. Example: with persons 1, 2, 3 and 5 present,
        /// the new row gets NUMPER 4.
        /// </summary>
        public static Boolean GenerarRegistroFA(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, String pTipper, HAPFDatosContriFA pDatosCuidador, HAPFDatosContriFA pDatosPersonaCuidada, String pRelaci, String pPredec, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Boolean xIR = false;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                // Loads the rows of the current level into pTablaActual so CrearRegistros can work
                // on that list. The created row is then the last element, which each
                // ModificarCampo below addresses with Count - 1.
                HAPFUtilDiccionario.VolcarATablaActual(pParametrosGenerales, HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA), pEstado, ref pTablaActual);
                // Count + 1 is passed as the position of the row being created.
                HAPFUtilFunciones.CrearRegistros(pParametrosGenerales, pTabla0FA, pEstado, (pTablaActual.Count + 1), ref pTablaActual);
                // NumperLibreFA returns 0 when every number from 3 to 98 is taken, and that 0
                // would then be written as the NUMPER.
                Int16 xNumper = NumperLibreFA(pTabla0FA);
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pTablaActual[pTablaActual.Count - 1], "NUMPER", Convert.ToString(xNumper));
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pTablaActual[pTablaActual.Count - 1], "TIPPER", pTipper);
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pTablaActual[pTablaActual.Count - 1], "LETNIF", pDatosCuidador.LetNif);
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pTablaActual[pTablaActual.Count - 1], "CODDNI", pDatosCuidador.CodDni);
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pTablaActual[pTablaActual.Count - 1], "CODCTR", pDatosCuidador.CodCtr);
                // NUMDES takes the carer's NumPer. This is 0 when the carer data was built without
                // a number, as for xDatosDC in GenerarCuidadoresConvividores;
                // AsociarNumPerDelCuidadorConvividor can fill it later from the DNI.
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pTablaActual[pTablaActual.Count - 1], "NUMDES", Convert.ToString(pDatosCuidador.NumPer));

                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pTablaActual[pTablaActual.Count - 1], "LETNIFP", pDatosPersonaCuidada.LetNif);
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pTablaActual[pTablaActual.Count - 1], "CODDNIP", pDatosPersonaCuidada.CodDni);
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pTablaActual[pTablaActual.Count - 1], "CODCTRP", pDatosPersonaCuidada.CodCtr);
                // ANUALI links the new row to the person cared for. Every other pass in this class
                // follows that link by comparing ANUALI with a family row's NUMPER.
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pTablaActual[pTablaActual.Count - 1], "ANUALI", Convert.ToString(pDatosPersonaCuidada.NumPer));

                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pTablaActual[pTablaActual.Count - 1], "RELACI", pRelaci);
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pTablaActual[pTablaActual.Count - 1], "APENOM", pDatosCuidador.ApeNom);
                // PREDEC may be set here already ("C" or "P" from GenerarCuidadoresConvividores).
                // IndicarParentescoCuidadores fills it only on CU rows where it is still empty.
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pTablaActual[pTablaActual.Count - 1], "PREDEC", pPredec);
                // Stores pTablaActual, now holding the new row, as the array of the level that
                // ObtenerUltimoNivel reports.
                int xNivel = HAPFUtilDiccionario.ObtenerUltimoNivel(pTabla0FA);
                pTabla0FA[xNivel] = pTablaActual.ToArray();
                xIR = true;
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.GenerarRegistroFA@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTipper) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pDatosCuidador) + "@"+ HAPFUtilTratamientoErrores.Error(pDatosPersonaCuidada) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pRelaci) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// Public form of the free-number search with 2 as the lower bound. Because the scan itself
        /// starts at 3, numbers 1 and 2, read elsewhere as persons "DE" and "CO", are never handed
        /// out.
        /// </summary>
        public static Int16 NumperLibreFA(Collection<Dictionary<string, object>[]> pTabla0FA)
        {
            return NumperLibreFA(pTabla0FA, 2);
        }


        /// <summary>
        /// Marks each used NUMPER in a 98-slot array (slot = NUMPER - 1) and returns the smallest
        /// unmarked number from 3 to 98 that is also greater than pMayorDe. It returns 0 when none
        /// is free. Example: NUMPERs 1, 2, 3 and 5 mark slots 0, 1, 2 and 4; the scan starts at
        /// slot 2, finds slot 3 empty and returns 4. A NUMPER below 1 or above 98 indexes outside
        /// the array, and the catch rewraps that exception.
        /// </summary>
        private static Int16 NumperLibreFA(Collection<Dictionary<string, object>[]> pTabla0FA, Int16 pMayorDe)
        {
            Int16 xIR = 0;
            try
            {
                // An empty string marks a free number and "X" marks a taken one.
                String[] xNumpers = new String[98];
                for (Int16 xIndice = 0; xIndice < 98; xIndice++)
                {
                    xNumpers[xIndice] = "";
                }
                Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                foreach (Dictionary<string, Object> xReg0FA in xReg)
                {
                    // Duplicate NUMPERs simply mark the same slot twice.
                    xNumpers[Convert.ToInt16(xReg0FA["NUMPER"]) - 1] = "X";
                }
                // Starting at index 2 skips numbers 1 and 2 whatever pMayorDe is.
                for (Int16 xI = 2; xI < 98; xI++)
                {
                    if (xNumpers[xI] == "" && xI + 1 > pMayorDe)
                    {
                        // Index xI stands for NUMPER xI + 1.
                        xIR = Convert.ToInt16(xI + 1);
                        break;
                    }
                }
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.NumperLibreFA@@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pMayorDe));
            }
            return xIR;
        }


        /// <summary>
        /// Adds a row built from pReg0FA with CopiarRegistroTabla, then gives it a fresh NUMPER and
        /// the RELACI pRelaci. GenerarCuidadoresConvividores uses the overload with a PREDEC
        /// argument to derive CU rows from existing CV rows.
        /// </summary>
        private static Boolean GenerarRegistroFADesdeOtro(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, Dictionary<string, object> pReg0FA, String pRelaci, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Boolean xIR = false;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                // The free number is computed before the level is loaded into pTablaActual, so it
                // reflects pTabla0FA as passed in.
                Int16 xNumper = NumperLibreFA(pTabla0FA);
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                HAPFUtilDiccionario.VolcarATablaActual(pParametrosGenerales, HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA), pEstado, ref pTablaActual);
                Dictionary<string, Object> xReg0FA = new Dictionary<string, Object>();
                // The target starts as the last element of pTablaActual and is passed by ref to
                // CopiarRegistroTabla, with pReg0FA as the source. An empty pTablaActual makes
                // index -1 throw, and the catch rewraps it.
                xReg0FA = pTablaActual[pTablaActual.Count - 1];
                HAPFUtilDiccionario.CopiarRegistroTabla(pReg0FA, ref xReg0FA);
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, xReg0FA, "NUMPER", Convert.ToString(xNumper));        
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, xReg0FA, "RELACI", pRelaci);
                // The resulting dictionary is appended to pTablaActual, and the list is stored
                // back as the array of the last level.
                pTablaActual.Add(xReg0FA);
                int xNivel = HAPFUtilDiccionario.ObtenerUltimoNivel(pTabla0FA);
                pTabla0FA[xNivel] = pTablaActual.ToArray();
                xIR = true;
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.GenerarRegistroFADesdeOtro@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pReg0FA) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pRelaci) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// Same steps as the overload above, plus PREDEC set to pParentesco, which callers may pass
        /// as an empty string.
        /// </summary>
        private static Boolean GenerarRegistroFADesdeOtro(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, Dictionary<string, object> pReg0FA, String pRelaci, String pParentesco, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Boolean xIR = false;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                Int16 xNumper = NumperLibreFA(pTabla0FA);
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                HAPFUtilDiccionario.VolcarATablaActual(pParametrosGenerales, HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA), pEstado, ref pTablaActual);
                Dictionary<string, Object> xReg0FA = new Dictionary<string, Object>();
                xReg0FA = pTablaActual[pTablaActual.Count - 1];
                HAPFUtilDiccionario.CopiarRegistroTabla(pReg0FA, ref xReg0FA);
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, xReg0FA, "NUMPER", Convert.ToString(xNumper));
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, xReg0FA, "RELACI", pRelaci);
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, xReg0FA, "PREDEC", pParentesco);
                pTablaActual.Add(xReg0FA);
                int xNivel = HAPFUtilDiccionario.ObtenerUltimoNivel(pTabla0FA);
                pTabla0FA[xNivel] = pTablaActual.ToArray();
                xIR = true;
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.GenerarRegistroFADesdeOtro@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pReg0FA) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pRelaci) + "@" + HAPFUtilTratamientoErrores.Error(pParentesco) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// Returns column pCampo of the person whose NUMPER is the caller's numPer1, or
        /// String.Empty when TablaSelect returns no row with that NUMPER. Because pEstado is
        /// restored in finally, a caller can make several calls in a row with the same key.
        /// </summary>
        private static String DevuelveValorFaPorNumper(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, String pCampo, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            String xIR = String.Empty;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                // BorrarEstado wipes numPer1, so it is copied back from the saved state before
                // TablaSelect and ValorCampo read it.
                pEstado.numPer1 = xEstado.numPer1;
                Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                xReg = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                if (xReg.Length != 0)
                {
                    foreach (Dictionary<string, Object> xReg0FA in xReg)
                    {
                        // ValorCampo is called only after a selected row confirms the NUMPER. It
                        // reads the value through pEstado and pTabla0FA rather than from xReg0FA.
                        if (Convert.ToInt16(xReg0FA["NUMPER"]) == pEstado.numPer1)
                        {
                            xIR = HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, pCampo, pEstado, ref pTablaActual);
                            break;
                        }
                    }
                }
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.DevuelveValorFaPorNumper@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pCampo) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// Finds the first family row (RELACI neither "CU" nor "CV") whose LETNIF, CODDNI and
        /// CODCTR all equal those in datosPersonales, compared as ordinal, case-sensitive strings.
        /// It returns that dictionary from the scanned array, or a new empty dictionary when
        /// nothing matches; AsociarNumPerDelCuidadorConvividor tests for that with Count &gt; 0.
        /// </summary>
        public static Dictionary<string, Object> DevuelveReg0FaPorDni(Collection<Dictionary<string, object>[]> pTabla0FA, HAPFDatosContriFA datosPersonales)
        {
            Dictionary<string, Object> xIR = new Dictionary<string, Object>();
            try
            {
                Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                foreach (Dictionary<string, Object> xReg0FA in xReg)
                {
                    if (Convert.ToString(xReg0FA["RELACI"]) != "CU" &&
                        Convert.ToString(xReg0FA["RELACI"]) != "CV" &&
                        Convert.ToString(xReg0FA["LETNIF"]) == datosPersonales.LetNif &&
                        Convert.ToString(xReg0FA["CODDNI"]) == datosPersonales.CodDni &&
                        Convert.ToString(xReg0FA["CODCTR"]) == datosPersonales.CodCtr)
                    {
                        xIR = xReg0FA;
                        break;
                    }
                }
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.DevuelveNumperFaDni@@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(datosPersonales));
            }
            return xIR;
        }


        /// <summary>
        /// Removes caregiver rows so that GenerarCuidadoresConvividores can rebuild them. A nonzero
        /// pSoloVerificar removes only the CU rows whose ANUALI is that NUMPER. With 0, it removes
        /// the CU rows of each family row whose RELACI is "A", "D", "C" or "M2" and whose RENUN is
        /// "S". TratamientoCuidadoresConvividores uses this form when AnnyoActual is below 2011.
        /// </summary>
        private static Boolean BorrarCuidadoresConvividores(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, Int16 pSoloVerificar, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Boolean xIR = true;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                // A nonzero pSoloVerificar is treated as a NUMPER and limits the work to that one
                // person.
                if (pSoloVerificar != 0)
                {
                    pEstado.numPer1 = pSoloVerificar;
                    if (!BorrarRegistroCuidadorConvividor(pParametrosGenerales, pEstado, pTabla0FA, "CU", "ANUALI", ref pTablaActual))
                    {
                        xIR = false;
                    }
                }
                else
                {
                    Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                    xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                    foreach (Dictionary<string, Object> xReg0FA in xReg)
                    {
                        if ((Convert.ToString(xReg0FA["RELACI"]) == "A" ||
                            Convert.ToString(xReg0FA["RELACI"]) == "D" ||
                            Convert.ToString(xReg0FA["RELACI"]) == "C" ||
                            Convert.ToString(xReg0FA["RELACI"]) == "M2") &&
                            Convert.ToString(xReg0FA["RENUN"]) == "S")
                        {
                            // numPer1 carries the key into BorrarRegistroCuidadorConvividor, which
                            // reads it from its own saved copy of the Estado.
                            pEstado.numPer1 = Convert.ToInt16(xReg0FA["NUMPER"]);
                            if (!BorrarRegistroCuidadorConvividor(pParametrosGenerales, pEstado, pTabla0FA, "CU", "ANUALI", ref pTablaActual))
                            {
                                xIR = false;
                                // The scan stops at the first false result; CU rows already
                                // removed stay removed.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.BorrarCuidadoresConvividores@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pSoloVerificar) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// Year-dependent form used from 2011 on. The pSoloVerificar case matches the other
        /// overload. Otherwise, which family rows lose their CU rows depends on AnnyoActual, RENUN
        /// and, for some codes, RECANU, CAMCIV and pEstadoCivil (the ESTCIV of person 1). For a
        /// year below 2011 with pSoloVerificar 0, no branch matches and nothing is removed.
        /// </summary>
        private static Boolean BorrarCuidadoresConvividores(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, Int16 pSoloVerificar, String pEstadoCivil, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Boolean xIR = true;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                if (pSoloVerificar != 0)
                {
                    pEstado.numPer1 = pSoloVerificar;
                    if (!BorrarRegistroCuidadorConvividor(pParametrosGenerales, pEstado, pTabla0FA, "CU", "ANUALI", ref pTablaActual))
                    {
                        xIR = false;
                    }
                }
                else
                {
                    // For 2011: "A", "C" and "M2" need RENUN "S". "D" qualifies when RECANU is not
                    // "S" or pEstadoCivil is neither "L" nor "D", with no RENUN test. Example: a
                    // "D" row with RECANU "S" and pEstadoCivil "L" keeps its CU rows.
                    if (HAPFDeclaraciones.AnnyoActual == 2011)
                    {
                        Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                        xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                        foreach (Dictionary<string, Object> xReg0FA in xReg)
                        {
                            if ((Convert.ToString(xReg0FA["RELACI"]) == "A" || Convert.ToString(xReg0FA["RELACI"]) == "C" || Convert.ToString(xReg0FA["RELACI"]) == "M2") && Convert.ToString(xReg0FA["RENUN"]) == "S")
                            {
                                pEstado.numPer1 = Convert.ToInt16(xReg0FA["NUMPER"]);
                                if (!BorrarRegistroCuidadorConvividor(pParametrosGenerales, pEstado, pTabla0FA, "CU", "ANUALI", ref pTablaActual))
                                {
                                    xIR = false;
                                    break;
                                }
                            }
                            else if ((Convert.ToString(xReg0FA["RELACI"]) == "D") && (Convert.ToString(xReg0FA["RECANU"]) != "S" || (pEstadoCivil != "L" && pEstadoCivil != "D")))
                            {
                                pEstado.numPer1 = Convert.ToInt16(xReg0FA["NUMPER"]);
                                if (!BorrarRegistroCuidadorConvividor(pParametrosGenerales, pEstado, pTabla0FA, "CU", "ANUALI", ref pTablaActual))
                                {
                                    xIR = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (HAPFDeclaraciones.AnnyoActual >= 2012 && HAPFDeclaraciones.AnnyoActual < 2014)
                    {
                        Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                        xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                        foreach (Dictionary<string, Object> xReg0FA in xReg)
                        {
                            if ((Convert.ToString(xReg0FA["RELACI"]) == "A" || Convert.ToString(xReg0FA["RELACI"]) == "M2") && Convert.ToString(xReg0FA["RENUN"]) == "S")
                            {
                                pEstado.numPer1 = Convert.ToInt16(xReg0FA["NUMPER"]);
                                if (!BorrarRegistroCuidadorConvividor(pParametrosGenerales, pEstado, pTabla0FA, "CU", "ANUALI", ref pTablaActual))
                                {
                                    xIR = false;
                                    break;
                                }
                            }
                            else if ((Convert.ToString(xReg0FA["RELACI"]) == "D" || Convert.ToString(xReg0FA["RELACI"]) == "C") && (Convert.ToString(xReg0FA["RECANU"]) != "S" || (pEstadoCivil != "L" && pEstadoCivil != "D" && pEstadoCivil != "C" && pEstadoCivil != "S")) && Convert.ToString(xReg0FA["RENUN"]) == "S")
                            {
                                pEstado.numPer1 = Convert.ToInt16(xReg0FA["NUMPER"]);
                                if (!BorrarRegistroCuidadorConvividor(pParametrosGenerales, pEstado, pTabla0FA, "CU", "ANUALI", ref pTablaActual))
                                {
                                    xIR = false;
                                    break;
                                }
                            }
                            else if ((Convert.ToString(xReg0FA["RELACI"]) == "HD" || Convert.ToString(xReg0FA["RELACI"]) == "HC") && Convert.ToString(xReg0FA["CAMCIV"]) == "S" && Convert.ToString(xReg0FA["RENUN"]) == "S")
                            {
                                pEstado.numPer1 = Convert.ToInt16(xReg0FA["NUMPER"]);
                                if (!BorrarRegistroCuidadorConvividor(pParametrosGenerales, pEstado, pTabla0FA, "CU", "ANUALI", ref pTablaActual))
                                {
                                    xIR = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (HAPFDeclaraciones.AnnyoActual >= 2014)
                    {
                        Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                        xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                        foreach (Dictionary<string, Object> xReg0FA in xReg)
                        {
                            if ((Convert.ToString(xReg0FA["RELACI"]) == "A" || Convert.ToString(xReg0FA["RELACI"]) == "HA" || Convert.ToString(xReg0FA["RELACI"]) == "D" || Convert.ToString(xReg0FA["RELACI"]) == "C" || Convert.ToString(xReg0FA["RELACI"]) == "HD" || Convert.ToString(xReg0FA["RELACI"]) == "HC") && Convert.ToString(xReg0FA["RENUN"]) == "S")
                            {
                                pEstado.numPer1 = Convert.ToInt16(xReg0FA["NUMPER"]);
                                if (!BorrarRegistroCuidadorConvividor(pParametrosGenerales, pEstado, pTabla0FA, "CU", "ANUALI", ref pTablaActual))
                                {
                                    xIR = false;
                                    break;
                                }
                            }
                        }
                    } 
                }
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.BorrarCuidadoresConvividores@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pSoloVerificar) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pEstadoCivil) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// Creates CU rows for each family row (RELACI not "CU"/"CV") with RENUN "S" that has no CU
        /// row pointing at it yet, and removes the CU rows of family rows whose RENUN is not "S".
        /// The cared-for person goes into xDatosCU. The carer is pDatosDE, pDatosCO, or xDatosDC
        /// (built from the row's LETNIFP, CODDNIP and CODCTRP with NumPer 0). Each created row has
        /// TIPPER "7"; which carers get rows, and with what PREDEC, depends on RELACI,
        /// pEstadoCivil, CAMCIV and AnnyoActual.
        /// </summary>
        private static Boolean GenerarCuidadoresConvividores(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, HAPFDatosContriFA pDatosDE, HAPFDatosContriFA pDatosCO, String pEstadoCivil, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Boolean xIR = false;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                // Both holders are reused for every family row. Every field they pass on is
                // overwritten before each use.
                HAPFDatosContriFA xDatosCU = new HAPFDatosContriFA();
                HAPFDatosContriFA xDatosDC = new HAPFDatosContriFA();
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                // The foreach keeps the array it started with, even though xReg is reassigned
                // inside the loop. Since an array cannot grow, rows added during this scan are
                // never visited as family rows.
                foreach (Dictionary<string, Object> xRegPa2 in xReg)
                {
                    if ((Convert.ToString(xRegPa2["RELACI"]) != "CU" && Convert.ToString(xRegPa2["RELACI"]) != "CV"))
                    {
                        if (Convert.ToString(xRegPa2["RENUN"]) == "S")
                        {
                            Boolean xEncontrado = false;
                            xReg = new Dictionary<string, Object>[0];
                            xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                            // A person with at least one CU row whose ANUALI equals their NUMPER
                            // gets no new rows, whichever carer that existing row names.
                            foreach (Dictionary<string, Object> xRegCu in xReg)
                            {
                                if (Convert.ToString(xRegCu["RELACI"]) == "CU")
                                {
                                    if (Convert.ToInt16(xRegCu["ANUALI"]) == Convert.ToInt16(xRegPa2["NUMPER"]))
                                    {
                                        xEncontrado = true;
                                        break;
                                    }
                                }
                            }
                            if (!xEncontrado)
                            {
                                xDatosCU.LetNif = Convert.ToString(xRegPa2["LETNIF"]);
                                xDatosCU.CodDni = Convert.ToString(xRegPa2["CODDNI"]);
                                xDatosCU.CodCtr = Convert.ToString(xRegPa2["CODCTR"]);
                                xDatosCU.ApeNom = Convert.ToString(xRegPa2["APENOM"]);
                                xDatosCU.NumPer = Convert.ToInt16(xRegPa2["NUMPER"]);
                                xDatosDC.LetNif = Convert.ToString(xRegPa2["LETNIFP"]);
                                xDatosDC.CodDni = Convert.ToString(xRegPa2["CODDNIP"]);
                                xDatosDC.CodCtr = Convert.ToString(xRegPa2["CODCTRP"]);
                                xDatosDC.ApeNom = String.Empty;
                                xDatosDC.NumPer = Convert.ToInt16(0);
                                // The switch selects the carers for the person in xDatosCU; a
                                // RELACI matching no case creates nothing.
                                switch (Convert.ToString(xRegPa2["RELACI"]))
                                {
                                    // For "DE", a CU row with pDatosCO as carer and PREDEC "C" is
                                    // added only when pEstadoCivil is "C" or "P".
                                    case "DE":
                                        if (pEstadoCivil == "C" || pEstadoCivil == "P")
                                        {
                                            GenerarRegistroFA(pParametrosGenerales, pEstado, pTabla0FA, "7", pDatosCO, xDatosCU, "CU", "C", ref pTablaActual);
                                        }
                                        break;
                                    // For "CO", pDatosDE becomes the carer, with PREDEC "C",
                                    // regardless of civil status.
                                    case "CO":
                                        GenerarRegistroFA(pParametrosGenerales, pEstado, pTabla0FA, "7", pDatosDE, xDatosCU, "CU", "C", ref pTablaActual);
                                        break;
                                    // For "A", "HA" and "M2", one row has pDatosDE as carer. A
                                    // second row with pDatosCO is added when pEstadoCivil is "C"
                                    // or "P". Both get PREDEC "P".
                                    case "A":
                                    case "HA":
                                    case "M2":
                                        GenerarRegistroFA(pParametrosGenerales, pEstado, pTabla0FA, "7", pDatosDE, xDatosCU, "CU", "P", ref pTablaActual);
                                        if (pEstadoCivil == "C" || pEstadoCivil == "P")
                                        {
                                            GenerarRegistroFA(pParametrosGenerales, pEstado, pTabla0FA, "7", pDatosCO, xDatosCU, "CU", "P", ref pTablaActual);
                                        }
                                        break;
                                    // For "D" and "HD", pDatosDE is the carer. When CAMCIV is "S",
                                    // a second row names xDatosDC, the person recorded in the
                                    // row's P columns.
                                    case "D":
                                    case "HD":
                                        GenerarRegistroFA(pParametrosGenerales, pEstado, pTabla0FA, "7", pDatosDE, xDatosCU, "CU", "P", ref pTablaActual);
                                        if (Convert.ToString(xRegPa2["CAMCIV"]) == "S")
                                        {
                                            GenerarRegistroFA(pParametrosGenerales, pEstado, pTabla0FA, "7", xDatosDC, xDatosCU, "CU", "P", ref pTablaActual);
                                        }
                                        break;
                                    // For "C" and "HC", pDatosCO is the carer. The extra xDatosDC
                                    // row needs CAMCIV "S" and AnnyoActual 2012 or later.
                                    case "C":
                                    case "HC":
                                        GenerarRegistroFA(pParametrosGenerales, pEstado, pTabla0FA, "7", pDatosCO, xDatosCU, "CU", "P", ref pTablaActual);
                                        if (HAPFDeclaraciones.AnnyoActual >= 2012)
                                        {
                                            if (Convert.ToString(xRegPa2["CAMCIV"]) == "S")
                                            {
                                                GenerarRegistroFA(pParametrosGenerales, pEstado, pTabla0FA, "7", xDatosDC, xDatosCU, "CU", "P", ref pTablaActual);
                                            }
                                        }
                                        break;
                                    // For "XD" and "XC", only xDatosDC is named as carer.
                                    case "XD":
                                    case "XC":
                                        GenerarRegistroFA(pParametrosGenerales, pEstado, pTabla0FA, "7", xDatosDC, xDatosCU, "CU", "P", ref pTablaActual);
                                        break;
                                    // For "M1", "AC" and "OT", no carer data is built here. Each
                                    // CV row whose ANUALI equals this NUMPER is copied into a CU
                                    // row by GenerarRegistroFADesdeOtro.
                                    case "M1":
                                    case "AC":
                                    case "OT":
                                        xReg = new Dictionary<string, Object>[0];
                                        xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                                        foreach (Dictionary<string, Object> xRegCv in xReg)
                                        {
                                            if (Convert.ToInt32(xRegCv["ANUALI"]) == Convert.ToInt32(xRegPa2["NUMPER"]) && (Convert.ToString(xRegCv["RELACI"]) == "CV"))
                                            {
                                                string xParentesco = string.Empty;
                                                if (Convert.ToString(xRegPa2["RELACI"]) == "AC")
                                                {
                                                    // For "AC", the CV row's NUMDES names the carer.
                                                    // When it is nonzero and that carer's RELACI is "DE"
                                                    // or "CO", PREDEC becomes "H"; otherwise it stays
                                                    // empty. Tabla still finds THAPF0FA because each
                                                    // helper called above restored pEstado to the
                                                    // nomTabla set at the start.
                                                    pEstado.numPer1 = Convert.ToInt16(xRegCv["NUMDES"]);
                                                    if (pEstado.numPer1 != 0)
                                                    {
                                                        Dictionary<string, object> xRegP = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                                                        if (Convert.ToString(xRegP["RELACI"]) == "DE" || Convert.ToString(xRegP["RELACI"]) == "CO") xParentesco = "H";
                                                    }
                                                    GenerarRegistroFADesdeOtro(pParametrosGenerales, pEstado, pTabla0FA, xRegCv, "CU", xParentesco, ref pTablaActual);
                                                }
                                                else GenerarRegistroFADesdeOtro(pParametrosGenerales, pEstado, pTabla0FA, xRegCv, "CU", xParentesco, ref pTablaActual);
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // RENUN other than "S": the CU rows pointing at this person are
                            // removed.
                            pEstado.numPer1 = Convert.ToInt16(xRegPa2["NUMPER"]);
                            if (!BorrarRegistroCuidadorConvividor(pParametrosGenerales, pEstado, pTabla0FA, "CU", "ANUALI", ref pTablaActual))
                            {
                            }
                        }
                    }
                }
                xIR = true;
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.GenerarCuidadoresConvividores@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// Removes CU and CV rows whose carer (the row named by NUMDES) has a usable FECFAL earlier
        /// than the FECNAC of the person cared for (the row whose NUMPER equals the CU/CV row's
        /// ANUALI). After each deletion, the method calls itself to rescan from the start; the
        /// outer loops then carry on over the arrays they already hold.
        /// </summary>
        private static Boolean VerificarCuidadoresConvividoresFallecidos(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Boolean xIR = false;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                // The outer loop takes each row as a possible cared-for person, and the inner loop
                // looks for CU/CV rows pointing at it, giving a scan proportional to the square of
                // the row count.
                foreach (Dictionary<string, Object> xReg0FA in xReg)
                {
                    Dictionary<string, Object>[] xRegdet = new Dictionary<string, Object>[0];
                    xRegdet = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                    foreach (Dictionary<string, Object> xRegdet0FA in xRegdet)
                    {
                        // ANUALI and NUMPER are compared as doubles here, so values stored with
                        // different numeric types still match.
                        if (Convert.ToDouble(xRegdet0FA["ANUALI"]) == Convert.ToDouble(xReg0FA["NUMPER"]) && (Convert.ToString(xRegdet0FA["RELACI"]) == "CU" || Convert.ToString(xRegdet0FA["RELACI"]) == "CV"))
                        {
                            // Rows without a linked carer (NUMDES 0) cannot be checked and are
                            // left alone.
                            if (Convert.ToInt16(xRegdet0FA["NUMDES"]) != 0)
                            {
                                pEstado.BorrarEstado();
                                pEstado.nomTabla = "THAPF0FA";
                                pEstado.numPer1 = Convert.ToInt16(xRegdet0FA["NUMDES"]);
                                String xFechaFallecimiento = HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECFAL", pEstado, ref pTablaActual);
                                // An empty FECFAL, or one equal to DateTime.MinValue, is taken as
                                // no death date. A value that does not parse as a date throws, and
                                // the catch rewraps it.
                                if (!String.IsNullOrEmpty(xFechaFallecimiento) && Convert.ToDateTime(xFechaFallecimiento, System.Globalization.CultureInfo.CurrentCulture) != DateTime.MinValue)
                                {
                                    if (Convert.ToDateTime(xFechaFallecimiento) < Convert.ToDateTime(xReg0FA["FECNAC"]))
                                    {
                                        // Only numPer1 changes here; the nomTabla set a few lines
                                        // above still points BorrarRegistros at THAPF0FA.
                                        pEstado.numPer1 = Convert.ToInt16(xRegdet0FA["NUMPER"]);
                                        HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0FA);
                                        // The recursive call restores pEstado in its own finally,
                                        // so this level continues with the Estado it had just
                                        // before the call.
                                        VerificarCuidadoresConvividoresFallecidos(pParametrosGenerales, pEstado, pTabla0FA, ref pTablaActual);

                                    }
                                }
                            }
                        }
                    }
                }
                xIR = true;
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.VerificarCuidadoresConvividoresFallecidos@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// Copies LETNIF, CODDNI and CODCTR from the carer's family row (the one whose NUMPER is
        /// the NUMDES of a CU or CV row) onto that CU or CV row. Rows with NUMDES 0 are skipped;
        /// AsociarNumPerDelCuidadorConvividor handles those later by DNI.
        /// </summary>
        private static Boolean VerificarDnisCuidadoresConvividores(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Boolean xIR = false;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                HAPFDatosContriFA xDatosPersonales = new HAPFDatosContriFA();
                Dictionary<string, Object> xReg0FA = new Dictionary<string, Object>();
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                foreach (Dictionary<string, Object> xRegPa2 in xReg)
                {
                    if ((Convert.ToString(xRegPa2["RELACI"]) == "CU" || Convert.ToString(xRegPa2["RELACI"]) == "CV") &&
                        Convert.ToInt16(xRegPa2["NUMDES"]) != 0)
                    {
                        // ValorCampo reads the carer's fields while numPer1 is NUMDES. numPer1 is
                        // then switched to the CU/CV row's NUMPER so Tabla returns the row to
                        // edit.
                        pEstado.numPer1 = Convert.ToInt16(xRegPa2["NUMDES"]);
                        xDatosPersonales.LetNif = HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "LETNIF", pEstado, ref pTablaActual);
                        xDatosPersonales.CodDni = HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "CODDNI", pEstado, ref pTablaActual);
                        xDatosPersonales.CodCtr = HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "CODCTR", pEstado, ref pTablaActual);
                        xDatosPersonales.NumPer = pEstado.numPer1;
                        pEstado.numPer1 = Convert.ToInt16(xRegPa2["NUMPER"]);
                        xReg0FA = new Dictionary<string, Object>();
                        xReg0FA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, xReg0FA, "LETNIF", xDatosPersonales.LetNif);
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, xReg0FA, "CODDNI", xDatosPersonales.CodDni);
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, xReg0FA, "CODCTR", xDatosPersonales.CodCtr);
                    }
                }
                xIR = true;
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.VerificarDnisCuidadoresConvividores@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// For each CU and CV row, writes the LETNIF, CODDNI and CODCTR of the person cared for
        /// (the row whose NUMPER equals ANUALI) into LETNIFP, CODDNIP and CODCTRP. When no such
        /// person exists, DevuelveValorFaPorNumper returns String.Empty, and the P columns are set
        /// to that.
        /// </summary>
        private static Boolean VerificarDnisDiscapacitadosEnCuidadoresConvividores(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Boolean xIR = false;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                HAPFDatosContriFA xDatosPersonales = new HAPFDatosContriFA();
                Dictionary<string, Object> xReg0FA = new Dictionary<string, Object>();
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                foreach (Dictionary<string, Object> xRegPa2 in xReg)
                {
                    if (Convert.ToString(xRegPa2["RELACI"]) == "CU" || Convert.ToString(xRegPa2["RELACI"]) == "CV")
                    {
                        // The three lookups share this numPer1. DevuelveValorFaPorNumper restores
                        // pEstado after each call, so the key survives between them.
                        pEstado.numPer1 = Convert.ToInt16(xRegPa2["ANUALI"]);
                        xDatosPersonales.LetNif = DevuelveValorFaPorNumper(pParametrosGenerales, pEstado, pTabla0FA, "LETNIF", ref pTablaActual);
                        xDatosPersonales.CodDni = DevuelveValorFaPorNumper(pParametrosGenerales, pEstado, pTabla0FA, "CODDNI", ref pTablaActual);
                        xDatosPersonales.CodCtr = DevuelveValorFaPorNumper(pParametrosGenerales, pEstado, pTabla0FA, "CODCTR", ref pTablaActual);
                        xDatosPersonales.NumPer = pEstado.numPer1;
                        // The key is switched to the CU/CV row only after all three values are
                        // read, so the order of these lines matters.
                        pEstado.numPer1 = Convert.ToInt16(xRegPa2["NUMPER"]);
                        xReg0FA = new Dictionary<string, Object>();
                        xReg0FA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", xReg0FA, "LETNIFP", xDatosPersonales.LetNif);
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", xReg0FA, "CODDNIP", xDatosPersonales.CodDni);
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", xReg0FA, "CODCTRP", xDatosPersonales.CodCtr);
                    }
                }
                xIR = true;
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.VerificarDnisDiscapacitadosEnCuidadoresConvividores@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// Links CU and CV rows that have no carer number (NUMDES 0) but carry a CODDNI other than
        /// empty or "0". It finds the family row with the same LETNIF, CODDNI and CODCTR through
        /// DevuelveReg0FaPorDni and writes that row's NUMPER into NUMDES. Rows without a match keep
        /// NUMDES 0.
        /// </summary>
        private static Boolean AsociarNumPerDelCuidadorConvividor(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Boolean xIR = false;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                // xDatos is reused for every row. DevuelveReg0FaPorDni reads only its three
                // identity fields, and NumPer is set from the match before it is written.
                HAPFDatosContriFA xDatos = new HAPFDatosContriFA();
                Dictionary<string, Object> xReg0FA = new Dictionary<string, Object>();
                Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                foreach (Dictionary<string, Object> xRegPa2 in xReg)
                {
                    if ((Convert.ToString(xRegPa2["RELACI"]) == "CU" || Convert.ToString(xRegPa2["RELACI"]) == "CV") &&
                        Convert.ToInt16(xRegPa2["NUMDES"]) == 0 &&
                        Convert.ToString(xRegPa2["CODDNI"]) != String.Empty &&
                        Convert.ToString(xRegPa2["CODDNI"]) != "0")
                    {
                        xDatos.LetNif = Convert.ToString(xRegPa2["LETNIF"]);
                        xDatos.CodDni = Convert.ToString(xRegPa2["CODDNI"]);
                        xDatos.CodCtr = Convert.ToString(xRegPa2["CODCTR"]);
                        xReg0FA = DevuelveReg0FaPorDni(pTabla0FA, xDatos);
                        if (xReg0FA.Count > 0)
                        {
                            xDatos.NumPer = Convert.ToInt16(xReg0FA["NUMPER"]);
                            // pEstado is not cleared first; only nomTabla and numPer1 are set
                            // before Tabla fetches the CU/CV row to edit.
                            pEstado.nomTabla = "THAPF0FA";
                            pEstado.numPer1 = Convert.ToInt16(xRegPa2["NUMPER"]);
                            xReg0FA = new Dictionary<string, Object>();
                            xReg0FA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", xReg0FA, "NUMDES", Convert.ToString(xDatos.NumPer));
                        }
                    }
                }
                xIR = true;
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.AsociarNumPerDelCuidadorConvividor@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// Decides whether a CU row may stay, returning false to reject it. Only rows whose carer
        /// is person 1 or 2 (NUMDES 1 or 2) are tested. For any other NUMDES, or when no family
        /// row's NUMPER equals the row's ANUALI, the result is true.
        /// </summary>
        public static Boolean ValidarCuidadoresNoParientes(Dictionary<string, object> pRegCU, Collection<Dictionary<string, object>[]> pTabla0FA)
        {
            Boolean xIR = true;
            try
            {
                String xRelaci = String.Empty;
                // Defaults kept when the loop finds no cared-for row. With xRelaci still empty,
                // the switch matches no case and the result stays true.
                String xFecha = HAPFDeclaraciones.FechaMinima.ToString("dd-MM-yyyy");
                Decimal xAnuali;
                xAnuali = 0;
                if (Convert.ToInt16(pRegCU["NUMDES"]) == 1 || Convert.ToInt16(pRegCU["NUMDES"]) == 2)
                {
                    Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                    xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                    foreach (Dictionary<string, Object> xReg0FA in xReg)
                    {
                        // Finds the cared-for person: a family row whose NUMPER equals the CU
                        // row's ANUALI. Its RELACI, FECNAC and ANUALI drive the rules below.
                        if (Convert.ToString(xReg0FA["RELACI"]).Trim() != "CU" && Convert.ToString(xReg0FA["RELACI"]).Trim() != "CV" && Convert.ToInt16(xReg0FA["NUMPER"]) == Convert.ToInt16(pRegCU["ANUALI"]))
                        {
                            xRelaci = Convert.ToString(xReg0FA["RELACI"]);
                            xFecha = Convert.ToDateTime(xReg0FA["FECNAC"]).ToString("dd-MM-yyyy");
                            xAnuali = Convert.ToDecimal(xReg0FA["ANUALI"], CultureInfo.CurrentCulture);
                            break;
                        }
                    }
                    switch (xRelaci)
                    {
                        // "HD" and "XD" are rejected when the carer is person 2, while "HC" and
                        // "XC" in the next case are rejected when the carer is person 1.
                        case "HD":
                        case "XD":
                            if (Convert.ToInt16(pRegCU["NUMDES"]) == 2) xIR = false;
                            break;
                        case "HC":
                        case "XC":
                            if (Convert.ToInt16(pRegCU["NUMDES"]) == 1) xIR = false;
                            break;
                        // For "AC", "OT" and "M1", the row is rejected unless: the cared-for
                        // person is "AC" or "M1" and aged 65 or more; or their ANUALI equals the
                        // value parsed from "0.01"; or a CV row with the same ANUALI and NUMDES
                        // exists. Example: an "OT" person with any other ANUALI and no matching CV
                        // row returns false.
                        case "AC":
                        case "OT":
                        case "M1":
                            // CalculaEdad measures the age from FECNAC, in dd-MM-yyyy form, to the
                            // last day of AnnyoActual.
                            String xFechaMax = "31-12-" + HAPFDeclaraciones.AnnyoActual;
                            if (!((xRelaci == "AC" || xRelaci == "M1") && HAPFUtilFunciones.CalculaEdad(xFecha, xFechaMax) >= 65) && xAnuali != Convert.ToDecimal("0.01", CultureInfo.CurrentCulture))
                            {
                                xIR = false;

                                // Reuses xReg from the search above, so the CV rows checked come
                                // from the same scan.
                                foreach (Dictionary<string, Object> xRegCv in xReg)
                                {
                                    if (Convert.ToString(xRegCv["RELACI"]) == "CV" && Convert.ToInt16(xRegCv["ANUALI"]) == Convert.ToInt16(pRegCU["ANUALI"]) && Convert.ToInt16(xRegCv["NUMDES"]) == Convert.ToInt16(pRegCU["NUMDES"]))
                                    {
                                        xIR = true;
                                        break;
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.ValidarCuidadoresNoParientes@@" + HAPFUtilTratamientoErrores.Error(pRegCU) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA));
            }
            return xIR;
        }


        /// <summary>
        /// Deletes each CU row that ValidarCuidadoresNoParientes rejects. It needs NUMDES already
        /// set on CU rows, because that check only acts when NUMDES is 1 or 2. The scan runs over
        /// the array read once at the start.
        /// </summary>
        private static Boolean ValidarCuidadoresNoValidos(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Boolean xIR = false;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                foreach (Dictionary<string, Object> xRegCu in xReg)
                {
                    if (Convert.ToString(xRegCu["RELACI"]) == "CU")
                    {
                        if (!ValidarCuidadoresNoParientes(xRegCu, pTabla0FA))
                        {
                            pEstado.nomTabla = "THAPF0FA";
                            pEstado.numPer1 = Convert.ToInt16(xRegCu["NUMPER"]);
                            HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0FA);
                            // The Estado is cleared after each deletion; the caller's copy is
                            // restored in finally.
                            pEstado.BorrarEstado();
                        }
                    }
                }
                xIR = true;
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.ValidarCuidadoresNoValidos@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// For each family row, counts the CU rows and the CV rows whose ANUALI equals its NUMPER.
        /// The CU count goes to STATUS2 and the CV count to NUMDES. Example: person 4 with two CU
        /// rows and one CV row gets STATUS2 "2" and NUMDES "1".
        /// </summary>
        private static Boolean CalcularCuidadoresYParientes(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Boolean xIR = false;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                Dictionary<string, Object>[] xReg;
                HAPFDatosContriFA xDatosPersonales = new HAPFDatosContriFA();
                Dictionary<string, Object>[] xReg0FA = new Dictionary<string, Object>[0];
                xReg0FA = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                foreach (Dictionary<string, Object> xRegPa in xReg0FA)
                {
                    if (Convert.ToString(xRegPa["RELACI"]) != "CU" && Convert.ToString(xRegPa["RELACI"]) != "CV")
                    {
                        Int16 xCuidadores = 0;
                        Int16 xRealCuidados = 0;
                        xReg = new Dictionary<string, Object>[0];
                        xReg = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                        foreach (Dictionary<string, Object> xRegCuCv in xReg)
                        {
                            if (Convert.ToString(xRegCuCv["RELACI"]) == "CU" && Convert.ToInt16(xRegCuCv["ANUALI"]) == Convert.ToInt16(xRegPa["NUMPER"]))
                            {
                                xCuidadores++;
                            }
                            if (Convert.ToString(xRegCuCv["RELACI"]) == "CV" && Convert.ToInt16(xRegCuCv["ANUALI"]) == Convert.ToInt16(xRegPa["NUMPER"]))
                            {
                                xRealCuidados++;
                            }
                        }
                        // The row to edit is fetched through Tabla by NUMPER rather than taken
                        // from the scanned array.
                        pEstado.nomTabla = "THAPF0FA";
                        pEstado.numPer1 = Convert.ToInt16(xRegPa["NUMPER"]);
                        Dictionary<string, Object> xReg0FA2 = new Dictionary<string, Object>();
                        xReg0FA2 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", xReg0FA2, "STATUS2", Convert.ToString(xCuidadores));
                        // On family rows NUMDES now holds this count, while on CU and CV rows the
                        // same column holds the carer's NUMPER. Code reading NUMDES must therefore
                        // check RELACI first, as every pass here does.
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", xReg0FA2, "NUMDES", Convert.ToString(xRealCuidados));
                    }
                }
                xIR = true;
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.CalcularCuidadoresYParientes@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// Fills PREDEC on CU rows that have none yet and a known carer (NUMDES not 0). The value
        /// depends on the RELACI of the person cared for (found through ANUALI) and of the carer
        /// (found through NUMDES). Pairs not listed below leave PREDEC empty.
        /// TratamientoCuidadoresConvividores runs this only from 2011 on.
        /// </summary>
        private static Boolean IndicarParentescoCuidadores(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Boolean xIR = false;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                HAPFDatosContriFA xDatosPersonales = new HAPFDatosContriFA();
                Dictionary<string, Object>[] xReg0FA = new Dictionary<string, Object>[0];
                xReg0FA = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                foreach (Dictionary<string, Object> xReg0FA2 in xReg0FA)
                {
                    // Rows that already carry a PREDEC, such as those created with "C" or "P" by
                    // GenerarCuidadoresConvividores, are not changed.
                    if (Convert.ToString(xReg0FA2["RELACI"]) == "CU" && Convert.ToString(xReg0FA2["PREDEC"]) == String.Empty && Convert.ToInt16(xReg0FA2["NUMDES"]) != 0)
                    {
                        pEstado.BorrarEstado();
                        pEstado.nomTabla = "THAPF0FA";
                        // Two lookups through the same Estado: ANUALI gives the cared-for row,
                        // then NUMDES gives the carer row. Both RELACI codes are trimmed before
                        // matching.
                        pEstado.numPer1 = Convert.ToInt16(xReg0FA2["ANUALI"]);
                        Dictionary<string, Object> xReg0FaPersonaCuidada = new Dictionary<string, Object>();
                        xReg0FaPersonaCuidada = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                        pEstado.numPer1 = Convert.ToInt16(xReg0FA2["NUMDES"]);
                        Dictionary<string, Object> xReg0FaCuidador = new Dictionary<string, Object>();
                        xReg0FaCuidador = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                        // Cared-for "DE": a carer "CO" gives "C", and a carer "A", "D", "HA", "HD"
                        // or "XD" gives "H".
                        if (Convert.ToString(xReg0FaPersonaCuidada["RELACI"]).Trim() == "DE")
                        {
                            switch (Convert.ToString(xReg0FaCuidador["RELACI"]).Trim())
                            {
                                case "CO":
                                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", xReg0FA2, "PREDEC", "C");
                                    break;
                                case "A":
                                case "D":
                                case "HA":
                                case "HD":
                                case "XD":
                                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", xReg0FA2, "PREDEC", "H");
                                    break;
                            }
                        }
                        else if (Convert.ToString(xReg0FaPersonaCuidada["RELACI"]).Trim() == "CO")
                        {
                            // Cared-for "CO": a carer "DE" gives "C", and a carer "A", "C", "HA",
                            // "HC" or "XC" gives "H".
                            switch (Convert.ToString(xReg0FaCuidador["RELACI"]).Trim())
                            {
                                case "DE":
                                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", xReg0FA2, "PREDEC", "C");
                                    break;
                                case "A":
                                case "C":
                                case "HA":
                                case "HC":
                                case "XC":
                                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", xReg0FA2, "PREDEC", "H");
                                    break;
                            }
                        }
                        else if (Convert.ToString(xReg0FaPersonaCuidada["RELACI"]).Trim() == "A" || Convert.ToString(xReg0FaPersonaCuidada["RELACI"]).Trim() == "HA")
                        {
                            // Cared-for "A" or "HA" with a carer "DE" or "CO" gives "P".
                            switch (Convert.ToString(xReg0FaCuidador["RELACI"]).Trim())
                            {
                                case "DE":
                                case "CO":
                                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", xReg0FA2, "PREDEC", "P");
                                    break;
                            }
                        }
                        else if (Convert.ToString(xReg0FaPersonaCuidada["RELACI"]).Trim() == "D" || Convert.ToString(xReg0FaPersonaCuidada["RELACI"]).Trim() == "HD" || Convert.ToString(xReg0FaPersonaCuidada["RELACI"]).Trim() == "XD")
                        {
                            // Cared-for "D", "HD" or "XD" gives "P" only when the carer is "DE".
                            switch (Convert.ToString(xReg0FaCuidador["RELACI"]).Trim())
                            {
                                case "DE":
                                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", xReg0FA2, "PREDEC", "P");
                                    break;
                            }
                        }
                        else if (Convert.ToString(xReg0FaPersonaCuidada["RELACI"]).Trim() == "C" || Convert.ToString(xReg0FaPersonaCuidada["RELACI"]).Trim() == "HC" || Convert.ToString(xReg0FaPersonaCuidada["RELACI"]).Trim() == "XC")
                        {
                            // Cared-for "C", "HC" or "XC" gives "P" only when the carer is "CO".
                            switch (Convert.ToString(xReg0FaCuidador["RELACI"]).Trim())
                            {
                                case "CO":
                                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", xReg0FA2, "PREDEC", "P");
                                    break;
                            }
                        }
                        else if (Convert.ToString(xReg0FaPersonaCuidada["RELACI"]).Trim() == "AC")
                        {
                            // Cared-for "AC" with a carer "DE" or "CO" gives "H".
                            switch (Convert.ToString(xReg0FaCuidador["RELACI"]).Trim())
                            {
                                case "DE":
                                case "CO":
                                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", xReg0FA2, "PREDEC", "H");
                                    break;
                            }
                        }
                    }
                }
                xIR = true;
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.IndicarParentescoCuidadores@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// Acts only with a nonzero pSoloVerificar. For the person with that NUMPER, it compares
        /// the CU rows pointing at them in the current selection (TablaSelect on pEstado as the
        /// caller left it) with the CU rows in the level before the last. When the earlier level
        /// had CU rows and the counts differ, it sets pError.Codigo to 431 and passes pError to
        /// TratamientoErrores along with pAvisos.
        /// </summary>
        private static Boolean ValidarCuidadoresRenuncian(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, Int16 pSoloVerificar, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            Boolean xIR = false;
            Estado xEstado = new Estado();
            pEstado.CopiarEstado(xEstado);
            try
            {
                if (pSoloVerificar != 0)
                {
                    Dictionary<string, Object>[] xReg;
                    Dictionary<string, Object>[] xReg0FA = new Dictionary<string, Object>[0];
                    xReg0FA = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                    foreach (Dictionary<string, Object> xReg0FA2 in xReg0FA)
                    {
                        if (pSoloVerificar == Convert.ToInt16(xReg0FA2["NUMPER"]))
                        {
                            Int16 xCuidadores = 0;
                            Int16 xRealCuidados = 0;
                            xReg = new Dictionary<string, Object>[0];
                            // TablaSelect uses whatever nomTabla and numPer1 the caller's Estado
                            // holds; this method does not set them.
                            xReg = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                            foreach (Dictionary<string, Object> xRegTS in xReg)
                            {
                                if (Convert.ToString(xRegTS["RELACI"]) == "CU" && Convert.ToInt16(xRegTS["ANUALI"]) == Convert.ToInt16(xReg0FA2["NUMPER"]))
                                {
                                    xCuidadores++;
                                }
                            }
                            xReg = new Dictionary<string, Object>[0];
                            int xNivel = HAPFUtilDiccionario.ObtenerUltimoNivel(pTabla0FA);
                            // xNivel - 1 reads the level just before the one ObtenerUltimoNivel
                            // reports, so the counts compare that earlier level with the current
                            // selection.
                            xReg = pTabla0FA[xNivel - 1];
                            foreach (Dictionary<string, Object> xRegCuFa in xReg)
                            {
                                if (Convert.ToString(xRegCuFa["RELACI"]) == "CU" && Convert.ToInt16(xRegCuFa["ANUALI"]) == Convert.ToInt16(xReg0FA2["NUMPER"]))
                                {
                                    xRealCuidados++;
                                }
                            }
                            // Example: the earlier level had 2 CU rows for the person and the
                            // current selection has 1, so 431 is raised. An earlier count of 0
                            // never raises it.
                            if (xCuidadores != xRealCuidados && xRealCuidados > 0)
                            {
                                xIR = true; }

                        }
                    }
                    if (xIR)
                    {
                        pError.Codigo = 431;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        // The early return still runs the finally block, so the Estado is
                        // restored.
                        return xIR;
                    }
                }
                xIR = true;
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.ValidarCuidadoresRenuncian@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                xEstado.CopiarEstado(pEstado);
            }
            return xIR;
        }


        /// <summary>
        /// Entry point that rebuilds the CU and CV rows of pCarpeta.thapf0FA. It does nothing when
        /// pParametrosGenerales.ESConsulta is true. pSoloVerificar 0 processes everyone. A nonzero
        /// value is a NUMPER that limits the deletions, enables the 431 check and selects the false
        /// argument of CopiarBorrarUltimoNivel.
        /// </summary>
        public static Boolean TratamientoCuidadoresConvividores(Generales pParametrosGenerales, Carpeta pCarpeta, Int16 pSoloVerificar, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            Boolean xIR = false;
            Estado xEstado = new Estado();
            pCarpeta.estado.CopiarEstado(xEstado);
            try
            {
                HAPFDatosContriFA xDatosDE = new HAPFDatosContriFA();
                HAPFDatosContriFA xDatosCO = new HAPFDatosContriFA();
                string xEstadoCivil = "";
                if (!pParametrosGenerales.ESConsulta)
                {
                    pCarpeta.estado.BorrarEstado();
                    pCarpeta.estado.nomTabla = "THAPF0FA";
                    // Person 1 supplies pDatosDE and the ESTCIV used by the deletion and
                    // generation rules. If TablaSelect returns several rows the last one wins; if
                    // it returns none, xDatosDE stays as constructed and xEstadoCivil stays empty.
                    pCarpeta.estado.numPer1 = 1;
                    Dictionary<string, Object>[] xReg = new Dictionary<string, Object>[0];
                    xReg = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual);
                    foreach (Dictionary<string, Object> xRegDE in xReg)
                    {
                        xDatosDE.LetNif = Convert.ToString(xRegDE["LETNIF"]);
                        xDatosDE.CodDni = Convert.ToString(xRegDE["CODDNI"]);
                        xDatosDE.CodCtr = Convert.ToString(xRegDE["CODCTR"]);
                        xDatosDE.ApeNom = Convert.ToString(xRegDE["APENOM"]);
                        xDatosDE.NumPer = Convert.ToInt16(xRegDE["NUMPER"]);
                        xEstadoCivil = Convert.ToString(xRegDE["ESTCIV"]);
                    }
                    // Person 2 supplies pDatosCO in the same way, and the same last-row rule
                    // applies.
                    pCarpeta.estado.numPer1 = 2;
                    xReg = new Dictionary<string, Object>[0];
                    xReg = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual);                    
                    foreach (Dictionary<string, Object> xRegCO in xReg)
                    {
                        xDatosCO.LetNif = Convert.ToString(xRegCO["LETNIF"]);
                        xDatosCO.CodDni = Convert.ToString(xRegCO["CODDNI"]);
                        xDatosCO.CodCtr = Convert.ToString(xRegCO["CODCTR"]);
                        xDatosCO.ApeNom = Convert.ToString(xRegCO["APENOM"]);
                        xDatosCO.NumPer = Convert.ToInt16(xRegCO["NUMPER"]);
                    }

                    pCarpeta.estado.BorrarEstado();
                    // GenerarNivel is called before any pass. The passes below store their changes
                    // in the last level of thapf0FA, and CopiarBorrarUltimoNivel is called with
                    // the folder at the end.
                    HAPFUtilFunciones.GenerarNivel(true, pCarpeta);
                    // Before 2011 the deletion rules ignore civil status; from 2011 on, the
                    // year-dependent overload receives xEstadoCivil.
                    if (HAPFDeclaraciones.AnnyoActual < 2011)
                    {
                        BorrarCuidadoresConvividores(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0FA, pSoloVerificar, ref  pTablaActual);
                    }
                    else
                    {
                        BorrarCuidadoresConvividores(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0FA, pSoloVerificar, xEstadoCivil, ref pTablaActual);
                    }
                    // Deletion must come first: GenerarCuidadoresConvividores skips anyone who
                    // still has a CU row, so only people whose CU rows were removed get fresh
                    // ones.
                    GenerarCuidadoresConvividores(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0FA, xDatosDE, xDatosCO, xEstadoCivil, ref pTablaActual);
                    VerificarCuidadoresConvividoresFallecidos(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0FA, ref pTablaActual);
                    VerificarDnisCuidadoresConvividores(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0FA, ref pTablaActual);
                    VerificarDnisDiscapacitadosEnCuidadoresConvividores(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0FA, ref pTablaActual);
                    // Must run before ValidarCuidadoresNoValidos and IndicarParentescoCuidadores,
                    // which read NUMDES on CU rows and do nothing with rows where it is 0.
                    AsociarNumPerDelCuidadorConvividor(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0FA, ref pTablaActual);
                    ValidarCuidadoresNoValidos(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0FA, ref pTablaActual);
                    // Runs after the deletions so STATUS2 and NUMDES on family rows count only the
                    // rows that remain.
                    CalcularCuidadoresYParientes(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0FA, ref pTablaActual);
                    if (HAPFDeclaraciones.AnnyoActual >= 2011)
                    {
                        IndicarParentescoCuidadores(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0FA, ref pTablaActual);
                    }
                    // Its boolean result is not used here; any warning reaches the caller through
                    // pError and pAvisos.
                    ValidarCuidadoresRenuncian(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0FA, pSoloVerificar, ref pTablaActual, ref pError, ref pAvisos);

                    // The flag passed to CopiarBorrarUltimoNivel is false for a single-person
                    // check and true for a full run.
                    if (pSoloVerificar != 0)
                    {
                        HAPFUtilFunciones.CopiarBorrarUltimoNivel(pCarpeta, false);
                    }
                    else
                    {
                        HAPFUtilFunciones.CopiarBorrarUltimoNivel(pCarpeta, true);
                    }
                }
            }
            catch (Exception xexc)
            {
                throw new Exception(xexc.Message + Environment.NewLine + "HAPFUtilFunCuCv.TratamientoCuidadoresConvividores@@" +
                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pSoloVerificar) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos));
            }
            finally
            {
                // Restores pCarpeta.estado to its value on entry, whatever the passes left in it,
                // even when an exception is rethrown.
                xEstado.CopiarEstado(pCarpeta.estado);
            }
            return xIR;
        }
    }
}
