/*
 * Computes the descendant and ascendant deductions of a declaration from its family rows (table
 * THAPF0FA), and stores each total through HAPFUtilCalculo.Calcula under the keys DESCEN and
 * DEDASC against the declarant's THAPF0LQ row. Both methods use pEstado as the cursor that
 * HAPFUtilDiccionario reads by (nomTabla, numDec, numPer1). They overwrite it freely while working
 * and copy their entry snapshot back onto it in finally. DeduccionDescendientes filters family
 * rows, orders the survivors from oldest to youngest, and drops those who file their own
 * declaration with income above set limits. It then prices each remaining descendant by birth
 * order, age and death date, and scales that price by relation code. DeduccionAscendientes prices
 * each AC row as DEDASC_IMP shared among NUMDES. Any caught exception is rethrown as a
 * FaultException<ExceptionFault> whose text carries the method name and an Error dump of every
 * parameter.
 */
using System;

namespace VelreLor.Logica
{
public partial class WHAPF2016LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
{
    ///*********************************************************************************************************** 
	/// <summary>
    /// DeduccionDescendientes
    /// </summary>
	/// <param name="pParametrosGenerales">Constantes del sistema</param>
	/// <param name="pTabla0FA">Familiares</param>
	/// <param name="pTabla0LQ">Resultados de la Declaración</param>
	/// <param name="pTablaAux">Tablas auxiliares</param>
	/// <param name="pEstado">Estado</param>
	/// <param name="pListaContribuyentes">Lista de contribuyentes</param>
    /// <param name="pTablaActual">Tabla de trabajo</param>
    /// <param name="pError">Si se produce un error, mensaje</param>
    /// <param name="pAvisos">Si se produce un aviso, mensaje</param>
	/// <returns>true si el cálculo se ha completado</returns>
	private bool DeduccionDescendientes(FensaFen.Negocio.Generales pParametrosGenerales, System.Collections.ObjectModel.Collection<System.Collections.Generic.Dictionary<string, object>[]> pTabla0FA, System.Collections.ObjectModel.Collection<System.Collections.Generic.Dictionary<string, object>[]> pTabla0LQ, System.Collections.ObjectModel.Collection<System.Collections.Generic.Dictionary<string, object>[]> pTablaAux, FensaFen.Negocio.Estado pEstado, System.Collections.ObjectModel.Collection<FensaFen.Negocio.Contribuyente> pListaContribuyentes, ref System.Collections.ObjectModel.Collection<System.Collections.Generic.Dictionary<string, object>> pTablaActual, ref FensaFen.Negocio.AvisoError pError, ref System.Collections.ObjectModel.Collection<FensaFen.Negocio.AvisoError> pAvisos)
    {
        // Collects the text of any caught error. A non-empty value at finally is what turns a
        // failure into a rethrown FaultException.
        string vMensaje = "";
        bool vIntacto = false;
        // Snapshot of the caller's state, taken before anything else runs. Later steps overwrite
        // pEstado, and finally copies this snapshot back onto it on both the success and the error
        // path.
        FensaFen.Negocio.Estado vEstadoInicial = new FensaFen.Negocio.Estado();
        pEstado.CopiarEstado(vEstadoInicial);

		try
		{
			// Person numbers of family rows that pass the filter, in table order. The ordering
			// loop below empties it one entry per pass while filling vListaNumPerOrdenada from
			// oldest to youngest.
			System.Collections.ObjectModel.Collection<short> vListaNumPerEtiqueta = new System.Collections.ObjectModel.Collection<short>();
            System.Collections.ObjectModel.Collection<short> vListaNumPerOrdenada = new System.Collections.ObjectModel.Collection<short>();
            // Descendants that survive the declaration check, kept in birth order. An entry's
            // index here, not its index among all family rows, selects which DEDDES_ constant it
            // gets.
            System.Collections.ObjectModel.Collection<VelreLor.Negocio.Descendientes> vListaDescendientesBruta = new System.Collections.ObjectModel.Collection<VelreLor.Negocio.Descendientes>();
            System.Collections.ObjectModel.Collection<string> vListaRelacion = new System.Collections.ObjectModel.Collection<string>();

            // Filled from the FECFAL of DE and CO rows and passed to SumatorioDedDesPrevio. They
            // stay "" when no such row exists, and when several rows share the code the last one
            // read wins.
            string vFecFallaCasado = "";
            string vFecFallaConviviente = "";
            string vCasado = "";
            DateTime vDeduccionFecNacimiento = new DateTime();
            DateTime vMenorFecNacimiento = new DateTime();
            short vNumPerSeleccionado = 0;

            // Definimos las relaciones de un familiar con un contribuyente que se tienen en cuenta en el cálculo
            if (pEstado.numPer1 == 1)
            {
                // The accepted relation codes depend on the person being computed. numPer1 1
                // accepts D, HD and XD but not C, HC or XC, numPer1 2 the reverse, and A, HA and
                // OT are in every list.
                vListaRelacion.Clear();
                vListaRelacion.Add("A");
                vListaRelacion.Add("D");
                vListaRelacion.Add("HA");
                vListaRelacion.Add("HD");
                vListaRelacion.Add("XD");
                vListaRelacion.Add("OT");
            }
            else if (pEstado.numPer1 == 2)
            {
                vListaRelacion.Clear();
                vListaRelacion.Add("A");
                vListaRelacion.Add("C");
                vListaRelacion.Add("HA");
                vListaRelacion.Add("HC");
                vListaRelacion.Add("XC");
                vListaRelacion.Add("OT");
            }
            else
            {
                // Any other numPer1, 0 included, accepts all nine codes. Matching against RELACI
                // below is an exact, case-sensitive string comparison.
                vListaRelacion.Clear();
                vListaRelacion.Add("A");
                vListaRelacion.Add("C");
                vListaRelacion.Add("D");
                vListaRelacion.Add("HA");
                vListaRelacion.Add("HC");
                vListaRelacion.Add("HD");
                vListaRelacion.Add("XC");
                vListaRelacion.Add("XD");
                vListaRelacion.Add("OT");
            }

            // Kept here because pEstado is cleared next, and the OT dependency check inside the
            // row loop still needs the person number the method was entered with.
            short vNumPerAux = pEstado.numPer1;

			// Leemos la tabla de familiares
            pEstado.BorrarEstado();
            pEstado.nomTabla = "THAPF0FA";
            System.Collections.Generic.Dictionary<string, object>[] vADatosPersonales = new System.Collections.Generic.Dictionary<string, object>[0];
			// With only nomTabla set after BorrarEstado, TablaSelect returns the family rows to
			// filter. An empty array leaves the candidate list empty, which skips the whole
			// pricing block.
			vADatosPersonales = FensaFen.Utilidades.HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

            vListaNumPerEtiqueta.Clear(); 
            foreach (System.Collections.Generic.Dictionary<string, object> vDatosPersonalesFilaActual in vADatosPersonales)
            {
                bool vIncluir = false;
                bool vNecesitaDeducir = false; 
                // A row qualifies regardless of age when PORMIN is at least 33, INCJUD is "S", or
                // GRADEP holds anything other than "0" or "". A PORMIN that cannot convert to
                // double throws, and the method ends through the catch blocks.
                if (Convert.ToDouble(vDatosPersonalesFilaActual["PORMIN"]) >= 33d
                    || Convert.ToString(vDatosPersonalesFilaActual["INCJUD"]) == "S"
                    || (Convert.ToString(vDatosPersonalesFilaActual["GRADEP"]) != "0"
                        && Convert.ToString(vDatosPersonalesFilaActual["GRADEP"]) != ""))
                {
                    vNecesitaDeducir = true;
                }

                // Comprobación de si es menor de 30 años
                bool vMenora30 = false;
                if (Convert.ToString(vDatosPersonalesFilaActual["FECNAC"]) != "")
                {
                    // The cutoff is 1 January of AnnyoActual - 29, inclusive. With AnnyoActual
                    // 2016 the cutoff is 1987-01-01, so a birth on 1987-03-05 counts as under 30
                    // and one on 1986-12-31 does not. A row with no FECNAC is never under 30.
                    DateTime vFecha30 = new DateTime(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 29, 1, 1);
                    vMenora30 = Convert.ToDateTime(vDatosPersonalesFilaActual["FECNAC"]).CompareTo(vFecha30) >= 0;
                }

                // Comprobación de si ha fallecido y antes de cumplir los 30 años
                bool vFallecidoMenora30 = false;
                if (Convert.ToString(vDatosPersonalesFilaActual["FECFAL"]) != "" 
                    && Convert.ToString(vDatosPersonalesFilaActual["FECNAC"]) != "")
                {
                    // Both dates are formatted with FormatoFechaCasEus and parsed back before
                    // comparing. The death counts when FECFAL is on or before the 30th birthday,
                    // so born 1990-06-10 and dead 2020-06-10 gives true.
                    System.DateTime vFecFal = Convert.ToDateTime((Convert.ToDateTime(vDatosPersonalesFilaActual["FECFAL"])).ToString(
                                        FensaFen.Negocio.HAPFDeclaraciones.FormatoFechaCasEus));
                    vFallecidoMenora30 = vFecFal.CompareTo((Convert.ToDateTime((Convert.ToDateTime(vDatosPersonalesFilaActual["FECNAC"]))
                                        .ToString(FensaFen.Negocio.HAPFDeclaraciones.FormatoFechaCasEus))).AddYears(30)) <= 0;
                }

                // DE and CO rows, and rows with PREDEC "S", are never candidates. Any other row
                // needs at least one of the three flags above and then a relation code present in
                // vListaRelacion.
                if (Convert.ToString(vDatosPersonalesFilaActual["RELACI"]) != "DE"
                    && Convert.ToString(vDatosPersonalesFilaActual["RELACI"]) != "CO"
                    && Convert.ToString(vDatosPersonalesFilaActual["PREDEC"]) != "S"
                    && (vMenora30 || vFallecidoMenora30 || vNecesitaDeducir))
                {
                    foreach (string vRelacion in vListaRelacion)
                    {
                        if (Convert.ToString(vDatosPersonalesFilaActual["RELACI"]) == vRelacion)
                        {
                            // XD and XC rows whose ANUALI equals zero are rejected. The loop keeps
                            // running, but no later code can equal the same RELACI, so the row
                            // stays out.
                            if ((Convert.ToString(vDatosPersonalesFilaActual["RELACI"]) == "XD" ||
                                    Convert.ToString(vDatosPersonalesFilaActual["RELACI"]) == "XC")
                                    && Convert.ToDecimal(vDatosPersonalesFilaActual["ANUALI"]) == decimal.Zero)
                            {
                                // No se incluye
                            }
                            else
                            {
                                // An OT row is kept only when
                                // ESDescendienteDependienteODiscapacitado accepts it for the entry
                                // person number. The continue moves to the next code, none of
                                // which can match, so a rejected row is dropped.
                                if (Convert.ToString(vDatosPersonalesFilaActual["RELACI"]) == "OT"
                                    && !FensaFen.Utilidades.HAPFUtilFunciones.
                                    ESDescendienteDependienteODiscapacitado(pParametrosGenerales, pEstado, pTabla0FA, vNumPerAux, vDatosPersonalesFilaActual, ref  pTablaActual))
                                {
                                    continue;
                                }

                                vIncluir = true;
                                break;
                            }
                        }
                    }
                }
                else if (Convert.ToString(vDatosPersonalesFilaActual["RELACI"]) == "DE")
                {
                    // Reached for every DE row whatever its flags, because the first branch
                    // excludes both DE and CO. Its death date is kept for SumatorioDedDesPrevio.
                    vCasado = Convert.ToString(vDatosPersonalesFilaActual["ESTCIV"]);
                    vFecFallaCasado =  Convert.ToString(vDatosPersonalesFilaActual["FECFAL"]);
                }
                else if (Convert.ToString(vDatosPersonalesFilaActual["RELACI"]) == "CO")
                {
                    vFecFallaConviviente =  Convert.ToString(vDatosPersonalesFilaActual["FECFAL"]);
                }

                if (vIncluir)
                {
                    vListaNumPerEtiqueta.Add(System.Convert.ToInt16(vDatosPersonalesFilaActual["NUMPER"]));
                }
            }

			if (vListaNumPerEtiqueta.Count > 0)
			{
				// Ordenamos la lista por antigüedad de hijos
                int vTotalNumHijos = vListaNumPerEtiqueta.Count;
                // Selection sort by birth date: each pass finds the earliest FECNAC among the
                // remaining entries, appends that person to vListaNumPerOrdenada and removes it.
                // Births in 2005, 2010 and 2001 come out as 2001, 2005, 2010. The pass count is
                // fixed at the starting count, so every entry is moved exactly once.
                for (short vContador = 1; vContador <= vTotalNumHijos; vContador++)
                {
                    // Only dates after 1900-01-01 and before 1 January of AnnyoActual + 1 can be
                    // chosen. The upper bound shrinks to each earlier date found during the pass.
                    vDeduccionFecNacimiento = new DateTime(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual + 1, 1, 1);
                    vMenorFecNacimiento = Convert.ToDateTime("01/01/1900");
                    // Fallback when nothing in range is found, for example when every remaining
                    // FECNAC is empty. The first remaining entry is taken, so undated entries end
                    // up after the dated ones, in table order. Entries with person number 0 can
                    // only be placed this way.
                    vNumPerSeleccionado = vListaNumPerEtiqueta[0];
                    foreach (short vNumPerEtiquetaActual in vListaNumPerEtiqueta)
                    {
                        if (vNumPerEtiquetaActual != 0)
                        {
                            // ValorCampo reads FECNAC through pEstado, which still has nomTabla
                            // THAPF0FA from the earlier read. Only numPer1 changes, to point at
                            // the candidate.
                            pEstado.numPer1 = vNumPerEtiquetaActual;
                            object vValorFecNacimiento = FensaFen.Utilidades.HAPFUtilDiccionario
                                                                .ValorCampo(pParametrosGenerales, pTabla0FA, "FECNAC",
                                                                        pEstado, ref pTablaActual);
                            if (Convert.ToString(vValorFecNacimiento) == "")
                                continue;
                            System.DateTime vFecNacimiento = Convert.ToDateTime(vValorFecNacimiento);
                            // Because the comparisons are strict, of two entries with the same
                            // birth date the one earlier in the list is chosen first.
                            if (vFecNacimiento.CompareTo(vMenorFecNacimiento) > 0 
                                    && vFecNacimiento.CompareTo(vDeduccionFecNacimiento) < 0)
                            {
                                vNumPerSeleccionado = vNumPerEtiquetaActual;
                                vDeduccionFecNacimiento = vFecNacimiento;
                            }
                        }
                    }

                    vListaNumPerOrdenada.Add(vNumPerSeleccionado);
                    // Remove drops the first entry equal to the chosen number, so a person number
                    // listed twice is placed twice over two passes.
                    vListaNumPerEtiqueta.Remove(vNumPerSeleccionado);
                }

                // Leemos la tabla 0LQ del declarante
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                // The liquidation row is addressed by numDec: the entry numPer1 when it is
                // non-zero, otherwise 99. The row read here is the one Calcula receives at the
                // end.
                if (vEstadoInicial.numPer1 == 0)
                    pEstado.numDec = 99;
                else
                    pEstado.numDec = vEstadoInicial.numPer1;
                System.Collections.Generic.Dictionary<string, object> vTablaLQ = new System.Collections.Generic.Dictionary<string, object>();
                vTablaLQ = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                // vTablaActual refers to the same dictionary object as vTablaLQ. Nothing between
                // here and Calcula reassigns it.
                System.Collections.Generic.Dictionary<string, object> vTablaActual = vTablaLQ;
                string vIndiceTabla = "THAPF0LQ";

                vListaDescendientesBruta.Clear();
                foreach (System.Int16 j in vListaNumPerOrdenada)
                {
                    // A descendant who files their own declaration stays only when that
                    // declaration passes the income limits below. Descendants who do not file are
                    // kept without any check.
                    if (this.PresentaDeclaracion(j, pListaContribuyentes))
                    {
                        // Hay descendientes que deben formar parte de otra unidad familiar formada por el declarante correspondiente a la persona j y su cónyuge, en ese caso hay
                        // que comprobar que las bases de referencia individuales del descendiete no superan los límites marcados para el tipo "empobrecido"
                        // En el caso de que superen los límites de empobrecimiento, este descendiente no es una unidad familiar de declarante simple en competencia interforal
                        // puesto que cuando el descendiente supera los límites de empobrecimiento debe presentar su declaración como declarante conjunto con su cónyuge
                        // En el caso de que el declarante no supere los límites de empobrecimiento se toma en cuenta la etiqueta "PresentaDeclaracion" (Esto ya esta implementado
                        // no requiere de más cálculos)
                        short vNumDecAux = pEstado.numDec;
                        // Both cursor fields are saved so the lookups for person j can repoint
                        // pEstado and restore it afterwards. nomTabla stays THAPF0LQ throughout.
                        short vNumPerAux2 = pEstado.numPer1;

                        // numDec j with numPer1 0 addresses j's own THAPF0LQ row, which supplies
                        // RENINT and NETACT.
                        pEstado.numDec = j;
                        pEstado.numPer1 = 0;
                        decimal vRentaIntegrada = System.Convert.ToDecimal(FensaFen.Utilidades.HAPFUtilDiccionario
                                                                .ValorCampo(pParametrosGenerales, pTabla0LQ, "RENINT", pEstado, ref pTablaActual));
                        decimal vNetoActividades = System.Convert.ToDecimal(FensaFen.Utilidades.HAPFUtilDiccionario
                                                                .ValorCampo(pParametrosGenerales, pTabla0LQ, "NETACT", pEstado, ref pTablaActual));

                        // numDec 0 with numPer1 j addresses j's row in pTablaAux, which supplies
                        // RCAPGANPOS.
                        pEstado.numDec = 0;
                        pEstado.numPer1 = j;
                        System.Collections.Generic.Dictionary<string, object> vTablaAux1 = new System.Collections.Generic.Dictionary<string, object>();
                        vTablaAux1 = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);

                        // All three conditions must hold. RENINT plus RCAPGANPOS must not exceed
                        // SALARIO_MIN_INT, NETACT must be exactly zero, and RCAPGANPOS must not
                        // exceed TOPE_CONDICION1_DECESP. For example, RENINT 5,000 and RCAPGANPOS
                        // 800 give 5,800 for the first test, and any non-zero NETACT excludes the
                        // descendant whatever the amounts.
                        if (vRentaIntegrada + System.Convert.ToDecimal(vTablaAux1["RCAPGANPOS"])
                                        <= System.Convert.ToDecimal(pParametrosGenerales.Constantes["SALARIO_MIN_INT"])
                            && vNetoActividades == decimal.Zero && System.Convert.ToDecimal(vTablaAux1["RCAPGANPOS"])
                                        <= System.Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_CONDICION1_DECESP"]))
                        {
                            VelreLor.Negocio.Descendientes vDescendienteAux = new VelreLor.Negocio.Descendientes();
                            vDescendienteAux.NumPer = j;
                            vListaDescendientesBruta.Add(vDescendienteAux);
                        }

                        // Restablecemos los valores
                        pEstado.numDec = vNumDecAux;
						pEstado.numPer1 = vNumPerAux2;
                    }
                    else
                    {
                        // A descendant with no own declaration is kept without any income test.
                        VelreLor.Negocio.Descendientes vDescendienteAux = new VelreLor.Negocio.Descendientes();
                        vDescendienteAux.NumPer = j;
                        vListaDescendientesBruta.Add(vDescendienteAux);
                    }
                }

                // Se calcula el DedDesPrevio de cada descendiente y el DedDesFall, considerando esta condición, además de lo que ya se ha calculado
                pEstado.BorrarEstado();
                if (vListaDescendientesBruta.Count > 0)
                {
                    // Counts only descendants kept in vListaDescendientesBruta, so a descendant
                    // dropped by the income test does not use up a position.
                    short vPosicionActual = 0;
                    foreach (VelreLor.Negocio.Descendientes vDescendienteBrutoActual in vListaDescendientesBruta)
                    {
                        pEstado.nomTabla = "THAPF0FA";
                        pEstado.numPer1 = vDescendienteBrutoActual.NumPer;
                        System.Collections.Generic.Dictionary<string, object> vTablaFAActual = new System.Collections.Generic.Dictionary<string, object>();
                        vTablaFAActual = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                        // Averiguamos el DedDesBruta según la posición del descendiente
                        if (vPosicionActual == 0)
                        {
                            // Base amount by position in birth order: the oldest kept descendant
                            // gets DEDDES_PRIMER, then DEDDES_SEGUN, DEDDES_TERCER and
                            // DEDDES_CUARTO. The unboxing cast needs each constant stored as a
                            // decimal; any other stored type throws InvalidCastException.
                            vDescendienteBrutoActual.DedDesBruta = (decimal)pParametrosGenerales.Constantes["DEDDES_PRIMER"];
                        }
                        else if (vPosicionActual == 1)
                        {
                            vDescendienteBrutoActual.DedDesBruta = (decimal)pParametrosGenerales.Constantes["DEDDES_SEGUN"];
                        }
                        else if (vPosicionActual == 2)
                        {
                            vDescendienteBrutoActual.DedDesBruta = (decimal)pParametrosGenerales.Constantes["DEDDES_TERCER"];
                        }
                        else if (vPosicionActual == 3)
                        {
                            vDescendienteBrutoActual.DedDesBruta = (decimal)pParametrosGenerales.Constantes["DEDDES_CUARTO"];
                        }
                        else
                        {
                            // The fifth and every later descendant all get DEDDES_QUINTO.
                            vDescendienteBrutoActual.DedDesBruta = (decimal)pParametrosGenerales.Constantes["DEDDES_QUINTO"];
                        }

                        // Se averigua si hay que sumar la cantidad adicional del mínimo por descendiente
                        if (vTablaFAActual["FECNAC"].ToString() == "")
                            vDescendienteBrutoActual.DedDesFecNac = vDescendienteBrutoActual.DedDesBruta;
                        else
                        {
                        
                        // Se calcula en función de la fecha de nacimiento a partir del cálculo del DedDesBruta
                        DateTime vFecAux = new DateTime(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 5, 1, 1);
                        // Only reached when FECNAC has a value. An empty FECNAC sets DedDesFecNac
                        // to DedDesBruta and skips both the age and the death checks. The tests
                        // below run in sequence, and a later match overwrites an earlier one. A
                        // birth on or after 1 January of AnnyoActual - 5 adds DEDDES_COMP; with
                        // AnnyoActual 2016 that is any birth from 2011-01-01.
                        if (System.Convert.ToDateTime(vTablaFAActual["FECNAC"]).CompareTo(vFecAux) >= 0)
                            vDescendienteBrutoActual.DedDesFecNac = vDescendienteBrutoActual.DedDesBruta + 
                                                                        (Decimal)pParametrosGenerales.Constantes["DEDDES_COMP"];

                        vFecAux = new DateTime(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 15, 1, 1);

                        DateTime vFecAux2 = new DateTime(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 5, 1, 1);

                        // Births from 1 January of AnnyoActual - 15 up to, but not including, 1
                        // January of AnnyoActual - 5 add DEDDES_COMP_6_16. With AnnyoActual 2016
                        // that is 2001-01-01 to 2010-12-31.
                        if (System.Convert.ToDateTime(vTablaFAActual["FECNAC"]).CompareTo(vFecAux) >= 0
                            && System.Convert.ToDateTime(vTablaFAActual["FECNAC"]).CompareTo(vFecAux2) < 0)
                            vDescendienteBrutoActual.DedDesFecNac = vDescendienteBrutoActual.DedDesBruta + 
                                                                        (Decimal)pParametrosGenerales.Constantes["DEDDES_COMP_6_16"];

                        vFecAux = new DateTime(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 29, 1, 1);

                        vFecAux2 = new DateTime(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 15, 1, 1);

                        // Births from AnnyoActual - 29 up to AnnyoActual - 15 get the base amount
                        // with no addition. For AnnyoActual 2016 that is 1987-01-01 to 2000-12-31.
                        if (System.Convert.ToDateTime(vTablaFAActual["FECNAC"]).CompareTo(vFecAux) >= 0
                            && System.Convert.ToDateTime(vTablaFAActual["FECNAC"]).CompareTo(vFecAux2) < 0)
                            vDescendienteBrutoActual.DedDesFecNac = vDescendienteBrutoActual.DedDesBruta;

                        vFecAux = new DateTime(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 29, 1, 1);
                        // For a birth before the AnnyoActual - 29 cutoff, the base amount is set
                        // only when one of the PORMIN, INCJUD or GRADEP conditions holds. Without
                        // them none of the four range tests assigns DedDesFecNac, and only a
                        // matching death check below can set it.
                        if (System.Convert.ToDateTime(vTablaFAActual["FECNAC"]).CompareTo(vFecAux) < 0)
                            if (Convert.ToDouble(vTablaFAActual["PORMIN"]) >= 33d
                                || Convert.ToString(vTablaFAActual["INCJUD"]) == "S"
                                || (Convert.ToString(vTablaFAActual["GRADEP"]) != "0"
                                && Convert.ToString(vTablaFAActual["GRADEP"]) != ""))
                                    vDescendienteBrutoActual.DedDesFecNac = vDescendienteBrutoActual.DedDesBruta;

                        // Comprobamos si han fallecido estableciendo la fórmula sólo en el caso de que el descendiente haya fallecido
                        if (Convert.ToString(vTablaFAActual["FECFAL"]) != "")
                        {
                            // The death checks only run when FECFAL is present, and each targets
                            // one birth year. Born in AnnyoActual - 30 and dead on or before the
                            // 30th birthday gets the base amount.
                            vFecAux = Convert.ToDateTime(vTablaFAActual["FECNAC"]).AddYears(30);
                                        
                            if (Convert.ToDateTime(vTablaFAActual["FECNAC"]).Year == 
                                    FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 30
                                        && !(Convert.ToDateTime(vTablaFAActual["FECFAL"]).CompareTo(vFecAux) > 0))
                                vDescendienteBrutoActual.DedDesFecNac = vDescendienteBrutoActual.DedDesBruta;

                            // Born in AnnyoActual - 6 and dead on or before the 6th birthday gets
                            // DEDDES_COMP, overriding the range result. With AnnyoActual 2016,
                            // born 2010-09-01 and dead 2016-03-01 first gets DEDDES_COMP_6_16 from
                            // its range but ends with DEDDES_COMP.
                            vFecAux = Convert.ToDateTime(vTablaFAActual["FECNAC"]).AddYears(6);
                                        
                            if (Convert.ToDateTime(vTablaFAActual["FECNAC"]).Year == 
                                FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 6 
                                &&  !(Convert.ToDateTime(vTablaFAActual["FECFAL"]).CompareTo(vFecAux) > 0))
                                vDescendienteBrutoActual.DedDesFecNac = vDescendienteBrutoActual.DedDesBruta + 
                                                                            (Decimal)pParametrosGenerales.Constantes["DEDDES_COMP"];

                            // Born in AnnyoActual - 16 and dead on or before the 16th birthday
                            // gets DEDDES_COMP_6_16, rather than the plain base amount its birth
                            // range gives.
                            vFecAux = Convert.ToDateTime(vTablaFAActual["FECNAC"]).AddYears(16);
                                        
                            if (Convert.ToDateTime(vTablaFAActual["FECNAC"]).Year == 
                                FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 16
                                && !(Convert.ToDateTime(vTablaFAActual["FECFAL"]).CompareTo(vFecAux) > 0))
                                vDescendienteBrutoActual.DedDesFecNac = vDescendienteBrutoActual.DedDesBruta + 
                                                                            (Decimal)pParametrosGenerales.Constantes["DEDDES_COMP_6_16"];
                        }

                        }

                        // DedDesFall carries the age- and death-adjusted amount, and DedDesPrevio
                        // below is derived from it.
                        vDescendienteBrutoActual.DedDesFall = vDescendienteBrutoActual.DedDesFecNac;

                        // Calcula DedDesPrevio en función de la relación de parentesco, el estado civil y otros factores
                        if (vEstadoInicial.numPer1 == 1 
                            || vEstadoInicial.numPer1 == 2)
                        {
                            // Entered when the method started with numPer1 1 or 2. The A, HA, XD
                            // and XC codes take DedDesFall multiplied by PORCEN_50.
                            if (Convert.ToString(vTablaFAActual["RELACI"]) == "A"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "HA"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "XD"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "XC")
                                vDescendienteBrutoActual.DedDesPrevio = vDescendienteBrutoActual.DedDesFall * (decimal)pParametrosGenerales.Constantes["PORCEN_50"];
                            if (Convert.ToString(vTablaFAActual["RELACI"]) == "OT")
                            {
                                // OT divides DedDesFall by NUMDES, so DedDesFall 600 with NUMDES 3
                                // gives 200. With NUMDES 0 no value is assigned to DedDesPrevio
                                // here.
                                if (Convert.ToInt16(vTablaFAActual["NUMDES"]) != 0)
                                    vDescendienteBrutoActual.DedDesPrevio = (Decimal)vDescendienteBrutoActual.DedDesFall / Convert.ToInt16(vTablaFAActual["NUMDES"]);
                            }
                            // C, D, HD and HC are multiplied by PORCEN_50 when RECANU or CAMCIV is
                            // "S" and taken in full otherwise. The two tests are exact
                            // complements, so one of them applies to each of these codes.
                            if ((Convert.ToString(vTablaFAActual["RELACI"]) == "C"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "D"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "HD"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "HC") &&
                                (Convert.ToString(vTablaFAActual["RECANU"]) == "S" ||
                                Convert.ToString(vTablaFAActual["CAMCIV"]) == "S"))
                                vDescendienteBrutoActual.DedDesPrevio = vDescendienteBrutoActual.DedDesFall * (decimal)pParametrosGenerales.Constantes["PORCEN_50"];
                            if ((Convert.ToString(vTablaFAActual["RELACI"]) == "C"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "D"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "HD"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "HC") &&
                                Convert.ToString(vTablaFAActual["RECANU"]) != "S" &&
                                Convert.ToString(vTablaFAActual["CAMCIV"]) != "S")
                                vDescendienteBrutoActual.DedDesPrevio = vDescendienteBrutoActual.DedDesFall;
                        }
                        else
                        {
                            // Reached for any other entry numPer1, 0 included. A, HA and OT keep
                            // the full amount, with no NUMDES division for OT.
                            if (Convert.ToString(vTablaFAActual["RELACI"]) == "A"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "HA")
                                vDescendienteBrutoActual.DedDesPrevio = vDescendienteBrutoActual.DedDesFall;
                            if (Convert.ToString(vTablaFAActual["RELACI"]) == "OT")
                                vDescendienteBrutoActual.DedDesPrevio = vDescendienteBrutoActual.DedDesFall;
                            if ((Convert.ToString(vTablaFAActual["RELACI"]) == "D"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "HD"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "C"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "HC")
                                && Convert.ToString(vTablaFAActual["RECANU"]) != "S" && 
                                Convert.ToString(vTablaFAActual["CAMCIV"]) != "S")
                                vDescendienteBrutoActual.DedDesPrevio = vDescendienteBrutoActual.DedDesFall;
                            // C, D, HD and HC follow the same RECANU/CAMCIV rule as in the other
                            // branch, and XC and XD are always multiplied by PORCEN_50.
                            if ((Convert.ToString(vTablaFAActual["RELACI"]) == "D"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "HD"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "C"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "HC")
                                && (Convert.ToString(vTablaFAActual["RECANU"]) == "S" ||
                                Convert.ToString(vTablaFAActual["CAMCIV"]) == "S"))
                                vDescendienteBrutoActual.DedDesPrevio = vDescendienteBrutoActual.DedDesFall * (decimal)pParametrosGenerales.Constantes["PORCEN_50"];
                            if (Convert.ToString(vTablaFAActual["RELACI"]) == "XC"
                                || Convert.ToString(vTablaFAActual["RELACI"]) == "XD")
                                vDescendienteBrutoActual.DedDesPrevio = vDescendienteBrutoActual.DedDesFall * (decimal)pParametrosGenerales.Constantes["PORCEN_50"];   
                        }
                        // Advanced once per kept descendant, after pricing, so the next one takes
                        // the next DEDDES_ constant.
                        vPosicionActual += 1;
                    }

                    pEstado.BorrarEstado();
                }

                vMensaje = "";
                decimal vImporteDeduccion = 0; // por defecto
                // SumatorioDedDesPrevio receives the priced list together with the DE and CO death
                // dates and the entry person number. Its result is handed to Calcula under DESCEN
                // with the THAPF0LQ row read earlier. With no candidate at all, this block is
                // skipped and Calcula is not called, though the method still returns true.
                vImporteDeduccion = SumatorioDedDesPrevio(pParametrosGenerales, pTabla0FA, vListaDescendientesBruta,
                                                            vFecFallaCasado, vFecFallaConviviente, vEstadoInicial.numPer1, pEstado, ref pTablaActual);
                
                // Calculamos el resultado
                VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DESCEN", vImporteDeduccion,
                                                        pParametrosGenerales, vIndiceTabla, vTablaActual);
            }

            // Set only after the whole try body has finished.
            vIntacto = true;
        }
        catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
        {
            // Every validation detail is appended as "[Key] Message", with no separator between
            // entries.
            foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vDetalleErrores in vEx.Detail.Details)
                vMensaje += "[" + vDetalleErrores.Key + "] " + vDetalleErrores.Message;
        }
        catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> vEx)
        {
            // Keeps the fault's own code and text. The general System.Exception catch must stay
            // last, because both fault types derive from it.
            vMensaje = "[" + vEx.Detail.CodigoError + "] " + vEx.Detail.TextoError;
        }
        catch (System.Exception vEx)
        {
            vMensaje = vEx.Message;
        }
        finally
        {
            // Runs on success and failure alike, before the rethrow, so the caller's cursor is
            // restored even when the method throws.
            vEstadoInicial.CopiarEstado(pEstado);
            // Only a non-empty message is rethrown. A ValidationFault with no details, or an
            // exception whose Message is empty, is swallowed, and the method returns false.
            if (vMensaje != "")
            {
                // The diagnostic text joins the method name and HAPFUtilTratamientoErrores.Error
                // of each parameter with "@". pError and pAvisos are only read here and are never
                // assigned by this method.
                vMensaje = vMensaje + System.Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionDescendientes@@" + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + 
											FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
											FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
											FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
											FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" +
											FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
											FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pError) + "@" +
											FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pAvisos);

                // The new FaultException carries code 0 and only the composed text. The caught
                // exception object is not passed along.
                throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(vMensaje, 0));
            }
        }

        return vIntacto;
    }

    ///*********************************************************************************************************** 
	/// <summary>
    /// DeduccionAscendientes
    /// </summary>
	/// <param name="pParametrosGenerales">Constantes del sistema</param>
	/// <param name="pTabla0FA">Familiares</param>
	/// <param name="pTabla0LQ">Resultados de la Declaración</param>
	/// <param name="pEstado">Estado</param>
    /// <param name="pTablaActual">Tabla de trabajo</param>
    /// <param name="pError">Si se produce un error, mensaje</param>
    /// <param name="pAvisos">Si se produce un aviso, mensaje</param>
	/// <returns>true si el cálculo se ha completado</returns>
	private bool DeduccionAscendientes(FensaFen.Negocio.Generales pParametrosGenerales, System.Collections.ObjectModel.Collection<System.Collections.Generic.Dictionary<string, object>[]> pTabla0FA, 
										System.Collections.ObjectModel.Collection<System.Collections.Generic.Dictionary<string, object>[]> pTabla0LQ,
										FensaFen.Negocio.Estado pEstado, ref System.Collections.ObjectModel.Collection<System.Collections.Generic.Dictionary<string, object>> pTablaActual, 
                                        ref FensaFen.Negocio.AvisoError pError, 
                                        ref System.Collections.ObjectModel.Collection<FensaFen.Negocio.AvisoError> pAvisos)
    {
        string vMensaje = "";
        bool vIntacto = false;
        FensaFen.Negocio.Estado vEstadoInicial = new FensaFen.Negocio.Estado();
        // Same snapshot-and-restore pattern as the descendant method: pEstado is overwritten below
        // and put back in finally.
        pEstado.CopiarEstado(vEstadoInicial);

		try
		{
			// One entry per accepted AC row, in table order. The DedAsc values are totalled by
			// SumatorioDedAsc.
			System.Collections.ObjectModel.Collection<VelreLor.Negocio.Ascendientes> vListaAscendientes = new System.Collections.ObjectModel.Collection<VelreLor.Negocio.Ascendientes>();
            decimal vDeduccion = 0;

			// Leemos la tabla de familiares
            pEstado.BorrarEstado();
            pEstado.nomTabla = "THAPF0FA";
			System.Collections.Generic.Dictionary<string, object>[] vADatosPersonales;
			// Rows are read with only nomTabla set after BorrarEstado, as in the descendant
			// method.
			vADatosPersonales = FensaFen.Utilidades.HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

            foreach (System.Collections.Generic.Dictionary<string, object> vDatosPersonalesFilaActual in vADatosPersonales)
            {
                // Only AC rows with PREDEC other than "S" are considered. There is no age, date or
                // relation-list test here.
                if (vDatosPersonalesFilaActual["RELACI"].ToString() == "AC" 
                    && vDatosPersonalesFilaActual["PREDEC"].ToString() != "S")
                {
                    VelreLor.Negocio.Ascendientes vAscendientesActual = new VelreLor.Negocio.Ascendientes();

					// With entry numPer1 0, every such row is accepted without the dependency
					// check.
					if (vEstadoInicial.numPer1 == 0)
                    {
                        vAscendientesActual.NumPer = System.Convert.ToInt16(vDatosPersonalesFilaActual["NUMPER"]);
                        // DEDASC_IMP is split by NUMDES, so NUMDES 3 gives a third of it for that
                        // row, while NUMDES 0 takes the full amount instead of dividing by zero.
                        // NUMDES is read as Int32 here but as Int16 in the descendant method.
                        if (System.Convert.ToInt32(vDatosPersonalesFilaActual["NUMDES"]) != 0)
                            vAscendientesActual.DedAsc = System.Convert.ToDecimal(pParametrosGenerales.Constantes["DEDASC_IMP"]) / (decimal)System.Convert.ToInt32(vDatosPersonalesFilaActual["NUMDES"]);
                        else
                            vAscendientesActual.DedAsc = System.Convert.ToDecimal(pParametrosGenerales.Constantes["DEDASC_IMP"]);
                        vListaAscendientes.Add(vAscendientesActual);
                    }
                    else
                    {
                        // With a non-zero entry numPer1, the row is kept only when
                        // ESAscendienteDependienteODiscapacitado accepts it for that person.
                        // pEstado is passed in its cleared state with nomTabla THAPF0FA. The
                        // object created above is discarded when the row is rejected.
                        if(FensaFen.Utilidades.HAPFUtilFunciones.ESAscendienteDependienteODiscapacitado(pParametrosGenerales, pEstado, pTabla0FA, vEstadoInicial.numPer1, vDatosPersonalesFilaActual, ref pTablaActual))
                        {
                            vAscendientesActual.NumPer = System.Convert.ToInt16(vDatosPersonalesFilaActual["NUMPER"]);
                            if (System.Convert.ToInt32(vDatosPersonalesFilaActual["NUMDES"]) != 0)
                                vAscendientesActual.DedAsc = System.Convert.ToDecimal(pParametrosGenerales.Constantes["DEDASC_IMP"]) / (decimal)System.Convert.ToInt32(vDatosPersonalesFilaActual["NUMDES"]);
                            else
                                vAscendientesActual.DedAsc = System.Convert.ToDecimal(pParametrosGenerales.Constantes["DEDASC_IMP"]);
                            vListaAscendientes.Add(vAscendientesActual);
                        }
                    }
                }
            }

            // Sumamos las importes de las deducciones individuales DedAsc
            vDeduccion = SumatorioDedAsc(vListaAscendientes);

			// Calculamos el resultado
            pEstado.BorrarEstado();
            pEstado.nomTabla = "THAPF0LQ";
            // Same numDec rule as for descendants: the entry numPer1, or 99 when it is 0.
            if (vEstadoInicial.numPer1 != 0)
            {
                pEstado.numDec = vEstadoInicial.numPer1;
            }
            else
            {
                pEstado.numDec = 99;
            }
            System.Collections.Generic.Dictionary<string, object> vTablaLQ = new System.Collections.Generic.Dictionary<string, object>();
            vTablaLQ = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
            System.Collections.Generic.Dictionary<string, object> vTablaActual = vTablaLQ;
            string vIndiceTabla = "THAPF0LQ";
			// Unlike the descendant method, Calcula runs even when no AC row was accepted, with
			// whatever SumatorioDedAsc returns for an empty list.
			VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DEDASC", vDeduccion,
													pParametrosGenerales, vIndiceTabla, vTablaActual);

            // Set only after the whole try body has finished, including Calcula.
            vIntacto = true;
        }
        catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
        {
            foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vDetalleErrores in vEx.Detail.Details)
                vMensaje += "[" + vDetalleErrores.Key + "] " + vDetalleErrores.Message;
        }
        catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> vEx)
        {
            vMensaje = "[" + vEx.Detail.CodigoError + "] " + vEx.Detail.TextoError;
        }
        catch (System.Exception vEx)
        {
            vMensaje = vEx.Message;
        }
        finally
        {
            // Restores the entry cursor before any rethrow, exactly as in the descendant method.
            vEstadoInicial.CopiarEstado(pEstado);
            if (vMensaje != "")
            {
                // Same diagnostic format as the descendant method, without pListaContribuyentes,
                // which this method does not receive.
                vMensaje = vMensaje + System.Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionAscendientes@@" + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
											FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
											FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
											FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
											FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
											FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pError) + "@" +
											FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pAvisos);

                throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(vMensaje, 0));
            }
        }

        return vIntacto;
    }
}
}
