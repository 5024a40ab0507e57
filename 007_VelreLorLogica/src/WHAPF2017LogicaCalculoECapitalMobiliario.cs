using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Negocio;
using VelreLor.Utilidades;

namespace VelreLor.Logica
{
    /// <summary>
    /// Implementación del método de cálculo CalculaE1100 para el año 2017
    /// </summary>
    /// 
    public class WHAPF2017LogicaCalculoECapitalMobiliario : WHAPFAbsLogicaCalculoECapitalMobiliario
    {
        /// <summary>
        /// Método específico del cálculo de Anexo.E en el año 2017
        /// </summary>
        /// <param name="pParametrosGenerales">Negocio / Parámetros generales del cálculo.</param>
        /// <param name="pTabla0CM">Recordset from database (PW)</param>
        /// <param name="pTabla0CI">Recordset from database (PW)</param>
        /// <param name="pTabla0MO">Recordset from database (PW)</param>
        /// <param name="pEstado">Se utliza para recorrer las colecciones de cada una de las tablas (Negocio / Estado), se pasa porreferencia</param>
        /// <param name="pTablaActual">Diccionario con la tabla que se está recorriendo en este momento, se pasa porreferencia</param>
        /// <param name="pError">Negocio / AvisoError, se pasa por referencia por si se debe informar al cliente. </param>
        /// <param name="pAvisos">Negocio / AvisoError, se utiliza para informar de posibles problemas ocurridos en el cliente. </param>
        /// <returns>Booleana si ha realizado la llamada</returns>
        public override bool CalculaE1100(Generales pParametrosGenerales, Collection<Dictionary<String, Object>[]> pTabla0CM, Collection<Dictionary<String, Object>[]> pTabla0CI, Collection<Dictionary<String, Object>[]> pTabla0MO, Estado pEstado, ref Collection<Dictionary<String, Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String sInfoErrorTrat = "";
            Boolean bOK = false;
            Estado vEstado_Orig = new Estado();
            // The caller's Estado is copied here and copied back in the finally block, so every
            // path leaves pEstado as the caller passed it. That includes the early returns and the
            // error returns. Later checks read vEstado_Orig rather than pEstado because
            // pEstado.tipo is overwritten below.
            pEstado.CopiarEstado(vEstado_Orig); // Guardo el estado original que me llega para recuperarlo al final
            decimal nAux1; nAux1 = 0m;
            decimal nAux2; nAux2 = 0m;
            decimal nAux3; nAux3 = 0m;
            try
            {
                //Si no hay registros en todas las tablas, sale porque no hay nada que calcular
                pEstado.tipo = 0;
                // The counts run with tipo forced to 0 rather than the caller's value. Only when
                // all three tables report zero records does the method return true without writing
                // anything.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CI, pEstado, ref pTablaActual) == 0 && HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual) == 0 && HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual) == 0)
                {
                    bOK = true; return bOK; // Si en todas las tablas no hay ningún registro, es que no tiene ningún dato para calcular.
                }

                //Declaración intermedias
                Dictionary<String, Object> vTablaAux = new Dictionary<String, Object>(); // Tabla base THAPF0MO
                String sNomTablaAux = ""; // Nombre de la tabla que he modificado
                Dictionary<String, Object> vTabla0CM = new Dictionary<String, Object>(); // Tabla THAPF0CM (es la de las sumas de capital mobiliario)
                Dictionary<String, Object>[] DatosTemp = new Dictionary<String, Object>[0]; //0 registros

                //Saco el número de períodos en THAPF0CM, al final me quedaré con el último (PW)
                vTabla0CM = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual);

                //Se calculan los registros de la tabla THAPF0MO
                // Se recorren todos los registros para tratarlos
                DatosTemp = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual);

