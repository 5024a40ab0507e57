using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VelreLor.Negocio;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Utilidades;

namespace VelreLor.Logica
{
    public partial class WHAPF2016LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        /// <summary>
        /// Calcula la deducción de los alimentos de los hijos 2016
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros generales de cálculo</param>
        /// <param name="pTabla0FA">Tabla 0 Familiares</param>
        /// <param name="pTabla0LQ">Tabla 0 Liquidación</param>
        /// <param name="pEstado">Variable Estado</param>
        /// <param name="pTablaActual">Tabla actualizada (En principio va a ser la del Contribuyente)</param>
        /// <param name="pError">Parámetro de salida que describe un error</param>
        /// <param name="pAvisos">Parámetro de salida que describe uno o varios avisos</param>        
        /// <returns>Devuelve un true si la operación se ha realizado correctamente. False si no se ha realizado por algún motivo</returns>
        private bool DeduccionAnualidadesPorAlimentosHijos(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref FensaFen.Negocio.AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string vtnombreProceso = "";
            bool vbRetorno = false;
            // Guardamos estado porque lo vamos a alterar aquí y no queremos que se vea en el exterior
            Estado vEstadoAux = new Estado();
            pEstado.CopiarEstado(vEstadoAux);
            try
            {


                Collection<string> vListaFAL = new Collection<string>(); // Las relaciones familiares FAL en este caso"
                Collection<short> vlistaNumPer = new Collection<short>(); // Los números de orden de las relaciones familiares FAL"
                Collection<AlimentosHijos> vlistaAlimentosHijos = new Collection<AlimentosHijos>();

                short vitipoHijo = 0;
                decimal vtLimite1 = 0;
                decimal vtLimite2 = 0;
                decimal vtLimite3 = 0;
                decimal vtLimite4 = 0;
                decimal vtLimite5 = 0;

                // numPer1 picks whose relations count: 1 gives only the D group, 2 only the C
                // group, and any other value, including 0, gives both groups.
                if (pEstado.numPer1 == 1)
                {
                    vListaFAL.Add("XD");
                    vListaFAL.Add("D");
                    vListaFAL.Add("HD");
                }
                else
                {
                    if (pEstado.numPer1 == 2)
                    {
                        vListaFAL.Add("XC");
                        vListaFAL.Add("C");
                        vListaFAL.Add("HC");
                    }
                    else
                    {
                        vListaFAL.Add("XD");
                        vListaFAL.Add("D");
                        vListaFAL.Add("HD");
                        vListaFAL.Add("XC");
                        vListaFAL.Add("C");
                        vListaFAL.Add("HC");
                    }
                }

                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";

                Dictionary<string, object>[] vtabla0FAAux = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                foreach (Dictionary<string, object> fila in vtabla0FAAux)
                {
                    bool vbInclusor = false;

                    foreach (string vFAL in vListaFAL)
                    {
                        // A row counts only if its relation is in the list and its ANUALI is
                        // greater than zero. Rows with a zero or negative annuity never reach the
                        // cap.
                        if (fila["RELACI"].ToString() == vFAL)
                        {
                            if (Convert.ToDecimal(fila["ANUALI"]) > 0)
                            {
                                vbInclusor = true;
                                break;
                            }
                        }
                    }

                    if (vbInclusor)
                        vlistaNumPer.Add(Convert.ToInt16(fila["NUMPER"]));
                }

                // If no row qualifies, DEDALI is not written at all, but the method still returns
                // true.
                if (vlistaNumPer.Count > 0)
                {
                    //Ordenamos por fecha de nacimiento descendentemente los numperes
                    int viIterInterna;
                    int viTotalHijos = vlistaNumPer.Count;
                    vlistaAlimentosHijos = new Collection<AlimentosHijos>();

                    for (viIterInterna = 1; viIterInterna <= viTotalHijos; viIterInterna++)
                    {

                        // The upper bound starts at 1 January of the year after the current one,
                        // so any birth date up to the end of this year qualifies. Each pass lowers
                        // the bound to every earlier date it meets, so it keeps the earliest date
                        // and the list ends up oldest first.
                        DateTime vMaximo = new DateTime(HAPFDeclaraciones.AnnyoActual + 1, 1, 1);
                        DateTime vdFecMinima = Convert.ToDateTime("01/01/1900");
                        vitipoHijo = vlistaNumPer[0];
                        foreach (short viNumPer in vlistaNumPer)
                        {
                            if (viNumPer != 0)
                            {
                                pEstado.numPer1 = viNumPer;

                                object vValorFechaNacimiento = HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECNAC", pEstado, ref pTablaActual);
                                if (Convert.ToString(vValorFechaNacimiento) == "")
                                    continue;
                                DateTime vFechaNacimiento = Convert.ToDateTime(vValorFechaNacimiento);

                                //Comparamos las fechas
                                if (vFechaNacimiento.CompareTo(vdFecMinima) > 0 && vFechaNacimiento.CompareTo(vMaximo) < 0)
                                {
                                    vitipoHijo = viNumPer;
                                    vMaximo = vFechaNacimiento;
                                }
                            }
                        }

                        AlimentosHijos vAlimentos = new AlimentosHijos();
                        vAlimentos.NumPer = vitipoHijo;

                        vlistaAlimentosHijos.Add(vAlimentos);

                        // Removing the chosen number makes the next pass pick the next one. Remove
                        // drops only the first match; if no date qualified in a pass, vitipoHijo
                        // is the first number left in the list.
                        vlistaNumPer.Remove(vitipoHijo);
                    }

                    // This restores the caller's state before it is read. The sorting loop above
                    // overwrote numPer1 with each child's number.
                    vEstadoAux.CopiarEstado(pEstado);
                    vtLimite1 = pParametrosGenerales.Constantes["PORCEN_DEDDES"] * pParametrosGenerales.Constantes["DEDDES_PRIMER"];
                    vtLimite2 = pParametrosGenerales.Constantes["PORCEN_DEDDES"] * pParametrosGenerales.Constantes["DEDDES_SEGUN"];
                    vtLimite3 = pParametrosGenerales.Constantes["PORCEN_DEDDES"] * pParametrosGenerales.Constantes["DEDDES_TERCER"];
                    vtLimite4 = pParametrosGenerales.Constantes["PORCEN_DEDDES"] * pParametrosGenerales.Constantes["DEDDES_CUARTO"];
                    vtLimite5 = pParametrosGenerales.Constantes["PORCEN_DEDDES"] * pParametrosGenerales.Constantes["DEDDES_QUINTO"];

                    short viVueltaVuelta = 0;
                    // Mirar la página 67 de la definición de funcionales el 2014.
                    // Ahora lo mismo calculamos el gasto para cada fila.
                    foreach (AlimentosHijos vAlimentosHijos in vlistaAlimentosHijos)
                    {
                        pEstado.numPer1 = vAlimentosHijos.NumPer;
                        Dictionary<string, object> vFilaHijo = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                        // The limit depends on the position in the oldest-first order. Positions
                        // 0 to 3 get the first four limits, and every child from the fifth on gets
                        // the fifth limit.
                        if (viVueltaVuelta == 0)
                            vAlimentosHijos.Limite = vtLimite1;
                        else
                            if (viVueltaVuelta == 1)
                                vAlimentosHijos.Limite = vtLimite2;
                            else
                                if (viVueltaVuelta == 2)
                                    vAlimentosHijos.Limite = vtLimite3;
                                else
                                    if (viVueltaVuelta == 3)
                                        vAlimentosHijos.Limite = vtLimite4;
                                    else
                                        vAlimentosHijos.Limite = vtLimite5;

                        // The deduction is the lower of the percentage of the annuity and the
                        // limit. For example, with an annuity of 3000, a PORCEN_DEDALI of 0.15 and
                        // a limit of 300, 450 exceeds 300, so the deduction is 300.
                        if (Convert.ToDecimal(vFilaHijo["ANUALI"]) * pParametrosGenerales.Constantes["PORCEN_DEDALI"] > vAlimentosHijos.Limite)
                        {
                            vAlimentosHijos.DedAliPrevio = vAlimentosHijos.Limite;
                        }

                        if (Convert.ToDecimal(vFilaHijo["ANUALI"]) * pParametrosGenerales.Constantes["PORCEN_DEDALI"] <= vAlimentosHijos.Limite)
                        {
                            vAlimentosHijos.DedAliPrevio = Convert.ToDecimal(vFilaHijo["ANUALI"]) * pParametrosGenerales.Constantes["PORCEN_DEDALI"];
                        }

                        viVueltaVuelta++;
                    }

                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0LQ";
                    // A numPer1 of 0 on entry writes to the declaration row numbered 99. Otherwise
                    // it writes to the row of that person.
                    if (vEstadoAux.numPer1 != 0)
                        pEstado.numDec = vEstadoAux.numPer1;
                    else
                        pEstado.numDec = 99;

                    Dictionary<string, object> vTabla0LQ1 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                    HAPFUtilCalculo.Calcula("DEDALI", SumatorioDedAliPrevio(vlistaAlimentosHijos), pParametrosGenerales, "THAPF0LQ", vTabla0LQ1);

                    vEstadoAux.CopiarEstado(pEstado);
                }

                vbRetorno = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vExcepcionTrataValidacion)
            {
                foreach (var vDetalleExcepcion in vExcepcionTrataValidacion.Detail.Details)
                    vtnombreProceso += "[" + vDetalleExcepcion.Key + "] " + vDetalleExcepcion.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> vExcepcionTrataExcepcion)
            {
                vtnombreProceso = "[" + vExcepcionTrataExcepcion.Detail.CodigoError + "] " + vExcepcionTrataExcepcion.Detail.TextoError;
            }
            catch (Exception vExcepcionGeneral)
            {
                vtnombreProceso = vExcepcionGeneral.Message;
            }
            finally
            {
                // The caller's state is restored on every path, including exceptions, before any
                // fault is raised.
                vEstadoAux.CopiarEstado(pEstado);
                if (vtnombreProceso != "")
                {
                    // The message is the process name joined by "@" to the dump of every argument,
                    // and is rethrown as a single ExceptionFault with code 0. Any caught exception
                    // therefore leaves as a fault and never as a false return.
                    vtnombreProceso = vtnombreProceso + Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionAnualidadesPorAlimentosHijos@@" +
                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(vtnombreProceso, 0));
                }
            }
            return vbRetorno;
        }

        /// <summary>
        /// Función que calcula las deducciones por discapacidad poniendo en la tabla 0-LQ los valores
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros generales de cálculo</param>
        /// <param name="pTabla0FA">Tabla 0 Familiares</param>
        /// <param name="pTabla0LQ">Tabla 0 Liquidación</param>
        /// <param name="pEstado">Variable Estado</param>
        /// <param name="pListaContribuyentes">Colección de Contribuyentes</param>
        /// <param name="pTablaAux">Tabla Auxiliar con valores calculados.</param>
        /// <param name="pTablaActual">Tabla actualizada (En principio va a ser la del Contribuyente)</param>
        /// <param name="pError">Parámetro de salida que describe un error</param>
        /// <param name="pAvisos">Parámetro de salida que describe uno o varios avisos</param>
        /// <returns>Devuelve un true si la operación se ha realizado correctamente. False si no se ha realizado por algún motivo</returns>
        /// <remarks> Es igual que la del 2014, solo que la forma de calcular el límite dependiendo de si presenta declaración o no. 
        /// El resto es absolutamente igual</remarks>
        private bool DeduccionDiscapacidad(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado, Collection<Contribuyente> pListaContribuyentes, Collection<Dictionary<string, object>[]> pTablaAux, ref Collection<Dictionary<string, object>> pTablaActual, ref FensaFen.Negocio.AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string vtnombreProceso = "";
            bool vbRetorno = false;

            // Guardamos estado porque lo vamos a alterar aquí y no queremos que se vea en el exterior
            Estado vEstadoAux = new Estado();
            pEstado.CopiarEstado(vEstadoAux);
            try
            {
                string vFechaNacimiento = string.Empty;
                string vFechaFallecimiento = string.Empty;
                string vapellido1 = string.Empty;
                string vapellido2 = string.Empty;
                string vnombre = string.Empty;

                decimal vBaseLiquidableReducida;
                short viNumDesc = 0;
                short viNumPer = 0;

                bool vbFueAcogida = false;

                Dictionary<string, object> vFila = new Dictionary<string, object>();

                // Primero vamos a calcular por fila si el familiar es discapacitado o no.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                Dictionary<string, object>[] vtablacorrespondiente = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                /// Recorremos toda la tabla de Familiares y nos quedamos con la fila que sea discapacitado.
                Collection<Discapacitados> vListaDiscapacitados = new Collection<Discapacitados>();

                // Only these rows are assessed below. A relative who is missing from this list
                // never adds to any total.
                foreach (Dictionary<string, object> vFila1 in vtablacorrespondiente)
                {
                    /// Comprobamos si la parte 3 es mayor del 33%
                    if (((Convert.ToString(vFila1["RELACI"]) == "DE") ||
                            (Convert.ToString(vFila1["RELACI"]) == "CO") ||
                            (Convert.ToDouble(vFila1["PORMIN"]) >= 33) ||
                            (Convert.ToString(vFila1["INCJUD"]) == "S")) ||
                        (Convert.ToString(vFila1["GRADEP"]) != "0" && Convert.ToString(vFila1["GRADEP"]) != ""))
                    {
                        /// Fila de tipo Discapacitados
                        /// Numero de Orden del Discapacitado
                        /// Su Deducción, inicialmente a 0.
                        Discapacitados vDiscapacitado = new Discapacitados();
                        vDiscapacitado.NumPer = Convert.ToInt16(vFila1["NUMPER"]);
                        vDiscapacitado.DedDidTipo = 0;
                        vDiscapacitado.DedDisPropio = 0;
                        vDiscapacitado.DedDisInd = 0;
                        vListaDiscapacitados.Add(vDiscapacitado);
                    }
                    // vFechaNacimiento and vFechaFallecimiento are filled here from FECFAL, and
                    // each holds the last matching row.
                    if (Convert.ToString(vFila1["RELACI"]) == "DE")
                        vFechaNacimiento = vFila1["FECFAL"].ToString();
                    if (Convert.ToString(vFila1["RELACI"]) == "CO")
                        vFechaFallecimiento = vFila1["FECFAL"].ToString(); /// es correcto por que, si muere el cónyuge del declarante, su fecha de fallecimiento pasa a la variable F en todas las filas donde aparezca el "DE" delante.
                }

                // Recorremos la tabla de discapacitados y la vamos rellenando
                decimal dDefectoAscendenteDeducible, dhijosConyugeDeducible;
                dDefectoAscendenteDeducible = 0;
                dhijosConyugeDeducible = 0;

                pEstado.nomTabla = "THAPF0LQ";
                // The settlement row is fetched once, using the caller's numPer1, or 99 when that
                // is 0. Every DEDDIS write at the end goes to this row.
                if (vEstadoAux.numPer1 != 0)
                    pEstado.numDec = vEstadoAux.numPer1;
                else
                    pEstado.numDec = 99;

                Dictionary<string, object> vTabla0LQ3 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                string vtabla = "THAPF0LQ";
                Dictionary<string, object> vfila = vTabla0LQ3;


                pEstado.BorrarEstado();

                foreach (Discapacitados vDiscapacitados in vListaDiscapacitados)
                {
                    vDiscapacitados.DedDidTipo = 0;
                    vDiscapacitados.DedDisPropio = 0;
                    vDiscapacitados.DedDisInd = 0;

                    // The family row is looked up by the relative's number. The state is then
                    // cleared so the settlement lookups use numDec instead.
                    pEstado.nomTabla = "THAPF0FA";
                    pEstado.numPer1 = vDiscapacitados.NumPer;
                    vFila = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                    pEstado.BorrarEstado();
                    pEstado.numDec = vDiscapacitados.NumPer;
                    pEstado.numPer1 = 0;

                    // Only a person who files a return gets an income figure. Anyone else counts
                    // as 0, which never exceeds the limit and so always goes to the accepted
                    // branch.
                    if (PresentaDeclaracion(vDiscapacitados.NumPer, pListaContribuyentes))
                    {
                        // numDec and numPer1 are saved here because the lookups below change them,
                        // and they are put back afterwards.
                        viNumDesc = pEstado.numDec;
                        viNumPer = pEstado.numPer1;

                        /// Ojo si presenta declaración, el límite es el doble del SMI 2016 * num pagas * porcenlimite sobre el salario. 
                        /// No el rendimiento íntegro actividad económica !!!!!!

                        pEstado.numDec = vDiscapacitados.NumPer;
                        pEstado.numPer1 = 0;
                        pEstado.nomTabla = "THAPF0LQ";

                        decimal vRenintLiq = Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "RENINT", pEstado, ref pTablaActual));

                        decimal vNetactLiq = Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "NETACT", pEstado, ref pTablaActual));

                        pEstado.numDec = 0;
                        pEstado.numPer1 = vDiscapacitados.NumPer;

                        // The reduced base adds RENINT and NETACT from that person's settlement
                        // row to RCAPGANPOS from the auxiliary table, which is keyed by numPer1
                        // and not by numDec.
                        vBaseLiquidableReducida = vRenintLiq + vNetactLiq + Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTablaAux, "RCAPGANPOS", pEstado, ref pTablaActual));

                        pEstado.numDec = viNumDesc;
                        pEstado.numPer1 = viNumPer;
                    }
                    else
                    {
                        vBaseLiquidableReducida = 0;
                    }

                    // Income above twice SALARIO_MIN_INT makes the relative not dependent, except
                    // a DE or CO who has a CU row pointing to them with NUMDES 1 or 2. For
                    // example, with a SALARIO_MIN_INT of 9000, a base of 18001 is over the limit.
                    if (Convert.ToDecimal(vBaseLiquidableReducida) > (Convert.ToDecimal(2 * pParametrosGenerales.Constantes["SALARIO_MIN_INT"])))
                    {
                        /// Tenemos que averiguar si el contribuyente se liga a él por hijo/conyuge o es otro parentezco diferente...
                        vtablacorrespondiente = new Dictionary<string, object>[0];
                        vtablacorrespondiente = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA); /// La tabla que la asociación la hace correctamente.
                        if ((vFila["RELACI"].ToString() == "DE") || (vFila["RELACI"].ToString() == "CO"))
                        {
                            bool bEncontradoCuidador = false;
                            vtablacorrespondiente = new Dictionary<string, object>[0];
                            vtablacorrespondiente = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);

                            foreach (Dictionary<string, object> fila in vtablacorrespondiente)
                            {
                                if (fila["RELACI"].ToString() == "CU")
                                {
                                    // In CU rows, ANUALI holds the cared person's number and
                                    // NUMDES holds the carer's number. That is why it is compared
                                    // with NUMPER.
                                    if (Convert.ToInt16(fila["ANUALI"]) == Convert.ToInt16(vFila["NUMPER"]))
                                    {
                                        if ((Convert.ToInt16(fila["NUMDES"]) == 1) || (Convert.ToInt16(fila["NUMDES"]) == 2))
                                        {
                                            // Es su cuidador, luego no podemos ponerle esta deducción.
                                            bEncontradoCuidador = true;
                                        }
                                    }
                                }
                            }

                            if (bEncontradoCuidador)
                            {
                                vbFueAcogida = true;
                            }
                            else
                            {
                                vbFueAcogida = false;
                            }
                        }
                        else
                        {
                            vbFueAcogida = false;
                        }
                    }
                    else
                    {
                        vbFueAcogida = true;
                    }

                    pEstado.BorrarEstado();

                    /// La ley estipula entre 33% y 65% o independiente tiene sentencia judicial en firme de capacidad modificada.
                    if (Convert.ToDouble(vFila["PORMIN"]) >= 33 && Convert.ToDouble(vFila["PORMIN"]) < 65 && Convert.ToString(vFila["INCJUD"]) != "S")
                    {
                        vDiscapacitados.DedDidTipo = pParametrosGenerales.Constantes["DEDDIS_TIPO1_33"];
                    }

                    /// La ley estipula mayor del 65% o mayor de 33% con sentencia judicial en firme de capacidad modificada y menor del 75% 
                    /// o Grado de Reconocimiento de dependencia de Dependencia I.
                    if (((Convert.ToDouble(vFila["PORMIN"]) >= 65) && (Convert.ToDouble(vFila["PORMIN"]) < 75)) ||
                        ((Convert.ToString(vFila["INCJUD"]) == "S") && (Convert.ToDouble(vFila["PORMIN"]) < 75)) ||
                        (Convert.ToString(vFila["GRADEP"]) == "1"))
                    {
                        vDiscapacitados.DedDidTipo = pParametrosGenerales.Constantes["DEDDIS_TIPO1_65"];
                    }

                    /// La ley estipula mayor del 75% y puntos inferiores a 15
                    if ((Convert.ToDouble(vFila["PORMIN"]) >= 75) &&
                        (Convert.ToInt32(vFila["PUNTOS"]) < 15))
                    {
                        vDiscapacitados.DedDidTipo = pParametrosGenerales.Constantes["DEDDIS_TIPO1_75_15"];
                    }

                    /// La ley estipula mayor del 75% y puntos entre 15 y 40 o Grado de Reconocimiento de Dependencia II
                    if (((Convert.ToDouble(vFila["PORMIN"]) >= 75) &&
                         (Convert.ToInt32(vFila["PUNTOS"]) >= 15) &&
                        (Convert.ToInt32(vFila["PUNTOS"]) < 40))
                        ||
                        (Convert.ToString(vFila["GRADEP"]) == "2"))
                    {
                        vDiscapacitados.DedDidTipo = pParametrosGenerales.Constantes["DEDDIS_TIPO1_75_40"];
                    }

                    /// La ley estipula mayor del 75% y puntos mayores o igual a 40 o Grado de Reconocimiento de Dependencia III
                    if (((Convert.ToDouble(vFila["PORMIN"]) >= 75) &&
                         (Convert.ToInt32(vFila["PUNTOS"]) >= 40))
                        ||
                        (Convert.ToString(vFila["GRADEP"]) == "3"))
                    {
                        vDiscapacitados.DedDidTipo = pParametrosGenerales.Constantes["DEDDIS_TIPO1_75_40M"];
                    }

                    /// Familiares que están en la tabla FA
                    if ((Convert.ToString(vFila["RELACI"]) == "DE") || (Convert.ToString(vFila["RELACI"]) == "CO"))
                    {
                        // A DE or CO who is not dependent keeps the whole deduction. If RENUN is
                        // "S", it is reset to "N", the CU rows for that person are deleted, and
                        // warning 8700 is added. Processing then continues.
                        if (vbFueAcogida == false)
                        {
                            // El resto de discapacidad la asigna el declarante y por solidaridad se le da todo al declarante.
                            vDiscapacitados.DedDisPropio = vDiscapacitados.DedDidTipo;
                            vDiscapacitados.DedDisInd = 0;

                            /// Este campo poner juntamente con relaci, status2 ya que me independiza mucho más
                            /// Borrando el campo para dejar bien el resto de cuidadores.
                            if (Convert.ToString(vFila["RENUN"]).Trim() == "S")
                            {
                                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", vFila, "RENUN", "N");
                                pEstado.numPer1 = vDiscapacitados.NumPer;
                                HAPFUtilFunCuCv.BorrarRegistroCuidadorConvividor(pParametrosGenerales, pEstado, pTabla0FA, "CU", "ANUALI", ref pTablaActual);
                                pEstado.numPer1 = 0;

                                /// Error 8700 es un error de tipo de aviso para ponerlo como dicho en avisos.
                                HAPFUtilFunciones.SepararNombreApellidos(Convert.ToString(vFila["APENOM"]), ref vnombre, ref vapellido1, ref vapellido2);
                                string[] vMensaje = (HAPFUtilFunciones.ComponerDni(Convert.ToString(vFila["LETNIF"]), Convert.ToString(vFila["CODDNI"]), Convert.ToString(vFila["CODCTR"])) + "-" + vapellido2 + " " + vnombre + " " + vapellido1).Split(';');
                                pError.Codigo = 8700;

                                HAPFUtilFunciones.TratamientoErrores(pError, vMensaje, pAvisos, pParametrosGenerales.Recursos);
                                
                            }
                        }

                        if (vbFueAcogida == true)
                        {
                            if (vFila["RENUN"].ToString() == "S")
                            {
                                vDiscapacitados.DedDisPropio = 0;
                                // La unidad 1 le corresponde al declarante.
                                if (Convert.ToInt16(vFila["STATUS2"]) != 0)
                                {
                                    // The shared part is the type deduction divided by STATUS2,
                                    // the number of sharers. For example, 3000 with a STATUS2 of 3
                                    // gives 1000 each. A STATUS2 of 0 leaves DedDisInd at 0 here.
                                    vDiscapacitados.DedDisInd = vDiscapacitados.DedDidTipo / (decimal)Convert.ToInt16(vFila["STATUS2"]);
                                }
                            }

                            if (Convert.ToString(vFila["RENUN"]) != "S")
                            {
                                vDiscapacitados.DedDisPropio = vDiscapacitados.DedDidTipo;
                                vDiscapacitados.DedDisInd = 0;
                            }
                        }

                        // Only the last DE and CO processed are stored in these totals.
                        if (Convert.ToString(vFila["RELACI"]) == "DE")
                            dDefectoAscendenteDeducible = vDiscapacitados.DedDisInd;

                        if (Convert.ToString(vFila["RELACI"]) == "CO")
                            dhijosConyugeDeducible = vDiscapacitados.DedDisInd;

                        vDiscapacitados.DedDisFecNac = ""; /// No afecta la comparación en el caso de ascendientes.
                    }

                    /// Las asignamos a partes iguales porque suponemos que lo gestiona uno mismo, y juntamente entre todos los defectos se reparten en el mismo caso
                    /// Familiares Hijos y Adoptados
                    if ((Convert.ToString(vFila["RELACI"]) == "A") || (Convert.ToString(vFila["RELACI"]) == "D") || (Convert.ToString(vFila["RELACI"]) == "C"))
                    {
                        if (vbFueAcogida == false)
                        {
                            // El resto de discapacidad la asigna el declarante y por solidaridad se le da todo al declarante.
                            vDiscapacitados.DedDisPropio = vDiscapacitados.DedDidTipo;
                            vDiscapacitados.DedDisInd = 0;

                            // Es el único caso en el que no se debe aplicar la deducción.
                            if (Convert.ToString(vFila["RENUN"]) == "S")
                            {
                                // pEstado was reset just before this block, so numPer1 is 0 here.
                                // This early return is reached only if a child's NUMPER is 0. It
                                // skips writing DEDDIS and returns false.
                                if (pEstado.numPer1 == vDiscapacitados.NumPer)
                                {
                                    HAPFUtilFunciones.SepararNombreApellidos(Convert.ToString(vFila["APENOM"]), ref vnombre, ref vapellido1, ref vapellido2);
                                    string[] vMensaje = (HAPFUtilFunciones.ComponerDni(Convert.ToString(vFila["LETNIF"]), Convert.ToString(vFila["CODDNI"]), Convert.ToString(vFila["CODCTR"])) + "-" + vapellido2 + " " + vnombre + " " + vapellido1).Split(';');
                                    pError.Codigo = 8700;
                                    HAPFUtilFunciones.TratamientoErrores(pError, vMensaje, pAvisos, pParametrosGenerales.Recursos);
                                    return vbRetorno;
                                }
                            }
                        }

                        if (vbFueAcogida == true)
                        {
                            if (Convert.ToString(vFila["RENUN"]) == "S")
                            {
                                vDiscapacitados.DedDisPropio = 0;
                                if (Convert.ToInt16(vFila["STATUS2"]) != 0)
                                    vDiscapacitados.DedDisInd = vDiscapacitados.DedDidTipo / (decimal)Convert.ToInt16(vFila["STATUS2"]);
                            }

                            if (Convert.ToString(vFila["RENUN"]) != "S")
                            {
                                vDiscapacitados.DedDisPropio = vDiscapacitados.DedDidTipo;
                                vDiscapacitados.DedDisInd = 0;
                            }
                        }

                        vDiscapacitados.DedDisFecNac = Convert.ToString(vFila["FECNAC"]); /// Esto es importante porque se va a indicar en función de la edad.
                    }

                    /// Valoramos ahora los hermanos
                    if ((Convert.ToString(vFila["RELACI"]) == "HA") || (Convert.ToString(vFila["RELACI"]) == "HD") || (Convert.ToString(vFila["RELACI"]) == "HC"))
                    {
                        // Siblings and other relatives never get their own deduction. They get
                        // only a shared part, and only when RENUN is "S".
                        vDiscapacitados.DedDisPropio = 0;
                        if (Convert.ToString(vFila["RENUN"]) == "S")
                        {
                            if (Convert.ToInt16(vFila["STATUS2"]) != 0)
                                vDiscapacitados.DedDisInd = vDiscapacitados.DedDidTipo / (decimal)Convert.ToInt16(vFila["STATUS2"]);
                        }

                        if (Convert.ToString(vFila["RENUN"]) != "S")
                            vDiscapacitados.DedDisInd = 0;
                        vDiscapacitados.DedDisFecNac = Convert.ToString(vFila["FECNAC"]);/// Esto es importante porque se va a indicar en función de la edad.
                    }

                    // For AC and M1 rows, a STATUS2 of 0 gives the whole type deduction to one
                    // sharer. For XD and XC rows, a STATUS2 of 0 gives nothing.
                    if ((Convert.ToString(vFila["RELACI"]) == "AC") || (Convert.ToString(vFila["RELACI"]) == "M1"))
                    {
                        vDiscapacitados.DedDisPropio = 0;
                        if (Convert.ToString(vFila["RENUN"]) == "S")
                        {
                            if (Convert.ToInt16(vFila["STATUS2"]) != 0)
                                vDiscapacitados.DedDisInd = vDiscapacitados.DedDidTipo / (decimal)Convert.ToInt16(vFila["STATUS2"]);
                            if (Convert.ToInt16(vFila["STATUS2"]) == 0)
                                vDiscapacitados.DedDisInd = vDiscapacitados.DedDidTipo;
                        }

                        if (Convert.ToString(vFila["RENUN"]) != "S")
                            vDiscapacitados.DedDisInd = 0;
                        vDiscapacitados.DedDisFecNac = Convert.ToString(vFila["FECNAC"]);/// Esto es importante porque se va a indicar en función de la edad.
                    }

                    if (Convert.ToString(vFila["RELACI"]) == "M2")
                    {
                        vDiscapacitados.DedDisPropio = 0;
                        if (Convert.ToString(vFila["RENUN"]) == "S")
                        {
                            if (Convert.ToInt16(vFila["STATUS2"]) != 0)
                            {
                                vDiscapacitados.DedDisInd = vDiscapacitados.DedDidTipo / (decimal)Convert.ToInt16(vFila["STATUS2"]);
                            }
                            if (Convert.ToInt16(vFila["STATUS2"]) == 0)
                            {
                                vDiscapacitados.DedDisInd = vDiscapacitados.DedDidTipo;
                            }
                        }
                        if (Convert.ToString(vFila["RENUN"]) != "S")
                            vDiscapacitados.DedDisInd = 0;
                        vDiscapacitados.DedDisFecNac = vFila["FECNAC"].ToString(); /// Esto es importante porque se va a indicar en función de la edad.
                    }

                    /// Valoramos a otros parientes que no son hermanos...
                    if (Convert.ToString(vFila["RELACI"]) == "OT")
                    {
                        vDiscapacitados.DedDisPropio = 0;
                        if (Convert.ToString(vFila["RENUN"]) == "S")
                            if (Convert.ToInt16(vFila["STATUS2"]) != 0)
                                vDiscapacitados.DedDisInd = vDiscapacitados.DedDidTipo / (decimal)Convert.ToInt16(vFila["STATUS2"]);
                        if (Convert.ToString(vFila["RENUN"]) != "S")
                            vDiscapacitados.DedDisInd = 0;
                        vDiscapacitados.DedDisFecNac = Convert.ToString(vFila["FECNAC"]); /// Esto es importante porque se va a indicar en función de la edad.
                    }

                    /// Cuñados y Yernos/Nueras son otros parientes
                    if (Convert.ToString(vFila["RELACI"]) == "XD" || Convert.ToString(vFila["RELACI"]) == "XC")
                    {
                        vDiscapacitados.DedDisPropio = 0;
                        if (Convert.ToString(vFila["RENUN"]) == "S")
                        {
                            if (Convert.ToInt16(vFila["STATUS2"]) != 0)
                                vDiscapacitados.DedDisInd = vDiscapacitados.DedDidTipo / (decimal)Convert.ToInt16(vFila["STATUS2"]);
                            if (Convert.ToInt16(vFila["STATUS2"]) == 0)
                                vDiscapacitados.DedDisInd = 0;
                        }

                        if (Convert.ToString(vFila["RENUN"]) != "S")
                            vDiscapacitados.DedDisInd = 0;
                        vDiscapacitados.DedDisFecNac = Convert.ToString(vFila["FECNAC"]);/// Esto es importante porque se va a indicar en función de la edad.
                    }
                }

                // For a filer, the total is that person's own deduction plus the shared part of
                // each relative whose CU row has NUMDES equal to the filer.
                if (vEstadoAux.numPer1 != 0)// Estamos en Caso de PRINCIPAL
                {
                    decimal vTotalDed = 0;
                    /// Buscamos el valor en la lista de discapacitados para obtener el valor individual de la deducción por discapacidad.
                    for (int vIndice = 0; vIndice < vListaDiscapacitados.Count; vIndice++)
                    {
                        if (vListaDiscapacitados[vIndice].NumPer == vEstadoAux.numPer1)
                        {
                            // If the filer is not in the disabled list, their own deduction counts
                            // as 0.
                            vTotalDed = vListaDiscapacitados[vIndice].DedDisPropio;
                            break;
                        }
                    }
                    /// Ojo vale para todos, el caso de CSV no se contempla y ahora vamos a mirar si por Cuidador o Convividor también tenemos incapacidad, están en las filas de CU o CV.
                    vtablacorrespondiente = new Dictionary<string, object>[0];
                    vtablacorrespondiente = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);

                    foreach (Dictionary<string, object> fila1 in vtablacorrespondiente)
                    {
                        if (Convert.ToString(fila1["RELACI"]) == "CU")
                        {
                            if (Convert.ToInt16(fila1["NUMDES"]) == vEstadoAux.numPer1) // Tiene cuidador o convividor.
                            {
                                for (short vNumCV = 0; vNumCV <= vListaDiscapacitados.Count() - 1; vNumCV++)
                                {
                                    if (Convert.ToInt16(fila1["ANUALI"]) == vListaDiscapacitados[vNumCV].NumPer)
                                    {
                                        vTotalDed = vTotalDed + vListaDiscapacitados[vNumCV].DedDisInd;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    HAPFUtilCalculo.Calcula("DEDDIS", vTotalDed, pParametrosGenerales, vtabla, vfila);
                }
                else
                {
                    // With no principal, DEDDIS on row 99 becomes the sum of DEDDIS across the
                    // settlement rows. This assumes the filers' rows were computed earlier.
                    decimal vTotalDedPri = HAPFUtilCalculo.Sumatorio(pTabla0LQ, pEstado, "DEDDIS", pParametrosGenerales, ref pTablaActual);

                    HAPFUtilCalculo.Calcula("DEDDIS", vTotalDedPri, pParametrosGenerales, vtabla, vfila);
                }

                vbRetorno = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vExcepcionTrataValidacion)
            {
                foreach (var vDetalleExcepcion in vExcepcionTrataValidacion.Detail.Details)
                    vtnombreProceso += "[" + vDetalleExcepcion.Key + "] " + vDetalleExcepcion.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> vExcepcionTrataExcepcion)
            {
                vtnombreProceso = "[" + vExcepcionTrataExcepcion.Detail.CodigoError + "] " + vExcepcionTrataExcepcion.Detail.TextoError;
            }
            catch (Exception vExcepcionGeneral)
            {
                vtnombreProceso = vExcepcionGeneral.Message;
            }
            finally
            {
                // Restablecemos la variable estado original.
                vEstadoAux.CopiarEstado(pEstado);
                // Ahora lanzamos la posible excepción no gestionada.
                if (vtnombreProceso != "")
                {
                    vtnombreProceso = vtnombreProceso + Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionDiscapacidad@@" +
                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                    HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(vtnombreProceso, 0));
                }
            }
            return vbRetorno;
        }
    }
}
