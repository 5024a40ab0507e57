/*
 * Checks disability data and computes reduction amounts for one or two declarants, writing the
 * results into the LQ, aux and RD row dictionaries through HAPFUtilCalculo.Calcula. CalculaH2100
 * checks the RD row of subscreens 912 and 1127, passes any error code to
 * HAPFUtilFunciones.TratamientoErrores and returns false. CalculaResumenIndividualH builds
 * per-category caps from RD and TR sums and spreads a base amount over them in a fixed order. It
 * stores the shares in LQ on its first pass, or as *CON fields in the aux row on a second pass for
 * the joint case, then rewrites APORTA on RD rows of types 32–37 or 42–47 using CalcularAporta.
 * CalculaResumenConjuntaH sums those *CON aux fields back into LQ and adds a capped extra
 * reduction. pEstado is a shared cursor that every lookup reads, so its fields are set before each
 * call, and each method turns a caught exception into a FaultException<ExceptionFault> carrying
 * its arguments.
 */
namespace VelreLor.Logica {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ServiceModel;
    using System.ServiceModel.Web;


    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

    using FensaFen.Negocio;
    using FensaFen.Utilidades;

    using VelreLor.Negocio;
    using VelreLor.Utilidades;

    /// <summary>
    /// Declares no fields and only overrides base-class members, so all state moves through the
    /// parameters, above all the mutable pEstado and the row dictionaries that the helper classes
    /// return and update.
    /// </summary>
    public class WHAPF2016LogicaCalculoHReducciones : WHAPFAbsLogicaCalculoHReducciones {

        /// <summary>
        /// CalculaH2100
        /// </summary>
        public override bool CalculaH2100(Generales pParametrosGenerales, short subPantalla, Collection<Dictionary<string, object>[]> pTabla0RD, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos) {
            // Gathers the text of any caught exception; the finally block rethrows only when this
            // is non-empty, so a normal return or a rule failure leaves it empty.
            string mensaje = "";
            // resultado
            bool resultado = false;

            // A rule failure inside this try returns false without throwing, because it sets
            // pError and returns before any catch runs.
            try {

                // Subscreen 912 runs the disability check and then the percentage cap, 1127 runs
                // only the disability check with another code, and any other subscreen skips both
                // and returns true.
                if (subPantalla == 912) {
                    // The empty dictionary made here is replaced at once by the row that
                    // HAPFUtilDiccionario.Tabla finds for the current pEstado.
                    Dictionary<string, object> dRD = new Dictionary<string, object>();

                    // Every field read below (INCJUD, PORMIN, MINPSI, SITCON) comes from this one
                    // row, so the keys must exist or the indexer throws and the exception path
                    // runs.
                    dRD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);

                    //Comprobar discapacidad
                    if ((Convert.ToString(dRD["INCJUD"]) != "S")
                            && (((Convert.ToDecimal(dRD["PORMIN"]) < pParametrosGenerales.Constantes["TOPE_DISCAPACIDAD"]) && (Convert.ToString(dRD["MINPSI"]) != "S"))
                                || ((Convert.ToDecimal(dRD["PORMIN"]) < pParametrosGenerales.Constantes["TOPE_DISCAPACIDAD_2"]) && (Convert.ToString(dRD["MINPSI"]) == "S")))
                            && (HAPFUtilFunciones.Val(dRD["SITCON"].ToString()) == HAPFUtilFunciones.Val(0))) {
                        // Reached when INCJUD is not "S", SITCON gives 0 through Val, and PORMIN
                        // is below the threshold picked by MINPSI: TOPE_DISCAPACIDAD when MINPSI
                        // is not "S", TOPE_DISCAPACIDAD_2 when it is. With a threshold of 40,
                        // INCJUD "N", MINPSI "N", PORMIN 25 and SITCON 0, all three parts hold and
                        // 8021 is raised; setting INCJUD to "S" alone skips it.
                        pError.Codigo = 8021;               //Sentencia judicial de incapacidad especial en vigor, o porcentaje de discapacidad igual o superior a: XX%, o acreditar persona con discapacidad e incapacidad permanente que le incapacite para trabajar, o ser mutilado o gran invalido en vigor para S/N.
                        // The error is handed on with the resource set so it can be turned into a
                        // message and added to pAvisos.
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        // resultado is still false here, so the caller sees a failed check without
                        // any exception.
                        return resultado;
                    }

                    //El limite de minusvalia
                    if (Convert.ToDecimal(dRD["PORMIN"]) > pParametrosGenerales.Constantes["CIEN"]) {
                        // Only reached when the first check passed, so a value above the cap gets
                        // here: PORMIN 120 is not below any threshold, skips 8021, and then fails
                        // this test against CIEN with code 8024.
                        pError.Codigo = 8024;               //El porcentaje (tal) excede del 100%
                        // Handled the same way as 8021, then the method returns false.
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return resultado;
                    }

                }
                else if (subPantalla == 1127) {
                    // Same row lookup as the 912 branch, against the same pTabla0RD and pEstado.
                    Dictionary<string, object> dRD = new Dictionary<string, object>();

                    // The row is fetched again here because each branch keeps its own local dRD.
                    dRD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);

                    //Comprobar discapacidad
                    if ((Convert.ToString(dRD["INCJUD"]) != "S")
                            && (((Convert.ToDecimal(dRD["PORMIN"]) < pParametrosGenerales.Constantes["TOPE_DISCAPACIDAD"]) && (Convert.ToString(dRD["MINPSI"]) != "S"))
                                || ((Convert.ToDecimal(dRD["PORMIN"]) < pParametrosGenerales.Constantes["TOPE_DISCAPACIDAD_2"]) && (Convert.ToString(dRD["MINPSI"]) == "S")))
                            && (HAPFUtilFunciones.Val(dRD["SITCON"].ToString()) == HAPFUtilFunciones.Val(0))) {
                        // Same condition as the 912 branch but with code 8022; this subscreen has
                        // no check that PORMIN stays under CIEN.
                        pError.Codigo = 8022;                   //Sentencia judicial de incapacidad especial en vigor, o porcentaje de discapacidad igual o superior a: XX%, o acreditar persona con discapacidad e incapacidad permanente que le incapacite para trabajar, o ser mutilado o gran invalido en vigor para S/N.
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return resultado;
                    }
                }

                // Set only after every check that applies has passed, or when the subscreen
                // matches neither branch.
                resultado = true;

            }
            catch (FaultException<ValidationFault> ex) {
                // A validation fault can carry several details, so all of them are joined into
                // mensaje as "[key] message" with no separator between entries.
                foreach (ValidationDetail detail in ex.Detail.Details)
                    mensaje += "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex) {
                // A nested ExceptionFault keeps its own code and text, so a fault raised deeper
                // down the call chain travels up with its original code.
                mensaje = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex) {
                // Any other exception keeps only its Message text; its stack trace is not copied
                // into the new fault.
                mensaje = ex.Message;
            }
            finally {
                // Runs on success too, so the empty-message test is what stops a normal return
                // from throwing.
                if (mensaje != "") {
                    // Adds the method name, "@@", and then a dump of each argument joined by "@",
                    // so the receiver can split the text back into the failing call's inputs.
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoHReducciones.CalculaH2100" + "@@"
                                + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                                + HAPFUtilTratamientoErrores.Error(subPantalla) + "@"
                                + HAPFUtilTratamientoErrores.Error(pTabla0RD) + "@"
                                + HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                                + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                                + HAPFUtilTratamientoErrores.Error(pError) + "@"
                                + HAPFUtilTratamientoErrores.Error(pAvisos);
                    // Throwing from finally replaces the exception that was caught; the fault is
                    // raised with code 0 whatever the cause was.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                }
            }

            // Only reached when nothing was caught; it returns true after all checks pass and
            // false after a rule failure.
            return resultado;

        }




