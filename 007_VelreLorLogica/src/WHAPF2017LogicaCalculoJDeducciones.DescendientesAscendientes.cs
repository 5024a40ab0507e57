/*
 * Computes two family deductions for a declaration: one for descendants and one for ascendants.
 * Each method clears the shared Estado cursor and points it at the THAPF0FA family table. It
 * filters the rows it reads by relation code, age, disability and dependency, and prices each
 * accepted person from pParametrosGenerales.Constantes. A helper sums those amounts, and
 * HAPFUtilCalculo.Calcula receives the total along with the THAPF0LQ row selected for the
 * declarant. Both methods save Estado on entry and copy it back in finally. Any caught exception
 * is rethrown as an ExceptionFault that carries a dump of every argument.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using VelreLor.Utilidades;

#endregion

namespace VelreLor.Logica
{
#region WHAPF2017LogicaCalculoJDeducciones
    /// <summary>
    /// Clase: WHAPF2017LogicaCalculoJDeducciones
    /// </summary>
    public partial class WHAPF2017LogicaCalculoJDeducciones :
        WHAPFAbsLogicaCalculoJDeducciones
    {

        /// <summary>
        /// DeduccionDescendientes
        /// </summary>
        /// <param name="pParametrosGenerales">Par谩metros Generales</param>
        /// <param name="pTabla0FA">Lista de Tabla</param>
        /// <param name="pTabla0LQ">Lista de Tabla</param>
        /// <param name="pTablaAux">Lista de Tabla</param>
        /// <param name="pEstado">Estado</param>
        /// <param name="pListaContribuyentes">Lista de Contribuyente</param>
        /// <param name="pTablaActual">Diccionario en curso</param>
        /// <param name="pError">Error en la operaci贸n</param>
        /// <param name="pAvisos">Lista de Avisos del error</param>
        /// <returns></returns>
        private Boolean DeduccionDescendientes(
            Generales pParametrosGenerales,
            Collection<Dictionary<String, Object>[]> pTabla0FA,
            Collection<Dictionary<String, Object>[]> pTabla0LQ,
            Collection<Dictionary<String, Object>[]> pTablaAux,
            Estado pEstado,
            Collection<Contribuyente> pListaContribuyentes,
            ref Collection<Dictionary<String, Object>> pTablaActual,
            ref AvisoError pError,
            ref Collection<AvisoError> pAvisos)
        {
            // lError collects the text of any caught exception, and the finally block throws only
            // when it is non-empty. So the method returns true on success, and returns false only
            // when a caught exception leaves this empty, such as a validation fault with no
            // details.
            String lError = String.Empty;
            Boolean lRetorno = false;
            // lEstado keeps the incoming values of pEstado before pEstado is reused as a lookup
            // cursor. lEstado.numPer1 is read later as the original person number, and the finally
            // block copies lEstado back into pEstado.
            Estado lEstado = new Estado();

            pEstado.CopiarEstado(lEstado);

            try
            {
                // lNumPerCandidatos holds the FA person numbers that pass the relation and age or
                // disability filter. The ordering loop empties it again, moving each number into
                // lNumPerOrdenados, youngest first.
                Collection<Int16> lNumPerCandidatos = new Collection<Int16>();
                Collection<Int16> lNumPerOrdenados = new Collection<Int16>();
                Collection<VelreLor.Negocio.Descendientes> lDescendientes = new Collection<VelreLor.Negocio.Descendientes>();
                Collection<String> lRelacionesDescendiente = new Collection<String>();

                String lfecharelacionfam = "";
                String lfecharelacionfamilia = "";
                String lestadoCivil = "";

                Decimal lDedDes = 0;
                DateTime lFNacMasJoven = DateTime.MinValue;
                DateTime lFNacDescendiente = DateTime.MinValue;
                Int16 lNumPerMasJoven = 0;

                // The accepted relation codes depend on the incoming person number. Person 1
                // leaves out C, HC and XC, person 2 leaves out D, HD and XD, and any other value,
                // including 0, accepts all nine codes.
                if (pEstado.numPer1 == 1)
                {
                    lRelacionesDescendiente.Clear();
                    lRelacionesDescendiente.Add("A");  // Hijo soltero 0-25 sin rentas superiores a 8.000
                    lRelacionesDescendiente.Add("D");  // Hijo unido por matrimonio 0-25 sin rentas superiores a 8.000
                    lRelacionesDescendiente.Add("HA"); // Hijo soltero 0-25 sin rentas superiores a 8.000
                    lRelacionesDescendiente.Add("HD"); // Hijo unido por matrimonio 0-25 sin rentas superiores a 8.000
                    lRelacionesDescendiente.Add("XD"); // Hijo discapacitado
                    lRelacionesDescendiente.Add("OT"); // Hijo de otro, depende de la edad
                }
                else if (pEstado.numPer1 == 2)
                {
                    lRelacionesDescendiente.Clear();
                    lRelacionesDescendiente.Add("A");  // Hijo soltero 0-25 sin rentas superiores a 8.000
                    lRelacionesDescendiente.Add("C");  // Hijo unido por matrimonio 0-25 sin rentas superiores a 8.000
                    lRelacionesDescendiente.Add("HA"); // Hijo soltero 0-25 sin rentas superiores a 8.000
                    lRelacionesDescendiente.Add("HC"); // Hijo unido por matrimonio 0-25 sin rentas superiores a 8.000
                    lRelacionesDescendiente.Add("XC"); // Hijo discapacitado
                    lRelacionesDescendiente.Add("OT"); // Hijo de otro, depende de la edad
                }
                else
                {
                    lRelacionesDescendiente.Clear();
                    lRelacionesDescendiente.Add("A");  // Hijo soltero 0-25 sin rentas superiores a 8.000
                    lRelacionesDescendiente.Add("C");  // Hijo unido por matrimonio 0-25 sin rentas superiores a 8.000
                    lRelacionesDescendiente.Add("D");  // Hijo unido por matrimonio 0-25 sin rentas superiores a 8.000
                    lRelacionesDescendiente.Add("HA"); // Hijo soltero 0-25 sin rentas superiores a 8.000
                    lRelacionesDescendiente.Add("HC"); // Hijo unido por matrimonio 0-25 sin rentas superiores a 8.000
                    lRelacionesDescendiente.Add("HD"); // Hijo unido por matrimonio 0-25 sin rentas superiores a 8.000
                    lRelacionesDescendiente.Add("XC"); // Hijo discapacitado
                    lRelacionesDescendiente.Add("XD"); // Hijo discapacitado
                    lRelacionesDescendiente.Add("OT"); // Hijo de otro, depende de la edad
                }

                //obtenemos los candidatos
                Int16 lNumPer = pEstado.numPer1;

                // The state is cleared only after lNumPer has kept the original person number.
                // ESDescendienteDependienteODiscapacitado needs that number, while pEstado is
                // reused for the FA selection and for per-candidate lookups.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                Dictionary<String, Object>[] lFA = new Dictionary<String, Object>[0];

                lFA = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                lNumPerCandidatos.Clear();

                foreach (Dictionary<String, Object> lFaC in lFA)
                {
                    Boolean lCandidato = false;

                    Boolean lHijoDiscapacitado = (Convert.ToDouble(lFaC["PORMIN"]) >= 33) || ((Convert.ToString(lFaC["INCJUD"]) == "S")) || ((Convert.ToString(lFaC["GRADEP"]) != "0") && (Convert.ToString(lFaC["GRADEP"]) != ""));
                    Boolean lSoltero = false;

                    #region Hijo soltero
                    if (Convert.ToString(lFaC["FECNAC"]) != "")
                    {
                        // The member is young enough when born on or after 1 January of
                        // AnnyoActual - 29. With AnnyoActual 2017 the cut-off is 1988-01-01, so
                        // someone born 1987-12-31 fails here and needs lEstaSoltero or disability
                        // instead. An empty FECNAC leaves lSoltero false.
                        DateTime lFecEsSoltero = new DateTime(HAPFDeclaraciones.AnnyoActual - 29, 1, 1);
                        //El hijo es soltero si tiene menos de 30 aos
                        lSoltero = Convert.ToDateTime(lFaC["FECNAC"]).CompareTo(lFecEsSoltero) >= 0;
                    }
                    #endregion Hijo soltero

                    Boolean lEstaSoltero = false;

                    // This test applies only when both FECFAL and FECNAC are filled, and is true
                    // when FECFAL falls on or before the 30th birthday. Both dates are formatted
                    // with FormatoFechaCasEus and parsed back, so the comparison uses only what
                    // that format keeps.
                    if (Convert.ToString(lFaC["FECFAL"]) != "" && Convert.ToString(lFaC["FECNAC"]) != "")
                    {
                        DateTime lFecha1 = Convert.ToDateTime(Convert.ToDateTime(lFaC["FECFAL"]).ToString(FensaFen.Negocio.HAPFDeclaraciones.FormatoFechaCasEus));

                        lEstaSoltero = lFecha1.CompareTo(Convert.ToDateTime(Convert.ToDateTime(lFaC["FECNAC"]).ToString(FensaFen.Negocio.HAPFDeclaraciones.FormatoFechaCasEus)).AddYears(30)) <= 0;
                    }

                    // A row that fails this test falls through to the DE and CO branches, which
                    // act only on those two codes. So DE and CO rows are never candidates but
                    // always have their values captured, even when PREDEC is "S". Rows with any
                    // other code that fail here are ignored.
                    if (Convert.ToString(lFaC["RELACI"]) != "DE" && Convert.ToString(lFaC["RELACI"]) != "CO" && Convert.ToString(lFaC["PREDEC"]) != "S" && ((lSoltero || lEstaSoltero) || lHijoDiscapacitado))
                    {
                        foreach (String pRelacion in lRelacionesDescendiente)
                        {
                            if (Convert.ToString(lFaC["RELACI"]) == pRelacion)
                            {
                                // XD and XC rows with ANUALI equal to zero are rejected. The
                                // continue moves on to the next relation code, which cannot equal
                                // the same RELACI, so lCandidato stays false.
                                if (((Convert.ToString(lFaC["RELACI"]) == "XD") || (Convert.ToString(lFaC["RELACI"]) == "XC")) && (Convert.ToDecimal(lFaC["ANUALI"]) == 0))
                                {
                                    continue;
                                }
                                else if (Convert.ToString(lFaC["RELACI"]) == "OT")
                                {
                                    //Debemos comprobar si depende o no
                                    if (HAPFUtilFunciones.ESDescendienteDependienteODiscapacitado(pParametrosGenerales, pEstado, pTabla0FA, lNumPer, lFaC, ref pTablaActual) == false)
                                    {
                                        // An OT row is rejected the same way when the helper
                                        // reports, for the original person lNumPer, that the
                                        // member is neither dependent nor disabled.
                                        continue;
                                    }
                                }
                                lCandidato = true;
                                // Stopping at the first accepted code means each row adds its
                                // person number at most once.
                                break;
                            }
                        }
                    }
                    else if (Convert.ToString(lFaC["RELACI"]) == "DE")
                    {
                        // If several DE rows or several CO rows exist, the last one read wins.
                        // Their FECFAL strings are passed on to SumatorioDedDesPrevio.
                        lestadoCivil = Convert.ToString(lFaC["ESTCIV"]);
                        lfecharelacionfam = Convert.ToString(lFaC["FECFAL"]);
                    }
                    else if (Convert.ToString(lFaC["RELACI"]) == "CO")
                    {
                        lfecharelacionfamilia = Convert.ToString(lFaC["FECFAL"]);
                    }

                    if (lCandidato)
                    {
                        lNumPerCandidatos.Add(Convert.ToInt16(lFaC["NUMPER"]));
                    }
                }

                // With no candidate at all, no LQ row is looked up and Calcula is never called for
                // DESCEN, yet the method still returns true.
                if (lNumPerCandidatos.Count > 0)
                {
                    // The pass count is fixed before the loop because every pass removes one entry
                    // from lNumPerCandidatos.
                    Int32 lTotalCandidatos = lNumPerCandidatos.Count;
                    // Each pass is a selection step. It finds the latest birth date that is after
                    // 1900-01-01 and strictly before 1 January of the next year, appends that
                    // person to lNumPerOrdenados and removes them from the candidates. For
                    // example, candidates 3 (born 2010-05-01) and 4 (born 2015-02-01) end up
                    // ordered 4 then 3.
                    for (Int16 i = 1; i <= lTotalCandidatos; i++)
                    {
                        lFNacMasJoven = new DateTime(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual + 1, 1, 1);
                        lFNacDescendiente = Convert.ToDateTime("01/01/1900");
                        // The default is the first remaining candidate. So a pass where no date
                        // qualifies, for example because all are empty, still moves one person in
                        // list order. On equal dates the earlier entry wins, because the
                        // comparison is strict.
                        lNumPerMasJoven = lNumPerCandidatos[0];

                        //ordenamos por fecha de nacimiento
                        foreach (Int16 pNumPer in lNumPerCandidatos)
                        {
                            if (pNumPer != 0)
                            {
                                // pEstado.numPer1 is repointed at each candidate so that
                                // ValorCampo reads that person's FECNAC from the FA table.
                                pEstado.numPer1 = pNumPer;
                                object lValorFNac = HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECNAC", pEstado, ref pTablaActual);
                                if (Convert.ToString(lValorFNac) == "")
                                    continue;
                                DateTime lFNac = Convert.ToDateTime(lValorFNac);
                                if ((lFNac.CompareTo(lFNacDescendiente) > 0) && (lFNac.CompareTo(lFNacMasJoven) < 0))
                                {
                                    lNumPerMasJoven = pNumPer;
                                    lFNacMasJoven = lFNac;
                                }
                            }
                        }
                        //Hemos encontrado un numero de persona mas joven, por tanto lo anadimos a la tabla de orden
                        lNumPerOrdenados.Add(lNumPerMasJoven);
                        // Remove drops only the first occurrence of the number.
                        lNumPerCandidatos.Remove(lNumPerMasJoven);
                    }

                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0LQ";

                    // The LQ row is addressed by numDec: 99 when the incoming person number is 0,
                    // otherwise that person number.
                    if (lEstado.numPer1 == 0)
                    {
                        pEstado.numDec = 99;
                    }
                    else
                    {
                        pEstado.numDec = lEstado.numPer1;
                    }

                    Dictionary<String, Object> lDicLQ = new Dictionary<String, Object>();
                    lDicLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                    // lDicLQDed refers to the same dictionary instance as lDicLQ. It is the row
                    // handed to Calcula at the end.
                    Dictionary<String, Object> lDicLQDed = lDicLQ;
                    String lTabla = "THAPF0LQ";

                    #region Depuramos los menores de 25 (RELACION "A", "C", "D")
                    //Comprobamos primero los hijos no casados
                    lDescendientes.Clear();
                    foreach (Int16 pNumPer in lNumPerOrdenados)
                    {
                        // A descendant who files a declaration qualifies only within the income
                        // limits tested below. One who does not file is added without any income
                        // check.
                        if (PresentaDeclaracion(pNumPer, pListaContribuyentes))
                        {
                            // numDec and numPer1 are saved and then swapped twice. First, numDec =
                            // child and numPer1 = 0 so the LQ lookup reads the child's own RENINT
                            // and NETACT. Then numDec = 0 and numPer1 = child for the auxiliary
                            // row. Both are restored afterwards so the next iteration starts from
                            // the same values.
                            Int16 GuardaNumDec = pEstado.numDec;
                            Int16 GuardaNumCoP = pEstado.numPer1;
                            pEstado.numDec = pNumPer;
                            pEstado.numPer1 = 0;

                            Decimal lRentasIntHijo = Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "RENINT", pEstado, ref pTablaActual));
                            Decimal lRentasActHijo = Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "NETACT", pEstado, ref pTablaActual));

                            pEstado.numDec = 0;
                            pEstado.numPer1 = pNumPer;
                            Dictionary<String, Object> ltablaauxiliarhijo = new Dictionary<String, Object>();
                            ltablaauxiliarhijo = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                            //Si tiene menos de 8000 ptas no presenta declaracion, es decir no deduce
                            if (((lRentasIntHijo + Convert.ToDecimal(ltablaauxiliarhijo["RCAPGANPOS"])) <= pParametrosGenerales.Constantes["SALARIO_MIN_INT"]) &&
                                ((lRentasActHijo == 0)) &&
                                ((Convert.ToDecimal(ltablaauxiliarhijo["RCAPGANPOS"]) <= pParametrosGenerales.Constantes["TOPE_CONDICION1_DECESP"])))
                            {
                                // This branch is reached only when three conditions hold: RENINT
                                // plus RCAPGANPOS is at most SALARIO_MIN_INT, NETACT is exactly
                                // zero, and RCAPGANPOS alone is at most TOPE_CONDICION1_DECESP.
                                // Failing any one drops the child from lDescendientes.
                                Negocio.Descendientes lObj = new VelreLor.Negocio.Descendientes();
                                lObj.NumPer = pNumPer;
                                lDescendientes.Add(lObj);
                            }
                            pEstado.numDec = GuardaNumDec;
                            pEstado.numPer1 = GuardaNumCoP;
                        }
                        else
                        {
                            VelreLor.Negocio.Descendientes lObj = new VelreLor.Negocio.Descendientes();
                            lObj.NumPer = pNumPer;
                            lDescendientes.Add(lObj);
                        }
                    }
                    #endregion

                    // The state is cleared so that each descendant's FA row is selected below by
                    // table name and person number only.
                    pEstado.BorrarEstado();

                    //Depuramos y Calculamos

                    if (lDescendientes.Count > 0)
                    {
                        // lcont counts descendants that reached lDescendientes, in youngest-first
                        // order. The ordinal amount therefore depends on position after income
                        // filtering. For example, if the youngest is dropped for income, the next
                        // one receives DEDDES_PRIMER.
                        Int16 lcont = 0;
                        foreach (VelreLor.Negocio.Descendientes pDescendiente in lDescendientes)
                        {
                            pEstado.nomTabla = "THAPF0FA";
                            pEstado.numPer1 = pDescendiente.NumPer;
                            Dictionary<String, Object> lAFA = new Dictionary<String, Object>();
                            lAFA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                            #region Deducción por descendiente (Primer, Segundo, Tercer, Cuarto, Quinto  o siguientes)
                            // Según las condiciones pasadas por parámetro

                            if (lcont == 0)
                            {
                                pDescendiente.DedDesBruta = pParametrosGenerales.Constantes["DEDDES_PRIMER"];
                            }
                            else if (lcont == 1)
                            {
                                pDescendiente.DedDesBruta = pParametrosGenerales.Constantes["DEDDES_SEGUN"];
                            }
                            else if (lcont == 2)
                            {
                                pDescendiente.DedDesBruta = pParametrosGenerales.Constantes["DEDDES_TERCER"];
                            }
                            else if (lcont == 3)
                            {
                                pDescendiente.DedDesBruta = pParametrosGenerales.Constantes["DEDDES_CUARTO"];
                            }
                            else
                            {
                                // The fifth descendant and every later one all receive
                                // DEDDES_QUINTO.
                                pDescendiente.DedDesBruta = pParametrosGenerales.Constantes["DEDDES_QUINTO"];
                            }
                            #endregion

                            #region Hijo nacido en el ejercicio

                            if (lAFA["FECNAC"].ToString() == "")
                            {
                                pDescendiente.DedDesFecNac = pDescendiente.DedDesBruta;
                            }
                            else
                            {
                            //Si no lo tenemos nos quedamos con el bruto
                            DateTime lFechaNacComparar = new DateTime(HAPFDeclaraciones.AnnyoActual - 5, 1, 1);

                            // The age bands below run in sequence, and each match overwrites
                            // DedDesFecNac. Birth on or after 1 January of AnnyoActual - 5 adds
                            // DEDDES_COMP; for AnnyoActual 2017 that means from 2012-01-01.
                            if (Convert.ToDateTime(lAFA["FECNAC"]).CompareTo(lFechaNacComparar) >= 0)
                            {
                                pDescendiente.DedDesFecNac = pDescendiente.DedDesBruta + pParametrosGenerales.Constantes["DEDDES_COMP"];
                            }

                            lFechaNacComparar = new DateTime(HAPFDeclaraciones.AnnyoActual - 15, 1, 1);
                            DateTime lFechaNacComparar2 = new DateTime(HAPFDeclaraciones.AnnyoActual - 5, 1, 1);

                            // Birth from 1 January of AnnyoActual - 15 up to before the previous
                            // cut-off adds DEDDES_COMP_6_16. For 2017 that covers 2002-01-01
                            // through 2011-12-31.
                            if ((Convert.ToDateTime(lAFA["FECNAC"]).CompareTo(lFechaNacComparar) >= 0) && (Convert.ToDateTime(lAFA["FECNAC"]).CompareTo(lFechaNacComparar2) < 0))
                            {
                                pDescendiente.DedDesFecNac = pDescendiente.DedDesBruta + pParametrosGenerales.Constantes["DEDDES_COMP_6_16"];
                            }

                            lFechaNacComparar = new DateTime(HAPFDeclaraciones.AnnyoActual - 29, 1, 1);
                            lFechaNacComparar2 = new DateTime(HAPFDeclaraciones.AnnyoActual - 15, 1, 1);

                            // Birth from AnnyoActual - 29 up to before AnnyoActual - 15 gets only
                            // the gross ordinal amount.
                            if ((Convert.ToDateTime(lAFA["FECNAC"]).CompareTo(lFechaNacComparar) >= 0) && (Convert.ToDateTime(lAFA["FECNAC"]).CompareTo(lFechaNacComparar2) < 0))
                            {
                                pDescendiente.DedDesFecNac = pDescendiente.DedDesBruta;
                            }

                            lFechaNacComparar = new DateTime(HAPFDeclaraciones.AnnyoActual - 29, 1, 1);
                            // For anyone older than that, only a disabled descendant gets the
                            // gross amount. Otherwise no branch in this block assigns
                            // DedDesFecNac, and whatever value the object already holds is carried
                            // into DedDesFall.
                            if (Convert.ToDateTime(lAFA["FECNAC"]).CompareTo(lFechaNacComparar) < 0)
                            {
                                Boolean lDES_HijoDiscapacitado = ((Convert.ToDouble(lAFA["PORMIN"]) >= 33) || (Convert.ToString(lAFA["INCJUD"]) == "S")) || ((Convert.ToString(lAFA["GRADEP"]) != "0") && (Convert.ToString(lAFA["GRADEP"]) != ""));
                                if (lDES_HijoDiscapacitado)
                                {
                                    pDescendiente.DedDesFecNac = pDescendiente.DedDesBruta;
                                }
                            }

                            #region Caso: nacido el último año y se le ha reconocido por un matrimonio válido o bien por una unión de hecho válida se comprueba si...
                            // When FECFAL is filled, three birth-year cases override the bands
                            // above if FECFAL is on or before the matching birthday. For example,
                            // with AnnyoActual 2017, someone born 2011-07-01 first gets
                            // DEDDES_COMP_6_16. But a FECFAL of 2017-03-01 precedes the sixth
                            // birthday, 2017-07-01, so the second case replaces that with
                            // DEDDES_COMP.
                            if (Convert.ToString(lAFA["FECFAL"]) != "")
                            {
                                lFechaNacComparar = Convert.ToDateTime(lAFA["FECNAC"]).AddYears(30);

                                // Birth in the year AnnyoActual - 30, with FECFAL on or before the
                                // 30th birthday, gives the gross amount even though the bands
                                // above leave that age unpriced unless the person is disabled.
                                if (((Convert.ToDateTime(lAFA["FECNAC"]).Year) == (HAPFDeclaraciones.AnnyoActual - 30)) && !(Convert.ToDateTime(lAFA["FECFAL"]).CompareTo(lFechaNacComparar) > 0))
                                {
                                    pDescendiente.DedDesFecNac = pDescendiente.DedDesBruta;
                                }

                                lFechaNacComparar = Convert.ToDateTime(lAFA["FECNAC"]).AddYears(6);

                                if (((Convert.ToDateTime(lAFA["FECNAC"]).Year)) == HAPFDeclaraciones.AnnyoActual - 6 && !(Convert.ToDateTime(lAFA["FECFAL"]).CompareTo(lFechaNacComparar) > 0))
                                {
                                    pDescendiente.DedDesFecNac = pDescendiente.DedDesBruta + pParametrosGenerales.Constantes["DEDDES_COMP"];
                                }

                                lFechaNacComparar = Convert.ToDateTime(lAFA["FECNAC"]).AddYears(16);

                                if (((Convert.ToDateTime(lAFA["FECNAC"]).Year) == HAPFDeclaraciones.AnnyoActual - 16 && !(Convert.ToDateTime(lAFA["FECFAL"]).CompareTo(lFechaNacComparar) > 0)))
                                {
                                    pDescendiente.DedDesFecNac = pDescendiente.DedDesBruta + pParametrosGenerales.Constantes["DEDDES_COMP_6_16"];
                                }
                            }
                            #endregion
                            }

                            #endregion Hijo nacido en el ejercicio

                            #region Actualización por matrimonio (No hay DESCEN), se ajustará por prorrata en función de los meses...)
                            // DedDesFall starts as the age-adjusted amount and is the base for the
                            // share written to DedDesPrevio, which SumatorioDedDesPrevio later
                            // adds up.
                            pDescendiente.DedDesFall = pDescendiente.DedDesFecNac;

                            // For incoming person 1 or 2, the shares are as follows. A, HA, XD and
                            // XC rows get DedDesFall times PORCEN_50. OT rows are divided by
                            // NUMDES when it is non-zero, and otherwise get no DedDesPrevio here.
                            // C, D, HC and HD rows get PORCEN_50 when RECANU or CAMCIV is "S", and
                            // the full amount otherwise. For example, an OT row with DedDesFall
                            // 1200 and NUMDES 3 gets 400.
                            if ((lEstado.numPer1 == 1) || (lEstado.numPer1 == 2))
                            {
                                if ((Convert.ToString(lAFA["RELACI"]) == "A") || (Convert.ToString(lAFA["RELACI"]) == "HA") || (Convert.ToString(lAFA["RELACI"]) == "XD") || (Convert.ToString(lAFA["RELACI"]) == "XC"))
                                {
                                    //Casado Anyo Actual, empezamos por hacer el previo
                                    pDescendiente.DedDesPrevio = pDescendiente.DedDesFall * pParametrosGenerales.Constantes["PORCEN_50"];
                                }
                                if (Convert.ToString(lAFA["RELACI"]) == "OT")
                                {
                                    if (Convert.ToInt16(lAFA["NUMDES"]) != 0)
                                        pDescendiente.DedDesPrevio = pDescendiente.DedDesFall / Convert.ToInt16(lAFA["NUMDES"]);
                                }
                                //Nuevo Calculo
                                if (((Convert.ToString(lAFA["RELACI"]) == "C") || (Convert.ToString(lAFA["RELACI"]) == "D") || (Convert.ToString(lAFA["RELACI"]) == "HD") || (Convert.ToString(lAFA["RELACI"]) == "HC")) && ((Convert.ToString(lAFA["RECANU"]) == "S") || (Convert.ToString(lAFA["CAMCIV"]) == "S")))
                                {
                                    //Unido por matrimonio o unidad de hecho válida Anyo Actual, empezamos por hacer el previo
                                    pDescendiente.DedDesPrevio = pDescendiente.DedDesFall * pParametrosGenerales.Constantes["PORCEN_50"];
                                }
                                if (((Convert.ToString(lAFA["RELACI"]) == "C") || (Convert.ToString(lAFA["RELACI"]) == "D") || (Convert.ToString(lAFA["RELACI"]) == "HD") || (Convert.ToString(lAFA["RELACI"]) == "HC")) && ((Convert.ToString(lAFA["RECANU"]) != "S") && (Convert.ToString(lAFA["CAMCIV"]) != "S")))
                                {
                                    pDescendiente.DedDesPrevio = pDescendiente.DedDesFall;
                                }
                                //Fin Nuevo Calculo
                            }
                            else
                            {
                                // For any other incoming person number, A, HA and OT rows, and C,
                                // D, HC or HD rows without RECANU or CAMCIV set to "S", keep the
                                // full amount. Flagged C, D, HC and HD rows, and all XC and XD
                                // rows, are multiplied by PORCEN_50.
                                if ((Convert.ToString(lAFA["RELACI"]) == "A") || (Convert.ToString(lAFA["RELACI"]) == "HA"))
                                {
                                    //Casado Anyo Actual, empezamos por hacer el previo
                                    pDescendiente.DedDesPrevio = pDescendiente.DedDesFall;
                                }
                                if (Convert.ToString(lAFA["RELACI"]) == "OT")
                                {
                                    pDescendiente.DedDesPrevio = pDescendiente.DedDesFall;
                                }
                                if (((Convert.ToString(lAFA["RELACI"]) == "D") || (Convert.ToString(lAFA["RELACI"]) == "HD") || (Convert.ToString(lAFA["RELACI"]) == "C") || (Convert.ToString(lAFA["RELACI"]) == "HC")) && ((Convert.ToString(lAFA["RECANU"]) != "S") && (Convert.ToString(lAFA["CAMCIV"]) != "S")))
                                {
                                    pDescendiente.DedDesPrevio = pDescendiente.DedDesFall;
                                }
                                if (((Convert.ToString(lAFA["RELACI"]) == "D") || (Convert.ToString(lAFA["RELACI"]) == "HD") || (Convert.ToString(lAFA["RELACI"]) == "C") || (Convert.ToString(lAFA["RELACI"]) == "HC")) && ((Convert.ToString(lAFA["RECANU"]) == "S") || (Convert.ToString(lAFA["CAMCIV"]) == "S")))
                                {
                                    //Unido por matrimonio o unidad de hecho válida Anyo Actual, empezamos por hacer el previo
                                    pDescendiente.DedDesPrevio = pDescendiente.DedDesFall * pParametrosGenerales.Constantes["PORCEN_50"];
                                }
                                if ((Convert.ToString(lAFA["RELACI"]) == "XC") || (Convert.ToString(lAFA["RELACI"]) == "XD"))
                                {
                                    pDescendiente.DedDesPrevio = pDescendiente.DedDesFall * pParametrosGenerales.Constantes["PORCEN_50"];
                                }
                            }
                            #endregion Actualización por matrimonio
                            // lcont advances for every descendant in the list, whatever its
                            // relation, so later entries move on to the next ordinal constant.
                            ++lcont;
                        }
                        pEstado.BorrarEstado();
                    }
                    lDedDes = 0;
                    // This step runs whenever there was at least one candidate, even if every one
                    // was dropped for income. In that case SumatorioDedDesPrevio gets an empty
                    // list, and its result still reaches Calcula. It also receives the captured DE
                    // and CO FECFAL strings and the original person number.
                    lDedDes = SumatorioDedDesPrevio(pParametrosGenerales, pTabla0FA, lDescendientes, lfecharelacionfam, lfecharelacionfamilia, lEstado.numPer1, pEstado, ref pTablaActual);
                    // Calcula receives the name DESCEN, the summed amount, the table name and the
                    // LQ row chosen by numDec.
                    HAPFUtilCalculo.Calcula("DESCEN", lDedDes, pParametrosGenerales, lTabla, lDicLQDed);
                }

                lRetorno = true;
            }
            catch (FaultException<ValidationFault> rError)
            {
                // Validation details are concatenated as "[key] message" with no separator between
                // entries.
                foreach (ValidationDetail lDetalleError in rError.Detail.Details)
                {
                    lError += "[" + lDetalleError.Key + "] " + lDetalleError.Message;
                }
            }
            catch (FaultException<VelreLor.Negocio.ExceptionFault> rError)
            {
                lError = "[" + rError.Detail.CodigoError + "] " + rError.Detail.TextoError;
            }
            catch (Exception rError)
            {
                lError = rError.Message;
            }
            finally
            {
                // The saved state is copied back on every exit path. The error dump below
                // therefore records pEstado as restored, not as it stood when the failure
                // happened.
                lEstado.CopiarEstado(pEstado);

                if (lError != "")
                {
                    // The message gets a newline, the method tag, "@@", and a text dump of each
                    // argument separated by "@". The rethrown ExceptionFault carries code 0, so
                    // callers see one fault type whatever was caught.
                    lError += Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.DeduccionDescendientes@@" +
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                        HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                        HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                        HAPFUtilTratamientoErrores.Error(pError) + "@" +
                        HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new FaultException<VelreLor.Negocio.ExceptionFault>(
                        new VelreLor.Negocio.ExceptionFault(lError,
                                0));
                }
            }

            return lRetorno;
        }

        /// <summary>
        /// DeduccionAscendientes
        /// </summary>
        /// <param name="pParametrosGenerales">Par谩metros Generales</param>
        /// <param name="pTabla0FA">Lista de Tabla</param>
        /// <param name="pTabla0LQ">Lista de Tabla</param>
        /// <param name="pEstado">Estado</param>
        /// <param name="pTablaActual">Diccionario en curso</param>
        /// <param name="pError">Error en la operaci贸n</param>
        /// <param name="pAvisos">Lista de Avisos del error</param>
        /// <returns></returns>
        private Boolean DeduccionAscendientes(
            Generales pParametrosGenerales,
            Collection<Dictionary<String, Object>[]> pTabla0FA,
            Collection<Dictionary<String, Object>[]> pTabla0LQ,
            Estado pEstado,
            ref Collection<Dictionary<String, Object>> pTablaActual,
            ref AvisoError pError,
            ref Collection<AvisoError> pAvisos)
        {
            String lError = String.Empty;
            Boolean lRetorno = false;
            // As in the descendant method, lEstado keeps the incoming state and is copied back in
            // finally. Its numPer1 chooses between the unfiltered path and the dependency-checked
            // path below.
            Estado lEstado = new Estado();

            pEstado.CopiarEstado(lEstado);

            try
            {
                Collection<VelreLor.Negocio.Ascendientes> lAscendiente = new Collection<VelreLor.Negocio.Ascendientes>();

                Decimal lDedAsc = 0;

                // Clearing the state before setting only the table name makes TablaSelect return
                // the FA rows matched by that bare state.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";

                Dictionary<String, Object>[] lFA = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                foreach (Dictionary<String, Object> lFAC in lFA)
                {
                    // Only AC rows not flagged PREDEC "S" are considered. Every other relation is
                    // ignored here.
                    if ((lFAC["RELACI"].ToString() == "AC") && (lFAC["PREDEC"].ToString() != "S"))
                    {
                        VelreLor.Negocio.Ascendientes lObj = new VelreLor.Negocio.Ascendientes();
                        // When the incoming person number is 0, every such row is counted.
                        // Otherwise ESAscendienteDependienteODiscapacitado must accept the row for
                        // that person.
                        if (lEstado.numPer1 == 0)
                        {
                            lObj.NumPer = Convert.ToInt16(lFAC["NUMPER"]);

                            // DEDASC_IMP is split evenly by NUMDES when it is non-zero, and is
                            // taken whole when NUMDES is 0. For example, a constant of 900 with
                            // NUMDES 3 gives 300 for this ascendant.
                            if (Convert.ToInt32(lFAC["NUMDES"]) != 0)
                                lObj.DedAsc = Convert.ToDecimal(pParametrosGenerales.Constantes["DEDASC_IMP"]) / Convert.ToInt32(lFAC["NUMDES"]);
                            else
                                lObj.DedAsc = Convert.ToDecimal(pParametrosGenerales.Constantes["DEDASC_IMP"]);
                            lAscendiente.Add(lObj);
                        }
                        else
                        {
                            if (HAPFUtilFunciones.ESAscendienteDependienteODiscapacitado(
                                pParametrosGenerales,
                                pEstado,
                                pTabla0FA,
                                lEstado.numPer1,
                                lFAC,
                                ref pTablaActual))
                            {
                                lObj.NumPer = Convert.ToInt16(lFAC["NUMPER"]);

                                if (Convert.ToInt32(lFAC["NUMDES"]) != 0)
                                    lObj.DedAsc = Convert.ToDecimal(pParametrosGenerales.Constantes["DEDASC_IMP"]) / Convert.ToInt32(lFAC["NUMDES"]);
                                else
                                    lObj.DedAsc = Convert.ToDecimal(pParametrosGenerales.Constantes["DEDASC_IMP"]);

                                lAscendiente.Add(lObj);
                            }
                        }
                    }
                }

                // SumatorioDedAsc reduces the per-ascendant amounts to one total. Unlike the
                // descendant method, Calcula is reached here even when no ascendant qualified.
                lDedAsc = SumatorioDedAsc(lAscendiente);

                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                // The LQ row is chosen as in the descendant method: the incoming person number, or
                // 99 when that number is 0.
                if (lEstado.numPer1 != 0)
                {
                    pEstado.numDec = lEstado.numPer1;
                }
                else
                {
                    pEstado.numDec = 99;
                }

                Dictionary<String, Object> lDicLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                String lTabla = "THAPF0LQ";

                Dictionary<String, Object> lDicLQDed = lDicLQ;

                // Calcula receives the name DEDASC, the total, the table name and the selected LQ
                // row.
                HAPFUtilCalculo.Calcula("DEDASC", lDedAsc, pParametrosGenerales, lTabla, lDicLQDed);

                lRetorno = true;
            }
            catch (FaultException<ValidationFault> rError)
            {
                foreach (ValidationDetail lDetalleError in rError.Detail.Details)
                {
                    lError += "[" + lDetalleError.Key + "] " + lDetalleError.Message;
                }
            }
            catch (FaultException<VelreLor.Negocio.ExceptionFault> rError)
            {
                lError = "[" + rError.Detail.CodigoError + "] " + rError.Detail.TextoError;
            }
            catch (Exception rError)
            {
                lError = rError.Message;
            }
            finally
            {
                // The saved state is restored before the error dump below, as in the descendant
                // method.
                lEstado.CopiarEstado(pEstado);

                if (lError != "")
                {
                    // The fault text follows the same "@"-separated layout as the descendant
                    // method, without the contributor list, which this method does not take.
                    lError += Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.DeduccionAscendientes@@" +
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                        HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                        HAPFUtilTratamientoErrores.Error(pError) + "@" +
                        HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new FaultException<VelreLor.Negocio.ExceptionFault>(
                        new VelreLor.Negocio.ExceptionFault(lError,
                                0));
                }
            }

            return lRetorno;
        }
    }
    #endregion
}
