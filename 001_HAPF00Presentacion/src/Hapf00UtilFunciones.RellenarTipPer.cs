/*
 * Static helpers on Hapf00UtilFunciones that read and update rows of the shared declaration data
 * held in Hapf00Declaraciones.Carpeta00. Each method first copies the shared estado into a local
 * Estado and often clears it with BorrarEstado. It then sets selectors such as nomTabla and
 * numPer1, reads or changes rows through Hapf00Puente, and copies the saved estado back so callers
 * see their selectors unchanged. The largest method, RellenarTipPer, walks every contributor in
 * ListaContribuyentes and writes a TIPPER code and a REAL flag into that person's THAPF0FA row. It
 * then forces TIPPER 7 on cohabitant rows. The other methods find the highest sequence number of a
 * table, set TIPDEC on THAPF0CP, decide whether a contributor can file, delete lone THAPF0CM rows,
 * and fill a grid from THAPF0FA.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        /// Devuelve el numero de secuencia mas alto de la tabla indicada en el Estado
        /// </summary> 
        public static short ObtenerUltimoNumSec()
        {
            // Holds a snapshot of the shared estado so the finally block can restore it, including
            // the numAct change made below.
            Estado estado = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Dictionary<string, object>[] lTablaAux = new Dictionary<string, object>[] { };
                short numSec = 0;

                // THAPF0AE rows are looked up with numAct forced to 0, so the select below is not
                // narrowed by whichever activity was current.
                if (Hapf00Declaraciones.Carpeta00.estado.nomTabla == "THAPF0AE") //Si es un registro de negocio la tabla es independiente de persona
                    Hapf00Declaraciones.Carpeta00.estado.numAct = 0;

                // Reads the rows of the table named in the shared estado, filtered by its current
                // selectors.
                lTablaAux = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla));
                // An empty table yields 1. A non-empty one yields its current maximum, not the
                // maximum plus one.
                if (lTablaAux.Length == 0) return 1;

                string nomCampo = string.Empty;
                string nomTabla = Hapf00Declaraciones.Carpeta00.estado.nomTabla;

                // Picks the column that carries the sequence for each known table: NUMSEC, NUMELE
                // or NUMACT.
                switch (nomTabla)
                {
                    case "THAPF0TR":
                        nomCampo = "NUMSEC";
                        break;
                    case "THAPF0CI":
                    case "THAPF0IR":
                    case "THAPF0RD":
                    case "THAPF0GP":
                    case "THAPF0VH":
                    case "THAPF0AG":
                        nomCampo = "NUMELE";
                        break;
                    case "THAPF0AE":
                        nomCampo = "NUMACT";
                        break;
                }

                // Seeds the maximum with the first row and scans the rest. For example, values 3,
                // 7 and 5 give numSec 3, then 7, and 7 is returned.
                numSec = Convert.ToInt16(lTablaAux[0][nomCampo], CultureInfo.InvariantCulture);
                for (int i = 1; i < lTablaAux.Length; i++)
                {
                    // Compares as Int32 but stores as Int16. A value above 32767 makes
                    // Convert.ToInt16 throw OverflowException, which arrives wrapped below.
                    if (Convert.ToInt32(lTablaAux[i][nomCampo], CultureInfo.InvariantCulture) > numSec)
                        numSec = Convert.ToInt16(lTablaAux[i][nomCampo], CultureInfo.InvariantCulture);
                }
                return numSec;
            }
            catch (Exception error)
            {
                // Every failure, including KeyNotFoundException from a missing column, reaches
                // callers as Hapf00UtilidadesException.
                throw new Hapf00UtilidadesException(error);
            }
            finally
            {
                // Restores the caller's selectors, so the numAct reset above does not leak out.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        /// <summary>
        /// Passes no form. In individual mode with OrigenUsuario set, this reaches the branch that
        /// shows the TIPPER error message and leaves those rows unchanged.
        /// </summary>
        public static bool RellenarTipPer(bool pbolIndividual)
        {
            return RellenarTipPer(pbolIndividual, null);
        }
        /// <summary>
        /// Sets TIPPER and REAL for every contributor, with the rule chosen by OrigenUsuario and
        /// pbolIndividual. It returns true whenever it returns normally; failures are thrown, not
        /// reported as false.
        /// </summary>
        public static bool RellenarTipPer(bool pbolIndividual, FormBase pFrmM1400)
        {
            bool respuesta = false;
            decimal rndinn = 0;
            Estado estado = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                // Clears the shared selectors so only numPer1, numDec and nomTabla set in the
                // loops take effect when rows are looked up.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Dictionary<string, object>[] lTablaAux = new Dictionary<string, object>[] { };
                // The first branch applies when OrigenUsuario is true, the else branch when it is
                // false; both loop over ListaContribuyentes in order.
                if (Hapf00Declaraciones.OrigenUsuario)
                {
                    for (int i = 0; i < Hapf00Declaraciones.ListaContribuyentes.Count; i++)
                    {
                        // Points the estado at this contributor's THAPF0FA row with numDec 0. Each
                        // pass overwrites these selectors.
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Declaraciones.ListaContribuyentes[i].NumPer;
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                        // lTdPersonales is the row handed to each ModificarCampo call below, so
                        // all writes in this pass target this person.
                        Dictionary<string, object> lTdPersonales = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                        if (pbolIndividual)
                        {
                            // In individual mode the person needs a LiteralC or LiteralE and a
                            // non-empty Dni; anyone else falls to the TIPPER 5 path unless already
                            // 6.
                            if ((!string.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[i].LiteralC) ||
                                !string.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[i].LiteralE))
                                && !string.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[i].Dni))
                            {
                                if (pFrmM1400 != null)
                                {
                                    // Scans the seven NUMPER boxes of the form, indexes 0 to 6,
                                    // looking for this contributor's number.
                                    for (int j = 0; j <= 6; j++)
                                    {
                                        // A box whose value is zero ends the scan at once and
                                        // marks the person 5/N. A person listed after an empty box
                                        // is therefore never matched.
                                        if ((HAPFUtilFunciones.Val(pFrmM1400.CtrTxt["txt0NUMPER"][j].Text)) != 0)
                                        {
                                            if (HAPFUtilFunciones.Val(pFrmM1400.CtrTxt["txt0NUMPER"][j].Text) == HAPFUtilFunciones.Val(Hapf00Declaraciones.ListaContribuyentes[i].NumPer))
                                            {
                                                // The matching box's chk0REAL check decides between
                                                // TIPPER 1 with REAL S and TIPPER 5 with REAL N.
                                                if (pFrmM1400.CtrChk["chk0REAL"][j].Checked)
                                                {
                                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "TIPPER", "1");
                                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "REAL", "S");
                                                }
                                                else
                                                {
                                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "TIPPER", "5");
                                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "REAL", "N");
                                                }
                                                // Stops at the first match. If no box matches and
                                                // none is zero, the row keeps its current TIPPER.
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "TIPPER", "5");
                                            Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "REAL", "N");
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Without the form no TIPPER can be derived, so only a message
                                    // is shown and the row is left as it was.
                                    MessageBox.Show("Error. No se puede obtener el campo TIPPER");
                                }
                            }
                            else
                            {
                                // TIPPER 6 is kept. Any other value becomes 5 with REAL N.
                                if (lTdPersonales["TIPPER"].ToString() != "6")
                                {
                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "TIPPER", "5");
                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "REAL", "N");
                                }
                            }
                        }
                        else
                        {
                            // nomTabla is switched to THAPFAUX before the aux row is read, and
                            // this same estado is passed to each Sumatorio call below.
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPFAUX";
                            Dictionary<string, object> lAux = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapfAUX);
                            // Sums four THAPF0TR fields for the current numPer1. rndinn is shared
                            // across iterations but fully reassigned here for each person.
                            rndinn = HAPFUtilCalculo.Sumatorio(Hapf00Declaraciones.Carpeta00.thapf0TR,
                                                            Hapf00Declaraciones.Carpeta00.estado, "RINDIN",
                                                            Hapf00Declaraciones.ParametrosGenerales,
                                                            ref Hapf00Declaraciones.TablaActual)
                                    + HAPFUtilCalculo.Sumatorio(Hapf00Declaraciones.Carpeta00.thapf0TR,
                                                            Hapf00Declaraciones.Carpeta00.estado, "RINESP",
                                                            Hapf00Declaraciones.ParametrosGenerales,
                                                            ref Hapf00Declaraciones.TablaActual)
                                    + HAPFUtilCalculo.Sumatorio(Hapf00Declaraciones.Carpeta00.thapf0TR,
                                                            Hapf00Declaraciones.Carpeta00.estado, "RINCAP",
                                                            Hapf00Declaraciones.ParametrosGenerales,
                                                            ref Hapf00Declaraciones.TablaActual)
                                    + HAPFUtilCalculo.Sumatorio(Hapf00Declaraciones.Carpeta00.thapf0TR,
                                                            Hapf00Declaraciones.Carpeta00.estado, "RINMPS",
                                                            Hapf00Declaraciones.ParametrosGenerales,
                                                            ref Hapf00Declaraciones.TablaActual);
                            // Needs a literal, plus one of these: person 1 or 2; or person above 2
                            // with rndinn reaching TOPE_CONDICION3_DECESP, any THAPF0AE row,
                            // RCAPGANPOS reaching that limit, or caregiver status. Since && binds
                            // tighter than ||, the >2 test applies only to that group. Example:
                            // person 3 with everything below the limit and no AE rows falls to the
                            // else branch.
                            if ((!string.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[i].LiteralC) || !string.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[i].LiteralE)) &&
                                (Hapf00Declaraciones.Carpeta00.estado.numPer1 == 1 || Hapf00Declaraciones.Carpeta00.estado.numPer1 == 2 ||
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 > 2 &&
                                (rndinn >= Hapf00Declaraciones.ParametrosGenerales.Constantes["TOPE_CONDICION3_DECESP"] ||
                                Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0AE) > 0 ||
                                HAPFUtilFunciones.Val(lAux["RCAPGANPOS"]) >= Convert.ToDouble(Hapf00Declaraciones.ParametrosGenerales.Constantes["TOPE_CONDICION3_DECESP"], CultureInfo.InvariantCulture) ||
                                HAPFUtilFunciones.ESCuidador((int)Hapf00Declaraciones.Carpeta00.estado.numPer1, Hapf00Declaraciones.Carpeta00.thapf0FA))))
                            {
                                // Qualifying persons in this branch always receive TIPPER 3 with
                                // REAL S.
                                Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "TIPPER", "3");
                                Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "REAL", "S");
                            }
                            else
                            {
                                // Compares numerically here, unlike the string test above. TIPPER
                                // 6 is left untouched.
                                if (HAPFUtilFunciones.Val(lTdPersonales["TIPPER"]) != 6)
                                {
                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "TIPPER", "5");
                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "REAL", "N");
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Branch taken when OrigenUsuario is false. Selection of each person's row is
                    // the same as in the first branch.
                    for (int i = 0; i < Hapf00Declaraciones.ListaContribuyentes.Count; i++)
                    {
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Declaraciones.ListaContribuyentes[i].NumPer;
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                        Dictionary<string, object> lTdPersonales = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                        if (pbolIndividual)
                        {
                            // Eligibility comes from PuedePresentarDeclaracionIndividual, given
                            // the list index and the row's CODREL as an int, instead of the
                            // literal and Dni test used above.
                            if (PuedePresentarDeclaracionIndividual(i, Convert.ToInt32(lTdPersonales["CODREL"], CultureInfo.InvariantCulture)))
                            {
                                for (int j = 0; j <= 6; j++)
                                {
                                    // Unlike the first branch, zero boxes are skipped rather than
                                    // ending the scan. A person found in no box keeps the current
                                    // TIPPER and REAL.
                                    if ((HAPFUtilFunciones.Val(pFrmM1400.CtrTxt["txt0NUMPER"][j].Text)) != 0)
                                    {
                                        if (HAPFUtilFunciones.Val(pFrmM1400.CtrTxt["txt0NUMPER"][j].Text) == HAPFUtilFunciones.Val(Hapf00Declaraciones.ListaContribuyentes[i].NumPer))
                                        {
                                            if (pFrmM1400.CtrChk["chk0REAL"][j].Checked)
                                            {
                                                Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "TIPPER", "1");
                                                Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "REAL", "S");
                                                break;
                                            }
                                            else
                                            {
                                                // An unchecked match with supporting documents or
                                                // caregiver status gets TIPPER 1 when EsUnaLP is
                                                // "S", otherwise 4. Without either, TIPPER is left
                                                // as it was.
                                                if (Hapf00Puente.PersonaConJustificantes() || HAPFUtilFunciones.ESCuidador((int)Hapf00Declaraciones.Carpeta00.estado.numPer1, Hapf00Declaraciones.Carpeta00.thapf0FA))
                                                {
                                                    if (Hapf00Declaraciones.EsUnaLP == "S")
                                                        Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "TIPPER", "1");
                                                    else
                                                        Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "TIPPER", "4");
                                                }
                                                // Any unchecked match ends with REAL N, whatever
                                                // happened to TIPPER.
                                                Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "REAL", "N");
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // TIPPER 6 survives; other values of a non-eligible person become
                                // 5/N.
                                if (lTdPersonales["TIPPER"].ToString() != "6")
                                {
                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "TIPPER", "5");
                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "REAL", "N");
                                }
                            }
                        }
                        else
                        {
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPFAUX";
                            Dictionary<string, object> lAux = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapfAUX);
                            // Same four-field income total as the first branch, recomputed per
                            // person.
                            rndinn = HAPFUtilCalculo.Sumatorio(Hapf00Declaraciones.Carpeta00.thapf0TR,
                                                            Hapf00Declaraciones.Carpeta00.estado, "RINDIN",
                                                            Hapf00Declaraciones.ParametrosGenerales,
                                                            ref Hapf00Declaraciones.TablaActual)
                                    + HAPFUtilCalculo.Sumatorio(Hapf00Declaraciones.Carpeta00.thapf0TR,
                                                            Hapf00Declaraciones.Carpeta00.estado, "RINESP",
                                                            Hapf00Declaraciones.ParametrosGenerales,
                                                            ref Hapf00Declaraciones.TablaActual)
                                    + HAPFUtilCalculo.Sumatorio(Hapf00Declaraciones.Carpeta00.thapf0TR,
                                                            Hapf00Declaraciones.Carpeta00.estado, "RINCAP",
                                                            Hapf00Declaraciones.ParametrosGenerales,
                                                            ref Hapf00Declaraciones.TablaActual)
                                    + HAPFUtilCalculo.Sumatorio(Hapf00Declaraciones.Carpeta00.thapf0TR,
                                                            Hapf00Declaraciones.Carpeta00.estado, "RINMPS",
                                                            Hapf00Declaraciones.ParametrosGenerales,
                                                            ref Hapf00Declaraciones.TablaActual);
                            // Same test as the first branch, except that RCAPGANPOS is measured
                            // against TOPE_CONDICION1_DECESP, while rndinn still uses
                            // TOPE_CONDICION3_DECESP.
                            if ((!string.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[i].LiteralC) || !string.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[i].LiteralE)) &&
                                (Hapf00Declaraciones.Carpeta00.estado.numPer1 == 1 || Hapf00Declaraciones.Carpeta00.estado.numPer1 == 2 ||
                                    Hapf00Declaraciones.Carpeta00.estado.numPer1 > 2 &&
                                    (rndinn >= Hapf00Declaraciones.ParametrosGenerales.Constantes["TOPE_CONDICION3_DECESP"] ||
                                    Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0AE) > 0 ||
                                    HAPFUtilFunciones.Val(lAux["RCAPGANPOS"]) >= Convert.ToDouble(Hapf00Declaraciones.ParametrosGenerales.Constantes["TOPE_CONDICION1_DECESP"], CultureInfo.InvariantCulture) ||
                                        HAPFUtilFunciones.ESCuidador((int)Hapf00Declaraciones.Carpeta00.estado.numPer1, Hapf00Declaraciones.Carpeta00.thapf0FA))))
                            {
                                // A non-zero CODREL or EsUnaLP "S" yields TIPPER 1; otherwise the
                                // person gets TIPPER 3. Both set REAL to S.
                                if (HAPFUtilFunciones.Val(lTdPersonales["CODREL"]) != 0 || Hapf00Declaraciones.EsUnaLP == "S")
                                {
                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "TIPPER", "1");
                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "REAL", "S");
                                }
                                else
                                {
                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "TIPPER", "3");
                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "REAL", "S");
                                }
                            }
                            else
                            {
                                // A non-qualifying person with a non-zero CODREL gets TIPPER 4/N
                                // even if TIPPER was 6. Only CODREL 0 keeps the TIPPER 6
                                // exception.
                                if (HAPFUtilFunciones.Val(lTdPersonales["CODREL"]) != 0)
                                {
                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "TIPPER", "4");
                                    Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "REAL", "N");
                                }
                                else
                                {
                                    if (lTdPersonales["TIPPER"].ToString() != "6")
                                    {
                                        Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "TIPPER", "5");
                                        Hapf00Puente.ModificarCampo("THAPF0FA", lTdPersonales, "REAL", "N");
                                    }
                                }
                            }
                        }
                    }
                }

                // Runs after the per-person loop, so its values override anything set above for
                // the same rows.
                lTablaAux = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
                foreach (Dictionary<string, object> registro in lTablaAux)
                {
                    // Rows whose RELACI is CU or CV always end with TIPPER 7 and REAL N.
                    if (registro["RELACI"].ToString() == "CU" || registro["RELACI"].ToString() == "CV")
                    {
                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "TIPPER", "7");
                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "REAL", "N");
                    }
                }
                respuesta = true;

            }
            catch (Hapf00UtilidadesException)
            {
                // Already-wrapped errors pass through unchanged so they are not wrapped twice;
                // other exceptions are wrapped below.
                throw;
            }
            catch (Exception error)
            {
                throw new Hapf00UtilidadesException(error);
            }
            finally
            {
                // Restores the selectors that were in place before the call, on success and on
                // failure.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return respuesta;
        }
        /// <summary>
        /// Modifica el campo TIPDEC de THAPF0CP en el caso de DE y CP (es compartido)
        /// </summary>
        public static void ModificarTipDecDEyCP(string pValor)
        {
            // Writes pValor into TIPDEC of the single THAPF0CP row reached with cleared selectors.
            // The summary notes that this row is shared between DE and CP.
            Estado estado = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                // BorrarEstado leaves no person or declaration selected, so the lookup does not
                // depend on what the caller had selected.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CP";
                Dictionary<string, object> lTabla = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0CP);
                // The caller's selectors are restored in finally after this write.
                Hapf00Puente.ModificarCampo("THAPF0CP", lTabla, "TIPDEC", pValor);
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception error)
            {
                throw new Hapf00UtilidadesException(error);
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        /// <summary>
        /// Método que indica si el contribuyente del que se pasa el numPer está en las condiciones mínimas
        /// para presentar su declaración individual. si devuelve false, no tiene que presentarla.
        /// </summary>
        public static bool PosibilidadPresentar(Contribuyente pContribuyente)
        {
            // Returns false for anyone missing both literals or a Dni. Otherwise it returns true
            // unless the row's CODREL rule below rejects the person.
            Estado estado = new Estado();
            bool bolposibilidadPres = false;
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";

                // Only in this case is numPer1 set and the THAPF0FA row read. Other contributors
                // return false without touching the table.
                if ((!string.IsNullOrEmpty(pContribuyente.LiteralC) ||
                                !string.IsNullOrEmpty(pContribuyente.LiteralE))
                                && !string.IsNullOrEmpty(pContribuyente.Dni))
                {
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = pContribuyente.NumPer;
                    Dictionary<string, object> lTabla = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                    // Rejects when OrigenUsuario is false, CODREL is 0 and EsUnaLP is not "S".
                    // Example: automatic origin with CODREL 0 and EsUnaLP "N" gives false; the
                    // same with CODREL 2 gives true.
                    if (Hapf00Declaraciones.OrigenUsuario == false &&
                        HAPFUtilFunciones.Val(lTabla["CODREL"]) == 0 && Hapf00Declaraciones.EsUnaLP != "S")
                    {
                        //en caso de origen automatico y con código de relación = 0, no hay 
                        //posibilidad de presentar
                    }
                    else
                        bolposibilidadPres = true;

                }
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception error)
            {
                throw new Hapf00UtilidadesException(error);
            }
            finally
            {
                // The state is cleared above, so it is always put back here.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return bolposibilidadPres;
        }
        /// <summary>
        /// Works on the estado passed in rather than the shared one, and restores it in finally. It
        /// returns true on success; errors are thrown instead.
        /// </summary>
        public static bool VerificarRegistrosCM(Generales pParametrosEntrada, Estado pEstado)
        {
            bool respuesta = false;
            Estado estadoBU = new Estado();
            try
            {
                // Backs up pEstado before nomTabla and numPer1 are overwritten in the loop.
                pEstado.CopiarEstado(estadoBU);
                // nomTabla stays THAPF0CM for the whole loop; the CI and MO counts receive their
                // tables directly.
                pEstado.nomTabla = "THAPF0CM";
                foreach (var persona in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if ((!string.IsNullOrEmpty(persona.LiteralC) ||
                                !string.IsNullOrEmpty(persona.LiteralE)))
                    {
                        // Only contributors with a LiteralC or LiteralE are checked; the others
                        // are skipped.
                        pEstado.numPer1 = persona.NumPer;
                        // Acts only when the person has exactly one THAPF0CM row.
                        if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0CM")) == 1)
                        {
                            // That row is deleted only if the person also has no THAPF0CI and no
                            // THAPF0MO rows and its PENDIE value is null or empty.
                            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0CI")) == 0 &&
                                Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0MO")) == 0 &&
                                string.IsNullOrEmpty(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.GetTabla(pEstado.nomTabla), "PENDIE")))
                            {
                                HAPFUtilDiccionario.BorrarRegistros(pParametrosEntrada, pEstado, Hapf00Declaraciones.Carpeta00.GetTabla(pEstado.nomTabla));
                            }
                        }
                    }
                }
                respuesta = true;
            }
            catch (Exception error)
            {
                // Rethrows as a plain Exception whose message adds this method's tag and error
                // details from both parameters.
                throw new Exception(error.Message + Environment.NewLine +
                    "HAPFUtilFunciones.VerificarRegistrosCM@@" + HAPFUtilTratamientoErrores.Error(pParametrosEntrada) +
                    "@" + HAPFUtilTratamientoErrores.Error(pEstado));
            }
            finally
            {
                // Puts back the caller's nomTabla and numPer1, overwritten in the loop.
                estadoBU.CopiarEstado(pEstado);
            }
            return respuesta;
        }

        /// <summary>
        /// Rebuilds the data rows of pGrid from THAPF0FA rows that pass ComprobarEstado and the
        /// grid's conditions. It keeps the first two grid rows, where row 0 supplies the key for
        /// each column.
        /// </summary>
        public static void RellenarGridCuidadoresConvividores(SortedDataGridView pGrid)
        {
            try
            {
                Estado estado = new Estado();
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                // Snapshot and clear; the saved estado is copied back after the grid has been
                // refreshed.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                string nomTabla = Hapf00Declaraciones.Carpeta00.estado.nomTabla;
                Dictionary<string, object>[] lTabla = new Dictionary<string, object>[] { };

                lTabla = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.GetTabla(nomTabla));
                // Filter conditions come from the grid itself and are applied to each record
                // together with the shared estado.
                Collection<Condicion> lCondiciones = GenerarCondicionGrid(pGrid);

                //Elimino las filas resultado de validaciones erroneas
                short i = 2;
                // Drops the current cell before rows are deleted.
                pGrid.CurrentCell = null;
                // Deletes from the last row down to index 2, so indexes still to be removed do not
                // shift; rows 0 and 1 stay.
                for (int j = pGrid.Rows.Count - 1; j >= i; j--)
                {
                    pGrid.Rows.RemoveAt(j);
                }

                foreach (Dictionary<string, object> lTablaAux in lTabla)
                {
                    // Only records that pass both the state check and RegistroValido become grid
                    // rows.
                    if (Hapf00Puente.ComprobarEstado(lTablaAux, false) && HAPFUtilCalculo.RegistroValido(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, lTablaAux, lCondiciones))
                    {
                        string valor = string.Empty;
                        pGrid.Rows.Add();
                        // Fills every column except the last two, using the new row added at the
                        // end.
                        for (short sVuelta = 0; sVuelta < pGrid.Columns.Count - 2; sVuelta++)
                        {
                            // The column's key is the text stored in row 0 of that column. It is
                            // also used as the column name when the value is written below.
                            string nomColumna = Convert.ToString(pGrid.Rows[0].Cells[sVuelta].Value, CultureInfo.CurrentCulture);
                            // The field name is the key from its fifth character on. The character
                            // at index 3 marks fixed-table columns. Example: "txt0NUMPER" has '0'
                            // there and is left empty; "txt1NUMPER" would read the record's
                            // NUMPER.
                            string nomCampo = nomColumna.Substring(4, nomColumna.Length - 4);
                            if (nomColumna.Substring(3, 1) == "0") //Es un campo de tabla fija
                            {
                                valor = string.Empty;
                            }
                            else if (nomCampo.Substring(1, 3) == "DNI")  //para los dnis debes cargar desde dos campos
                            {
                                // A field name with "DNI" at positions 1 to 3 is built by
                                // CargarCampoDNI from the record and the column key, as the inline
                                // note says it spans two fields.
                                valor = CargarCampoDNI(lTablaAux, nomColumna);
                            }
                            else
                                valor = Convert.ToString(lTablaAux[nomCampo], CultureInfo.CurrentCulture);


                            // Writes into the cell whose column is named by the key, so row 0's
                            // texts must match existing column names.
                            pGrid.Rows[pGrid.Rows.Count - 1].Cells[nomColumna].Value = valor;
                        }
                        i++;
                    }
                }
                pGrid.Refresh();
                // Copies the saved selectors back once the grid has been filled and refreshed.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception error)
            {
                throw new PresentacionException(error);
            }
        }
    }
}