                //Comprobación de errores en los valores de las filas
                foreach (var vFila in DatosTemp)
                {
                    // This first pass only validates rows and fills per-row fields. The THAPF0CM
                    // totals are computed after the loop. The first failing check sets
                    // pError.Codigo, reports it through TratamientoErrores and returns false, so
                    // later rows are not examined.
                    switch (Convert.ToInt16(vFila["TIPO"]))
                    {
                        case (short)EnumTipo.CapitalMobiliarioCasillaJ: //CASILLA J (1)
                        case (short)EnumTipo.CapitalMobiliarioInstituciones: //Instituciones de Inversión Colectiva (EEI)
                            // The withholding may exceed TOPE_RETENCION_18 times the yield by at
                            // most UN_DURO. With RENINT 1000, a factor of 0.18 and a tolerance of
                            // 5, IMPRET up to 185 passes and 186 raises 8019. The check applies
                            // only to positive yields.
                            if (Convert.ToDecimal(vFila["RENINT"]) > 0m && (Convert.ToDecimal(vFila["IMPRET"]) > Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_RETENCION_18"]) * Convert.ToDecimal(vFila["RENINT"]) + Convert.ToDecimal(pParametrosGenerales.Constantes["UN_DURO"])))
                            {
                                pError.Codigo = 8019; HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos); return bOK;
                            }
                            // A negative yield may not carry any withholding at all. Zero
                            // withholding passes.
                            if (Convert.ToDecimal(vFila["RENINT"]) < 0m && Convert.ToDecimal(vFila["IMPRET"]) != 0m)
                            {
                                pError.Codigo = 8686; HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos); return bOK;
                            }
                            // PORTIR is a percentage compared against CIEN. A value equal to CIEN
                            // is accepted.
                            if (Convert.ToDecimal(vFila["PORTIR"]) > Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]))
                            {
                                pError.Codigo = 8003; HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos); return bOK;
                            }
                            break;
                        case (short)EnumTipo.ReduccionSegurosPlanPensiones: //Reducción por aportaciones a Seguros y planes de pensiones
                            //Proceso de cálculo
                            vTablaAux = vFila;
                            sNomTablaAux = "THAPF0MO";
                            if (Convert.ToDecimal(vFila["PORTIR"]) > Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]))
                            {
                                pError.Codigo = 8003; HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos); return bOK;
                            }
                            // IMPRET and RETATR on this row are overwritten from RENINT using
                            // fixed factors, whatever was entered. The PORTIR check runs first, so
                            // a row that fails it keeps its entered values.
                            HAPFUtilCalculo.Calcula("IMPRET", Convert.ToDecimal(vFila["RENINT"]) * Convert.ToDecimal(pParametrosGenerales.Constantes["POR_IMPRET_012"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                            HAPFUtilCalculo.Calcula("RETATR", Convert.ToDecimal(vFila["RENINT"]) * Convert.ToDecimal(pParametrosGenerales.Constantes["POR_RETART_228"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                            break;
                        case (short)EnumTipo.CapitalMobiliarioCasillaO: //CASILLA O (8)
                            if (Convert.ToDecimal(vFila["IMPRET"]) != 0m)
                            {
                                // The withholding cap applies only when IMPRET is non-zero. A zero
                                // withholding is never rejected here, whatever the sign of RENINT.
                                if (Convert.ToDecimal(vFila["IMPRET"]) > Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_RETENCION_18"]) * Convert.ToDecimal(vFila["RENINT"]) + Convert.ToDecimal(pParametrosGenerales.Constantes["UN_DURO"]))
                                {
                                    pError.Codigo = 8019; HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos); return bOK;
                                }
                            }
                            break;
                        case (short)EnumTipo.CapitalMobiliarioOtrosRendimientos: //OTROS RENDIMIENTOS (9)
                            if (Convert.ToDecimal(vFila["PORTIR"]) > Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]))
                            {
                                pError.Codigo = 8003; HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos); return bOK;
                            }
                            break;
                        case (short)EnumTipo.CapitalMobiliarioCasillaP: //CASILLA P (10)
                            vTablaAux = vFila;
                            sNomTablaAux = "THAPF0MO";
                            if (Convert.ToDecimal(vFila["IMPRET"]) != 0m)
                            {
                                // Casilla P uses TOPE_RETENCION_20 and error 8026 instead of the
                                // 18 cap and 8019.
                                if (Convert.ToDecimal(vFila["IMPRET"]) > Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_RETENCION_20"]) * Convert.ToDecimal(vFila["RENINT"]) + Convert.ToDecimal(pParametrosGenerales.Constantes["UN_DURO"]))
                                {
                                    pError.Codigo = 8026; HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos); return bOK;
                                }
                            }
                            // The cap is checked before this reset. A negative yield with a
                            // non-zero withholding therefore passes the cap (the right side is
                            // below UN_DURO only when RENINT is negative enough), and its IMPRET
                            // is then cleared to 0.
                            if (Convert.ToDecimal(vFila["RENINT"]) < 0m)
                            {
                                HAPFUtilCalculo.Calcula("IMPRET", 0m, pParametrosGenerales, sNomTablaAux, vTablaAux);
                            }
                            if (Convert.ToDecimal(vFila["PORTIR"]) > Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]))
                            {
                                pError.Codigo = 8003; HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos); return bOK;
                            }
                            // RETNOI takes the smaller of IMPGAS and RENINT, so the deductible
                            // expense never exceeds the yield. With IMPGAS 300 and RENINT 200,
                            // RETNOI is 200. With IMPGAS 150, it is 150.
                            if (Convert.ToDecimal(vFila["IMPGAS"]) > Convert.ToDecimal(vFila["RENINT"]))
                            {
                                HAPFUtilCalculo.Calcula("RETNOI", Convert.ToDecimal(vFila["RENINT"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                            }
                            else
                            {
                                HAPFUtilCalculo.Calcula("RETNOI", Convert.ToDecimal(vFila["IMPGAS"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                            }
                            break;
                        case (short)EnumTipo.CapitalMobiliarioCasillaQ: //CASILLA Q (11)
                            vTablaAux = vFila;
                            sNomTablaAux = "THAPF0MO";
                            //Apartado a
                            if (vEstado_Orig.tipo == 0)
                            {
                                if (Convert.ToDecimal(vFila["IMPRET"]) != 0m && Convert.ToDecimal(vFila["IMPRET"]) > Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_RETENCION_18"]) * Convert.ToDecimal(vFila["RENINT"]) + Convert.ToDecimal(pParametrosGenerales.Constantes["UN_DURO"]))
                                {
                                    //No debe exceder del 18% de aquélla, salvo que en el apartado “b” se declare la posesión de una participación en el capital de la entidad igual o superior al 5%
                                    pError.Codigo = 8049; HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos); return bOK;
                                }
                            }
                            // The 15% of CAPAPO limit is checked only when the caller's period
                            // equals NUMPER of the THAPF0CM record and the caller's tipo equals
                            // this row's TIPO. A RENINT of 0 is never rejected. With CAPAPO 10000
                            // the limit is 1500, and 1501 raises 8048.
                            if (vEstado_Orig.numPer1 == Convert.ToInt16(vTabla0CM["NUMPER"]) && vEstado_Orig.tipo == Convert.ToInt16(vFila["TIPO"]))
                            {
                                if (Convert.ToDecimal(vFila["RENINT"]) != 0m && Convert.ToDecimal(vFila["RENINT"]) > Convert.ToDecimal(vFila["CAPAPO"]) * 15m / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]))
                                {
                                    pError.Codigo = 8048; HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos); return bOK;
                                }
                            }
                            break;
                    }
                }

                // From here on, every Calcula writes into the THAPF0CM record read before the
                // loop.
                vTablaAux = vTabla0CM;
                sNomTablaAux = "THAPF0CM";

                #region Bucle tratamiento capital mobiliario para integracion de rentas

                //Integración de rentas de ejercicios anteriores con derecho a deducción autónoma
                Collection<Condicion> ColeccionCondiciones = new Collection<Condicion>();
                Condicion vCondicion = new Condicion();
                vCondicion.Campo = "TIPO";
                vCondicion.Relacion = (short)Relaciones.Igual;
                // This condition object is reused below by changing only Valor. The collection
                // holds the same object, so each change retargets the filter for the following
                // sums.
                vCondicion.Valor = ((short)EnumTipo.CapitalMobiliarioCasillaJ).ToString();
                ColeccionCondiciones.Add(vCondicion);
                // The sums weighted by PORTIR are divided by CIEN so that the percentage becomes
                // an amount again. The same pattern repeats for every weighted total below.
                HAPFUtilCalculo.Calcula("RDIVGE", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "IMPRET", "PORTIR", ref pTablaActual) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                // EXENCI is subtracted from the weighted gross before storing. The result is read
                // back and clamped to 0 on the next line, so IDIVGE is never negative.
                HAPFUtilCalculo.Calcula("IDIVGE", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]) - Convert.ToDecimal(pParametrosGenerales.Constantes["EXENCI"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                // This reads the value Calcula just stored in vTablaAux. It relies on Calcula
                // writing into that dictionary.
                if (Convert.ToDecimal(vTablaAux["IDIVGE"]) < 0m) HAPFUtilCalculo.Calcula("IDIVGE", 0M, pParametrosGenerales, sNomTablaAux, vTablaAux);
                //Instituciones de Inversión Colectiva (EEI)
                vCondicion.Valor = ((short)EnumTipo.CapitalMobiliarioInstituciones).ToString();
                HAPFUtilCalculo.Calcula("RINTCC", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "IMPRET", "PORTIR", ref pTablaActual) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                HAPFUtilCalculo.Calcula("IINTCC", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                vCondicion.Valor = ((short)EnumTipo.ReduccionSegurosPlanPensiones).ToString();
                HAPFUtilCalculo.Calcula("RINTOB", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "IMPRET", "PORTIR", ref pTablaActual) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                HAPFUtilCalculo.Calcula("IINTOB", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, sNomTablaAux, vTablaAux);

                //Bucles para OPERACI, ROTROS, IOTROS y opciones de compra sobre acciones.
                ColeccionCondiciones = new Collection<Condicion>();
                vCondicion = new Condicion();
                vCondicion.Campo = "TIPO";
                vCondicion.Relacion = (short)Relaciones.Igual;
                vCondicion.Valor = ((short)EnumTipo.CapitalMobiliarioCasillaO).ToString();
                ColeccionCondiciones.Add(vCondicion);
                //Otras rentas Mobiliarias
                HAPFUtilCalculo.Calcula("IOPERA", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RENINT", ref pTablaActual), pParametrosGenerales, sNomTablaAux, vTablaAux);
                HAPFUtilCalculo.Calcula("ROPERA", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "IMPRET", ref pTablaActual), pParametrosGenerales, sNomTablaAux, vTablaAux);

                vCondicion.Valor = ((short)EnumTipo.CapitalMobiliarioOtrosRendimientos).ToString();
                // Only IRENDI is stored for tipo 9. No withholding total is computed for it here.
                HAPFUtilCalculo.Calcula("IRENDI", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                //Emisiones singulares
                vCondicion.Valor = ((short)EnumTipo.CapitalMobiliarioCasillaP).ToString();
                // Casilla P rows are totalled in full here. The same rows are split by GENERA
                // below for GOTROS.
                HAPFUtilCalculo.Calcula("ROTROS", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "IMPRET", "PORTIR", ref pTablaActual) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                HAPFUtilCalculo.Calcula("IOTROS", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, sNomTablaAux, vTablaAux);

                //Tratamiento GOTROS
                #region GOTROS por opciones de compra sobre acciones
                nAux1 = 0m;//Resto de periodos anteriores
                // nAux1 collects the amount integrated without reduction. nAux2 holds GENERA 2
                // rows and nAux3 holds GENERA 1 rows, each net of RETNOI and weighted by PORTIR
                // over CIEN.
                nAux2 = 0m;//5 periodos anteriores
                nAux3 = 0m;//4 periodos anteriores
                ColeccionCondiciones = new Collection<Condicion>();
                vCondicion = new Condicion();
                vCondicion.Campo = "TIPO";
                vCondicion.Relacion = (short)Relaciones.Igual;
                vCondicion.Valor = ((short)EnumTipo.CapitalMobiliarioCasillaP).ToString();
                ColeccionCondiciones.Add(vCondicion);

                Condicion vCondicion2 = new Condicion();
                vCondicion2.Campo = "GENERA";
                vCondicion2.Relacion = (short)Relaciones.Igual;
                // The GENERA values are compared as text, the same way as TIPO.
                vCondicion2.Valor = "2";
                ColeccionCondiciones.Add(vCondicion2);
                nAux2 = (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RETNOI", "PORTIR", ref pTablaActual)) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]);
                // The GENERA 2 amount may not exceed LIMITE_PORCEN_INTEGRACION. The excess is
                // moved to nAux1 and gets no reduction.
                if (nAux2 > Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"]))
                {
                    nAux1 = nAux2 - Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"]);
                    nAux2 = Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"]);
                }
                vCondicion2.Valor = "1";
                // vCondicion2 is already at index 1. Reassigning the slot keeps the two-condition
                // filter (TIPO P and GENERA) with the new GENERA value.
                ColeccionCondiciones[1] = vCondicion2;
                nAux3 = (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RETNOI", "PORTIR", ref pTablaActual)) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]);
                // nAux3 only gets the room left under the same limit after nAux2. With a limit of
                // 1000, GENERA 2 at 800 and GENERA 1 at 500: nAux2 stays 800, nAux3 becomes 200
                // and nAux1 gets 300. A negative nAux3 can lower the sum below the limit and skip
                // this branch.
                if (nAux3 + nAux2 > Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"]))
                {
                    nAux1 = nAux1 + nAux3 + nAux2 - Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"]);
                    nAux3 = Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"]) - nAux2;
                }
                vCondicion2.Valor = "0";
                ColeccionCondiciones[1] = vCondicion2;
                // GENERA 0 rows are added in full to nAux1 on top of any excess carried from the
                // two capped tiers.
                nAux1 = nAux1 + (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RETNOI", "PORTIR", ref pTablaActual)) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]);

                // GOTROS is built in three steps. Each step reads the value stored by the previous
                // one, so their order must stay: the GENERA 2 share reduced by POR_CINCO_ANOS,
                // then the GENERA 1 share by POR_DOS_ANOS, then nAux1 unchanged.
                HAPFUtilCalculo.Calcula("GOTROS", nAux2 * Convert.ToDecimal(pParametrosGenerales.Constantes["POR_CINCO_ANOS"]) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                HAPFUtilCalculo.Calcula("GOTROS", Convert.ToDecimal(vTablaAux["GOTROS"]) + nAux3 * Convert.ToDecimal(pParametrosGenerales.Constantes["POR_DOS_ANOS"]) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                HAPFUtilCalculo.Calcula("GOTROS", Convert.ToDecimal(vTablaAux["GOTROS"]) + nAux1, pParametrosGenerales, sNomTablaAux, vTablaAux);
                #endregion

                //Reducciones de Capital mobiliario
                ColeccionCondiciones = new Collection<Condicion>();
                vCondicion = new Condicion();
                vCondicion.Campo = "TIPO";
                vCondicion.Relacion = (short)Relaciones.Igual;
                vCondicion.Valor = ((short)EnumTipo.CapitalMobiliarioCasillaQ).ToString();
                ColeccionCondiciones.Add(vCondicion);
                // Casilla Q totals are plain sums with no PORTIR weighting and no exemption.
                HAPFUtilCalculo.Calcula("RDIVSO", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "IMPRET", ref pTablaActual), pParametrosGenerales, sNomTablaAux, vTablaAux);
                HAPFUtilCalculo.Calcula("IDIVSO", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RENINT", ref pTablaActual), pParametrosGenerales, sNomTablaAux, vTablaAux);

                #endregion
                // bOK becomes true only here. Any validation failure in the loop has already
                // returned false.
                bOK = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vExcepcionValidacionDatosServicio)
            {
                //Errores de validacion de datos en la llamada
                foreach (var vErrorValidacion in vExcepcionValidacionDatosServicio.Detail.Details)
                    sInfoErrorTrat += "[" + vErrorValidacion.Key + "] " + vErrorValidacion.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> vExcepcionWCF)
            {
                //Errores capturados en la ejecución de la capa lógica
                sInfoErrorTrat = "[" + vExcepcionWCF.Detail.CodigoError + "] " + vExcepcionWCF.Detail.TextoError;
            }
            catch (Exception vError)
            {
                //Cualquier otro error inesperado
                sInfoErrorTrat = vError.Message;
            }
            finally
            {
                // pEstado is restored before the error text is built, so pEstado.Error() below
                // describes the caller's state, not the one used during the calculation.
                vEstado_Orig.CopiarEstado(pEstado); //Recupera el estado original, para que la función padre no cambie el estado
                if (sInfoErrorTrat != "")
                {
                    // The method name is followed by "@@" and the parameter dumps are separated by
                    // "@", always in signature order. Anything that splits this text depends on
                    // that exact layout.
                    sInfoErrorTrat += Environment.NewLine + "WHAPF2017LogicaCalculoECapitalMobiliario.CalculaE1100@@"
                        + pParametrosGenerales.Error() + "@"
                        + pTabla0CM.Error() + "@"
                        + pTabla0CI.Error() + "@"
                        + pTabla0MO.Error() + "@"
                        + pEstado.Error() + "@"
                        + pTablaActual.Error() + "@"
                        + pError.Error() + "@"
                        + pAvisos.Error(); // Mantener este separador, sirve para más adelante saber los parámetros que se han enviado.
                    // Every caught exception, including the two WCF fault types, is rethrown as
                    // one FaultException<ExceptionFault> with code 0. The original code survives
                    // only inside the text.
                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(sInfoErrorTrat, 0));
                }
            }
            return bOK;
        }

        /// <summary>
        /// Método específico del cálculo de Anexo.E en el año 2017
        /// </summary>
        /// <param name="pParametrosGenerales">Negocio / Parámetros generales del cálculo.</param>
        /// <param name="pTabla0LQ">Recordset from database (PW)</param>
        /// <param name="pTabla0CM">Recordset from database (PW)</param>
        /// <param name="pTabla0MO">Recordset from database (PW)</param>
        /// <param name="pEstado">Se utliza para recorrer las colecciones de cada una de las tablas (Negocio / Estado), se pasa porreferencia</param>
        /// <param name="pTablaActual">Diccionario con la tabla que se está recorriendo en este momento, se pasa porreferencia</param>
        /// <param name="pError">Negocio / AvisoError, se pasa por referencia por si se debe informar al cliente. </param>
        /// <param name="pAvisos">Negocio / AvisoError, se utiliza para informar de posibles problemas ocurridos en el cliente. </param>
        /// <returns>Booleana si ha realizado la llamada</returns>
        public override bool CalculaResumenConjuntaE(Generales pParametrosGenerales, Collection<Dictionary<String, Object>[]> pTabla0LQ, Collection<Dictionary<String, Object>[]> pTabla0CM, Collection<Dictionary<String, Object>[]> pTabla0MO, Estado pEstado, ref Collection<Dictionary<String, Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String sInfoErrorTrat = "";
            Boolean bOK = false;
            //Declareciones
            decimal nCapMobSujRet;
            nCapMobSujRet = 0m;

            try
            {
                //Bloque de cálculo,Declaraciones intermedias
                pEstado.nomTabla = "THAPF0LQ";
                // numDec 99 selects the THAPF0LQ record that receives the joint totals. It is set
                // back to 0 before summing.
                pEstado.numDec = 99;
                Dictionary<String, Object> vTablaAux = new Dictionary<String, Object>(); // Tabla THAPF0LQ
                vTablaAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<String, Object> vTabla0LQ = vTablaAux;
                string sNomTablaAux = "THAPF0LQ";
                pEstado.numDec = 0;

                // Together these two conditions take every THAPF0LQ record with NUMDEC from 0 to
                // 98. NETCAM of the joint record becomes the sum over them, so the joint record's
                // own previous value (NUMDEC 99) is left out.
                Collection<Condicion> ColeccionCondiciones = new Collection<Condicion>();
                Condicion vCondicion = new Condicion();
                vCondicion.Campo = "NUMDEC";
                vCondicion.Relacion = (short)HAPFEnumTipoComparacion.Menorque;
                vCondicion.Valor = "99";
                ColeccionCondiciones.Add(vCondicion);
                vCondicion = new Condicion();
                vCondicion.Campo = "NUMDEC";
                vCondicion.Relacion = (short)Relaciones.MayorIgual;
                vCondicion.Valor = "0";
                ColeccionCondiciones.Add(vCondicion);
                HAPFUtilCalculo.Calcula("NETCAM", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0LQ, pEstado, "NETCAM", ref pTablaActual), pParametrosGenerales, sNomTablaAux, vTablaAux);

                //Capital mobiliario susceptible de retención (Cálculo auxiliar)
                ColeccionCondiciones = new Collection<Condicion>();
                vCondicion = new Condicion();
                vCondicion.Campo = "TIPO";
                vCondicion.Relacion = (short)Relaciones.Igual;
                vCondicion.Valor = ((short)EnumTipo.CapitalMobiliarioCasillaJ).ToString();
                ColeccionCondiciones.Add(vCondicion);
                // This repeats the IDIVGE formula from CalculaE1100 on the raw THAPF0MO rows
                // instead of reading IDIVGE from THAPF0CM: the weighted casilla J yield minus
                // EXENCI, floored at 0 on the next line.
                nCapMobSujRet = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]) - Convert.ToDecimal(pParametrosGenerales.Constantes["EXENCI"]);
                if (nCapMobSujRet < 0m) nCapMobSujRet = 0m;

                // The THAPF0CM fields are summed over every record the current Estado selects,
                // unlike the single record written by CalculaE1100.
                HAPFUtilCalculo.Calcula("IMPOR6",
                    nCapMobSujRet
                    + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "IINTCC", pParametrosGenerales, ref pTablaActual)//Cuenta X
                    + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "IINTOB", pParametrosGenerales, ref pTablaActual)//Cuenta Y
                    + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "IOPERA", pParametrosGenerales, ref pTablaActual)//Cuenta Z
                    + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "IRENDI", pParametrosGenerales, ref pTablaActual) //Cuenta W
                    + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "IRESTO", pParametrosGenerales, ref pTablaActual)//Otras rentas
                    , pParametrosGenerales, sNomTablaAux, vTablaAux);
                // This method does not save or restore pEstado. nomTabla and numDec remain changed
                // for the caller.
                bOK = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vExcepcionValidacionDatosServicio)
            {
                //Errores de validacion de datos en la llamada
                foreach (var vErrorValidacion in vExcepcionValidacionDatosServicio.Detail.Details)
                    sInfoErrorTrat += "[" + vErrorValidacion.Key + "] " + vErrorValidacion.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> vExcepcionWCF)
            {
                //Errores capturados en la ejecución de la capa lógica
                sInfoErrorTrat = "[" + vExcepcionWCF.Detail.CodigoError + "] " + vExcepcionWCF.Detail.TextoError;
            }
            catch (Exception vError)
            {
                //Cualquier otro error inesperado
                sInfoErrorTrat = vError.Message;
            }
            finally
            {
                if (sInfoErrorTrat != "")
                {
                    sInfoErrorTrat += Environment.NewLine + "WHAPF2017LogicaCalculoECapitalMobiliario.CalculaResumenConjuntaE@@"
                        + pParametrosGenerales.Error() + "@"
                        + pTabla0LQ.Error() + "@"
                        + pTabla0CM.Error() + "@"
                        + pTabla0MO.Error() + "@"
                        + pEstado.Error() + "@"
                        + pTablaActual.Error() + "@"
                        + pError.Error() + "@"
                        + pAvisos.Error(); // Mantener este separador, sirve para más adelante saber los parámetros que se han enviado.
                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(sInfoErrorTrat, 0));
                }
            }
            return bOK;
        }

        /// <summary>
        /// Método específico del cálculo de Anexo.E en el año 2017
        /// </summary>
        /// <param name="pParametrosGenerales">Negocio / Parámetros generales del cálculo.</param>
        /// <param name="pTabla0LQ">Recordset from database (PW)</param>
        /// <param name="pTabla0CM">Recordset from database (PW)</param>
        /// <param name="pEstado">Se utliza para recorrer las colecciones de cada una de las tablas (Negocio / Estado), se pasa porreferencia</param>
        /// <param name="pTablaActual">Diccionario con la tabla que se está recorriendo en este momento, se pasa porreferencia</param>
        /// <param name="pError">Negocio / AvisoError, se pasa por referencia por si se debe informar al cliente. </param>
        /// <param name="pAvisos">Negocio / AvisoError, se utiliza para informar de posibles problemas ocurridos en el cliente. </param>
        /// <returns>Booleana si ha realizado la llamada</returns>
        public override bool CalculaResumenIndividualE(Generales pParametrosGenerales, Collection<Dictionary<String, Object>[]> pTabla0LQ, Collection<Dictionary<String, Object>[]> pTabla0CM, Estado pEstado, ref Collection<Dictionary<String, Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String sInfoErrorTrat = "";
            Boolean bOK = false;
            try
            {
                //Bloque de cálculo,Declaraciones intermedias
                short nAUXNUMPER = pEstado.numPer1;
                pEstado.numPer1 = 0;
                pEstado.numDec = nAUXNUMPER;
                Dictionary<String, Object> vTablaAux = new Dictionary<String, Object>();
                vTablaAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<String, Object> vTabla0LQ = vTablaAux;
                string sNomTablaAux = "THAPF0LQ";
                pEstado.numPer1 = nAUXNUMPER;
                pEstado.numDec = 0;

                // NETCAM adds Casilla Q, GOTROS and the deferred yield GRENDI from THAPF0CM.
                // GRENDI is filled by CalculaE1200, so that calculation has to run before this one
                // for the sum to include it.
                HAPFUtilCalculo.Calcula("NETCAM"
                , HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "IDIVSO", pParametrosGenerales, ref pTablaActual)
                + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "GOTROS", pParametrosGenerales, ref pTablaActual)
                + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "GRENDI", pParametrosGenerales, ref pTablaActual)
                , pParametrosGenerales, sNomTablaAux, vTablaAux);

                // The individual total starts from IDIVGE, which already has EXENCI removed and is
                // floored at 0. The joint summary recomputes that part from THAPF0MO instead.
                HAPFUtilCalculo.Calcula("IMPOR6"
                , HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "IDIVGE", pParametrosGenerales, ref pTablaActual)//Rentas accn.
                + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "IINTCC", pParametrosGenerales, ref pTablaActual)//Cuenta X
                + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "IINTOB", pParametrosGenerales, ref pTablaActual)//Cuenta Y
                + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "IOPERA", pParametrosGenerales, ref pTablaActual)//Cuenta Z
                + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "IRENDI", pParametrosGenerales, ref pTablaActual) //Cuenta W
                + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "IRESTO", pParametrosGenerales, ref pTablaActual)//Otras rentas
                , pParametrosGenerales, sNomTablaAux, vTablaAux);
                // As in the joint summary, pEstado is not restored here.
                bOK = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vExcepcionValidacionDatosServicio)
            {
                //Errores de validacion de datos en la llamada
                foreach (var vErrorValidacion in vExcepcionValidacionDatosServicio.Detail.Details)
                    sInfoErrorTrat += "[" + vErrorValidacion.Key + "] " + vErrorValidacion.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> vExcepcionWCF)
            {
                //Errores capturados en la ejecución de la capa lógica
                sInfoErrorTrat = "[" + vExcepcionWCF.Detail.CodigoError + "] " + vExcepcionWCF.Detail.TextoError;
            }
            catch (Exception vError)
            {
                //Cualquier otro error inesperado
                sInfoErrorTrat = vError.Message;
            }
            finally
            {
                if (sInfoErrorTrat != "")
                {
                    sInfoErrorTrat += Environment.NewLine + "WHAPF2017LogicaCalculoECapitalMobiliario.CalculaResumenIndividualE@@"
                        + pParametrosGenerales.Error() + "@"
                        + pTabla0LQ.Error() + "@"
                        + pTabla0CM.Error() + "@"
                        + pEstado.Error() + "@"
                        + pTablaActual.Error() + "@"
                        + pError.Error() + "@"
                        + pAvisos.Error(); // Mantener este separador, sirve para más adelante saber los parámetros que se han enviado.
                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(sInfoErrorTrat, 0));
                }
            }
            return bOK;
        }

        /// <summary>
        /// Método específico del cálculo de Anexo.E en el año 2017
        /// </summary>
        /// <param name="pParametrosGenerales">Negocio / Parámetros generales del cálculo.</param>
        /// <param name="pTabla0CM">Recordset from database (PW)</param>
        /// <param name="pTabla0CI">Recordset from database (PW)</param>
        /// <param name="pTabla0MO">Recordset from database (PW)</param>
        /// <param name="pEstado">Se utliza para recorrer las colecciones de cada una de las tablas (Negocio / Estado), se pasa porreferencia</param>
        /// <param name="pTablaActual">Diccionario con la tabla que se está recorriendo en este momento, se pasa porreferencia</param>
        /// <param name="pError">Negocio / AvisoError, se pasa por referencia por si se debe informar al cliente. </param>
        /// <param name="pAvisos">Negocio / AvisoError, se utiliza para informar de posibles problemas ocurridos en el cliente. </param>
        /// <returns>Booleana si ha realizado la llamada</returns>
        public override bool CalculaE1200(Generales pParametrosGenerales, Collection<Dictionary<String, Object>[]> pTabla0CM, Collection<Dictionary<String, Object>[]> pTabla0CI, Collection<Dictionary<String, Object>[]> pTabla0MO, Estado pEstado, ref Collection<Dictionary<String, Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String sInfoErrorTrat = "";
            bool bOK = false;
            Estado vEstado_Orig = new Estado();
            pEstado.CopiarEstado(vEstado_Orig);

            try
            {
                //Si no hay registros en ninguna de las tablas no se realiza el proceso
                pEstado.tipo = 0;
                // numDec is forced to 0 as well as tipo before counting. The counts and the
                // THAPF0CM read use these values, not the caller's.
                pEstado.numDec = 0;
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CI, pEstado, ref pTablaActual) == 0 && HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual) == 0 && HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual) == 0)
                {
                    bOK = true; return bOK; // Si en todas las tablas no hay ningún registro, es que no tiene ningún dato para calcular.
                }

                //Declaración intermedias
                Dictionary<String, Object> vTablaAux = new Dictionary<String, Object>(); // Tabla base THAPF0MO
                String sNomTablaAux = ""; // Nombre de la tabla que he modificado
                Dictionary<String, Object> vTabla0CM = new Dictionary<String, Object>(); // Tabla THAPF0CM (es la de las sumas de capital mobiliario)
                vTabla0CM = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual);
                Dictionary<String, Object>[] DatosTemp = new Dictionary<String, Object>[0]; //0 registros


                //Calculo de los rendimientos acciones segun porcentaje participación
                DatosTemp = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual);
                foreach (var vFila in DatosTemp)
                {
                    // Only tipo CapitalMobiliarioDiferido rows are processed. Every such row is
                    // recalculated before the deferred total is summed.
                    if (Convert.ToInt16(vFila["TIPO"]) == (short)EnumTipo.CapitalMobiliarioDiferido)
                    {
                        vTablaAux = vFila;
                        sNomTablaAux = "THAPF0MO";
                        // Val is used here instead of Convert.ToDecimal. When RETATR exceeds
                        // REPNOI, code 8054 is set and false is returned without a
                        // TratamientoErrores call, so no notice is added to pAvisos.
                        if (HAPFUtilFunciones.Val(vFila["RETATR"]) > HAPFUtilFunciones.Val(vFila["REPNOI"]))
                        {
                            pError.Codigo = 8054;
                            return false;
                        }
                        // These three steps run in order because each reads the field the previous
                        // one stored in vFila. With REPNOI 1000, RETATR 200 and PORTIR 50, REPINV
                        // is 400. IMPGAS is 400 times PORCEN_BONIF, and RENINT is 400 minus that.
                        HAPFUtilCalculo.Calcula("REPINV", (Convert.ToDecimal(vFila["REPNOI"]) - Convert.ToDecimal(vFila["RETATR"])) * Convert.ToDecimal(vFila["PORTIR"]) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                        HAPFUtilCalculo.Calcula("IMPGAS", (Convert.ToDecimal(vFila["REPINV"]) * Convert.ToDecimal(pParametrosGenerales.Constantes["PORCEN_BONIF"])), pParametrosGenerales, sNomTablaAux, vTablaAux);
                        HAPFUtilCalculo.Calcula("RENINT", (Convert.ToDecimal(vFila["REPINV"]) - Convert.ToDecimal(vFila["IMPGAS"])), pParametrosGenerales, sNomTablaAux, vTablaAux);
                        continue;
                    }
                }


                //Rendimientos diferidos
                vTablaAux = vTabla0CM;
                sNomTablaAux = "THAPF0CM";
                Collection<Condicion> ColeccionCondiciones = new Collection<Condicion>();
                Condicion vCondicion = new Condicion();
                vCondicion.Campo = "TIPO";
                vCondicion.Relacion = (short)Relaciones.Igual;
                vCondicion.Valor = ((short)EnumTipo.CapitalMobiliarioDiferido).ToString();
                ColeccionCondiciones.Add(vCondicion);
                // GRENDI is a plain sum of RENINT. RENINT is already weighted by PORTIR in the
                // loop above, so no division by CIEN is needed here.
                HAPFUtilCalculo.Calcula("GRENDI", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones, pTabla0MO, pEstado, "RENINT", ref pTablaActual), pParametrosGenerales, sNomTablaAux, vTablaAux);

                bOK = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vExcepcionValidacionDatosServicio)
            {
                //Errores de validacion de datos en la llamada
                foreach (var vErrorValidacion in vExcepcionValidacionDatosServicio.Detail.Details)
                    sInfoErrorTrat += "[" + vErrorValidacion.Key + "] " + vErrorValidacion.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> vExcepcionWCF)
            {
                //Errores capturados en la ejecución de la capa lógica
                sInfoErrorTrat = "[" + vExcepcionWCF.Detail.CodigoError + "] " + vExcepcionWCF.Detail.TextoError;
            }
            catch (Exception vError)
            {
                //Cualquier otro error inesperado
                sInfoErrorTrat = vError.Message;
            }
            finally
            {
                vEstado_Orig.CopiarEstado(pEstado);//Recupera el estado original, para que la función padre no cambie el estado
                if (sInfoErrorTrat != "")
                {
                    sInfoErrorTrat += Environment.NewLine + "WHAPF2017LogicaCalculoECapitalMobiliario.CalculaE1200@@"
                        + pParametrosGenerales.Error() + "@"
                        + pTabla0CM.Error() + "@"
                        + pTabla0CI.Error() + "@"
                        + pTabla0MO.Error() + "@"
                        + pEstado.Error() + "@"
                        + pTablaActual.Error() + "@"
                        + pError.Error() + "@"
                        + pAvisos.Error(); // Mantener este separador, sirve para más adelante saber los parámetros que se han enviado.
                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(sInfoErrorTrat, 0));
                }
            }

            return bOK;
        }

        /// <summary>
        /// Método específico del cálculo de Anexo.E en el año 2017
        /// </summary>
        /// <param name="pParametrosGenerales">Negocio / Parámetros generales del cálculo.</param>
        /// <param name="pTabla0CM">Recordset from database (PW)</param>
        /// <param name="pTabla0MO">Recordset from database (PW)</param>
        /// <param name="pEstado">Se utliza para recorrer las colecciones de cada una de las tablas (Negocio / Estado), se pasa porreferencia</param>
        /// <param name="pTablaActual">Diccionario con la tabla que se está recorriendo en este momento, se pasa porreferencia</param>
        /// <param name="pError">Negocio / AvisoError, se pasa por referencia por si se debe informar al cliente. </param>
        /// <param name="pAvisos">Negocio / AvisoError, se utiliza para informar de posibles problemas ocurridos en el cliente. </param>
        /// <returns>Booleana si ha realizado la llamada</returns>
        public override bool CalculaE1300(Generales pParametrosGenerales, Collection<Dictionary<String, Object>[]> pTabla0CM, Collection<Dictionary<String, Object>[]> pTabla0MO, Estado pEstado, ref Collection<Dictionary<String, Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String sInfoErrorTrat = "";
            Boolean bOK = false;
            Estado vEstado_Orig = new Estado();
            pEstado.CopiarEstado(vEstado_Orig);
            try
            {
                // The state is cleared and only numPer1 is kept. The period EnumPeriodos.Calculo
                // is mapped to 0 so that the count and the record lookup use period 0 instead.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0CM";
                pEstado.numPer1 = vEstado_Orig.numPer1;
                if (pEstado.numPer1 == (short)EnumPeriodos.Calculo) pEstado.numPer1 = 0;
                // The record counts are narrowed to short. A count above 32767 would throw
                // OverflowException and end as a fault.
                short nNumPer = Convert.ToInt16(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual), CultureInfo.CurrentCulture);
                pEstado.nomTabla = "THAPF0MO";
                pEstado.tipo = (short)EnumTipo.OtrosRendimientosCasillaO;
                // These counts filter by tipo 13 and 14 only. They decide below whether the totals
                // are computed at all.
                short nNumTipo13 = Convert.ToInt16(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual), CultureInfo.CurrentCulture);
                pEstado.tipo = (short)EnumTipo.OtrosRendimientosCasillaP;
                short nNumTipo14 = Convert.ToInt16(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual), CultureInfo.CurrentCulture);
                // tipo goes back to 0 so that TablaSelect returns rows of every type.
                pEstado.tipo = 0;

                //Bloque tratamiento de errores
                Dictionary<String, Object> vTablaAux = new Dictionary<String, Object>();
                string sNomTablaAux = "";

                Dictionary<String, Object>[] DatosTemp = new Dictionary<String, Object>[0];

                //Se recorren todos los registros
                DatosTemp = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual);
                // This validation runs before the emptiness check, so a failing row is reported
                // even when no totals would be computed.
                foreach (var vFila in DatosTemp)
                {
                    short vTIPO = Convert.ToInt16(vFila["TIPO"]);
                    switch (vTIPO)
                    {
                        case (short)EnumTipo.OtrosRendimientosCasillaO: //CASILLA O (13)
                            //Comprobaciones de errores
                            if (vEstado_Orig.tipo == 0)
                            {
                                if (Convert.ToDecimal(vFila["IMPRET"]) != 0m && Convert.ToDecimal(vFila["IMPRET"]) > Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_RETENCION_18"]) * Convert.ToDecimal(vFila["RENINT"]) + Convert.ToDecimal(pParametrosGenerales.Constantes["UN_DURO"]))
                                {
                                    //No debe exceder del 18% de aquélla, salvo que en el apartado “b” se declare la posesión de una participación en el capital de la entidad igual o superior al 5%
                                    pError.Codigo = 8052; HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos); return bOK;
                                }
                            }
                            break;
                    }
                    //Fin bloque de errores
                }
                // When THAPF0CM is empty and there are no tipo 13 or 14 rows, the method returns
                // true without writing RRESTO or IRESTO.
                if (nNumPer == 0 && nNumTipo13 == 0 && nNumTipo14 == 0)
                {
                    bOK = true; return bOK; //Si no hay registros en ninguna de las tablas no se realiza el proceso
                }

                vTablaAux = new Dictionary<String, Object>();
                sNomTablaAux = "";
                pEstado.nomTabla = "THAPF0CM";

                Dictionary<String, Object> vTabla0CM = new Dictionary<string, object>();
                //Me quedo con el último período
                vTabla0CM = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual);
                vTablaAux = vTabla0CM;
                sNomTablaAux = "THAPF0CM";
                //Resto de rendimientos
                Collection<Condicion> ColeccionCondiciones13 = new Collection<Condicion>();
                Condicion vCondicion = new Condicion();
                vCondicion.Campo = "TIPO";
                vCondicion.Relacion = (short)Relaciones.Igual;
                vCondicion.Valor = ((short)EnumTipo.OtrosRendimientosCasillaO).ToString(); ;
                ColeccionCondiciones13.Add(vCondicion);
                Collection<Condicion> ColeccionCondiciones14 = new Collection<Condicion>();
                Condicion vCondicion2 = new Condicion();
                vCondicion2.Campo = "TIPO";
                vCondicion2.Relacion = (short)Relaciones.Igual;
                vCondicion2.Valor =((short)EnumTipo.OtrosRendimientosCasillaP).ToString(); ;
                ColeccionCondiciones14.Add(vCondicion2);
                HAPFUtilCalculo.Calcula("RRESTO", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones13, pTabla0MO, pEstado, "IMPRET", "PORTIR", ref pTablaActual) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, sNomTablaAux, vTablaAux);
                // IRESTO is the PORTIR-weighted casilla O yield minus the unweighted casilla P
                // yield. With casilla O RENINT 1000 at PORTIR 50 and casilla P RENINT 100, IRESTO
                // is 400, and it can be negative.
                HAPFUtilCalculo.Calcula("IRESTO", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones13, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, ColeccionCondiciones14, pTabla0MO, pEstado, "RENINT", ref pTablaActual), pParametrosGenerales, sNomTablaAux, vTablaAux);

                bOK = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vExcepcionValidacionDatosServicio)
            {
                //Errores de validacion de datos en la llamada
                foreach (var vErrorValidacion in vExcepcionValidacionDatosServicio.Detail.Details)
                    sInfoErrorTrat += "[" + vErrorValidacion.Key + "] " + vErrorValidacion.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> vExcepcionWCF)
            {
                //Errores capturados en la ejecución de la capa lógica
                sInfoErrorTrat = "[" + vExcepcionWCF.Detail.CodigoError + "] " + vExcepcionWCF.Detail.TextoError;
            }
            catch (Exception vError)
            {
                //Cualquier otro error inesperado
                sInfoErrorTrat = vError.Message;
            }
            finally
            {
                vEstado_Orig.CopiarEstado(pEstado);//Recupera el estado original, para que la función padre no cambie el estado
                if (sInfoErrorTrat != "")
                {
                    // This dump lists pTabla0MO but not pTabla0CM, so its field layout differs
                    // from the other methods' dumps.
                    sInfoErrorTrat += Environment.NewLine + "WHAPF2017LogicaCalculoECapitalMobiliario.CalculaE1300@@"
                        + pParametrosGenerales.Error() + "@"
                        + pTabla0MO.Error() + "@"
                        + pEstado.Error() + "@"
                        + pTablaActual.Error() + "@"
                        + pError.Error() + "@"
                        + pAvisos.Error(); // Mantener este separador, sirve para más adelante saber los parámetros que se han enviado.
                    throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(sInfoErrorTrat, 0));
                }
            }
            return bOK;
        }
    }
}
