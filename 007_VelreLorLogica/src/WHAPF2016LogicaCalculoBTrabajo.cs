namespace VelreLor.Logica
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ServiceModel;

    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

    using FensaFen.Logica;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    
    using VelreLor.Negocio;
    using VelreLor.Utilidades;

    /// <summary>
    /// Employment-income block for one year. Each method returns true only when it reaches its end
    /// with no early exit and no exception; any exception is rethrown as
    /// FaultException&lt;ExceptionFault&gt; carrying the method name and a dump of its arguments.
    /// </summary>
    public class WHAPF2016LogicaCalculoBTrabajo : WHAPFAbsLogicaCalculoBTrabajo
    {
        /// ----------------------------------------------------------------------------------
        /// Método: CalculaB1000
        /// Cálculo del Bloque B1000 del trabajo
        /// ----------------------------------------------------------------------------------
        public override bool CalculaB1000(Generales pParametrosGenerales, Dictionary<string, object> pReg0TR, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Stays empty unless a catch block fills it. The finally block throws only when it is
            // non-empty.
            string vExcep = "";
            // Starts as false, so the early return after warning 8647 and any caught exception
            // both report "no further calculation" to the caller.
            bool vHayQueCalcularAutoliquidacionIncompleta = false;
            try
            {
                decimal vMutualAux;
                vMutualAux = 0m;

                decimal vCapAux;
                vCapAux = 0m;

                // vRegOriginal is the same dictionary object as pReg0TR, not a copy. The 8504
                // check below reads RINESP straight from pReg0TR after it has been computed here,
                // so it depends on both names pointing at the same record.
                Dictionary<string, object> vRegOriginal = pReg0TR;
                string vNomTabla = "THAPF0TR";

                /**************************************
                 *         Control avisos             *
                 **************************************/
                /// RETENCIÓN INFERIOR AL MÍNIMO
                /// Si Retenciones Dinerarias > RINDIN*POR_RETRA/CIEN y Retenciones Dinerarias > 0 avisar error 8503
                if (Convert.ToDecimal(pReg0TR["RETDIN"]) > Convert.ToDecimal(pReg0TR["RINDIN"]) * pParametrosGenerales.Constantes["POR_RETRA"] / pParametrosGenerales.Constantes["CIEN"] && Convert.ToDecimal(pReg0TR["RETDIN"]) > 0)
                {
                    // pError is one shared object. Its code is overwritten before every warning,
                    // so each TratamientoErrores call sees only the code set just before it.
                    pError.Codigo = 8503;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                }

                /// RINESP = VALORA + RETESP
                HAPFUtilCalculo.Calcula("RINESP", Convert.ToDecimal(pReg0TR["VALORA"]) + Convert.ToDecimal(pReg0TR["RETESP"]), pParametrosGenerales, vNomTabla, vRegOriginal);

                /// Si Retenciones Especie > Valor de la Retribución(A) *POR_RETRA/CIEN y Valor de la Retribución(A) > 0 avisar error 8641
                if (Convert.ToDecimal(pReg0TR["RETESP"]) > Convert.ToDecimal(pReg0TR["VALORA"]) * pParametrosGenerales.Constantes["POR_RETRA"] / pParametrosGenerales.Constantes["CIEN"] && Convert.ToDecimal(pReg0TR["VALORA"]) > 0)
                {
                    pError.Codigo = 8641;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                }

                /// CONTROLES ENTIDADES COLABORADORAS
                ///     Si Participaciones en Entidades Colaboradoras <> cero Y DNI de la entidad = "" Y Primas de Entidad = cero entonces avisar error 8647
                ///         "El campo Entidades Colaboradoras contiene datos pero no se ha introducido ningún NIF de entidad
                if (Convert.ToDecimal(pReg0TR["EPSPER"]) != 0 && pReg0TR["DNIENT"].ToString() == "" && Convert.ToDecimal(pReg0TR["EPSEMP"]) == 0)
                {
                    pError.Codigo = 8647;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    // This is the only check that stops the block. RINMPS, the 8504 and 8505
                    // checks, and the ORGPOL reset are skipped, and the method returns false.
                    // Example: EPSPER 200, DNIENT "" and EPSEMP 0 gives warning 8647 and a return
                    // of false.
                    return vHayQueCalcularAutoliquidacionIncompleta;
                }

                /// Retenciones Dinerarias rendimiento íntegro de la entidad = Primas de Entidad + Primas de Seguro de de Vida o Invalidez concertadas con la
                /// entidad, y, en su caso con la empresa.
                HAPFUtilCalculo.Calcula("RINMPS", Convert.ToDecimal(pReg0TR["EPSEMP"]) + Convert.ToDecimal(pReg0TR["SEGEMP"]), pParametrosGenerales, vNomTabla, vRegOriginal);

                /// Si (RINDIN + RINESP) * TOPE_SEGSOC / CIEN < SEGSOC y (RINDIN + RINESP) > 0 entonces avisar error 8504
                ///     "Comprueba que los campos Retenciones dinerarias y Primas satisfechas a entidades colaboradoras son correctos"
                if ((Convert.ToDecimal(pReg0TR["RINDIN"]) + Convert.ToDecimal(pReg0TR["RINESP"])) * pParametrosGenerales.Constantes["TOPE_SEGSOC"] / pParametrosGenerales.Constantes["CIEN"] < Convert.ToDecimal(pReg0TR["SEGSOC"]) && Convert.ToDecimal(pReg0TR["RINDIN"]) + Convert.ToDecimal(pReg0TR["RINESP"]) > 0)
                {
                    pError.Codigo = 8504;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                }

                /// Si RETMI2 = 1 o 2
                ///     Importe mutualidad = TOTMI2
                ///     Importe capital = RETCAP
                /// Sino ambos importes son cero
                if (Convert.ToDecimal(pReg0TR["RETMI2"]) == 1 || Convert.ToDecimal(pReg0TR["RETMI2"]) == 2)
                {
                    // Only RETMI2 values 1 and 2 bring TOTMI2 and RETCAP into the 8505 check. Any
                    // other value, including 0, counts both as zero.
                    vMutualAux = Convert.ToDecimal(pReg0TR["TOTMI2"]);
                    vCapAux = Convert.ToDecimal(pReg0TR["RETCAP"]);
                }
                else
                {
                    vMutualAux = 0m;
                    vCapAux = 0m;
                }

                /// Si Organos Poliódicos <> cero Y (Organos Poliódicos > (Rendimientos íntegros dinerarios + importe mutualidad - Seguridad Social - Cuotas mutualidades - Cuotas sindicales - Retenciones dinerarias - importe capital)) entonces avisar error 8505
                ///     Organos Poliódicos = 0
                ///     Mensaje = "La suma de los conceptos retribututivos integrados soportados en forma de organos unipersonales es menor que Organos Poliódicos"
                if (Convert.ToDecimal(pReg0TR["ORGPOL"]) > Convert.ToDecimal(pReg0TR["RINDIN"]) + vMutualAux - Convert.ToDecimal(pReg0TR["SEGSOC"]) - Convert.ToDecimal(pReg0TR["MUTUAL"]) - Convert.ToDecimal(pReg0TR["CUOSIN"]) - Convert.ToDecimal(pReg0TR["RETDIN"]) - vCapAux && Convert.ToDecimal(pReg0TR["ORGPOL"]) != 0)
                {
                    // ORGPOL is reset to zero in the record before the warning is raised, so later
                    // calculations work with 0 rather than the amount that failed the check.
                    // Example: RINDIN 1000 with SEGSOC, MUTUAL, CUOSIN, RETDIN and the mutual and
                    // capital amounts all 0 leaves 1000 available; an ORGPOL of 1200 becomes 0 and
                    // raises 8505.
                    HAPFUtilCalculo.Calcula("ORGPOL", 0, pParametrosGenerales, vNomTabla, vRegOriginal);
                    pError.Codigo = 8505;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                }

                // Reached only when no check returned early and nothing threw.
                vHayQueCalcularAutoliquidacionIncompleta = true;
            }
            catch (System.ServiceModel.FaultException<ValidationFault> e)
            {
                // Validation details are joined with no separator between entries, as "[key]
                // message[key] message".
                foreach (ValidationDetail item in e.Detail.Details)
                    vExcep += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> e)
            {
                vExcep = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                vExcep = e.Message;
            }
            finally
            {
                // Throwing inside finally replaces the normal return value, so callers see either
                // true/false or a fault, never both.
                if (vExcep != "")
                {
                    // The context string joins the method name and each argument dump with "@",
                    // and uses "@@" after the method name.
                    vExcep = vExcep + Environment.NewLine + "WHAPF2016LogicaCalculoBTrabajo.CalculaB1000@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pReg0TR) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vExcep, 0));
                }
            }

            return vHayQueCalcularAutoliquidacionIncompleta;
        }

        /// <summary>
        /// Joint-return summary. It adds up the individual settlement records into the joint record
        /// (NUMDEC 99), then works out BONIF and NETTRA from the combined figures. The bonus
        /// multiplier depends on whether any taxpayer in the return qualifies.
        /// </summary>
        public override bool CalculaResumenConjuntaB(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0TR, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Contribuyente> pListaContribuyentes, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string vExcep = "";
            bool vHayQueCalcularAutoliquidacionIncompleta = false;

            // A snapshot of the caller's state. The finally block copies it back, so pEstado comes
            // out unchanged even after the many numDec, numPer1 and nomTabla changes below.
            Estado vEstadoAnt = new Estado();
            pEstado.CopiarEstado(vEstadoAnt);

            try
            {
                {
                    /*****************
                     * Declaración de variables a evaluar
                     * en la resolución de expresiones
                     *****************/

                    decimal vBonif350;
                    vBonif350 = 0m;

                    /// TRABAJADOR ACTIVO 35% BONIFICACIÓN
                    /// Si Trabajador activo = "S" y PORMIN >= PORMIN_65 o Incapacidad judicial = "S" o Grado de dependencia = "1" o Grado de dependencia = "2" o Grado de dependencia = "3" entonces
                    ///     BONIF350 = BONIF350_350
                    ///     FLG = 1

                    /// TRABAJADOR ACTIVO 35% BONIFICACIÓN
                    /// Si no y trabajador activo = "S" y PORMIN >= PORMIN_33 Y PORMIN < PORMIN_65 Y renta igual a cero = "N" y Dificultad para desplazarse= "S" entonces
                    ///     BONIF35 = BONIF350_350
                    ///     FLG = 2

                    /// TRABAJADOR ACTIVO 35% BONIFICACIÓN
                    /// Si no y trabajador activo = "S" y PORMIN >= PORMIN_33 Y PORMIN < PORMIN_65 Y renta igual a cero = "N" y Dificultad para desplazarse = "N" entonces
                    ///     BONIF35 = BONIF350_350
                    ///     FLG = 3

                    /// TRABAJADOR ACTIVO 35% BONIFICACIÓN
                    /// Si no entonces
                    ///     BONIF35 = BONIF350
                    ///     FLG = 4

                    /*****************
                     * Carga de las tablas al principio como diccionarios de acceso directo
                     *****************/
                    /// Carga los datos de la tabla Tecnica
                    /// Si pEstado.numTabla corresponde a THAPF0LQ, pEstado.numPer1 corresponde a THAPF0LQ y 
                    /// pEstado.numDec corresponde a THAPF0LQ entonces devuelvo el objeto que responde a este
                    /// criterio en pTabla0LQ.
                    /// Si pEstado.numTabla corresponde a THAPF0LQ y pEstados.numDec corresponde a otro criterio entonces
                    /// creo un nuevo objeto consultando la base de datos y lo añado a la colección pTablaActual y
                    /// a pTabla0LQ.
                    pEstado.numDec = 99;
                    // numDec was set to 99 just above, so this loads the joint settlement record.
                    // Every Calcula call below writes into it through vRegOriginal.
                    Dictionary<string, object> vTablaTecnica = new Dictionary<string, object>();
                    vTablaTecnica = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                    Dictionary<string, object> vRegOriginal = vTablaTecnica;
                    string vNomTabla = "THAPF0LQ";

                    /// Cálculo de las retenciones acumuladas de las autoliquidacionres de tipo C
                    /// Retención del trabajo = Suma de las retenciones dinerarias e importe de las retenciones en especie
                    pEstado.numDec = 0;
                    // These two conditions keep only records with 0 < NUMDEC < 99. That means the
                    // individual settlements are summed and the joint record itself is left out of
                    // its own totals.
                    Collection<Condicion> vCondic1 = new Collection<Condicion>();
                    Condicion vCond1 = new Condicion();
                    vCond1.Campo = "NUMDEC";
                    vCond1.Relacion = (short)Comun.Acceso.Relacion.menor;
                    vCond1.Valor = "99";
                    vCondic1.Add(vCond1);
                    vCond1 = new Condicion();
                    vCond1.Campo = "NUMDEC";
                    vCond1.Relacion = (short)Comun.Acceso.Relacion.mayor;
                    vCond1.Valor = "0";
                    vCondic1.Add(vCond1);

                    // The sums run in this order because the BONIF step reads DIFER from
                    // vTablaTecnica. DIFER must be stored before that point.
                    HAPFUtilCalculo.Calcula("RETENC", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic1, pTabla0LQ, pEstado, "RETENC", ref pTablaActual), pParametrosGenerales, vNomTabla, vRegOriginal);

                    HAPFUtilCalculo.Calcula("RENINT", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic1, pTabla0LQ, pEstado, "RENINT", ref pTablaActual), pParametrosGenerales, vNomTabla, vRegOriginal);
                    HAPFUtilCalculo.Calcula("SEGSOC", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic1, pTabla0LQ, pEstado, "SEGSOC", ref pTablaActual), pParametrosGenerales, vNomTabla, vRegOriginal);
                    HAPFUtilCalculo.Calcula("MUTUAL", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic1, pTabla0LQ, pEstado, "MUTUAL", ref pTablaActual), pParametrosGenerales, vNomTabla, vRegOriginal);
                    HAPFUtilCalculo.Calcula("ORGPOL", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic1, pTabla0LQ, pEstado, "ORGPOL", ref pTablaActual), pParametrosGenerales, vNomTabla, vRegOriginal);
                    HAPFUtilCalculo.Calcula("DIFER", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic1, pTabla0LQ, pEstado, "DIFER", ref pTablaActual), pParametrosGenerales, vNomTabla, vRegOriginal);

                    /// Cálculo de BONIF (Bonificaciones)
                    /// Si rendimiento (DIFER) es nulo o negativo, acumulado de Bonferifas (BONIF) es nulo
                    /// En caso contrario:
                    if (Convert.ToDecimal(vTablaTecnica["DIFER"]) <= 0)
                        HAPFUtilCalculo.Calcula("BONIF", 0, pParametrosGenerales, vNomTabla, vRegOriginal);
                    else
                    {
                        ///  aux=
                        ///     NETACT + NETCAM + NETCAI +
                        ///     IMPOR5 + IMPOR6 + IMPREN +
                        ///     BIEGPS + BIGGPS
                        decimal aux = Convert.ToDecimal(vTablaTecnica["NETACT"]) + Convert.ToDecimal(vTablaTecnica["NETCAM"]) + Convert.ToDecimal(vTablaTecnica["NETCAI"]) + Convert.ToDecimal(vTablaTecnica["IMPOR5"]) + Convert.ToDecimal(vTablaTecnica["IMPOR6"]) + Convert.ToDecimal(vTablaTecnica["IMPREN"]) + Convert.ToDecimal(vTablaTecnica["BIEGPS"]) + Convert.ToDecimal(vTablaTecnica["BIGGPS"]);

                        /// Si aux es mayor que LIM_BASIMP_BON_TR_1 => bonificación BONIF_350
                        if (Convert.ToDecimal(vTablaTecnica["DIFER"]) > 0 && aux > pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"]) vBonif350 = pParametrosGenerales.Constantes["BONIF_350"];

                        /// Si aux <= LIM_BASIMP_BON_TR_1, la bonificación depende del rendimiento (DIFER):
                        /// hasta LIM_BASIMP_BON_TR_1 BONIF_625, entre ambos límites se reduce en POR_BONIF por cada unidad que supere LIM_BASIMP_BON_TR_1
                        /// y por encima de LIM_BASIMP_BON_TR_2 BONIF_350
                        if (Convert.ToDecimal(vTablaTecnica["DIFER"]) > 0 && aux <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(vTablaTecnica["DIFER"]) <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"]) vBonif350 = pParametrosGenerales.Constantes["BONIF_625"];

                        // Linear taper between the two limits. Example with illustrative
                        // constants: BONIF_625 1000, LIM_BASIMP_BON_TR_1 10000, POR_BONIF 0.5 and
                        // DIFER 10400 give 1000 - 400 × 0.5 = 800. The four conditions above and
                        // below cover DIFER > 0 completely, so exactly one of them sets vBonif350.
                        if (Convert.ToDecimal(vTablaTecnica["DIFER"]) > 0 && aux <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(vTablaTecnica["DIFER"]) > pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(vTablaTecnica["DIFER"]) <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_2"]) vBonif350 = pParametrosGenerales.Constantes["BONIF_625"] - (Convert.ToDecimal(vTablaTecnica["DIFER"]) - pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"]) * pParametrosGenerales.Constantes["POR_BONIF"];

                        if (Convert.ToDecimal(vTablaTecnica["DIFER"]) > 0 && aux <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(vTablaTecnica["DIFER"]) > pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_2"]) vBonif350 = pParametrosGenerales.Constantes["BONIF_350"];

                        // Holds the original TRAACT value of each listed taxpayer, in list order.
                        // The second loop restores them by index, so both loops must skip exactly
                        // the same entries (those with an empty LiteralC).
                        Collection<string> vTra = new Collection<string>();
                        string vModTrab = "";

                        /// Mientras exista lista de contribuyentes
                        ///     Si hay un titular o declarante
                        ///         Busco en la tabla de actividad de trabajo si el contribuyente individual trabajó en alguna momento del periodo
                        foreach (var item in pListaContribuyentes)
                        {
                            // Entries with an empty LiteralC are neither changed nor recorded in
                            // vTra.
                            if (item.LiteralC != "")
                            {
                                // numPer1 selects this taxpayer's activity record. It is reset to
                                // 0 at the end of each pass so the next lookup does not inherit
                                // it.
                                pEstado.numPer1 = item.NumPer;
                                vModTrab = HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "TRAACT", pEstado, ref pTablaActual);

                                /// Si es trabajador activo
                                ///     Cambiamos el campo TRAACT de la tabla de actividad del trabajo (THAPF0FA) a "N" si la persona no tiene importes integros del trabajo (campo RENINT de la tabla THAPF0LQ)
                                if (vModTrab == "S")
                                {
                                    /// Guardo el estado actual
                                    Estado vEstado1 = new Estado();
                                    // The current state is saved because the LQ lookup below needs
                                    // a cleared state with a different table and numDec.
                                    pEstado.CopiarEstado(vEstado1);

                                    // The state is cleared so no leftover numPer1 or other filter
                                    // narrows the lookup of this taxpayer's own settlement record
                                    // (numDec = NumPer).
                                    pEstado.BorrarEstado();
                                    pEstado.nomTabla = "THAPF0LQ";
                                    pEstado.numDec = item.NumPer;
                                    // The taxpayer's total gross employment income, taken from
                                    // their individual settlement.
                                    decimal vAux = Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "RENINT", pEstado, ref pTablaActual));

                                    /// Datos de la tabla THAPF0FA
                                    vEstado1.CopiarEstado(pEstado);

                                    /// Si el contribuyente individual no obtuvo rendimientos en el periodo cambio el campo TRAACT de la tabla de actividades de trabajo a "N"
                                    if (vAux <= 0)
                                    {
                                        Dictionary<string, object> vTablaFA = new Dictionary<string, object>();
                                        pEstado.nomTabla = "THAPF0FA";
                                        vTablaFA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                                        // TRAACT is set to "N" for now so that the ExisteRegistro
                                        // checks below do not count an active worker who had no
                                        // employment income. The original value is already held in
                                        // vModTrab and is put back in the second loop.
                                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, vTablaFA, "TRAACT", "N");

                                        /// Dejo el estado del principio: NomTabla = "THAPF0FA" y los diccionarios de búsqueda no se habrán modificado
                                        vEstado1.CopiarEstado(pEstado);
                                    }
                                }

                                /// Guardo el valor del campo TRAACT
                                vTra.Add(vModTrab);

                                // Cleared so the ExisteRegistro checks below search all activity
                                // records, not just those of the last taxpayer.
                                pEstado.numPer1 = 0;
                            }
                        }

                        /*****************
                        * Condiciones que van a necesitar la resolución de expresiones
                        *****************/
                        Collection<Condicion> vCondFlg1 = new Collection<Condicion>();
                        Condicion vCondiFlg1 = new Condicion();
                        vCondiFlg1.Campo = "TRAACT";
                        vCondiFlg1.Relacion = (short)Comun.Acceso.Relacion.igual;
                        vCondiFlg1.Valor = "S";
                        vCondFlg1.Add(vCondiFlg1);
                        vCondiFlg1 = new Condicion();
                        vCondiFlg1.Campo = "PORMIN";
                        vCondiFlg1.Relacion = (short)Comun.Acceso.Relacion.mayor_o_igual;
                        vCondiFlg1.Valor = Convert.ToString(pParametrosGenerales.Constantes["PORMIN_65"]);
                        vCondFlg1.Add(vCondiFlg1);

                        Collection<Condicion> vCondFlg2 = new Collection<Condicion>();
                        Condicion vCondiFlg2 = new Condicion();
                        vCondiFlg2.Campo = "TRAACT";
                        vCondiFlg2.Relacion = (short)Comun.Acceso.Relacion.igual;
                        vCondiFlg2.Valor = "S";
                        vCondFlg2.Add(vCondiFlg2);
                        vCondiFlg2 = new Condicion();
                        vCondiFlg2.Campo = "INCJUD";
                        vCondiFlg2.Relacion = (short)Comun.Acceso.Relacion.igual;
                        vCondiFlg2.Valor = "S";
                        vCondFlg2.Add(vCondiFlg2);

                        Collection<Condicion> vCondFlg3 = new Collection<Condicion>();
                        Condicion vCondiFlg3 = new Condicion();
                        vCondiFlg3.Campo = "TRAACT";
                        vCondiFlg3.Relacion = (short)Comun.Acceso.Relacion.igual;
                        vCondiFlg3.Valor = "S";
                        vCondFlg3.Add(vCondiFlg3);
                        vCondiFlg3 = new Condicion();
                        vCondiFlg3.Campo = "GRADEP";
                        vCondiFlg3.Relacion = (short)Comun.Acceso.Relacion.igual;
                        vCondiFlg3.Valor = "1";
                        vCondFlg3.Add(vCondiFlg3);

                        Collection<Condicion> vCondFlg4 = new Collection<Condicion>();
                        Condicion vCondiFlg4 = new Condicion();
                        vCondiFlg4.Campo = "TRAACT";
                        vCondiFlg4.Relacion = (short)Comun.Acceso.Relacion.igual;
                        vCondiFlg4.Valor = "S";
                        vCondFlg4.Add(vCondiFlg4);
                        vCondiFlg4 = new Condicion();
                        vCondiFlg4.Campo = "GRADEP";
                        vCondiFlg4.Relacion = (short)Comun.Acceso.Relacion.igual;
                        vCondiFlg4.Valor = "2";
                        vCondFlg4.Add(vCondiFlg4);

                        Collection<Condicion> vCondFlg5 = new Collection<Condicion>();
                        Condicion vCondiFlg5 = new Condicion();
                        vCondiFlg5.Campo = "TRAACT";
                        vCondiFlg5.Relacion = (short)Comun.Acceso.Relacion.igual;
                        vCondiFlg5.Valor = "S";
                        vCondFlg5.Add(vCondiFlg5);
                        vCondiFlg5 = new Condicion();
                        vCondiFlg5.Campo = "GRADEP";
                        vCondiFlg5.Relacion = (short)Comun.Acceso.Relacion.igual;
                        vCondiFlg5.Valor = "3";
                        vCondFlg5.Add(vCondiFlg5);

                        short vFlg = 0;

                        /// Si existe algún registro de trabajador activo minusválido de 65% o mas, judicialmente incapacitado o con grado de dependencia 1, 2 o 3
                        pEstado.nomTabla = "THAPF0FA";
                        // The match may come from any taxpayer in the return. One qualifying
                        // active worker is enough to give flag 1 for the joint bonus.
                        if (HAPFUtilCalculo.ExisteRegistro(pParametrosGenerales, pTabla0FA, pEstado, vCondFlg1, ref pTablaActual) || HAPFUtilCalculo.ExisteRegistro(pParametrosGenerales, pTabla0FA, pEstado, vCondFlg2, ref pTablaActual) || HAPFUtilCalculo.ExisteRegistro(pParametrosGenerales, pTabla0FA, pEstado, vCondFlg3, ref pTablaActual) || HAPFUtilCalculo.ExisteRegistro(pParametrosGenerales, pTabla0FA, pEstado, vCondFlg4, ref pTablaActual) || HAPFUtilCalculo.ExisteRegistro(pParametrosGenerales, pTabla0FA, pEstado, vCondFlg5, ref pTablaActual))
                            vFlg = 1;
                        else
                        {
                            /// Iniciamos nueva máscara de condición ya que los querys se realizan sobre registros asociados (ANDs internos)
                            /// comprobamos si es minusválido entre PORMIN_33 y PORMIN_65 con dificultad para desplazarse
                            vCondFlg1 = new Collection<Condicion>();
                            vCondiFlg1 = new Condicion();
                            vCondiFlg1.Campo = "TRAACT";
                            vCondiFlg1.Relacion = (short)Comun.Acceso.Relacion.igual;
                            vCondiFlg1.Valor = "S";
                            vCondFlg1.Add(vCondiFlg1);
                            vCondiFlg1 = new Condicion();
                            vCondiFlg1.Campo = "PORMIN";
                            vCondiFlg1.Relacion = (short)Comun.Acceso.Relacion.mayor_o_igual;
                            vCondiFlg1.Valor = Convert.ToString(pParametrosGenerales.Constantes["PORMIN_33"]);
                            vCondFlg1.Add(vCondiFlg1);
                            vCondiFlg1 = new Condicion();
                            vCondiFlg1.Campo = "PORMIN";
                            vCondiFlg1.Relacion = (short)Comun.Acceso.Relacion.menor;
                            vCondiFlg1.Valor = Convert.ToString(pParametrosGenerales.Constantes["PORMIN_65"]);
                            vCondFlg1.Add(vCondiFlg1);
                            vCondiFlg1 = new Condicion();
                            vCondiFlg1.Campo = "DIFICUL";
                            vCondiFlg1.Relacion = (short)Comun.Acceso.Relacion.igual;
                            vCondiFlg1.Valor = "S";
                            vCondFlg1.Add(vCondiFlg1);

                            /// Hacemos la condición
                            if (HAPFUtilCalculo.ExisteRegistro(pParametrosGenerales, pTabla0FA, pEstado, vCondFlg1,ref pTablaActual))
                            {
                                // Flag 2 covers active workers with a disability from PORMIN_33 up
                                // to but not including PORMIN_65 and DIFICUL "S".
                                if (vFlg != 1) vFlg = 2;
                            }
                            else
                            {
                                /// Nueva máscara de condiciones
                                vCondFlg1 = new Collection<Condicion>();
                                vCondiFlg1 = new Condicion();
                                vCondiFlg1.Campo = "TRAACT";
                                vCondiFlg1.Relacion = (short)Comun.Acceso.Relacion.igual;
                                vCondiFlg1.Valor = "S";
                                vCondFlg1.Add(vCondiFlg1);
                                vCondiFlg1 = new Condicion();
                                vCondiFlg1.Campo = "PORMIN";
                                vCondiFlg1.Relacion = (short)Comun.Acceso.Relacion.mayor_o_igual;
                                vCondiFlg1.Valor = Convert.ToString(pParametrosGenerales.Constantes["PORMIN_33"]);
                                vCondFlg1.Add(vCondiFlg1);
                                vCondiFlg1 = new Condicion();
                                vCondiFlg1.Campo = "PORMIN";
                                vCondiFlg1.Relacion = (short)Comun.Acceso.Relacion.menor;
                                vCondiFlg1.Valor = Convert.ToString(pParametrosGenerales.Constantes["PORMIN_65"]);
                                vCondFlg1.Add(vCondiFlg1);
                                vCondiFlg1 = new Condicion();
                                vCondiFlg1.Campo = "DIFICUL";
                                vCondiFlg1.Relacion = (short)Comun.Acceso.Relacion.igual;
                                vCondiFlg1.Valor = "N";
                                vCondFlg1.Add(vCondiFlg1);

                                /// Hacemos la condición
                                if (HAPFUtilCalculo.ExisteRegistro(pParametrosGenerales, pTabla0FA, pEstado, vCondFlg1, ref pTablaActual))
                                {
                                    // Flag 3 is the same band with DIFICUL "N". A DIFICUL value
                                    // other than "S" or "N" matches neither group and falls
                                    // through to flag 4.
                                    if (vFlg != 1 && vFlg != 2) vFlg = 3;
                                }
                                else
                                {
                                    // Flag 4 means no one qualifies, and the basic amount is used
                                    // without a multiplier.
                                    vFlg = 4;
                                }
                            }
                        }

                        // Index into vTra. It only advances on entries with a non-empty LiteralC,
                        // which keeps it in step with the first loop.
                        short vContador = 0;

                        /// Volvemos a dejar el campo TRAACT de la tabla THAPF0FA para todos los individuales que estén compilando la AC con su valor original
                        /// Mientras exista lista de contribuyentes a procesar
                        ///     Sólo hay que cambiar valores si es un titular o un declarante
                        ///         Cambiamos el campo TRAACT de la tabla THAPF0FA al valor que tenía inicialmente
                        foreach (var item in pListaContribuyentes)
                        {
                            if (item.LiteralC != "")
                            {
                                pEstado.nomTabla = "THAPF0FA";
                                pEstado.numPer1 = item.NumPer;
                                Dictionary<string, object> vRegTecFA = new Dictionary<string, object>();
                                vRegTecFA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                                // Puts back the TRAACT value saved before the temporary "N". The
                                // activity table is therefore left as it was found, whether or not
                                // it was changed.
                                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, vRegTecFA, "TRAACT", vTra[vContador].ToString());

                                pEstado.numPer1 = 0;
                                // nomTabla is set back to THAPF0LQ because the Calcula calls that
                                // follow write to the joint settlement record.
                                pEstado.nomTabla = "THAPF0LQ";
                                vContador++;
                            }
                        }

                        /// Calculamos la bonificación, si vFlag es 2 ó 3 primero se calcula y luego se aplica el multiplicador corrrespondiente, 3,5 y 2 veces respectivamente
                        if (vFlg == 2) HAPFUtilCalculo.Calcula("BONIF", vBonif350 * 3.5m, pParametrosGenerales, vNomTabla, vRegOriginal);
                        if (vFlg == 3) HAPFUtilCalculo.Calcula("BONIF", vBonif350 * 2m, pParametrosGenerales, vNomTabla, vRegOriginal);
                        if (vFlg == 1) HAPFUtilCalculo.Calcula("BONIF", vBonif350 * 3.5m, pParametrosGenerales, vNomTabla, vRegOriginal);
                        if (vFlg == 4) HAPFUtilCalculo.Calcula("BONIF", vBonif350, pParametrosGenerales, vNomTabla, vRegOriginal);
                        // BONIF is capped at DIFER, so NETTRA = DIFER - BONIF is never negative.
                        // Example: DIFER 500 and BONIF 1600 give BONIF 500 and NETTRA 0.
                        if (Convert.ToDecimal(vTablaTecnica["DIFER"]) < Convert.ToDecimal(vTablaTecnica["BONIF"])) HAPFUtilCalculo.Calcula("BONIF", Convert.ToDecimal(vTablaTecnica["DIFER"]), pParametrosGenerales, vNomTabla, vRegOriginal);
                    }

                    /// NETTRA
                    HAPFUtilCalculo.Calcula("NETTRA", Convert.ToDecimal(vTablaTecnica["DIFER"]) - Convert.ToDecimal(vTablaTecnica["BONIF"]), pParametrosGenerales, vNomTabla, vRegOriginal);
                }

                // Reached only when the summary finished without throwing.
                vHayQueCalcularAutoliquidacionIncompleta = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (ValidationDetail item in e.Detail.Details)
                    vExcep += "[" + item.Key + "] " + item.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                vExcep = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                vExcep = e.Message;
            }
            finally
            {
                // The caller's state is restored before any rethrow, so it holds on both the
                // success path and the fault path.
                vEstadoAnt.CopiarEstado(pEstado);
                if (vExcep != "")
                {
                    vExcep = vExcep + Environment.NewLine + "WHAPF2016LogicaCalculoBTrabajo.CalculaResumenConjuntaB@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0TR) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vExcep, 0));
                }
            }

            return vHayQueCalcularAutoliquidacionIncompleta;
        }

        /// <summary>
        /// Summary for one taxpayer. It totals that person's employment records (THAPF0TR), limits
        /// ORGPOL, then works out DIFER, BONIF and NETTRA in the person's own settlement record.
        /// pEstado.numPer1 must identify the taxpayer when the method is called.
        /// </summary>
        public override bool CalculaResumenIndividualB(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0TR, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0MO, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string vExcep = "";
            bool vHayQueCalcularAutoliquidacionIncompleta = false;

            Estado vEstadoAnt = new Estado();
            pEstado.CopiarEstado(vEstadoAnt);

            try
            {
                {
                    decimal vBonif350;
                    vBonif350 = 0m;

                    short vFlg;

                    // Loads this taxpayer's activity record (THAPF0FA). The disability and
                    // dependency flags used for the bonus are read from it.
                    pEstado.nomTabla = "THAPF0FA";

                    /// Devolverá los datos de la tabla THAPF0FA para el numPer de la persona que se pasa en pEstado
                    Dictionary<string, object> vTablaActividadTrabajo = new Dictionary<string, object>();
                    vTablaActividadTrabajo = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                    /// numDec le asigno el valor de numPer1 del estado inicial
                    pEstado.numPer1 = 0;
                    // The settlement record is keyed by declaration number. The individual one for
                    // this person uses the person's numPer1 as its numDec, with numPer1 cleared.
                    pEstado.numDec = vEstadoAnt.numPer1;
                    pEstado.nomTabla = "THAPF0LQ";

                    /// Guardamos al principio para garantizar el correcto funcionamiento del MOSTRAR-OCULTAR DETALLES
                    Dictionary<string, object> vTablaTecnica = new Dictionary<string, object>();
                    // Every later Calcula call writes into this record through vRegOriginal.
                    vTablaTecnica = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                    Dictionary<string, object> vRegOriginal = vTablaTecnica;
                    string vNomTabla = "THAPF0LQ";

                    /// La tabla THAPF0LQ se rellenó anteriormente
                    /// los impor aux son variables que se calcularan con el método sumatorio en el que por parámetros hemos tenido que mandar los datos del registro de la tabla técnica
                    pEstado.numPer1 = vEstadoAnt.numPer1;
                    // The state is switched back to filter by person (numPer1) with numDec 0, so
                    // the Sumatorio calls below total every employment record of this taxpayer.
                    pEstado.numDec = 0;

                    /// Sumatorio de las retenciones relativas al registro concreto, la suma de retenciones dinerarias, en especie y capital diferido son volcadas en el campo RETENC de la tabla técnica...
                    HAPFUtilCalculo.Calcula("RETENC", HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RETDIN", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RETESP", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RETCAP", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, vNomTabla, vRegOriginal);
                    // Gross income includes RINMPS, which B1000 fills from the premiums. B1000
                    // must therefore have run for each record first.
                    HAPFUtilCalculo.Calcula("RENINT", HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINDIN", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINESP", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINCAP", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINMPS", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, vNomTabla, vRegOriginal);
                    HAPFUtilCalculo.Calcula("SEGSOC", HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "SEGSOC", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, vNomTabla, vRegOriginal);
                    HAPFUtilCalculo.Calcula("MUTUAL", HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "MUTUAL", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, vNomTabla, vRegOriginal);

                    // The first set of sums covers only records where ORGPOL is non-zero. The
                    // second set (vImp4) covers records where it is zero.
                    Collection<Condicion> vCondic = new Collection<Condicion>();
                    Condicion vCond = new Condicion();
                    vCond.Campo = "ORGPOL";
                    vCond.Relacion = (short)Comun.Acceso.Relacion.distinto;
                    vCond.Valor = "0";
                    vCondic.Add(vCond);

                    /// Sumatorios parciales para rellenar el campo ORGPOL en el caso de que fuera diferente de cero...
                    decimal vImp1 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "RINDIN", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "RINESP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "RINCAP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "RINMPS", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "SEGSOC", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "MUTUAL", ref pTablaActual);
                    decimal vImp2 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "RINDIN", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "RINESP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "RINCAP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "RINMPS", ref pTablaActual);
                    decimal vImp3 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "ORGPOL", ref pTablaActual);

                    vCondic = new Collection<Condicion>();
                    vCond = new Condicion();
                    vCond.Campo = "ORGPOL";
                    vCond.Relacion = (short)Comun.Acceso.Relacion.igual;
                    vCond.Valor = "0";
                    vCondic.Add(vCond);

                    decimal vImp4 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "RINDIN", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "RINESP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "RINCAP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "RINMPS", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "SEGSOC", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondic, pTabla0TR, pEstado, "MUTUAL", ref pTablaActual) + Convert.ToDecimal(vTablaTecnica["NETACT"]) + Convert.ToDecimal(vTablaTecnica["NETCAI"]) + Convert.ToDecimal(vTablaTecnica["NETCAM"]) + Convert.ToDecimal(vTablaTecnica["IMPOR5"]) + Convert.ToDecimal(vTablaTecnica["IMPOR6"]) + Convert.ToDecimal(vTablaTecnica["IMPREN"]) + Convert.ToDecimal(vTablaTecnica["BIGGAP"]) + Convert.ToDecimal(vTablaTecnica["BIEGAP"]);

                    // ORGPOL is capped at TOPE_ORGPOL × vImp2, but only when vImp1 > vImp4.
                    // Example with illustrative values: TOPE_ORGPOL 0.25, vImp2 8000 and vImp3
                    // 3000 give a cap of 2000 and ORGPOL 2000. With vImp3 1500, ORGPOL stays 1500.
                    if (vImp1 > vImp4 && vImp3 > pParametrosGenerales.Constantes["TOPE_ORGPOL"] * vImp2) HAPFUtilCalculo.Calcula("ORGPOL", pParametrosGenerales.Constantes["TOPE_ORGPOL"] * vImp2, pParametrosGenerales, vNomTabla, vRegOriginal);
                    if (vImp1 > vImp4 && vImp3 <= pParametrosGenerales.Constantes["TOPE_ORGPOL"] * vImp2) HAPFUtilCalculo.Calcula("ORGPOL", vImp3, pParametrosGenerales, vNomTabla, vRegOriginal);
                    // When vImp1 <= vImp4, the summed ORGPOL is kept with no cap. The three
                    // conditions between them cover every case, so ORGPOL is always rewritten.
                    if (vImp1 <= vImp4) HAPFUtilCalculo.Calcula("ORGPOL", vImp3, pParametrosGenerales, vNomTabla, vRegOriginal);

                    /// DIFER
                    HAPFUtilCalculo.Calcula("DIFER", Convert.ToDecimal(vTablaTecnica["RENINT"]) - Convert.ToDecimal(vTablaTecnica["SEGSOC"]) - Convert.ToDecimal(vTablaTecnica["MUTUAL"]) - Convert.ToDecimal(vTablaTecnica["ORGPOL"]), pParametrosGenerales, vNomTabla, vRegOriginal);

                    /// BONIF
                    /// Si el rendimiento es menor o igual que cero no tiene derecho a bonificación
                    if (Convert.ToDecimal(vTablaTecnica["DIFER"]) <= 0)
                        HAPFUtilCalculo.Calcula("BONIF", 0, pParametrosGenerales, vNomTabla, vRegOriginal);
                    else
                    {
                        // Other income of the taxpayer, compared with LIM_BASIMP_BON_TR_1 to
                        // decide between the fixed BONIF_350 and the tapered scale that depends on
                        // DIFER.
                        decimal aux = Convert.ToDecimal(vTablaTecnica["NETACT"]) + Convert.ToDecimal(vTablaTecnica["NETCAM"]) + Convert.ToDecimal(vTablaTecnica["NETCAI"]) + Convert.ToDecimal(vTablaTecnica["IMPOR5"]) + Convert.ToDecimal(vTablaTecnica["IMPOR6"]) + Convert.ToDecimal(vTablaTecnica["IMPREN"]) + Convert.ToDecimal(vTablaTecnica["BIEGPS"]) + Convert.ToDecimal(vTablaTecnica["BIGGPS"]);

                        if (Convert.ToDecimal(vTablaTecnica["DIFER"]) > 0 && aux > pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"]) vBonif350 = pParametrosGenerales.Constantes["BONIF_350"];
                        if (Convert.ToDecimal(vTablaTecnica["DIFER"]) > 0 && aux <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(vTablaTecnica["DIFER"]) <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"]) vBonif350 = pParametrosGenerales.Constantes["BONIF_625"];
                        if (Convert.ToDecimal(vTablaTecnica["DIFER"]) > 0 && aux <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(vTablaTecnica["DIFER"]) > pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(vTablaTecnica["DIFER"]) <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_2"]) vBonif350 = pParametrosGenerales.Constantes["BONIF_625"] - (Convert.ToDecimal(vTablaTecnica["DIFER"]) - pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"]) * pParametrosGenerales.Constantes["POR_BONIF"];
                        if (Convert.ToDecimal(vTablaTecnica["DIFER"]) > 0 && aux <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(vTablaTecnica["DIFER"]) > pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_2"]) vBonif350 = pParametrosGenerales.Constantes["BONIF_350"];
                        // Every flag except 4 also needs RENINT > 0. Unlike the joint path, that
                        // requirement is built into the condition here rather than done by
                        // changing TRAACT for a while.
                        if (Convert.ToString(vTablaActividadTrabajo["TRAACT"]) == "S" && (Convert.ToDecimal(vTablaActividadTrabajo["PORMIN"]) >= pParametrosGenerales.Constantes["PORMIN_65"] || Convert.ToString(vTablaActividadTrabajo["INCJUD"]) == "S" || Convert.ToString(vTablaActividadTrabajo["GRADEP"]) == "1" || Convert.ToString(vTablaActividadTrabajo["GRADEP"]) == "2" || Convert.ToString(vTablaActividadTrabajo["GRADEP"]) == "3") && Convert.ToDecimal(vTablaTecnica["RENINT"]) > 0) vFlg = 1;
                        else if (Convert.ToString(vTablaActividadTrabajo["TRAACT"]) == "S" && Convert.ToDecimal(vTablaActividadTrabajo["PORMIN"]) >= pParametrosGenerales.Constantes["PORMIN_33"] && Convert.ToDecimal(vTablaActividadTrabajo["PORMIN"]) < pParametrosGenerales.Constantes["PORMIN_65"] && Convert.ToDecimal(vTablaTecnica["RENINT"]) > 0 && Convert.ToString(vTablaActividadTrabajo["DIFICUL"]) == "S") vFlg = 2;
                        else if (Convert.ToString(vTablaActividadTrabajo["TRAACT"]) == "S" && Convert.ToDecimal(vTablaActividadTrabajo["PORMIN"]) >= pParametrosGenerales.Constantes["PORMIN_33"] && Convert.ToDecimal(vTablaActividadTrabajo["PORMIN"]) < pParametrosGenerales.Constantes["PORMIN_65"] && Convert.ToDecimal(vTablaTecnica["RENINT"]) > 0 && Convert.ToString(vTablaActividadTrabajo["DIFICUL"]) != "S") vFlg = 3;
                        else vFlg = 4;
                        // Same multipliers as the joint summary: 2 times for flag 3 and 3.5 times
                        // for flags 1 and 2.
                        if (vFlg == 3) HAPFUtilCalculo.Calcula("BONIF", vBonif350 * 2, pParametrosGenerales, vNomTabla, vRegOriginal);
                        if (vFlg == 2) HAPFUtilCalculo.Calcula("BONIF", vBonif350 * 3.5m, pParametrosGenerales, vNomTabla, vRegOriginal);
                        if (vFlg == 1 || Convert.ToString(vTablaActividadTrabajo["INCJUD"]) == "S") HAPFUtilCalculo.Calcula("BONIF", vBonif350 * 3.5m, pParametrosGenerales, vNomTabla, vRegOriginal);
                        if (vFlg == 4) HAPFUtilCalculo.Calcula("BONIF", vBonif350, pParametrosGenerales, vNomTabla, vRegOriginal);
                        // BONIF is capped at DIFER so NETTRA cannot go below zero.
                        if (Convert.ToDecimal(vTablaTecnica["DIFER"]) < Convert.ToDecimal(vTablaTecnica["BONIF"])) HAPFUtilCalculo.Calcula("BONIF", Convert.ToDecimal(vTablaTecnica["DIFER"]), pParametrosGenerales, vNomTabla, vRegOriginal);
                    }

                    /// NETTRA
                    HAPFUtilCalculo.Calcula("NETTRA", Convert.ToDecimal(vTablaTecnica["DIFER"]) - Convert.ToDecimal(vTablaTecnica["BONIF"]), pParametrosGenerales, vNomTabla, vRegOriginal);
                }
                // Reached only when the summary finished without throwing.
                vHayQueCalcularAutoliquidacionIncompleta = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (ValidationDetail item in e.Detail.Details)
                    vExcep = vExcep + "[" + item.Key + "] " + item.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                vExcep = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                vExcep = e.Message;
            }
            finally
            {
                // The caller's state is restored before any rethrow, undoing the numDec and
                // numPer1 changes made above.
                vEstadoAnt.CopiarEstado(pEstado);
                if (vExcep != "")
                {
                    vExcep = vExcep + Environment.NewLine + "WHAPF2016LogicaCalculoBTrabajo.CalculaResumenIndividualB@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0TR) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vExcep, 0));
                }
            }

            return vHayQueCalcularAutoliquidacionIncompleta;
        }
    }
}