        /// <summary>
        /// CalculaResumenConjuntaH.
        /// </summary>
        public override bool CalculaResumenConjuntaH(FensaFen.Negocio.Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTablaAux, Collection<FensaFen.Negocio.Contribuyente> pListaContribuyentes, FensaFen.Negocio.Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos) {
            // Same error pattern as CalculaH2100: a non-empty mensaje makes the finally block
            // throw.
            string mensaje = "";
            // resultado
            bool resultado = false;

            try {
                // The LQ row is looked up with numDec 99 and numPer1 0; 99 is also the numDec that
                // CalculaResumenIndividualH sets when it reads the joint LQ row into dBI.
                pEstado.numDec = 99;
                pEstado.numPer1 = 0;

                // Each of these locals holds one aux-field total, and each total is both written
                // to LQ and used in the redTri limit below.
                decimal penCom;
                decimal penComA;
                decimal spsDis;
                decimal spsEmp;
                decimal spsApo;
                decimal spsCon;
                decimal spsOtr;
                decimal sdeOtr;
                decimal redTri;

                Dictionary<string, object> dLQ = new Dictionary<string, object>();
                // The row returned here is the one that all later Calcula calls in this method
                // write into.
                dLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                // eLQ is the same dictionary object as dLQ, so any field that Calcula sets through
                // eLQ can also be read through dLQ.
                Dictionary<string, object> eLQ = dLQ;
                string nLQ = "THAPF0LQ";
                // numDec is reset after the LQ row has been found, so the aux sums below run with
                // a different estado than that lookup.
                pEstado.numDec = 0;

                Collection<Condicion> condiciones = new Collection<Condicion>();
                // The two NUMPER conditions are passed together to every SumatorioCond below;
                // HAPFUtilCalculo decides how relation codes 3 and 4 compare against "99" and "0".
                Condicion condicion0 = new Condicion();
                condicion0.Campo = "NUMPER";
                condicion0.Relacion = 3;
                condicion0.Valor = "99";
                condiciones.Add(condicion0);

                Condicion condicion1 = new Condicion();
                condicion1.Campo = "NUMPER";
                condicion1.Relacion = 4;
                condicion1.Valor = "0";
                condiciones.Add(condicion1);

                //RESUMEN 
                pEstado.nomTabla = "THAPFAUX";
                // Sums PENCOMCON over the matching aux rows, the field that
                // CalculaResumenIndividualH writes on its second pass, and stores the total as
                // PENCOM in LQ.
                penCom = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones, pTablaAux, pEstado, "PENCOMCON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("PENCOM", penCom, pParametrosGenerales, nLQ, eLQ);

                // PENCOMA is summed and stored like the others but is left out of both the redTri
                // test and the TOTRED total.
                penComA = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones, pTablaAux, pEstado, "PENCOMACON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("PENCOMA", penComA, pParametrosGenerales, nLQ, eLQ);

                // The remaining sums follow the same pattern: each *CON aux field is totalled and
                // written to LQ under the name without the CON suffix.
                spsDis = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones, pTablaAux, pEstado, "SPSDISCON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("SPSDIS", spsDis, pParametrosGenerales, nLQ, eLQ);

                spsEmp = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones, pTablaAux, pEstado, "SPSEMPCON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("SPSEMP", spsEmp, pParametrosGenerales, nLQ, eLQ);

                spsApo = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones, pTablaAux, pEstado, "SPSAPOCON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("SPSAPO", spsApo, pParametrosGenerales, nLQ, eLQ);

                spsCon = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones, pTablaAux, pEstado, "SPSCONCON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("SPSCON", spsCon, pParametrosGenerales, nLQ, eLQ);

                spsOtr = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones, pTablaAux, pEstado, "SPSOTRCON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("SPSOTR", spsOtr, pParametrosGenerales, nLQ, eLQ);

                // sdeOtr is the last of the seven totals that together make up the deductions
                // tested against BASIMP below.
                sdeOtr = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones, pTablaAux, pEstado, "SDEOTRCON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("SDEOTR", sdeOtr, pParametrosGenerales, nLQ, eLQ);

                // A zero or negative BASIMP gives no extra reduction at all, whatever the marital
                // status is.
                if (Convert.ToDecimal(dLQ["BASIMP"]) <= 0) {
                    redTri = 0;
                }
                else {
                    // tope is the most that redTri can reach; it depends only on marital status
                    // and the list of contributors.
                    decimal tope;
                    // Casado receives pError and pAvisos by ref and may add to them; when it
                    // returns false, the else-if branch calls it a second time with the same
                    // arguments.
                    if (HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual, ref pError, ref pAvisos)) {
                        tope = pParametrosGenerales.Constantes["REDTRI_CASADO"];
                    }
                    else if ((!HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual, ref pError, ref pAvisos)) && ((HAPFUtilFunciones.Relacion("D", pListaContribuyentes) > 0) || (HAPFUtilFunciones.Relacion("XD", pListaContribuyentes) > 0))) {
                        // Used for a declarant who is not married when at least one contributor
                        // has relation "D" or "XD" according to HAPFUtilFunciones.Relacion.
                        tope = pParametrosGenerales.Constantes["REDTRI_MONOPARENTAL"];
                    }
                    else {
                        // With tope 0 and a positive BASIMP, redTri is 0 when the other totals are
                        // below BASIMP, and otherwise it comes out as BASIMP minus those totals.
                        tope = 0;
                    }

                    // If BASIMP covers all seven totals plus the whole tope, redTri takes the full
                    // tope; otherwise it takes what is left of BASIMP. With BASIMP 12000, totals
                    // 7000 and tope 3400, redTri is 3400; with BASIMP 10000 it is 3000, since
                    // 10000 is not greater than 10400.
                    if (Convert.ToDecimal(dLQ["BASIMP"]) > (penCom + spsDis + spsEmp + spsApo + spsCon + spsOtr + sdeOtr + tope)) {
                        redTri = tope;
                    }
                    else {
                        // This difference is not clamped, so totals of 7000 against a BASIMP of
                        // 5000 give a redTri of -2000.
                        redTri = Convert.ToDecimal(dLQ["BASIMP"]) - penCom - spsDis - spsEmp - spsApo - spsCon - spsOtr - sdeOtr;
                    }
                }

                // Both results go into the LQ row through eLQ.
                HAPFUtilCalculo.Calcula("REDTRI", redTri, pParametrosGenerales, nLQ, eLQ);
                // When the remainder branch ran, TOTRED equals BASIMP exactly; in the example
                // above, 7000 plus 3000 gives 10000.
                HAPFUtilCalculo.Calcula("TOTRED", (penCom + spsDis + spsEmp + spsApo + spsCon + spsOtr + sdeOtr + redTri), pParametrosGenerales, nLQ, eLQ);

