/*
 * Assigns a TIPPER code and a REAL flag to each contributor's THAPF0FA row, then forces relation
 * CU and CV rows to TIPPER 7 with REAL "N". ComprobarTipPer repoints the shared Carpeta00.estado
 * at each contributor in turn, reads that row through Hapf00Puente.Tabla and writes codes back
 * with ModificarCampo. The saved state is restored on exit, whether or not an error occurs.
 * PuedePresentarDeclaracionIndividual supplies the individual-eligibility test used by the
 * non-OrigenUsuario branch.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using HAPF00.Utilidades;
using FensaFen.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;
using FensaFen.Negocio;
using Infragistics.Win.UltraWinGrid;
using VelreLor.Utilidades;
using VelreLor.Logica;
using VelreLor.Negocio;

namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {
        private static void ComprobarTipPer(bool pbolIndividual)
        {
            // Holds a copy of the shared state so the finally block can restore it after the loop
            // has repointed it at each contributor.
            Estado estado = new Estado();
            Dictionary<string, object> dioTabla;
            int intX;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);

                // The OrigenUsuario branch only classifies rows whose REAL is empty and never
                // consults CODREL or PuedePresentarDeclaracionIndividual; the re-check of rows
                // already marked "S" exists only in the other branch.
                if (Hapf00Declaraciones.OrigenUsuario)
                {
                    for (intX = 0; intX < Hapf00Declaraciones.ListaContribuyentes.Count; intX++)
                    {
                        // numPer1, numDec and nomTabla must be set before Tabla is called, because
                        // Tabla receives only the table object and the selected row depends on the
                        // shared state.
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Declaraciones.ListaContribuyentes[intX].NumPer;
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                        dioTabla = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                        // Only rows with no REAL value yet are classified here, so rows already
                        // holding "S" or "N" keep their codes in this block.
                        if (String.IsNullOrEmpty(dioTabla["REAL"].ToString()))
                        {
                            if (pbolIndividual)
                            {
                                Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "TIPPER", "5");
                                Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "REAL", "N");
                            }
                            else
                            {
                                // Both LiteralC and LiteralE must be non-empty for TIPPER 3; if
                                // either is empty the row falls to TIPPER 5 unless it already
                                // holds 6.
                                if (!String.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[intX].LiteralC) && !String.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[intX].LiteralE))
                                {
                                    Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "TIPPER", "3");
                                    Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "REAL", "S");
                                }
                                else
                                {
                                    // A row whose TIPPER is 6 is left untouched, so an existing 6
                                    // survives this pass.
                                    if (HAPFUtilFunciones.Val(dioTabla["TIPPER"]) != 6)
                                    {
                                        Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "TIPPER", "5");
                                        Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "REAL", "N");
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (intX = 0; intX < Hapf00Declaraciones.ListaContribuyentes.Count; intX++)
                    {
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Declaraciones.ListaContribuyentes[intX].NumPer;
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                        dioTabla = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                        if (String.IsNullOrEmpty(dioTabla["REAL"].ToString()))
                        {
                            if (pbolIndividual)
                            {
                                // Convert.ToInt32 throws on a non-numeric CODREL, and the catch
                                // blocks below turn that into Hapf00UtilidadesException.
                                if (PuedePresentarDeclaracionIndividual(intX, Convert.ToInt32(dioTabla["CODREL"], CultureInfo.InvariantCulture)))
                                {
                                    Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "TIPPER", "4");
                                    Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "REAL", "N");
                                }
                                else
                                {
                                    if (HAPFUtilFunciones.Val(dioTabla["TIPPER"]) != HAPFUtilFunciones.Val(6))
                                    {
                                        Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "TIPPER", "5");
                                        Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "REAL", "N");
                                    }
                                }
                            }
                            else
                            {
                                if (!String.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[intX].LiteralC) && !String.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[intX].LiteralE))
                                {
                                    // With both literals present, a non-zero CODREL or EsUnaLP
                                    // equal to "S" gives TIPPER 1. For example, CODREL 0 with
                                    // EsUnaLP "N" gives TIPPER 3, and both cases set REAL to "S".
                                    if (Convert.ToInt32(dioTabla["CODREL"], CultureInfo.InvariantCulture) != 0 || Hapf00Declaraciones.EsUnaLP == "S")
                                    {
                                        Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "TIPPER", "1");
                                        Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "REAL", "S");
                                    }
                                    else
                                    {
                                        Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "TIPPER", "3");
                                        Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "REAL", "S");
                                    }
                                }
                                else
                                {
                                    // Without both literals, CODREL decides the outcome. Non-zero
                                    // gives TIPPER 4; zero gives TIPPER 5, unless the row already
                                    // holds 6.
                                    if (Convert.ToInt32(dioTabla["CODREL"], CultureInfo.InvariantCulture) != 0)
                                    {
                                        Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "TIPPER", "4");
                                        Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "REAL", "N");
                                    }
                                    else
                                    {
                                        if (HAPFUtilFunciones.Val(dioTabla["TIPPER"]) != 6)
                                        {
                                            Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "TIPPER", "5");
                                            Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "REAL", "N");
                                        }
                                    }
                                }
                            }
                        }

                        // Runs for every contributor in this branch, including rows whose REAL was
                        // set before this call. It re-checks rows flagged "S" whose TIPPER is not
                        // 6.
                        if (dioTabla["REAL"].ToString() == "S" && Convert.ToInt32(dioTabla["TIPPER"], CultureInfo.InvariantCulture) != 6)
                        {
                            if (pbolIndividual)
                            {
                                // In individual mode, a row marked "S" that fails the eligibility
                                // test is demoted to TIPPER 5 with REAL "N".
                                if (!PuedePresentarDeclaracionIndividual(intX, Convert.ToInt32(dioTabla["CODREL"], CultureInfo.InvariantCulture)))
                                {
                                    Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "TIPPER", "5");
                                    Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "REAL", "N");
                                }
                            }
                            else
                            {
                                // Outside individual mode, any "S" row with a non-zero CODREL is
                                // set to TIPPER 1, whatever TIPPER it held. Rows with CODREL 0
                                // keep their code.
                                if (Convert.ToInt32(dioTabla["CODREL"], CultureInfo.InvariantCulture) != 0)
                                    Hapf00Puente.ModificarCampo("THAPF0FA", dioTabla, "TIPPER", "1");
                            }
                        }
                    }
                }
                //comprobar renunciados [cu-cv]
                Dictionary<string, object>[] diR = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
                // Iterates every row returned by TablaCorrespondiente, not the per-contributor
                // selection above. Because it runs last, it overrides whatever codes the loops
                // gave to CU and CV rows.
                foreach (Dictionary<string, object> di in diR)
                {
                    if (di["RELACI"].ToString() == "CU" || di["RELACI"].ToString() == "CV")
                    {
                        Hapf00Puente.ModificarCampo("THAPF0FA", di, "TIPPER", "7");
                        Hapf00Puente.ModificarCampo("THAPF0FA", di, "REAL", "N");
                    }
                }
            }
            catch (Hapf00UtilidadesException)
            {
                // Rethrown unchanged so an exception already of this type is not wrapped a second
                // time.
                throw;
            }
            catch (Exception errorE)
            {
                throw new Hapf00UtilidadesException(errorE);
            }
            finally
            {
                // Copies the saved state back into Carpeta00.estado, undoing the per-contributor
                // numPer1, numDec and nomTabla changes even when an exception is propagating.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Returns true when the contributor at index pintContribuyente in ListaContribuyentes has
        /// a non-empty Dni and at least one of LiteralC or LiteralE. When OpcionDeclaracion is 1 or
        /// 3, pintCodrel must also be non-zero. For example, OpcionDeclaracion 2 accepts CODREL 0,
        /// while OpcionDeclaracion 3 with CODREL 0 returns false. An index outside the list throws
        /// from the list indexer.
        /// </summary>
        public static bool PuedePresentarDeclaracionIndividual(int pintContribuyente, int pintCodrel)
        {
            bool bolRetorno = default(bool);
            bool bolAcceso = default(bool);

            if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 1 || Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 3)
                bolAcceso = true;
            else
                bolAcceso = false;

            // & binds tighter than ||, so the last clause reads as (pintCodrel != 0 and bolAcceso)
            // or not bolAcceso. In effect it is "pintCodrel != 0 or bolAcceso is false".
            if ((!String.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[pintContribuyente].LiteralC) || !String.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[pintContribuyente].LiteralE)) && !String.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[pintContribuyente].Dni) && (pintCodrel != 0 & bolAcceso || !bolAcceso))
                bolRetorno = true;

            return bolRetorno;
        }
    }
}