                // Reached only if every sum and Calcula call finished without an exception.
                resultado = true;

            }
            catch (FaultException<ValidationFault> ex) {
                // Validation details are joined in the same format as in the other methods.
                foreach (ValidationDetail detail in ex.Detail.Details)
                    mensaje += "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex) {
                // Keeps the inner fault's code and text for the message.
                mensaje = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex) {
                // Only the exception's message is kept for any other exception type.
                mensaje = ex.Message;
            }
            finally {
                // The argument dump includes the three input tables, the contributor list and the
                // state, so a failed joint summary can be traced from the message.
                if (mensaje != "") {
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoHReducciones.CalculaResumenConjuntaH" + "@@"
                                + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                                + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@"
                                + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@"
                                + HAPFUtilTratamientoErrores.Error(pTablaAux) + "@"
                                + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@"
                                + HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                                + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                                + HAPFUtilTratamientoErrores.Error(pError) + "@"
                                + HAPFUtilTratamientoErrores.Error(pAvisos);
                    // This replaces the caught exception, and the method's result is not returned.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                }
            }

            // True once all LQ fields have been written.
            return resultado;

        }





        /// <summary>
        /// CalculaResumenIndividualH
        /// </summary>
        public override bool CalculaResumenIndividualH(FensaFen.Negocio.Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0RD,  Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0TR, Collection<Dictionary<string, object>[]> pTablaAux, Collection<FensaFen.Negocio.Contribuyente> pListaContribuyentes, FensaFen.Negocio.Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref FensaFen.Negocio.AvisoError pError, ref Collection<FensaFen.Negocio.AvisoError> pAvisos) {
            // Same error pattern as the other methods; the finally block here also restores
            // pEstado from eBR before deciding whether to throw.
            string mensaje = "";
            // resultado
            bool resultado = false;
            // numPer is declared outside the try so it keeps the person number that came in with
            // pEstado, even after pEstado is cleared and changed many times below.
            short numPer = 0;
            // eBR is a second Estado that pEstado is copied to and from around the steps that move
            // the cursor, and the finally block copies it once more.
            FensaFen.Negocio.Estado eBR = new FensaFen.Negocio.Estado();
            short tipoSP = 0;           //12, 14, 15, 16, 17
            short tipoPE = 0;           //32 a 37, 42 a 47
            // aporta1 to aporta5 hold the APORTA sums of elements 1 to 5 of the current tipoSP,
            // and each of the five categories loaded in the APORTA loop refills them.
            decimal aporta1 = default(decimal);
            decimal aporta2 = default(decimal);
            decimal aporta3 = default(decimal);
            decimal aporta4 = default(decimal);
            decimal aporta5 = default(decimal);
            try {

                // The limit locals are caps for each reduction category: limitePen through
                // limiteDep are worked out once, before the pass loop, and shared by both passes.
                decimal limitePen = default(decimal);
                decimal limiteEmp = default(decimal);
                decimal limiteEmpCon = default(decimal);
                decimal limitePer = default(decimal);
                decimal limitePerCon = default(decimal);
                decimal limiteConEmp = default(decimal);
                decimal limitePerConjunta = default(decimal);
                decimal limiteCon = default(decimal);
                decimal limiteDis = default(decimal);
                decimal limiteGen = default(decimal);
                decimal limiteDep = default(decimal);
                // penCom through sdeOtr are the shares that one pass of the loop assigns; every
                // pass sets them back to zero before filling them.
                decimal penCom = default(decimal);
                decimal penComA = default(decimal);
                decimal spsEmp = default(decimal);
                decimal spsApo = default(decimal);
                decimal spsCon = default(decimal);
                decimal spsDis = default(decimal);
                decimal spsOtr = default(decimal);
                decimal sdeOtr = default(decimal);
                // baseImponible is the amount to spread in the current pass: the declarant's own
                // BASIMP on pass 1, or a prorated part of the joint BASIMP on pass 2.
                decimal baseImponible = default(decimal);
                // denom totals BASIMP plus BONIF over the LQ rows that count toward the proration
                // on pass 2.
                decimal denom = default(decimal);
                // COAPLI is the base amount of the current category in the APORTA loop; the last
                // branch that applies reduction to it writes the remainder to element 5.
                decimal COAPLI = default(decimal);
                decimal reduccion = default(decimal);
                // declarante is the number of passes: 2 when a joint LQ row exists, otherwise 1.
                short declarante = 0;
                Dictionary<string, object> eDatos;
                string nTabla = "";

                Dictionary<string, object> valvaTor = new Dictionary<string, object>();
                // The FA row is used only to build the identity shown in the 8702 warning.
                valvaTor = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                //Condiciones por cada tipo de aportacion...
                Collection<FensaFen.Negocio.Condicion> condTipo1 = new Collection<Condicion>();
                // Each condTipoN collection holds one TIPO condition with relation 1 and value N,
                // and the same collections are reused for every RD sum in this method.
                Condicion conTipo1 = new Condicion() { Campo = "TIPO", Relacion = 1, Valor = "1" };
                condTipo1.Add(conTipo1);

                Collection<FensaFen.Negocio.Condicion> condTipo2 = new Collection<Condicion>();
                Condicion conTipo2 = new Condicion() { Campo = "TIPO", Relacion = 1, Valor = "2" };
                condTipo2.Add(conTipo2);

                Collection<FensaFen.Negocio.Condicion> condTipo3 = new Collection<Condicion>();
                Condicion conTipo3 = new Condicion() { Campo = "TIPO", Relacion = 1, Valor = "3" };
                condTipo3.Add(conTipo3);

                Collection<FensaFen.Negocio.Condicion> condTipo5 = new Collection<Condicion>();
                Condicion conTipo5 = new Condicion() { Campo = "TIPO", Relacion = 1, Valor = "5" };
                condTipo5.Add(conTipo5);

                Collection<FensaFen.Negocio.Condicion> condTipo6 = new Collection<Condicion>();
                Condicion conTipo6 = new Condicion() { Campo = "TIPO", Relacion = 1, Valor = "6" };
                condTipo6.Add(conTipo6);

                Collection<FensaFen.Negocio.Condicion> condTipo7 = new Collection<Condicion>();
                Condicion conTipo7 = new Condicion() { Campo = "TIPO", Relacion = 1, Valor = "7" };
                condTipo7.Add(conTipo7);

                Collection<FensaFen.Negocio.Condicion> condTipo12 = new Collection<Condicion>();
                Condicion conTipo12 = new Condicion() { Campo = "TIPO", Relacion = 1, Valor = "12" };
                condTipo12.Add(conTipo12);

                Collection<FensaFen.Negocio.Condicion> condTipo14 = new Collection<Condicion>();
                Condicion conTipo14 = new Condicion() { Campo = "TIPO", Relacion = 1, Valor = "14" };
                condTipo14.Add(conTipo14);

                Collection<FensaFen.Negocio.Condicion> condTipo15 = new Collection<Condicion>();
                Condicion conTipo15 = new Condicion() { Campo = "TIPO", Relacion = 1, Valor = "15" };
                condTipo15.Add(conTipo15);

                Collection<FensaFen.Negocio.Condicion> condTipo16 = new Collection<Condicion>();
                Condicion conTipo16 = new Condicion() { Campo = "TIPO", Relacion = 1, Valor = "16" };
                condTipo16.Add(conTipo16);

                Collection<FensaFen.Negocio.Condicion> condTipo17 = new Collection<Condicion>();
                Condicion conTipo17 = new Condicion() { Campo = "TIPO", Relacion = 1, Valor = "17" };
                condTipo17.Add(conTipo17);


                //guardo el numPer del estado recibido, para no perderlo... y asi luego poder usarlo con WHAPFLogicaCalculoBTrabajo.GetInstance().CalculoBTrabajo.CalculaResumenIndividualB
                //y WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.CalculoBase
                numPer = pEstado.numPer1;

                Dictionary<string, object> dAux = new Dictionary<string, object>();
                // The aux row is read with the incoming pEstado, before numPer1 is cleared, and
                // pass 2 writes its *CON fields into this same row.
                dAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);   


                //me pongo a 0...
                pEstado.numPer1 = 0;
                // LQ is then read with numPer1 0 and numDec equal to the person number, so dLQ is
                // this person's own LQ row.
                pEstado.numDec = numPer;

                //Aqui estan todos los valores calculados para LQ
                Dictionary<string, object> dLQ = new Dictionary<string, object>();
                // dLQ stays the target of the pass-1 Calcula writes and the source of BASIMP,
                // BONIF and BASIMA in both passes.
                dLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                Dictionary<string, object> dBI = new Dictionary<string, object>();
                // dBI is filled only when a joint LQ row exists, using numDec 99; pass 2 reads
                // dBI["BASIMP"], so it needs this lookup to have run.
                if (HAPFUtilCalculo.ExisteConjunta(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual)) {  //si no es nula...
                    pEstado.numDec = 99;
                    dBI = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                }


                ///////////////////////////
                //Para casados
                ///////////////////////////
                if (HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, true, ref pTablaActual, ref pError, ref pAvisos)) {

                    //Pasamos a tener estado.numDec del conyuge
                    if (numPer == 1) {
                        // Sets numDec to the spouse's number: person 1 maps to 2, and any other
                        // person number maps to 1.
                        pEstado.numDec = 2;
                    }
                    else {
                        pEstado.numDec = 1;
                    }

                    // The spouse's BASIMP is then read from LQ with this numDec and compared with
                    // TOPE_RENDI_CONYUGE.
                    pEstado.nomTabla = "THAPF0LQ";

                    if (Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "BASIMP", pEstado, ref pTablaActual)) >= pParametrosGenerales.Constantes["TOPE_RENDI_CONYUGE"]) {     
                        //llegamos al registro en concreto del CONYUGE...    
                        pEstado.BorrarEstado();
                        // When the spouse's BASIMP reaches that limit, the cursor is cleared and
                        // pointed at this person's type-6 RD rows.
                        pEstado.nomTabla = "THAPF0RD";
                        pEstado.numPer1 = numPer;
                        pEstado.tipo = 6;

                        Dictionary<string, object>[] registros = new Dictionary<string, object>[0];

                        // TablaSelect returns every RD row that matches the cursor, which may be
                        // none; the new empty array made above is replaced.
                        registros = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);

                        // entraError records whether at least one row was deleted, so one warning
                        // is raised however many rows were removed.
                        bool entraError = false;

                        //recorro las filas del conyuge... y si su situacion no es la 2, se borran
                        foreach (Dictionary<string, object> fila in registros) {
                            // A row is deleted when SITCON is empty or is not 2; the empty test
                            // runs first so that Convert.ToInt16 is never given an empty string,
                            // which would throw a FormatException.
                            if ((fila["SITCON"].ToString() == "") || !(Convert.ToInt16(fila["SITCON"]) == 2)) {
                                // numEle is taken from the row so BorrarRegistros targets that one
                                // element of the type-6 group.
                                pEstado.numEle = Convert.ToInt16(fila["NUMELE"]);
                                HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                                entraError = true;
                            }
                        }

                        if (entraError) {
                            // Warning 8702 is raised once, with the identity from ComponerDni
                            // split on commas passed as message arguments.
                            pError.Codigo = 8702;
                            string[] dni2 = HAPFUtilFunciones.ComponerDni(Convert.ToString(valvaTor["LETNIF"]), Convert.ToString(valvaTor["CODDNI"]), Convert.ToString(valvaTor["CODCTR"])).Split(',');
                            HAPFUtilFunciones.TratamientoErrores(pError, dni2, pAvisos, pParametrosGenerales.Recursos);                            
                        }
                        
                    }
                }

                // The cursor is cleared and given only this person's number, and all the RD limit
                // sums below run with this estado.
                pEstado.BorrarEstado();
                pEstado.numPer1 = numPer;

                // limitePen is the full tipo-1 APORTA total, with no constant capping it.
                limitePen = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo1, pTabla0RD, pEstado, "APORTA", ref pTablaActual);

                //Aportaciones del empleador...
                if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo14, pTabla0RD, pEstado, "APORTA", ref pTablaActual) >= pParametrosGenerales.Constantes["TOPE_APORTA_EMP"]) {
                    // Employer part: with TOPE_APORTA_EMP at 8000, a tipo-14 sum of 9000 gives
                    // limiteEmp 8000 and limiteEmpCon 0. A sum of 5000 with EPSEMP 4000 gives 5000
                    // and 3000. A sum of 5000 with EPSEMP 2000 gives 5000 and 2000.
                    limiteEmp = pParametrosGenerales.Constantes["TOPE_APORTA_EMP"];
                    limiteEmpCon = 0;         //Porque ya ha pasado el tope
                }
                else if ((HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo14, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "EPSEMP", pParametrosGenerales, ref pTablaActual)) >= pParametrosGenerales.Constantes["TOPE_APORTA_EMP"]) {
                    // The tipo-14 sum is below the cap, but adding EPSEMP from TR goes past it, so
                    // only the rest of the cap is left for limiteEmpCon.
                    limiteEmp = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo14, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                    limiteEmpCon = pParametrosGenerales.Constantes["TOPE_APORTA_EMP"] - limiteEmp;    //Lo que resta para llegar al tope
                }
                else {
                    limiteEmp = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo14, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                    // Both amounts fit under the cap, so each is kept as it is.
                    limiteEmpCon = HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "EPSEMP", pParametrosGenerales, ref pTablaActual);
                }


                //Aportaciones del perceptor...
                if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo15, pTabla0RD, pEstado, "APORTA", ref pTablaActual) >= pParametrosGenerales.Constantes["TOPE_APORTA_PER"]) {
                    // Perceptor part follows the same pattern, with tipo 15 as the first amount,
                    // tipo 5 as the second, and TOPE_APORTA_PER as the cap.
                    limitePer = pParametrosGenerales.Constantes["TOPE_APORTA_PER"];
                    limitePerCon = 0;  //Porque ya ha pasado el tope
                }
                else if ((HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo15, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo5, pTabla0RD, pEstado, "APORTA", ref pTablaActual)) >= pParametrosGenerales.Constantes["TOPE_APORTA_PER"]) {
                    // The tipo-15 sum fits but adding tipo 5 goes past the cap, so limitePerCon
                    // gets only the rest of the cap.
                    limitePer = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo15, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                    limitePerCon = pParametrosGenerales.Constantes["TOPE_APORTA_PER"] - limitePer;    //Lo que resta para llegar al tope
                }
                else {
                    limitePer = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo15, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                    // Neither cap is reached, so limitePerCon takes the whole tipo-5 sum.
                    limitePerCon = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo5, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                }


                //Topes... conjuntos perceptor + empleador
                if ((limitePer + limiteEmp) > pParametrosGenerales.Constantes["TOPE_APORTA_CONJ_PER_EMP"]) {                        
                    // The joint cap is tested in growing steps. In the first two branches the
                    // perceptor keeps limitePer and the employer side gets the rest of the cap. In
                    // the third the employer side keeps limiteEmp plus limiteEmpCon and the
                    // perceptor gets the rest.
                    limitePerConjunta = limitePer;
                    limiteConEmp = pParametrosGenerales.Constantes["TOPE_APORTA_CONJ_PER_EMP"] - limitePerConjunta;
                }
                else if ((limitePer + limiteEmp + limiteEmpCon) > pParametrosGenerales.Constantes["TOPE_APORTA_CONJ_PER_EMP"]) {                    
                    // Same split as the branch above, reached when only limiteEmpCon pushes the
                    // total past the joint cap.
                    limitePerConjunta = limitePer;
                    limiteConEmp = pParametrosGenerales.Constantes["TOPE_APORTA_CONJ_PER_EMP"] - limitePerConjunta;
                }
                else if ((limitePer + limiteEmp + limiteEmpCon + limitePerCon) > pParametrosGenerales.Constantes["TOPE_APORTA_CONJ_PER_EMP"]) {                    
                    // With a cap of 10000, limitePer 1500, limitePerCon 1500 and limiteEmp 8000,
                    // the total of 11000 ends here: limiteConEmp 8000 and limitePerConjunta 2000.
                    limiteConEmp = limiteEmp + limiteEmpCon;      
                    limitePerConjunta = pParametrosGenerales.Constantes["TOPE_APORTA_CONJ_PER_EMP"] - limiteConEmp;
                }
                else {                    
                    // No cap is reached, so both sides keep their full amounts.
                    limiteConEmp = limiteEmp + limiteEmpCon;
                    limitePerConjunta = limitePer + limitePerCon;       
                }


                //Se limita la reduccion del perceptor al tope conjunto
                if (limitePer > limitePerConjunta) {
                    // The perceptor's own amount is above its joint share, so it is cut to that
                    // share and no room is left for limitePerCon.
                    limitePer = limitePerConjunta;
                    limitePerCon = 0;
                }
                else if ((limitePer + limitePerCon) > limitePerConjunta) {
                    // Continuing the example: 1500 plus 1500 is more than 2000, so limitePerCon
                    // becomes 500 and limitePer keeps 1500.
                    limitePerCon = limitePerConjunta - limitePer;
                }


                //Limites para el resto de reducciones...
                if ((HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo16, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo6, pTabla0RD, pEstado, "APORTA", ref pTablaActual)) >= pParametrosGenerales.Constantes["TOPE_APORTA_CON"])
                    limiteCon = pParametrosGenerales.Constantes["TOPE_APORTA_CON"];
                // Together with the if above, exactly one assignment runs, so limiteCon is the
                // smaller of the tipo-16 plus tipo-6 sum and TOPE_APORTA_CON.
                if ((HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo16, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo6, pTabla0RD, pEstado, "APORTA", ref pTablaActual)) < pParametrosGenerales.Constantes["TOPE_APORTA_CON"])
                    limiteCon = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo16, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo6, pTabla0RD, pEstado, "APORTA", ref pTablaActual);

                // If tipo 3 plus limitePerConjunta reaches TOPE_APORTA_DIS, limiteDis is the cap
                // minus limitePerConjunta; otherwise it is the tipo-3 sum. With a cap of 24000,
                // limitePerConjunta 2000 and a tipo-3 sum of 23000, limiteDis is 22000.
                if ((HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo3, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + limitePerConjunta) >= pParametrosGenerales.Constantes["TOPE_APORTA_DIS"])
                    limiteDis = pParametrosGenerales.Constantes["TOPE_APORTA_DIS"] - limitePerConjunta;
                if ((HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo3, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + limitePerConjunta) < pParametrosGenerales.Constantes["TOPE_APORTA_DIS"])
                    limiteDis = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo3, pTabla0RD, pEstado, "APORTA", ref pTablaActual);

                // limiteGen is the smaller of the tipo-12 plus tipo-2 sum and TOPE_APORTA_GEN,
                // picked by the same complementary pair of ifs.
                if ((HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo12, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo2, pTabla0RD, pEstado, "APORTA", ref pTablaActual)) >= pParametrosGenerales.Constantes["TOPE_APORTA_GEN"])
                    limiteGen = pParametrosGenerales.Constantes["TOPE_APORTA_GEN"]; 
                if ((HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo12, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo2, pTabla0RD, pEstado, "APORTA", ref pTablaActual)) < pParametrosGenerales.Constantes["TOPE_APORTA_GEN"])
                    limiteGen = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo12, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo2, pTabla0RD, pEstado, "APORTA", ref pTablaActual);

                // limiteDep is the smaller of the tipo-17 plus tipo-7 sum and TOPE_APORTA_DEP, in
                // the same way.
                if ((HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo17, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo7, pTabla0RD, pEstado, "APORTA", ref pTablaActual)) >= pParametrosGenerales.Constantes["TOPE_APORTA_DEP"])
                    limiteDep = pParametrosGenerales.Constantes["TOPE_APORTA_DEP"]; 
                if ((HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo17, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo7, pTabla0RD, pEstado, "APORTA", ref pTablaActual)) < pParametrosGenerales.Constantes["TOPE_APORTA_DEP"])
                    limiteDep = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo17, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo7, pTabla0RD, pEstado, "APORTA", ref pTablaActual);


                // Both calls get pEstado with only numPer1 set, and the pass loop below reads
                // dLQ["BASIMP"] only after they have run.
                WHAPFLogicaCalculoBTrabajo.GetInstance().CalculoBTrabajo.CalculaResumenIndividualB(pParametrosGenerales, pTabla0LQ, pTabla0TR, pTabla0FA, pTabla0MO, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.CalculoBase(pParametrosGenerales, pTabla0LQ, pListaContribuyentes, pEstado, "BASIMP", numPer, ref pTablaActual);


                //Generamos los temas de reducciones...
                if (HAPFUtilCalculo.ExisteConjunta(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual))
                    declarante = 2;
                else
                    declarante = 1;


                // Pass 1 spreads this person's own base and writes to LQ. Pass 2 runs only in the
                // joint case, spreads a prorated share of the joint base and writes *CON fields to
                // aux.
                for (int i = 1; i <= declarante; i++) {

                    // The first pass uses the BASIMP of this person's LQ row just as it stands.
                    if (i == 1)
                        baseImponible = Convert.ToDecimal(dLQ["BASIMP"]);
                    else {
                        //Dependiendo de la base imponible total final, y su composición, en la conjunta, se asocian reducciones teoricas a cada miembro de la pareja...
                        if (Convert.ToDecimal(dLQ["BASIMP"]) + Convert.ToDecimal(dLQ["BONIF"]) <= 0)
                            baseImponible = 0;
                        else {

                            // Pass 2 prorates: a person with BASIMP plus BONIF of 30000, against
                            // 10000 for the other member, gives a denom of 40000, so a joint
                            // BASIMP of 36000 becomes 0.75 times 36000, which is 27000. A
                            // non-positive own total gives 0.
                            pEstado.CopiarEstado(eBR);
                            // numPer1 is cleared only for this select, and the cursor is copied
                            // back to and from eBR around it.
                            pEstado.numPer1 = 0;

                            Dictionary<string, object>[] registros = new Dictionary<string, object>[0];
                            // This select returns the LQ rows that are then filtered by NUMDEC to
                            // find the members' own rows.
                            registros = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                            eBR.CopiarEstado(pEstado);

                            denom = 0;
                            foreach (Dictionary<string, object> fila in registros) {
                                // Only rows with NUMDEC between 1 and 98 that have a positive
                                // BASIMP plus BONIF count toward denom, so the joint row (99) and
                                // members with a negative total are left out.
                                if ((Convert.ToDecimal(fila["NUMDEC"]) > 0) && (Convert.ToDecimal(fila["NUMDEC"]) < 99))
                                    if ((Convert.ToDecimal(fila["BASIMP"]) + Convert.ToDecimal(fila["BONIF"])) > 0)
                                        denom = denom + Convert.ToDecimal(fila["BASIMP"]) + Convert.ToDecimal(fila["BONIF"]);
                            }

                            // The ratio is worked out before multiplying, using decimal division
                            // on this person's share of denom.
                            baseImponible = ((Convert.ToDecimal(dLQ["BASIMP"]) + Convert.ToDecimal(dLQ["BONIF"])) / denom) * Convert.ToDecimal(dBI["BASIMP"]);
                        }
                    }



                    //Reduccion global de la base imponible...
                    penCom = 0;
                    // All eight shares are reset each pass, so pass 2 starts from zero and does
                    // not carry over pass 1 values.
                    penComA = 0;
                    spsDis = 0;
                    spsEmp = 0;
                    spsApo = 0;
                    spsCon = 0;
                    spsOtr = 0;
                    sdeOtr = 0;

                    // The base fills the buckets in order, and each branch fills all earlier
                    // buckets to their limit and puts the remainder in one bucket. With limitePen
                    // 2000, limiteDis 0, limitePer 1500 and limiteConEmp 8000, a base of 5000
                    // gives penCom 2000, spsApo 1500 and spsEmp 1500.
                    if (baseImponible <= 0) {
                        //las variables ya estan a 0
                    }
                    else if (baseImponible <= limitePen) {
                        // The whole base fits in the tipo-1 limit, so every other share stays at
                        // zero.
                        penCom = baseImponible;
                    }
                    else if (baseImponible <= limitePen + limiteDis) {
                        // The remainder over limitePen goes to the disability share.
                        penCom = limitePen;
                        spsDis = baseImponible - penCom;
                    }
                    else if (baseImponible <= limitePen + limiteDis + limitePer) {
                        // This step uses limitePer, the perceptor's own capped amount, not
                        // limitePerConjunta.
                        penCom = limitePen;
                        spsDis = limiteDis;
                        spsApo = baseImponible - penCom - spsDis;
                    }
                    else if (baseImponible <= limitePen + limiteDis + limitePer + limiteConEmp) {
                        // The employer remainder here is measured after limitePer, and spsApo is
                        // set to limitePer.
                        penCom = limitePen;
                        spsDis = limiteDis;
                        spsApo = limitePer;
                        spsEmp = baseImponible - penCom - spsDis - limitePer;
                    }
                    else if (baseImponible <= limitePen + limiteDis + limiteConEmp + limitePerConjunta) {
                        // From here on the employer share is the full limiteConEmp, and spsApo
                        // takes the remainder up to limitePerConjunta.
                        penCom = limitePen;
                        spsDis = limiteDis;
                        spsEmp = limiteConEmp;
                        spsApo = baseImponible - penCom - spsDis - spsEmp;
                    }
                    else if (baseImponible <= limitePen + limiteDis + limiteConEmp + limitePerConjunta + limiteCon) {
                        // The tipo-16 and tipo-6 share takes whatever is left after the pension,
                        // disability, employer and perceptor limits.
                        penCom = limitePen;
                        spsDis = limiteDis;
                        spsEmp = limiteConEmp;
                        spsApo = limitePerConjunta;
                        spsCon = baseImponible - penCom - spsDis - spsEmp - spsApo;
                    }
                    else if (baseImponible <= limitePen + limiteDis + limiteConEmp + limitePerConjunta + limiteCon + limiteGen) {
                        // spsOtr takes the remainder up to limiteGen.
                        penCom = limitePen;
                        spsDis = limiteDis;
                        spsEmp = limiteConEmp;
                        spsApo = limitePerConjunta;
                        spsCon = limiteCon;
                        spsOtr = baseImponible - penCom - spsDis - spsEmp - spsApo - spsCon;
                    }
                    else if (baseImponible <= limitePen + limiteDis + limiteConEmp + limitePerConjunta + limiteCon + limiteGen + limiteDep) {
                        // sdeOtr takes the remainder up to limiteDep.
                        penCom = limitePen;
                        spsDis = limiteDis;
                        spsEmp = limiteConEmp;
                        spsApo = limitePerConjunta;
                        spsCon = limiteCon;
                        spsOtr = limiteGen;
                        sdeOtr = baseImponible - penCom - spsDis - spsEmp - spsApo - spsCon - spsOtr;
                    }
                    else {
                        // The base goes past every limit, so each share is capped and the excess
                        // gets no reduction.
                        penCom = limitePen;
                        spsDis = limiteDis;
                        spsEmp = limiteConEmp;
                        spsApo = limitePerConjunta;
                        spsCon = limiteCon;
                        spsOtr = limiteGen;
                        sdeOtr = limiteDep;
                    }
                    

                    // penComA is the part of limitePen that is left unused, capped by BASIMA: with
                    // limitePen 2000, penCom 1200 and BASIMA 500 it is 500, and with BASIMA 1000
                    // it is 800.
                    if (penCom == limitePen)
                        penComA = 0;
                    else if (limitePen - penCom <= Convert.ToDecimal(dLQ["BASIMA"]))
                        penComA = limitePen - penCom;
                    else
                        penComA = Convert.ToDecimal(dLQ["BASIMA"]);

                    if (i == 1) {
                        // On pass 1 the shares go into this person's LQ row, and TOTRED is then
                        // summed from the values now held in dLQ rather than from the locals,
                        // without PENCOMA.
                        eDatos = dLQ;
                        nTabla = "THAPF0LQ";
                        HAPFUtilCalculo.Calcula("PENCOM", penCom, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("PENCOMA", penComA, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("SPSDIS", spsDis, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("SPSEMP", spsEmp, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("SPSAPO", spsApo, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("SPSCON", spsCon, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("SPSOTR", spsOtr, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("SDEOTR", sdeOtr, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("TOTRED", Convert.ToDecimal(dLQ["PENCOM"]) + Convert.ToDecimal(dLQ["SPSDIS"]) + Convert.ToDecimal(dLQ["SPSEMP"]) + Convert.ToDecimal(dLQ["SPSAPO"]) + Convert.ToDecimal(dLQ["SPSCON"]) + Convert.ToDecimal(dLQ["SPSOTR"]) + Convert.ToDecimal(dLQ["SDEOTR"]), pParametrosGenerales, nTabla, eDatos);
                    }
                    else {
                        // On pass 2 the shares go into the aux row as *CON fields, which are what
                        // CalculaResumenConjuntaH later sums; no total is written here.
                        eDatos = dAux;
                        nTabla = "THAPFAUX";
                        HAPFUtilCalculo.Calcula("PENCOMCON", penCom, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("PENCOMACON", penComA, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("SPSDISCON", spsDis, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("SPSEMPCON", spsEmp, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("SPSAPOCON", spsApo, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("SPSCONCON", spsCon, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("SPSOTRCON", spsOtr, pParametrosGenerales, nTabla, eDatos);
                        HAPFUtilCalculo.Calcula("SDEOTRCON", sdeOtr, pParametrosGenerales, nTabla, eDatos);
                    }



                    //APORTA...
                    Dictionary<string, object> dRDCalculadoB = new Dictionary<string, object>();
                    // Every write in the APORTA loop below targets RD rows.
                    nTabla = "THAPF0RD";

                    // The cursor is copied to and from eBR around this loop and restored after the
                    // row cleanup.
                    pEstado.CopiarEstado(eBR);

                    // Each iteration handles one category: employer (14), perceptor (15), the
                    // tipo-6/16 group (16), general (12) and dependency (17), and each pairs its
                    // share with a base amount COAPLI.
                    for (short j = 1; j <= 5; j++) {
                        // The cursor is rebuilt each iteration with only RD and numPer1, so COAPLI
                        // and the CalcularAporta sums do not pick up the tipo or numEle left from
                        // the previous iteration.
                        pEstado.BorrarEstado();
                        pEstado.nomTabla = "THAPF0RD";
                        pEstado.numPer1 = numPer;
                        switch (j) {
                            case 1:
                                // COAPLI comes from the TR EPSEMP total for the employer category,
                                // and from RD tipo 5, 6, 2 or 7 sums in the other cases.
                                COAPLI = HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "EPSEMP", pParametrosGenerales, ref pTablaActual);
                                reduccion = spsEmp;
                                tipoSP = 14;
                                // The result rows are in the 30s on pass 1 and the 40s on pass 2,
                                // so the two passes write to separate RD groups.
                                if (i == 1) tipoPE = 34;
                                else tipoPE = 44;
                                break;
                            case 2:
                                COAPLI = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo5, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                                reduccion = spsApo;
                                tipoSP = 15;
                                if (i == 1) tipoPE = 35;
                                else tipoPE = 45;
                                break;
                            case 3:
                                COAPLI = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo6, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                                reduccion = spsCon;
                                tipoSP = 16;
                                if (i == 1) tipoPE = 36;
                                else tipoPE = 46;
                                break;
                            case 4:              
                                COAPLI = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo2, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                                reduccion = spsOtr;
                                tipoSP = 12;
                                if (i == 1) tipoPE = 32;
                                else tipoPE = 42;
                                break;
                            case 5:
                                COAPLI = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condTipo7, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                                reduccion = sdeOtr;
                                tipoSP = 17;
                                if (i == 1) tipoPE = 37;
                                else tipoPE = 47;
                                break;
                        }


                        //limites...                        
                        aporta1 = CalcularAporta(pParametrosGenerales, tipoSP, 1, pTabla0RD, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                        aporta2 = CalcularAporta(pParametrosGenerales, tipoSP, 2, pTabla0RD, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                        aporta3 = CalcularAporta(pParametrosGenerales, tipoSP, 3, pTabla0RD, pEstado, ref pTablaActual, ref pError, ref pAvisos);    
                        aporta4 = CalcularAporta(pParametrosGenerales, tipoSP, 4, pTabla0RD, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                        aporta5 = CalcularAporta(pParametrosGenerales, tipoSP, 5, pTabla0RD, pEstado, ref pTablaActual, ref pError, ref pAvisos);


                        // tipo is switched to the result type only after the sums, so the Tabla
                        // calls below address elements 1 to 5 of the 3x or 4x group.
                        pEstado.tipo = tipoPE;                        

                        // The reduction is taken from the running total of aporta1..aporta5 and
                        // then COAPLI. The element where the running total first covers it gets
                        // the rest, elements before it get 0, and elements after it get the next
                        // amount, ending with COAPLI in element 5.
                        if (reduccion <= aporta1) {

                            // Here element 1 receives aporta2, and each later element receives the
                            // next amount along, so aporta1 is not written to any element.
                            pEstado.numEle = 1;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", aporta2, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 2;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", aporta3, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 3;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", aporta4, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 4;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", aporta5, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 5;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            // Element 5 receives COAPLI in every branch where the reduction stays
                            // within aporta1 to aporta5.
                            HAPFUtilCalculo.Calcula("APORTA", COAPLI, pParametrosGenerales, nTabla, eDatos);

                        }
                        else if (reduccion <= aporta1 + aporta2) {

                            // With aporta1 300, aporta2 200, aporta3 100, COAPLI 400 and a
                            // reduction of 450, element 1 gets 500 minus 450, which is 50; element
                            // 2 gets 100; elements 3 and 4 get 0; element 5 gets 400.
                            pEstado.numEle = 1;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);    //establecer el elemento que se va a modificar...
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", (aporta1 + aporta2) - reduccion, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 2;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", aporta3, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 3;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", aporta4, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 4;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", aporta5, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 5;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", COAPLI, pParametrosGenerales, nTabla, eDatos);

                        }
                        else if (reduccion <= (aporta1 + aporta2 + aporta3)) {
                        
                            // With the same amounts and a reduction of 550, element 1 gets 0,
                            // element 2 gets 600 minus 550, which is 50, and element 5 still gets
                            // 400.
                            pEstado.numEle = 1;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);    //establecer el elemento que se va a modificar...
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 2;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", (aporta1 + aporta2 + aporta3) - reduccion, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 3;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", aporta4, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 4;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", aporta5, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 5;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", COAPLI, pParametrosGenerales, nTabla, eDatos);

                        }
                        else if (reduccion <= (aporta1 + aporta2 + aporta3 + aporta4)) {
                        
                            // The reduction reaches into aporta4, so elements 1 and 2 are zeroed
                            // and element 3 gets the rest of the running total.
                            pEstado.numEle = 1;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);    //establecer el elemento que se va a modificar...
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 2;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 3;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", (aporta1 + aporta2 + aporta3 + aporta4) - reduccion, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 4;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", aporta5, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 5;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", COAPLI, pParametrosGenerales, nTabla, eDatos);

                        }
                        else if (reduccion <= (aporta1 + aporta2 + aporta3 + aporta4 + aporta5)) {

                            // The reduction reaches into aporta5, so element 4 gets the rest and
                            // element 5 still gets COAPLI.
                            pEstado.numEle = 1;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);    //establecer el elemento que se va a modificar...
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 2;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 3;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 4;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", (aporta1 + aporta2 + aporta3 + aporta4 + aporta5) - reduccion, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 5;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", COAPLI, pParametrosGenerales, nTabla, eDatos);

                        }
                        else if (reduccion <= (aporta1 + aporta2 + aporta3 + aporta4 + aporta5 + COAPLI)) {

                            // The reduction uses up all five element amounts and part of COAPLI,
                            // so only element 5 keeps a value: with the same amounts, a reduction
                            // of 950 leaves 1000 minus 950, which is 50.
                            pEstado.numEle = 1;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);    //establecer el elemento que se va a modificar...
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 2;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 3;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 4;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 5;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", (aporta1 + aporta2 + aporta3 + aporta4 + aporta5 + COAPLI) - reduccion, pParametrosGenerales, nTabla, eDatos);

                        }
                        else {
                            // The reduction is larger than every source together, so all five
                            // elements are set to 0.
                            pEstado.numEle = 1;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);    //establecer el elemento que se va a modificar...
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 2;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 3;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 4;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                            pEstado.numEle = 5;
                            dRDCalculadoB = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            eDatos = dRDCalculadoB;
                            HAPFUtilCalculo.Calcula("APORTA", decimal.Zero, pParametrosGenerales, nTabla, eDatos);

                        }
                    }// FOR de las 5 aportaciones posibles...



                    // The cursor is cleared before the cleanup, which then sets it from each row's
                    // own keys.
                    pEstado.BorrarEstado();

                    // The array of RD rows is taken once here, before any deletion, and the loop
                    // walks it while rows are removed from pTabla0RD.
                    Dictionary<string, object>[] tablaCorrespondiente = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0RD);     //recojo el array de diccionarios...
                    pEstado.nomTabla = "THAPF0RD";

                    //recorro el array para obtenerme cada uno de los diccionarios que corresponden a cada una de las filas de RESUMEN...
                    foreach (Dictionary<string, object> fila in tablaCorrespondiente) {
                        // NUMPER, TIPO and NUMELE are copied from each row so that the read and
                        // delete calls target that exact row.
                        pEstado.numPer1 = Convert.ToInt16(fila["NUMPER"]);
                        pEstado.tipo = Convert.ToInt16(fila["TIPO"]);
                        pEstado.numEle = Convert.ToInt16(fila["NUMELE"]);
                        // A row of type 21 to 49 whose APORTA is 0 is deleted on its own.
                        if (pEstado.tipo > 20 && pEstado.tipo < 50 && Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0RD, "APORTA", pEstado, ref pTablaActual)) == 0) {
                            HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                        }
                        else if (pEstado.tipo > 10 && pEstado.tipo < 20) {
                            // For types 11 to 19, numEle is set to 0 before summing APORTA and
                            // deleting, so the check and the deletion apply to the type as a group
                            // rather than to one element.
                            pEstado.numEle = 0;
                            if (HAPFUtilCalculo.Sumatorio(pTabla0RD, pEstado, "APORTA", pParametrosGenerales, ref pTablaActual) == 0) {
                                HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                            }
                        }
                    }


                    // Runs after the cleanup at the end of each pass.
                    eBR.CopiarEstado(pEstado);
                }
                
                // Set only after every pass has finished its writes and cleanup.
                resultado = true;
            }
            catch (FaultException<ValidationFault> ex) {
                // Validation details are joined in the same "[key] message" format used elsewhere.
                foreach (ValidationDetail detail in ex.Detail.Details)
                    mensaje += "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex) {
                mensaje = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex) {
                mensaje = ex.Message;
            }
            finally {

                // The copy runs on both success and failure, before any rethrow.
                eBR.CopiarEstado(pEstado);
                if (mensaje != "") {
                    // The dump covers all six tables and the contributor list as well as the state
                    // and the two by-ref error holders.
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoHReducciones.CalculaResumenIndividualH" + "@@"
                                + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                                + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@"
                                + HAPFUtilTratamientoErrores.Error(pTabla0RD) + "@"
                                + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@"
                                + HAPFUtilTratamientoErrores.Error(pTabla0TR) + "@"
                                + HAPFUtilTratamientoErrores.Error(pTablaAux) + "@"
                                + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@"
                                + HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                                + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                                + HAPFUtilTratamientoErrores.Error(pError) + "@"
                                + HAPFUtilTratamientoErrores.Error(pAvisos);
                    // Code 0 is used whatever the cause, as in the other methods.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                }
            }

            // Returns false only when an exception was caught; every other path ends with true.
            return resultado;

        }


        /// <summary>
        /// Returns the total APORTA of the RD rows that match the current pEstado plus TIPO equal
        /// to tipo and NUMELE equal to numEle. It adds no state of its own, so the result depends
        /// on the cursor the caller left, which CalculaResumenIndividualH rebuilds before each set
        /// of five calls.
        /// </summary>
        public override decimal CalcularAporta(FensaFen.Negocio.Generales pParametrosGenerales, short tipo, short numEle, Collection<Dictionary<string, object>[]> pTabla0RD, FensaFen.Negocio.Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref FensaFen.Negocio.AvisoError pError, ref Collection<FensaFen.Negocio.AvisoError> pAvisos) {
            string mensaje = "";
            decimal resultado = 0;

            try {
                Collection<FensaFen.Negocio.Condicion> cond1 = new Collection<Condicion>();
                // Both conditions use relation 1 and are added to one collection, so SumatorioCond
                // applies them together to every row.
                Condicion con1 = new Condicion() { Campo = "TIPO", Relacion = 1, Valor = tipo.ToString() };

                Condicion con2 = new Condicion() { Campo = "NUMELE", Relacion = 1, Valor = numEle.ToString() };

                cond1.Add(con1);
                cond1.Add(con2);

                // If no row matches, the result comes from SumatorioCond.
                resultado = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, cond1, pTabla0RD, pEstado, "APORTA", ref pTablaActual);

            }
            catch (FaultException<ValidationFault> ex) {
                // Any exception is turned into a fault in the same way as in the other methods, so
                // the caller's own catch receives it as a FaultException<ExceptionFault>.
                foreach (ValidationDetail detail in ex.Detail.Details)
                    mensaje += "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex) {
                mensaje = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex) {
                mensaje = ex.Message;
            }
            finally {
                if (mensaje != "") {
                    // The label in the message is spelled "CalcularAPORTA", and the dump includes
                    // the tipo and numEle that were asked for.
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoHReducciones.CalcularAPORTA" + "@@"
                                + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                                + HAPFUtilTratamientoErrores.Error(tipo) + "@"
                                + HAPFUtilTratamientoErrores.Error(numEle) + "@"
                                + HAPFUtilTratamientoErrores.Error(pTabla0RD) + "@"
                                + HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                                + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                                + HAPFUtilTratamientoErrores.Error(pError) + "@"
                                + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                }
            }

            // On success this is the sum from SumatorioCond; on failure the finally block has
            // already thrown.
            return resultado;
        }


    }
}
