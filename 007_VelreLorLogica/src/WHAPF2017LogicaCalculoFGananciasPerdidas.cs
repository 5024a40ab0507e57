/*
 * Computes the gain and loss fields of asset-transfer records held as string-keyed dictionaries,
 * then rolls them up into a summary record. Each Calcula method reads input fields such as VALTRA,
 * VALADQ, FECADQ, FECTRA and PORCEN from a record and writes derived fields back through
 * HAPFUtilCalculo.Calcula. When a check fails it sets pError.Codigo, hands it to
 * HAPFUtilFunciones.TratamientoErrores and returns false. CalculaF1000 prices one element and
 * calls CalculaF1100 and ValidarTresAnyos; CalculaF3000 prices an element through its detail rows;
 * CalculaResumenIndividualF reruns CalculaF1000 and sums the results by TIPO. Methods that change
 * the shared Estado save it first and restore it in finally, and unexpected exceptions leave as
 * FaultException<ExceptionFault> with the arguments dumped into the message.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using VelreLor.Negocio;
using VelreLor.Utilidades;
using FensaFen.Utilidades;
using HAPFDeclaraciones = FensaFen.Negocio.HAPFDeclaraciones;

namespace VelreLor.Logica
{
    /// <summary>
    /// Overrides the calculation hooks of WHAPFAbsLogicaCalculoFGananciasPerdidas with rules that
    /// pick revaluation coefficients from constants keyed COEFIC_1994 through COEFIC_2017. The
    /// class holds no fields. Every value travels in the dictionaries, in the pParametrosGenerales
    /// constants and in the Estado passed in. The one exception is the static
    /// HAPFDeclaraciones.CALC_ANT_PUEDE_OPTAR_CONJ, which CalculaResumenIndividualF writes in one
    /// call and reads in a later one.
    /// </summary>
    public class WHAPF2017LogicaCalculoFGananciasPerdidas : WHAPFAbsLogicaCalculoFGananciasPerdidas
    {
        /// <summary>
        /// F1000 DATOS GENERALES Y DATOS PATRIMONIALES 1
        /// </summary>
        public override bool CalculaF1000(FensaFen.Negocio.Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0FA, FensaFen.Negocio.Estado pEstado, bool pMostrarMensaje, ref Collection<Dictionary<string, object>> pTablaActual, ref FensaFen.Negocio.AvisoError pError, ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            //Declaración de las variables necesarias
            string vMsgErrorAmpliado = "";
            // Calculates the THAPF0GP element that pEstado selects, along a path chosen by
            // pEstado.tipo: 1, 2 or 5. Any other tipo runs the shared setup and returns true with
            // nothing computed. It returns false after recording an error in pAvisos, and true
            // when the chosen path completes. pMostrarMensaje only controls the warning raised
            // when the loss choice PEBIEI is 0. CalculaResumenIndividualF passes false, so its
            // reruns add no such warning.
            bool vResultado = false;

            // Snapshot of the caller's state. The method changes numEle, nomTabla and numPer1
            // while it fetches rows, and the finally block copies this snapshot back. The caller
            // therefore gets pEstado back with its own values after success, after an early return
            // and after an exception.
            FensaFen.Negocio.Estado vEstado = new FensaFen.Negocio.Estado();
            pEstado.CopiarEstado(vEstado);
            try
            {
                // Working values for the pre-1995 correction: the rounded-up year count, that
                // count less the DOS constant, and the per-year rate it is multiplied by. Each
                // path resets all three before it uses them.
                decimal vCoeficienteRevalorizacion = 0;
                Int16 vAnnosCorrec;
                decimal vCorreccionObjeto;

                // Flags that decide how GABIGI is finished after CalculaF1100 in the tipo 1 path.
                // valFecAdq lowers GABIGI by the TOPE_GANEXE_MAYOR65 allowance. valRegJub forces
                // it to zero and takes precedence over valFecAdq.
                bool valFecAdq;
                bool valRegJub;

                Dictionary<string, object> vReg0GP = new Dictionary<string, object>();
                // The current element's record. Every later read and every Calcula write in this
                // method goes to this same dictionary, so a field written by one step is the value
                // the next step reads. Most steps below depend on that order.
                vReg0GP = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0GP, pEstado, ref pTablaActual);

                // Table name given to every Calcula call for this record. All writes in this
                // method target THAPF0GP.
                string vNomTabla0GP = "THAPF0GP";

                // numEle is set to 0 before TablaSelect. The array it returns is later scanned for
                // TIPELE 3 rows when the current element has a different TIPELE.
                pEstado.numEle = 0;
                Dictionary<string, object>[] vTabla0GP = new Dictionary<string, object>[0];
                vTabla0GP = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0GP, pEstado, ref pTablaActual);

                // The family record lives in another table. The state is therefore wiped and
                // pointed at THAPF0FA, keeping only the period number from the snapshot. That
                // record supplies FECNAC and GRADEP for the age and dependency test in the tipo 1
                // path.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                // Without this line the cleared state would carry no period, and the THAPF0FA
                // lookup would not be tied to the element's period.
                pEstado.numPer1 = vEstado.numPer1;
                Dictionary<string, object> vReg0FA = new Dictionary<string, object>();
                vReg0FA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                // Restores the element selection before branching. The tipo test below and the
                // numEle swap for TIPELE 3 need the caller's original values.
                vEstado.CopiarEstado(pEstado);
                // Day-shifted acquisition date, used only as the start of the day count for the
                // pre-1995 correction; FECADQ itself is unchanged. An acquisition in 1995 gains
                // one day, one in 1990 gains two, one in 1985 gains three, and one in 1983 gains
                // none. The parse runs for every tipo, so an unreadable FECADQ throws here and
                // ends as a FaultException even on paths that never use this value.
                DateTime vFechaAdquisicionCorregida = Convert.ToDateTime(vReg0GP["FECADQ"].ToString().Trim());
                //05/01/2010 SI EL ELEMENTO GANANCIA, INDEPENDIENTEMENTE DE SER INMOBILIARIO O NO, TUVO SU FECHA DE ADQUISICION HASTA UN DIA ANTES DE LOS INMOBILIARIOS, HAY QUE SUMARLE UN DIA A LA FECHA DEL ELEMENTO PARA VALORARLO A PARTIR DEL MISMO DIA DE LOS INMOBILIARIOS.    
                if (vFechaAdquisicionCorregida.Year >= 1992)
                    vFechaAdquisicionCorregida = vFechaAdquisicionCorregida.AddDays(1);
                else if (vFechaAdquisicionCorregida.Year >= 1988)
                    vFechaAdquisicionCorregida = vFechaAdquisicionCorregida.AddDays(2);
                else if (vFechaAdquisicionCorregida.Year >= 1984)
                    vFechaAdquisicionCorregida = vFechaAdquisicionCorregida.AddDays(3);

                // Reused scratch dates. vFechaTransmision holds several unrelated values below:
                // FECTRA, another element's FECADQ, 1994-12-31 and 1996-12-31. Read each use from
                // its most recent assignment.
                DateTime vFechaAdquisicion;
                DateTime vFechaTransmision;
                if (pEstado.tipo == 1)
                {
                    // tipo 1 clears its result fields first. A rerun therefore starts from zero,
                    // and a branch that sets nothing leaves 0 rather than the previous run's
                    // figure; an early error return also leaves them at 0.
                    HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("GANELE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("GANIMP", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);

                    //VALIDACION F1000, F6000, F9000 Y F11000  --- RENTAS EXENTAS
                    //PORCENTAJE COMPENSACIÓN < 100
                    if (Convert.ToDecimal(vReg0GP["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                    {
                        // A PORCEN above the CIEN constant is rejected; one equal to CIEN passes.
                        // Every check in this class follows the same pattern: set the code, let
                        // TratamientoErrores add it to pAvisos using the resource set, and return
                        // false. The finally block still restores pEstado, and it does not throw
                        // because vMsgErrorAmpliado is still empty.
                        pError.Codigo = 8003;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }

                    //FECHA TRANSMISIÓN POSTERIOR A FECHA ADQUISICIÓN
                    vFechaTransmision = Convert.ToDateTime(vReg0GP["FECTRA"]);
                    // A FECTRA strictly before FECADQ gives 8002; equal values pass. CompareTo
                    // compares full DateTime values, so a time of day stored in either field also
                    // counts.
                    if (vFechaTransmision.CompareTo(Convert.ToDateTime(vReg0GP["FECADQ"])) < 0)
                    {
                        pError.Codigo = 8002;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }
                    //AÑO FECHA TRANSMISIÓN IGUAL AL ACTUAL
                    vFechaTransmision = Convert.ToDateTime(vReg0GP["FECTRA"]);
                    // The transmission year must equal HAPFDeclaraciones.AnnyoActual exactly. Both
                    // earlier and later years give 8001.
                    if (Convert.ToInt16(vFechaTransmision.Year) != HAPFDeclaraciones.AnnyoActual)
                    {
                        pError.Codigo = 8001;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }

                    //FECHA ADQUISICION  ANTES FECHA APORTACION SI ELEMENTO LETRA "C"
                    if (Convert.ToString(vReg0GP["TIPELE"]) == "3")
                    {
                        // For TIPELE "3", this element's FECADQ is compared with the FECADQ that
                        // ValorCampo reads from element number 1. If element 1 was acquired later,
                        // the result is 8008. numEle is switched to 1 only for that read. On the
                        // error return it stays 1 until the finally block restores the snapshot.
                        Int16 vNumEleAux = pEstado.numEle;
                        pEstado.numEle = 1;

                        // ValorCampo reads a single field by the state's current selection, which
                        // is why numEle must be 1 at this point rather than the element being
                        // calculated.
                        vFechaTransmision = Convert.ToDateTime(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0GP, "FECADQ", pEstado, ref pTablaActual));
                        if (vFechaTransmision.CompareTo(Convert.ToDateTime(vReg0GP["FECADQ"])) > 0)
                        {
                            pError.Codigo = 8008;
                            HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                            return vResultado;
                        }

                        // Puts the element number back so later reads in the tipo 1 path address
                        // the element being calculated.
                        pEstado.numEle = vNumEleAux;
                    }

                    // For an element whose TIPELE is neither "2" nor "3", its FECADQ must not be
                    // later than that of any row in vTabla0GP with TIPELE "3". The first row that
                    // breaks this rule stops the scan with 8009.
                    if (Convert.ToString(vReg0GP["TIPELE"]) != "2" && Convert.ToString(vReg0GP["TIPELE"]) != "3")
                    {
                        foreach (Dictionary<string, object> vDr in vTabla0GP)
                        {
                            if(Convert.ToString(vDr["TIPELE"]) == "3")
                            {
                                // vFechaTransmision holds this element's acquisition date for the
                                // comparison, not a transmission date.
                                vFechaTransmision = Convert.ToDateTime(vReg0GP["FECADQ"]);
                                if (vFechaTransmision.CompareTo(Convert.ToDateTime(vDr["FECADQ"])) > 0)
                                {
                                    pError.Codigo = 8009;
                                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                                    return vResultado;
                                }
                            }
                        }
                    }

                    //BEGIN Valor de Adquisición*Coeficiente de corrección
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    // COEFIC is chosen by acquisition year from constants named COEFIC_ followed
                    // by the year. The tests are independent ifs run in order, so a FECADQ of
                    // 1994-12-31 first gets COEFIC_1994 and the next line overwrites it with
                    // COEFIC_1995. A year after 2017 matches none of the tests, and COEFIC keeps
                    // whatever value the record already held.
                    if (vFechaAdquisicion.Year <= 1994) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1994"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    // The 1994-12-31 case is found by formatting both dates with FormatoFecha and
                    // comparing the strings. A time part therefore counts only if that format
                    // includes one.
                    vFechaTransmision = new DateTime(1994, 12, 31);
                    if (Convert.ToDateTime(vReg0GP["FECADQ"]).Year == 1995 || Convert.ToDateTime(vReg0GP["FECADQ"]).ToString(HAPFDeclaraciones.FormatoFecha) == vFechaTransmision.ToString(HAPFDeclaraciones.FormatoFecha)) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1995"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 1996) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1996"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 1997) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1997"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 1998) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1998"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 1999) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1999"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2000) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2000"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2001) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2001"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2002) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2002"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2003) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2003"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2004) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2004"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2005) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2005"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2006) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2006"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2007) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2007"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2008) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2008"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2009) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2009"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2010) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2010"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2011) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2011"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2012) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2012"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2013) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2013"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2014) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2014"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2015) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2015"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2016) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2016"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2017) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2017"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                    // VALADA, the adjusted acquisition value, is VALADQ times the chosen COEFIC.
                    // For example, VALADQ 20000 with a coefficient of 1.05 gives VALADA 21000.
                    // Every gain or loss test below compares VALTRA against VALADA, not against
                    // VALADQ.
                    HAPFUtilCalculo.Calcula("VALADA", Convert.ToDecimal(vReg0GP["VALADQ"]) * Convert.ToDecimal(vReg0GP["COEFIC"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    //END Valor de Adquisición*Coeficiente de corrección

                    //BEGIN Correccion por depreciación monetaria 
                    vCoeficienteRevalorizacion = 00000;
                    vAnnosCorrec = 00;
                    vCorreccionObjeto = (decimal)0.00;
                    //FECHA ADQUISICION ANTERIOR A 1995 Y PLUSVALIA
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    // The correction applies only to elements acquired before 1995 that show a
                    // gain over VALADA. Every other element reaches the zeroing block further
                    // down.
                    if (vFechaAdquisicion.Year < 1995 && Convert.ToDecimal(vReg0GP["VALTRA"]) > Convert.ToDecimal(vReg0GP["VALADA"]))
                    {
                        // vFechaTransmision is reused here as the fixed end date of the correction
                        // count, not as the element's FECTRA.
                        vFechaTransmision = Convert.ToDateTime("1996-12-31");
                        // Day count from the shifted acquisition date to that end date, divided by
                        // 365 as a decimal. For example, 2389 days gives 6.545. The next lines see
                        // that this is not whole and raise it to 7, while exactly 730 days gives
                        // 2, which is kept. Convert.ToInt16 rounds, so the comparison only detects
                        // whether a fraction exists.
                        vCoeficienteRevalorizacion = Convert.ToDecimal(vFechaTransmision.Subtract(vFechaAdquisicionCorregida).Days) / Convert.ToDecimal(365);
                        //el coeficiente de revalorización hay que redondearlo por encima , por ej, 2,28 = 3 ó 2,55 = 3 etc.  inicio  28/04/2009
                        if (Convert.ToInt16(vCoeficienteRevalorizacion) != vCoeficienteRevalorizacion)
                            vCoeficienteRevalorizacion = Convert.ToInt16(Math.Truncate(vCoeficienteRevalorizacion)) + 1;
                        //el coeficiente de revalorización hay que redondearlo por encima , por ej, 2,28 = 3 ó 2,55 = 3 etc.  fin 
                        vAnnosCorrec = Convert.ToInt16(vCoeficienteRevalorizacion - pParametrosGenerales.Constantes["DOS"]);
                        // The year count less the DOS constant, times the per-year rate
                        // COEFRE_ANO_NORMAL, gives the correction percentage stored in COEFRE.
                        // With the count of 7 above, COEFRE is (7 − DOS) × COEFRE_ANO_NORMAL.
                        vCorreccionObjeto = pParametrosGenerales.Constantes["COEFRE_ANO_NORMAL"];
                        HAPFUtilCalculo.Calcula("COEFRE", vCorreccionObjeto * vAnnosCorrec, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        // Above 10 rounded-up years, the percentage is replaced by CIEN, the whole
                        // amount. A count of 11 therefore takes CIEN whatever the product on the
                        // previous line, while exactly 10 keeps the product. The tipo 5 path uses
                        // 8 and a different rate.
                        if (vCoeficienteRevalorizacion > 10) HAPFUtilCalculo.Calcula("COEFRE", pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                        // GAGE06 is the part of the gain attributed to the time up to 2006-12-31:
                        // (VALTRA − VALADA) × (days from FECADQ to 2006-12-31 + 1) / (days from
                        // FECADQ to FECTRA + 1). For example, a gain of 1000, 4000 days to the end
                        // of 2006 and 8000 days to FECTRA gives 1000 × 4001 / 8001 ≈ 500.06. The
                        // +1 keeps the divisor at least 1, because FECTRA was already checked not
                        // to precede FECADQ.
                        HAPFUtilCalculo.Calcula("GAGE06", (Convert.ToDecimal(vReg0GP["VALTRA"]) - Convert.ToDecimal(vReg0GP["VALADA"])) * ((Convert.ToDecimal(Convert.ToDateTime("2006-12-31").Subtract(Convert.ToDateTime(vReg0GP["FECADQ"])).Days) + 1) / (Convert.ToDecimal(Convert.ToDateTime(vReg0GP["FECTRA"]).Subtract(Convert.ToDateTime(vReg0GP["FECADQ"])).Days) + 1)), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    }
                    //SI VALTRA <= VALADA LOS CAMPOS COEFICIENTE DE CORRECCION, CORRECCION DEL OBJETO Y PLUSVALIA SE DEJARAN A CERO.
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    // Complement of the condition above. For an element acquired after 1994, or
                    // one with no gain over VALADA, the correction and its 2006 share are forced
                    // to zero so that figures from an earlier run cannot survive.
                    if (vFechaAdquisicion.Year > 1994 || Convert.ToDecimal(vReg0GP["VALTRA"]) <= Convert.ToDecimal(vReg0GP["VALADA"]))
                    {
                        HAPFUtilCalculo.Calcula("COEFRE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        HAPFUtilCalculo.Calcula("GAGE06", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    }
                    //VALOR DE TRANSMISION MENOR QUE VALOR DE ADQUISICIÓN, CALCULAMOS LA PÉRDIDA PATRIMONIAL CORRESPONDIENTE
                    if (Convert.ToDecimal(vReg0GP["VALTRA"]) < Convert.ToDecimal(vReg0GP["VALADA"]))
                    {
                        // Loss path, in two variants. When GABIEE × CIEN is 1 and GABIEI × CIEN is
                        // 2, the loss recognised is the entered BESRET, governed by the PEBIEI
                        // choice. Otherwise the whole VALADA − VALTRA is the loss, unless GABIEI ×
                        // CIEN is 1, which sets it to zero.
                        if ((Convert.ToDecimal(vReg0GP["GABIEE"]) * pParametrosGenerales.Constantes["CIEN"]) == 1 && (Convert.ToDecimal(vReg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"]) == 2)
                        {
                            // If PEBIEI is 0, BESRET is zeroed, and warning 8697 is recorded
                            // without stopping, but only when pMostrarMensaje is true. If PEBIEI
                            // is 1, BESRET becomes the loss. Any other value leaves PEBIGE and
                            // PEBIGI at the zero set at the start of the path.
                            if (Convert.ToInt16(vReg0GP["PEBIEI"]) == 0)
                            {
                                if (pMostrarMensaje)
                                {
                                    pError.Codigo = 8697;
                                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                                }
                                HAPFUtilCalculo.Calcula("BESRET", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                            }
                            else if (Convert.ToInt16(vReg0GP["PEBIEI"]) == 1)
                            {
                                // BESRET may not exceed the actual loss. For example, VALADA 21000
                                // and VALTRA 18000 leave a loss of 3000: a BESRET of 3500 gets
                                // 8703 and stops, while 2500 passes.
                                if (Convert.ToDecimal(vReg0GP["BESRET"]) > Convert.ToDecimal(vReg0GP["VALADA"]) - Convert.ToDecimal(vReg0GP["VALTRA"]))
                                {
                                    pError.Codigo = 8703;
                                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                                    return vResultado;
                                }

                                // PEBIGE takes the entered amount, and PEBIGI is its share, PEBIGE
                                // × PORCEN / CIEN. PEBIGI reads PEBIGE back from the record, so
                                // these two lines must stay in this order.
                                HAPFUtilCalculo.Calcula("PEBIGE", Convert.ToDecimal(vReg0GP["BESRET"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                                HAPFUtilCalculo.Calcula("PEBIGI", Convert.ToDecimal(vReg0GP["PEBIGE"]) * Convert.ToDecimal(vReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                            }
                        }
                        else
                        {
                            // When the GABIEI flag equals 1, both loss fields are written as zero,
                            // so a loss from an earlier run cannot remain.
                            if ((Convert.ToDecimal(vReg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"]) == 1)
                            {
                                //Marcar que GAB esta marcado y reseterar a 0 el campo
                                HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                                HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                            }
                            else
                            {
                                // Full loss: VALADA − VALTRA goes into PEBIGE, then its PORCEN
                                // share goes into PEBIGI, read back in the same way.
                                HAPFUtilCalculo.Calcula("PEBIGE", Convert.ToDecimal(vReg0GP["VALADA"]) - Convert.ToDecimal(vReg0GP["VALTRA"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                                HAPFUtilCalculo.Calcula("PEBIGI", Convert.ToDecimal(vReg0GP["PEBIGE"]) * Convert.ToDecimal(vReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                            }
                        }
                    }

                    //---------------------------------------------------------------------------------------------
                    //                      GANANCIA MATERIAL O PLUSVALIA
                    //---------------------------------------------------------------------------------------------
                    if (Convert.ToDecimal(vReg0GP["VALTRA"]) >= Convert.ToDecimal(vReg0GP["VALADA"]))
                    {
                        // A VALTRA equal to VALADA also enters this branch. With COEFRE and GAGE06
                        // already zero, the gain then comes out as 0. PEBIEI is cleared because
                        // the loss choice does not apply to a gain.
                        HAPFUtilCalculo.Calcula("PEBIEI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);

                        // GANELE keeps the post-2006 part of the gain in full and only the (CIEN −
                        // COEFRE) / CIEN fraction of GAGE06. For example, a gain of 1000 with
                        // GAGE06 500 and COEFRE equal to CIEN gives 1000 − 500 + 500 × 0 = 500.
                        // With COEFRE 0, the whole 1000 remains.
                        HAPFUtilCalculo.Calcula("GANELE", Convert.ToDecimal(vReg0GP["VALTRA"]) - Convert.ToDecimal(vReg0GP["VALADA"]) - Convert.ToDecimal(vReg0GP["GAGE06"]) + Convert.ToDecimal(vReg0GP["GAGE06"]) * (pParametrosGenerales.Constantes["CIEN"] - Convert.ToDecimal(vReg0GP["COEFRE"])) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                        // GANIMP is the PORCEN share of GANELE. CalculaF1100 later splits it into
                        // exempt and taxable parts.
                        HAPFUtilCalculo.Calcula("GANIMP", Convert.ToDecimal(vReg0GP["GANELE"]) * Convert.ToDecimal(vReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    }

                    //INICIO_TBL_GABIGI_GABIDE-----------------------------------------------------------------------------
                    valFecAdq = false;
                    // Both flags start false on every call. Only the tests below can set them.
                    valRegJub = false;

                    // The holding-period test runs when FECTRA is on or after FECNAC plus 65
                    // years, or when GRADEP is "2" or "3". The non-short-circuit | evaluates both
                    // sides, so FECNAC is parsed even when GRADEP alone would qualify, and an
                    // unreadable FECNAC throws either way.
                    if (Convert.ToDateTime(vReg0GP["FECTRA"]).CompareTo(Convert.ToDateTime(vReg0FA["FECNAC"]).AddYears(65)) >= 0 | (Convert.ToString(vReg0FA["GRADEP"]) == "2" || Convert.ToString(vReg0FA["GRADEP"]) == "3"))
                    {
                        // ValidarTresAnyos returns true when less than three years separate the
                        // dates, so == false means at least three years passed. A VENTA3 other
                        // than "0" also qualifies. Even then, a flag is set only when GABIEI ×
                        // CIEN is 2: valFecAdq for the age case, or valRegJub when GRADEP is "2"
                        // or "3".
                        if (ValidarTresAnyos(Convert.ToDateTime(vReg0GP["FECADQ"]).ToString(), Convert.ToDateTime(vReg0GP["FECTRA"]).ToString()) == false || Convert.ToString(vReg0GP["VENTA3"]) != "0")
                        {
                            if (Convert.ToDecimal(vReg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"] == 2)
                            {
                                if (Convert.ToString(vReg0FA["GRADEP"]) != "2" && Convert.ToString(vReg0FA["GRADEP"]) != "3")
                                    valFecAdq = true;
                                else
                                    valRegJub = true;
                            }
                        }
                    }

                    // GABIDE × CIEN equal to 1 sets valRegJub on its own, whatever the age and
                    // period tests gave.
                    if (Convert.ToDecimal(vReg0GP["GABIDE"]) * pParametrosGenerales.Constantes["CIEN"] == 1)
                    { valRegJub = true; }

                    // If there is no gain, VENTA3 is "0", valRegJub is set, or GABIEI × CIEN is 1,
                    // all reinvestment inputs and results are zeroed before CalculaF1100 runs.
                    // That call then recomputes IMAXI from VALTRA and PORCEN and finds IREINV and
                    // IRE2A at 0. It ends with TOTREI 0 and with GANEXE 0, provided IMAXI is not
                    // 0.
                    if (Convert.ToDecimal(vReg0GP["GANELE"]) == 0 || Convert.ToString(vReg0GP["VENTA3"]) == "0" || valRegJub || Convert.ToDecimal(vReg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"] == 1)
                    {
                        HAPFUtilCalculo.Calcula("IPRCAN", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        HAPFUtilCalculo.Calcula("IMAXI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        HAPFUtilCalculo.Calcula("IREINV", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        HAPFUtilCalculo.Calcula("IRE2A", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        HAPFUtilCalculo.Calcula("TOTREI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        HAPFUtilCalculo.Calcula("GANEXE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    }

                    //F1100
                    if (!CalculaF1100(pParametrosGenerales, vReg0GP, ref pError, ref pAvisos)) { return vResultado; }

                    // Runs after CalculaF1100, so GANEXE is current; a false result from that call
                    // has already returned false. GABIGI becomes the taxable remainder GANIMP −
                    // GANEXE, but only for a positive GANELE; otherwise it keeps the zero set at
                    // the start of the path.
                    if (Convert.ToDecimal(vReg0GP["GANELE"]) > 0) HAPFUtilCalculo.Calcula("GABIGI", Convert.ToDecimal(vReg0GP["GANIMP"]) - Convert.ToDecimal(vReg0GP["GANEXE"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);

                    // valRegJub sets GABIGI to zero outright. valFecAdq lowers it by
                    // TOPE_GANEXE_MAYOR65 with a floor of zero. With that limit written as T, a
                    // GABIGI of T + 800 becomes 800, and any GABIGI up to T becomes 0.
                    if (valRegJub)
                    {
                        HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    }
                    else
                    {
                        // The comparison is strict, so a GABIGI exactly equal to the limit falls
                        // to the else branch and becomes 0.
                        if (valFecAdq)
                        {
                            if (Convert.ToDecimal(vReg0GP["GABIGI"]) > Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_GANEXE_MAYOR65"]))
                            {
                                HAPFUtilCalculo.Calcula("GABIGI", Convert.ToDecimal(vReg0GP["GABIGI"]) - Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_GANEXE_MAYOR65"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                            }
                            else
                            {
                                HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                            }
                        }
                    }
                    //FIN_TBL_GABIGI_GABIDE--------------------------------------------------------------------------------
                }
                else if (pEstado.tipo == 2)
                {
                    // tipo 2 uses the same validations, coefficient and pre-1995 correction as
                    // tipo 1. It has no TIPELE "3" date checks and no reinvestment step, and it
                    // writes a gain to GABIDE and GABIGI instead of GANELE and GANIMP. The four
                    // result fields are cleared first for the same reason as in tipo 1.
                    HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("GABIDE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);

                    //VALIDACION F1000, F6000, F9000 Y F11000  --- RENTAS EXENTAS
                    //PORCENTAJE COMPENSACIÓN < 100
                    if (Convert.ToDecimal(vReg0GP["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                    {
                        // Same three validations as tipo 1, with the same codes 8003, 8002 and
                        // 8001. They run after the result fields have been cleared, so a rejected
                        // record is left with zero results.
                        pError.Codigo = 8003;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }
                    //FECHA TRANSMISIÓN POSTERIOR A FECHA ADQUISICIÓN
                    vFechaTransmision = Convert.ToDateTime(vReg0GP["FECTRA"]);
                    if (vFechaTransmision.CompareTo(Convert.ToDateTime(vReg0GP["FECADQ"])) < 0)
                    {
                        pError.Codigo = 8002;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }

                    //AÑO FECHA TRANSMISIÓN IGUAL AL ACTUAL
                    vFechaTransmision = Convert.ToDateTime(vReg0GP["FECTRA"]);
                    if (Convert.ToInt16(vFechaTransmision.Year) != HAPFDeclaraciones.AnnyoActual)
                    {
                        pError.Codigo = 8001;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }

                    //Valor de Adquisición*Coeficiente de corrección
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    // Same year-to-constant table as tipo 1. A FECADQ of 1994-12-31 again ends
                    // with COEFIC_1995, because the second test overwrites the first.
                    if (vFechaAdquisicion.Year <= 1994) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1994"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaTransmision = new DateTime(1994, 12, 31);
                    if (Convert.ToDateTime(vReg0GP["FECADQ"]).Year == 1995 || Convert.ToDateTime(vReg0GP["FECADQ"]).ToString(HAPFDeclaraciones.FormatoFecha) == vFechaTransmision.ToString(HAPFDeclaraciones.FormatoFecha)) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1995"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 1996) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1996"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 1997) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1997"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 1998) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1998"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 1999) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1999"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2000) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2000"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2001) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2001"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2002) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2002"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2003) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2003"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2004) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2004"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2005) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2005"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2006) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2006"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2007) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2007"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2008) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2008"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2009) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2009"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2010) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2010"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2011) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2011"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2012) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2012"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2013) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2013"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2014) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2014"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2015) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2015"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2016) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2016"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2017) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2017"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                    // VALADA = VALADQ × COEFIC. It is read back as the reference for every gain
                    // and loss test in this path.
                    HAPFUtilCalculo.Calcula("VALADA", Convert.ToDecimal(vReg0GP["VALADQ"]) * Convert.ToDecimal(vReg0GP["COEFIC"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);


                    //Correccion por depreciación monetaria 
                    vCoeficienteRevalorizacion = 00000;
                    vAnnosCorrec = 00;
                    vCorreccionObjeto = (decimal)0.00;
                    //FECHA ADQUISICION ANTERIOR A 1995 Y PLUSVALIA
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    // Same correction as tipo 1: day count to 1996-12-31 rounded up, rate
                    // COEFRE_ANO_NORMAL, and the cap to CIEN above 10 rounded-up years.
                    if (vFechaAdquisicion.Year < 1995 && Convert.ToDecimal(vReg0GP["VALTRA"]) > Convert.ToDecimal(vReg0GP["VALADA"]))
                    {
                        vFechaTransmision = Convert.ToDateTime("1996-12-31");
                        vCoeficienteRevalorizacion = Convert.ToDecimal(vFechaTransmision.Subtract(vFechaAdquisicionCorregida).Days) / Convert.ToDecimal(365);
                        //el coeficiente de revalorización hay que redondearlo por encima , por ej, 2,28 = 3 ó 2,55 = 3 etc.  inicio  28/04/2009
                        if (Convert.ToInt16(vCoeficienteRevalorizacion) != vCoeficienteRevalorizacion)
                            vCoeficienteRevalorizacion = Convert.ToInt16(Math.Truncate(vCoeficienteRevalorizacion)) + 1;
                        //el coeficiente de revalorización hay que redondearlo por encima , por ej, 2,28 = 3 ó 2,55 = 3 etc.  fin 
                        vAnnosCorrec = Convert.ToInt16(vCoeficienteRevalorizacion - pParametrosGenerales.Constantes["DOS"]);
                        vCorreccionObjeto = pParametrosGenerales.Constantes["COEFRE_ANO_NORMAL"];
                        HAPFUtilCalculo.Calcula("COEFRE", vCorreccionObjeto * vAnnosCorrec, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        if (vCoeficienteRevalorizacion > 10) HAPFUtilCalculo.Calcula("COEFRE", pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                        // Same date-proportional GAGE06 as tipo 1, taken from VALTRA − VALADA.
                        HAPFUtilCalculo.Calcula("GAGE06", (Convert.ToDecimal(vReg0GP["VALTRA"]) - Convert.ToDecimal(vReg0GP["VALADA"])) * ((Convert.ToDecimal(Convert.ToDateTime("2006-12-31").Subtract(Convert.ToDateTime(vReg0GP["FECADQ"])).Days) + 1) / (Convert.ToDecimal(Convert.ToDateTime(vReg0GP["FECTRA"]).Subtract(Convert.ToDateTime(vReg0GP["FECADQ"])).Days) + 1)), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    }
                    //SI VALTRA <= VALADA LOS CAMPOS COEFICIENTE DE CORRECCION, CORRECCION DEL OBJETO Y PLUSVALIA SE DEJARAN A CERO.
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    // Same zeroing as tipo 1 for elements acquired after 1994 or without a gain.
                    if (vFechaAdquisicion.Year > 1994 || Convert.ToDecimal(vReg0GP["VALTRA"]) <= Convert.ToDecimal(vReg0GP["VALADA"]))
                    {
                        HAPFUtilCalculo.Calcula("COEFRE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        HAPFUtilCalculo.Calcula("GAGE06", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    }
                    //VALOR DE TRANSMISION MENOR QUE VALOR DE ADQUISICIÓN, CALCULAMOS LA PÉRDIDA PATRIMONIAL CORRESPONDIENTE
                    if (Convert.ToDecimal(vReg0GP["VALTRA"]) < Convert.ToDecimal(vReg0GP["VALADA"]))
                    {
                        // Same two loss variants as tipo 1, including the conditional 8697 warning
                        // and the 8703 limit on BESRET.
                        if ((Convert.ToDecimal(vReg0GP["GABIEE"]) * pParametrosGenerales.Constantes["CIEN"]) == 1 && (Convert.ToDecimal(vReg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"]) == 2)
                        {
                            if (Convert.ToInt16(vReg0GP["PEBIEI"]) == 0)
                            {
                                if (pMostrarMensaje)
                                {
                                    pError.Codigo = 8697;
                                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                                }
                                HAPFUtilCalculo.Calcula("BESRET", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                            }
                            else if (Convert.ToInt16(vReg0GP["PEBIEI"]) == 1)
                            {
                                if (Convert.ToDecimal(vReg0GP["BESRET"]) > Convert.ToDecimal(vReg0GP["VALADA"]) - Convert.ToDecimal(vReg0GP["VALTRA"]))
                                {
                                    pError.Codigo = 8703;
                                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                                    return vResultado;
                                }

                                HAPFUtilCalculo.Calcula("PEBIGE", Convert.ToDecimal(vReg0GP["BESRET"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                                HAPFUtilCalculo.Calcula("PEBIGI", Convert.ToDecimal(vReg0GP["PEBIGE"]) * Convert.ToDecimal(vReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                            }
                        }
                        else
                        {
                            if ((Convert.ToDecimal(vReg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"]) == 1)
                            {
                                HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                                HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                            }
                            else
                            {
                                HAPFUtilCalculo.Calcula("PEBIGE", Convert.ToDecimal(vReg0GP["VALADA"]) - Convert.ToDecimal(vReg0GP["VALTRA"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                                HAPFUtilCalculo.Calcula("PEBIGI", Convert.ToDecimal(vReg0GP["PEBIGE"]) * Convert.ToDecimal(vReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                            }
                        }
                    }

                    //VALOR DE TRANSMISION MAYOR QUE VALOR DE ADQUISICIÓN, CALCULAMOS LA GANANCIA PATRIMONIAL CORRESPONDIENTE
                    if (Convert.ToDecimal(vReg0GP["VALTRA"]) > Convert.ToDecimal(vReg0GP["VALADA"]))
                    {
                        // Strictly greater here. A VALTRA equal to VALADA leaves GABIDE and GABIGI
                        // at the zero set at the start of this path and, unlike tipo 1, does not
                        // clear PEBIEI.
                        HAPFUtilCalculo.Calcula("PEBIEI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        // GABIDE gets the corrected gain by the same formula as GANELE in tipo 1,
                        // and GABIGI its PORCEN share, read back from GABIDE on the next line.
                        HAPFUtilCalculo.Calcula("GABIDE", Convert.ToDecimal(vReg0GP["VALTRA"]) - Convert.ToDecimal(vReg0GP["VALADA"]) - Convert.ToDecimal(vReg0GP["GAGE06"]) + Convert.ToDecimal(vReg0GP["GAGE06"]) * (pParametrosGenerales.Constantes["CIEN"] - Convert.ToDecimal(vReg0GP["COEFRE"])) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        HAPFUtilCalculo.Calcula("GABIGI", Convert.ToDecimal(vReg0GP["GABIDE"]) * Convert.ToDecimal(vReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    }
                }
                else if (pEstado.tipo == 5)
                {
                    //VALIDAR Y CALCULAR LOS RESULTADOS PARCIALES DE CADA ELEMENTO PATRIMONIAL
                    HAPFUtilCalculo.Calcula("COEFRE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    // tipo 5 also clears COEFIC and VALADA, not just the results. A year outside
                    // 1994–2017 therefore leaves COEFIC and VALADA at 0 rather than an older
                    // figure, and with VALADA 0 any positive VALTRA is all gain.
                    HAPFUtilCalculo.Calcula("COEFIC", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("GABIDE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("VALADA", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);

                    //VALIDACION F1000, F6000, F9000 Y F11000  --- RENTAS EXENTAS

                    //PORCENTAJE COMPENSACIÓN < 100
                    if (Convert.ToDecimal(vReg0GP["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                    {
                        // Same validations and codes as the other paths, run after the clearing
                        // above.
                        pError.Codigo = 8003;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }

                    //FECHA TRANSMISIÓN POSTERIOR A FECHA ADQUISICIÓN
                    vFechaTransmision = Convert.ToDateTime(vReg0GP["FECTRA"]);
                    if (vFechaTransmision.CompareTo(Convert.ToDateTime(vReg0GP["FECADQ"])) < 0)
                    {
                        pError.Codigo = 8002;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }

                    //AÑO FECHA TRANSMISIÓN IGUAL AL ACTUAL
                    vFechaTransmision = Convert.ToDateTime(vReg0GP["FECTRA"]);
                    if (Convert.ToInt16(vFechaTransmision.Year) != HAPFDeclaraciones.AnnyoActual)
                    {
                        pError.Codigo = 8001;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }

                    //Valor de Adquisición*Coeficiente de corrección
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    // Same year-to-constant table as the other paths, starting from the COEFIC of
                    // 0 set above.
                    if (vFechaAdquisicion.Year <= 1994) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1994"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaTransmision = new DateTime(1994, 12, 31);
                    if (Convert.ToDateTime(vReg0GP["FECADQ"]).Year == 1995 || Convert.ToDateTime(vReg0GP["FECADQ"]).ToString(HAPFDeclaraciones.FormatoFecha) == vFechaTransmision.ToString(HAPFDeclaraciones.FormatoFecha)) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1995"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 1996) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1996"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 1997) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1997"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 1998) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1998"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 1999) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1999"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2000) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2000"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2001) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2001"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2002) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2002"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2003) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2003"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2004) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2004"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2005) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2005"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2006) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2006"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2007) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2007"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2008) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2008"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2009) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2009"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2010) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2010"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2011) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2011"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2012) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2012"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2013) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2013"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2014) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2014"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2015) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2015"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2016) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2016"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    if (vFechaAdquisicion.Year == 2017) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2017"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                    // VALADA is recomputed from the fresh COEFIC; it stays 0 if no year test
                    // matched.
                    HAPFUtilCalculo.Calcula("VALADA", Convert.ToDecimal(vReg0GP["VALADQ"]) * Convert.ToDecimal(vReg0GP["COEFIC"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);

                    //------------------------------------------------------------------------------
                    //Correccion por depreciación monetaria     COEFRE
                    //------------------------------------------------------------------------------
                    vCoeficienteRevalorizacion = 00000;
                    vAnnosCorrec = 00;
                    vCorreccionObjeto = (decimal)0.00;
                    //FECHA ADQUISICION ANTERIOR A 1995 Y PLUSVALIA
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    // Same correction with two differences from tipo 1 and 2: the per-year rate is
                    // COEFRE_ANO_NOBOLSA, and the percentage becomes CIEN above 8 rounded-up years
                    // instead of 10.
                    if (vFechaAdquisicion.Year < 1995 && Convert.ToDecimal(vReg0GP["VALTRA"]) > Convert.ToDecimal(vReg0GP["VALADA"]))
                    {
                        vFechaTransmision = Convert.ToDateTime("1996-12-31");
                        vCoeficienteRevalorizacion = Convert.ToDecimal(vFechaTransmision.Subtract(vFechaAdquisicionCorregida).Days) / Convert.ToDecimal(365);

                        //el coeficiente de revalorización hay que redondearlo por encima , por ej, 2,28 = 3 ó 2,55 = 3 etc.  inicio  28/04/2009
                        if (Convert.ToInt16(vCoeficienteRevalorizacion) != vCoeficienteRevalorizacion)
                            vCoeficienteRevalorizacion = Convert.ToInt16(Math.Truncate(vCoeficienteRevalorizacion)) + 1;
                        //el coeficiente de revalorización hay que redondearlo por encima , por ej, 2,28 = 3 ó 2,55 = 3 etc.  fin 

                        vAnnosCorrec = Convert.ToInt16(vCoeficienteRevalorizacion - pParametrosGenerales.Constantes["DOS"]);
                        vCorreccionObjeto = pParametrosGenerales.Constantes["COEFRE_ANO_NOBOLSA"];
                        HAPFUtilCalculo.Calcula("COEFRE", vCorreccionObjeto * vAnnosCorrec, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        // For example, a rounded-up count of 9 takes CIEN here but would keep the
                        // product in tipo 1, while a count of 8 keeps (8 − DOS) ×
                        // COEFRE_ANO_NOBOLSA.
                        if (vCoeficienteRevalorizacion > 8) HAPFUtilCalculo.Calcula("COEFRE", pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                        // Same date-proportional GAGE06 as the other paths.
                        HAPFUtilCalculo.Calcula("GAGE06", (Convert.ToDecimal(vReg0GP["VALTRA"]) - Convert.ToDecimal(vReg0GP["VALADA"])) * ((Convert.ToDecimal(Convert.ToDateTime("2006-12-31").Subtract(Convert.ToDateTime(vReg0GP["FECADQ"])).Days) + 1) / (Convert.ToDecimal(Convert.ToDateTime(vReg0GP["FECTRA"]).Subtract(Convert.ToDateTime(vReg0GP["FECADQ"])).Days) + 1)), pParametrosGenerales, vNomTabla0GP, vReg0GP);

                    }
                    //SI VALTRA <= VALADA LOS CAMPOS COEFICIENTE DE CORRECCION, CORRECCION DEL OBJETO Y PLUSVALIA SE DEJARAN A CERO.
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GP["FECADQ"]);
                    // Written as >= 1995 here and as > 1994 in the other paths. For whole years
                    // the two tests are the same.
                    if (vFechaAdquisicion.Year >= 1995 || Convert.ToDecimal(vReg0GP["VALTRA"]) <= Convert.ToDecimal(vReg0GP["VALADA"]))
                    {
                        HAPFUtilCalculo.Calcula("COEFRE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        HAPFUtilCalculo.Calcula("GAGE06", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    }
                    //FIN Correccion por depreciación monetaria     COEFRE

                    //VALOR DE TRANSMISION MENOR QUE VALOR DE ADQUISICIÓN, CALCULAMOS LA PÉRDIDA PATRIMONIAL CORRESPONDIENTE
                    if (Convert.ToDecimal(vReg0GP["VALTRA"]) < Convert.ToDecimal(vReg0GP["VALADA"]))
                    {
                        // tipo 5 has no BESRET variant. The loss is either set to zero by the
                        // GABIEI flag or taken in full.
                        if ((Convert.ToDecimal(vReg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"]) == 1)
                        {
                            //Marcar que GAB esta marcado y reseterar a 0 el campo
                            HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                            HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("PEBIGE", Convert.ToDecimal(vReg0GP["VALADA"]) - Convert.ToDecimal(vReg0GP["VALTRA"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                            HAPFUtilCalculo.Calcula("PEBIGI", Convert.ToDecimal(vReg0GP["PEBIGE"]) * Convert.ToDecimal(vReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        }
                    }

                    //VALOR DE TRANSMISION MAYOR QUE VALOR DE ADQUISICIÓN, CALCULAMOS LA GANANCIA PATRIMONIAL CORRESPONDIENTE
                    if (Convert.ToDecimal(vReg0GP["VALTRA"]) > Convert.ToDecimal(vReg0GP["VALADA"]))
                    {
                        // A gain counts only when VALTRA strictly exceeds VALADA. GABIDE and
                        // GABIGI follow the same formulas as tipo 2, and PEBIEI is left as it was.
                        HAPFUtilCalculo.Calcula("GABIDE", Convert.ToDecimal(vReg0GP["VALTRA"]) - Convert.ToDecimal(vReg0GP["VALADA"]) - Convert.ToDecimal(vReg0GP["GAGE06"]) + Convert.ToDecimal(vReg0GP["GAGE06"]) * (pParametrosGenerales.Constantes["CIEN"] - Convert.ToDecimal(vReg0GP["COEFRE"])) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        HAPFUtilCalculo.Calcula("GABIGI", Convert.ToDecimal(vReg0GP["GABIDE"]) * Convert.ToDecimal(vReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    }
                }

                // Reached by every tipo that did not return early, including values other than 1,
                // 2 and 5.
                vResultado = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                // Validation faults are flattened into one "[key] message" string per detail. The
                // finally block turns any non-empty text into a new
                // FaultException<ExceptionFault>.
                foreach (ValidationDetail vDetalle in e.Detail.Details)
                    vMsgErrorAmpliado = vMsgErrorAmpliado + "[" + vDetalle.Key + "] " + vDetalle.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                // A fault from a helper is rewrapped with its code and text in brackets, so its
                // code survives inside the message of the new fault, which is built with 0 as its
                // second argument.
                vMsgErrorAmpliado = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                // Any other exception, such as a failed Convert on a missing or malformed field,
                // or a division by zero, keeps only its message.
                vMsgErrorAmpliado = e.Message;
            }
            finally
            {
                // Restores the snapshot before deciding whether to throw, so pEstado returns to
                // the caller's values on every exit.
                vEstado.CopiarEstado(pEstado);
                if (vMsgErrorAmpliado != "")
                {
                    // The message gets the method name and each argument as formatted by
                    // HAPFUtilTratamientoErrores.Error, separated by "@", so the fault carries the
                    // inputs that produced it.
                    vMsgErrorAmpliado = vMsgErrorAmpliado + Environment.NewLine + "WHAPF2017LogicaCalculoFGananciasPerdidas.CalculaF1000@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0GP) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pMostrarMensaje) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMsgErrorAmpliado, 0));
                }
            }
            return vResultado;
        }
        /// <summary>
        /// F1100 Pérdidas Ganancias Wide
        /// </summary>
        public override bool CalculaF1100(FensaFen.Negocio.Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref FensaFen.Negocio.AvisoError pError, ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            // Computes the reinvestment split of an element's gain and checks the reinvestment
            // amounts against the transmission share. There is no Estado to save. Writes go
            // straight into the caller's dictionary, so CalculaF1000 sees them after the call,
            // even when the result is false.
            string vMsgErrorAmpliado = "";
            bool vResultado = false;

            try
            {
                // Alias, not a copy: vReg0GP and pReg0GP are the same dictionary, so reads through
                // either name see every Calcula write.
                Dictionary<string, object> vReg0GP = pReg0GP;
                string vNomTabla0GP = "THAPF0GP";

                // PEBIEE is the PORCEN share of VALTRA, VALTRA × PORCEN / CIEN.
                HAPFUtilCalculo.Calcula("PEBIEE", Convert.ToDecimal(pReg0GP["VALTRA"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                // IPRCAN may not exceed the PORCEN share of VALADQ, the unadjusted acquisition
                // value. Above it the result is 8004, and IMAXI is not computed.
                if (Convert.ToDecimal(pReg0GP["IPRCAN"]) > Convert.ToDecimal(pReg0GP["VALADQ"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"])
                {
                    pError.Codigo = 8004;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }
                // IMAXI, the most that can be reinvested, is the PORCEN share of VALTRA less
                // IPRCAN. For example, a share of 5000 and IPRCAN 1000 give IMAXI 4000. IREINV may
                // then be up to 4000, and with IREINV 3000, IRE2A may be at most 1000.
                HAPFUtilCalculo.Calcula("IMAXI", Convert.ToDecimal(pReg0GP["VALTRA"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"] - Convert.ToDecimal(pReg0GP["IPRCAN"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                if (Convert.ToDecimal(pReg0GP["IREINV"]) > Convert.ToDecimal(pReg0GP["IMAXI"]))
                {
                    pError.Codigo = 8005;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }
                // IREINV and IRE2A together may not exceed IMAXI. 8005 catches IREINV alone; 8006
                // catches IRE2A exceeding what IREINV leaves.
                if (Convert.ToDecimal(pReg0GP["IRE2A"]) > Convert.ToDecimal(pReg0GP["IMAXI"]) - Convert.ToDecimal(pReg0GP["IREINV"]))
                {
                    pError.Codigo = 8006;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }
                // TOTREI is the total reinvested, and GANEXE is the same fraction of GANIMP.
                // Continuing the example, IREINV 3000 plus IRE2A 500 give TOTREI 3500 against
                // IMAXI 4000, which exempts 87.5% of GANIMP.
                HAPFUtilCalculo.Calcula("TOTREI", Convert.ToDecimal(pReg0GP["IREINV"]) + Convert.ToDecimal(pReg0GP["IRE2A"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                // An IMAXI of 0 makes this division throw. The exception is caught below and
                // leaves as a FaultException rather than a false result.
                HAPFUtilCalculo.Calcula("GANEXE", Convert.ToDecimal(pReg0GP["GANIMP"]) * Convert.ToDecimal(pReg0GP["TOTREI"]) / Convert.ToDecimal(pReg0GP["IMAXI"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);

                vResultado = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (ValidationDetail vDetalle in e.Detail.Details)
                    vMsgErrorAmpliado = vMsgErrorAmpliado + "[" + vDetalle.Key + "] " + vDetalle.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                vMsgErrorAmpliado = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                vMsgErrorAmpliado = e.Message;
            }
            finally
            {
                // No Estado is involved, so the finally block only rethrows; the dump covers the
                // record and the error objects.
                if (vMsgErrorAmpliado != "")
                {
                    vMsgErrorAmpliado = vMsgErrorAmpliado + Environment.NewLine + "WHAPF2017LogicaCalculoFGananciasPerdidas.CalculaF1100@@" + HAPFUtilTratamientoErrores.Error(pReg0GP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMsgErrorAmpliado, 0));
                }
            }
            return vResultado;
        }
        /// <summary>
        /// F3000 Pérdidas Ganancias Individual
        /// </summary>
        public override bool CalculaF3000(FensaFen.Negocio.Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0GD, FensaFen.Negocio.Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref FensaFen.Negocio.AvisoError pError, ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            // Calculates an element whose holding is split into THAPF0GD detail rows, each with
            // its own FECADQ, VALADQ and NUMTIT. It works in three passes. First it clears every
            // detail row's results. Then it validates the parent and gives each row its share of
            // VALTRA and its own gain or loss. Finally it nets the row totals into the parent's
            // GABIDE and GABIGI or PEBIGE and PEBIGI. pEstado points at the detail table during
            // the passes and is restored between them and in finally.
            string vMsgErrorAmpliado = "";
            bool vResultado = false;

            // Snapshot restored after each detail pass and in finally. The passes overwrite
            // nomTabla, tipo and numSec.
            FensaFen.Negocio.Estado vEstado = new FensaFen.Negocio.Estado();
            pEstado.CopiarEstado(vEstado);

            try
            {
                DateTime vFechaAdquisicion;
                Dictionary<string, object> vReg0GP = pReg0GP;
                string vNomTabla0GP = "THAPF0GP";
                // Filter on NUMELE equal to the element number at entry. It restricts the NUMTIT,
                // GANBIG and PERBIG sums to this element's rows.
                Collection<FensaFen.Negocio.Condicion> vCondiciones = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vCondicion = new FensaFen.Negocio.Condicion();
                vCondicion.Campo = "NUMELE";
                vCondicion.Relacion = 1;
                vCondicion.Valor = Convert.ToString(pEstado.numEle);
                vCondiciones.Add(vCondicion);

                decimal vDiferencia;
                Int16 vNumeroRegistros;
                // vAmortizacion holds the transmission value per unit, VALTRA / GANELE.
                // vDisminucion06 and vSumaTen hold the summed row gains and losses.
                // vAuxiliarDecimal keeps the last chosen correction rate across rows.
                decimal vAuxiliarDecimal = 0, vAmortizacion = 0, vDisminucion06 = 0, vSumaTen = 0;

                // Parent results are cleared first, so an early return leaves them at zero.
                HAPFUtilCalculo.Calcula("GANIMP", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                HAPFUtilCalculo.Calcula("GABIDE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);

                // The parent's TIPELE is written as 1 through Calcula before any detail row is
                // processed. The correction step in the second pass chooses its rate and cap from
                // the parent's TIPELE.
                HAPFUtilCalculo.Calcula("TIPELE", Convert.ToDecimal("1"), pParametrosGenerales, vNomTabla0GP, vReg0GP);

                // Counts the detail rows with nomTabla set to THAPF0GD and tipo 0. That same count
                // bounds both loops, with numSec running from 1 up to it.
                pEstado.nomTabla = "THAPF0GD";
                pEstado.tipo = 0;
                vNumeroRegistros = Convert.ToInt16(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0GD, pEstado, ref pTablaActual));

                for (Int16 vArNoInm = 1; vArNoInm <= vNumeroRegistros; vArNoInm++)
                {
                    // Each row's derived fields are zeroed before anything is validated. A row
                    // that later meets neither the gain test nor the loss test then contributes 0
                    // to the GANBIG and PERBIG sums instead of an old value.
                    pEstado.numSec = vArNoInm;
                    Dictionary<string, object> vReg0GD = new Dictionary<string, object>();
                    vReg0GD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0GD, pEstado, ref pTablaActual);

                    // vReg0GP and vNomTabla0GP are switched to the detail row so that Calcula
                    // writes into THAPF0GD. After the loop they are switched back to the parent.
                    vReg0GP = vReg0GD;
                    vNomTabla0GP = "THAPF0GD";
                    HAPFUtilCalculo.Calcula("VALTRA", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("COEFIC", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("VALADA", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    // Correccion por depreciación monetaria  COEFRE
                    HAPFUtilCalculo.Calcula("GAGE06", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("COEFRE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    //
                    HAPFUtilCalculo.Calcula("GANBIG", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("PERBIG", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                }

                // Restores the caller's selection, then points the writes back at the parent
                // record.
                vEstado.CopiarEstado(pEstado);
                vReg0GP = pReg0GP;
                vNomTabla0GP = "THAPF0GP";

                // Parent validations run after the first pass, so rejected records still have
                // cleared detail rows.
                if (Convert.ToDecimal(pReg0GP["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                {
                    pError.Codigo = 8003;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }

                // The transmission year must equal AnnyoActual; otherwise the result is 8001.
                if (Convert.ToInt16(Convert.ToDateTime(pReg0GP["FECTRA"]).Year) != HAPFDeclaraciones.AnnyoActual)
                {
                    pError.Codigo = 8001;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }
                
                // The parent's GANELE is the divisor here: VALTRA / GANELE is the value per unit,
                // which each row multiplies by its NUMTIT. For example, VALTRA 12000 and GANELE
                // 400 give 30 per unit, so a row of 150 units receives VALTRA 4500. A GANELE of 0
                // makes this division throw, and the call ends as a FaultException.
                vAmortizacion = Convert.ToDecimal(pReg0GP["VALTRA"]) / Convert.ToDecimal(pReg0GP["GANELE"]);
                HAPFUtilCalculo.Calcula("GANIMP", vAmortizacion, pParametrosGenerales, vNomTabla0GP, vReg0GP); //En GANIMP SE GUARDA UN VALOR AUXILIAR PARA EL CALCULO

                string vVenta = Convert.ToString(pReg0GP["VENTA3"]);
                Collection<FensaFen.Negocio.Condicion> vConDiciones03 = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vCondicion03 = new FensaFen.Negocio.Condicion();
                vCondicion03.Campo = "VENTA3";
                vCondicion03.Relacion = 1;
                vCondicion03.Valor = Convert.ToString("S");
                vConDiciones03.Add(vCondicion03);
                // VENTA3 "S": the VALTRA and PORCEN sum over THAPF0GP rows whose VENTA3 is "S",
                // divided by CIEN, must stay below TOPE_REGIMEN_OPCIONAL; reaching it gives 8738.
                // With any other VENTA3 value, at least one detail row is required, otherwise
                // 8739.
                if (vVenta == "S")
                {
                    if ((HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vConDiciones03, pTabla0GP, pEstado, "VALTRA", "PORCEN", ref pTablaActual)) / pParametrosGenerales.Constantes["CIEN"] >= Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_REGIMEN_OPCIONAL"]))
                    {
                        pError.Codigo = 8738;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }
                }
                else
                {
                    pEstado.tipo = 0;
                    // Counts again with tipo 0, so the result reflects the current state rather
                    // than the count taken in the first pass.
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0GD, pEstado, ref pTablaActual) == 0)
                    {
                        pError.Codigo = 8739;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }
                }
                
                pEstado.tipo = 0;
                // When detail rows exist, this element's row units must add up to GANELE. A GANELE
                // above the sum gets 8007 here, so the 8010 check that follows can only fire for a
                // GANELE below the sum. For example, rows of 150 and 250 units against GANELE 400
                // pass both checks.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0GD, pEstado, ref pTablaActual) > 0)
                {
                    if (Convert.ToDecimal(pReg0GP["GANELE"]) > HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondiciones, pTabla0GD, pEstado, "NUMTIT", ref pTablaActual))
                    {
                        pError.Codigo = 8007;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }
                }
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0GD, pEstado, ref pTablaActual) > 0)
                {
                    // Exact equality is required, so decimal unit counts must match GANELE to the
                    // last digit.
                    if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondiciones, pTabla0GD, pEstado, "NUMTIT", ref pTablaActual) != Convert.ToDecimal(pReg0GP["GANELE"]))
                    {
                        pError.Codigo = 8010;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }
                }

                // The second pass revisits the same numSec range as the first and fills in each
                // row's values.
                for (Int16 vArNoInm = 1; vArNoInm <= vNumeroRegistros; vArNoInm++)
                {
                    pEstado.tipo = 0;
                    pEstado.numSec = vArNoInm;
                    Dictionary<string, object> vReg0GD = new Dictionary<string, object>();
                    vReg0GD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0GD, pEstado, ref pTablaActual);

                    vReg0GP = vReg0GD;
                    vNomTabla0GP = "THAPF0GD";
                    // Same day shift as in CalculaF1000, applied to each row's own acquisition
                    // date and used only for the correction's day count.
                    vFechaAdquisicion = Convert.ToDateTime(vReg0GD["FECADQ"]);
                    if (vFechaAdquisicion.Year >= 1992)
                        vFechaAdquisicion = vFechaAdquisicion.AddDays(1);
                    else if (vFechaAdquisicion.Year >= 1988)
                        vFechaAdquisicion = vFechaAdquisicion.AddDays(2);
                    else if (vFechaAdquisicion.Year >= 1984)
                        vFechaAdquisicion = vFechaAdquisicion.AddDays(3);

                    // No row's FECADQ may be later than the parent's FECTRA. The first row that is
                    // gets 8002 and stops the loop, leaving the remaining rows with the zeros from
                    // the first pass.
                    if (Convert.ToDateTime(pReg0GP["FECTRA"]).CompareTo(Convert.ToDateTime(vReg0GD["FECADQ"])) < 0)
                    {
                        pError.Codigo = 8002;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }

                    // A row's VALTRA is the per-unit value times its NUMTIT. Because the units
                    // were checked to add up to GANELE, the row VALTRA values add up to the
                    // parent's VALTRA.
                    HAPFUtilCalculo.Calcula("VALTRA", vAmortizacion * Convert.ToDecimal(vReg0GD["NUMTIT"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    // Same year-to-constant table as CalculaF1000, keyed on the row's own
                    // acquisition year.
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year <= 1994) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1994"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    DateTime vFechaLimite = new DateTime(1994, 12, 31);
                    // As before, a row dated 1994-12-31 ends with COEFIC_1995, because this test
                    // runs after the one for 1994 and earlier.
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 1995 || Convert.ToDateTime(vReg0GD["FECADQ"]).ToString(HAPFDeclaraciones.FormatoFecha) == vFechaLimite.ToString(HAPFDeclaraciones.FormatoFecha)) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1995"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 1996) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1996"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 1997) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1997"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 1998) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1998"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 1999) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_1999"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2000) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2000"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2001) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2001"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2002) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2002"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2003) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2003"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2004) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2004"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2005) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2005"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2006) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2006"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2007) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2007"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2008) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2008"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2009) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2009"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2010) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2010"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2011) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2011"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2012) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2012"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2013) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2013"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2014) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2014"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2015) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2015"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2016) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2016"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year == 2017) HAPFUtilCalculo.Calcula("COEFIC", pParametrosGenerales.Constantes["COEFIC_2017"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                    // A row's VALADA uses its own VALADQ and COEFIC, not the parent's.
                    HAPFUtilCalculo.Calcula("VALADA", Convert.ToDecimal(vReg0GD["VALADQ"]) * Convert.ToDecimal(vReg0GD["COEFIC"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    //------------------------------------------------------------------------------
                    //Correccion por depreciación monetaria
                    //CREADA EL 05/01/2010 SEGUN DOCUMENTACION RECIBIDA DE TRIBUTOS. CAMBIOS RESPECTO ANTIGUO CALCULO.       
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year < 1995 && Convert.ToDecimal(vReg0GD["VALTRA"]) > Convert.ToDecimal(vReg0GD["VALADA"]))
                    {
                        // For a row acquired before 1995 that shows a gain, the correction counts
                        // days from the shifted row date to 1996-12-31 over 365 and rounds up as
                        // in CalculaF1000. For example, 2389 days gives 6.545, which becomes 7.
                        vDiferencia = Convert.ToDecimal(Convert.ToDateTime("1996-12-31").Subtract(vFechaAdquisicion).Days) / 365;
                        //el coeficiente de revalorización hay que redondearlo por encima , por ej, 2,28 = 3 ó 2,55 = 3 etc.  inicio  28/04/2009
                        if (Convert.ToInt16(vDiferencia) != vDiferencia)
                            vDiferencia = Convert.ToInt16(Math.Truncate(vDiferencia)) + 1;
                        //el coeficiente de revalorización hay que redondearlo por encima , por ej, 2,28 = 3 ó 2,55 = 3 etc.  fin 
                        Int16 vAlPartAnoCorrec = Convert.ToInt16(vDiferencia - pParametrosGenerales.Constantes["DOS"]);
                        // The per-year rate depends on the parent's TIPELE: "1" takes
                        // COEFRE_ANO_BOLSA and "2" takes COEFRE_ANO_NOBOLSA. For any other value,
                        // vAuxiliarDecimal keeps what it already held: 0 on the first row, or an
                        // earlier row's rate.
                        if (Convert.ToString(pReg0GP["TIPELE"]) == "1") vAuxiliarDecimal = pParametrosGenerales.Constantes["COEFRE_ANO_BOLSA"];
                        if (Convert.ToString(pReg0GP["TIPELE"]) == "2") vAuxiliarDecimal = pParametrosGenerales.Constantes["COEFRE_ANO_NOBOLSA"];

                        HAPFUtilCalculo.Calcula("COEFRE", vAuxiliarDecimal * vAlPartAnoCorrec, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        // The percentage is capped to CIEN above 5 rounded-up years for TIPELE "1"
                        // and above 8 for "2". For example, 6 years takes CIEN under "1" but (6 −
                        // DOS) × COEFRE_ANO_NOBOLSA under "2".
                        if (vDiferencia > 5 && Convert.ToString(pReg0GP["TIPELE"]) == "1") HAPFUtilCalculo.Calcula("COEFRE", pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        if (vDiferencia > 8 && Convert.ToString(pReg0GP["TIPELE"]) == "2") HAPFUtilCalculo.Calcula("COEFRE", pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                        // Here GAGE06 is not a date proportion. When the row's VALTRA reaches the
                        // parent's VALADQ times the row's NUMTIT, GAGE06 is that product less the
                        // row's VALADA, floored at 0. Otherwise it is the whole row gain, VALTRA −
                        // VALADA. For example, VALADQ 25, 150 units, VALADA 3000 and VALTRA 4500
                        // give 3750 − 3000 = 750.
                        if (Convert.ToDecimal(vReg0GD["VALTRA"]) >= Convert.ToDecimal(pReg0GP["VALADQ"]) * Convert.ToDecimal(vReg0GD["NUMTIT"]))
                        {
                            HAPFUtilCalculo.Calcula("GAGE06", Convert.ToDecimal(pReg0GP["VALADQ"]) * Convert.ToDecimal(vReg0GD["NUMTIT"]) - Convert.ToDecimal(vReg0GD["VALADA"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                            if (Convert.ToDecimal(vReg0GD["GAGE06"]) < 0) HAPFUtilCalculo.Calcula("GAGE06", 00, pParametrosGenerales, vNomTabla0GP, vReg0GP);

                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("GAGE06", Convert.ToDecimal(vReg0GD["VALTRA"]) - Convert.ToDecimal(vReg0GD["VALADA"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        }

                    }
                    // Same zeroing as CalculaF1000 for rows acquired after 1994 or without a gain.
                    if (Convert.ToDateTime(vReg0GD["FECADQ"]).Year >= 1995 || Convert.ToDecimal(vReg0GD["VALTRA"]) <= Convert.ToDecimal(vReg0GD["VALADA"]))
                    {
                        HAPFUtilCalculo.Calcula("COEFRE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        HAPFUtilCalculo.Calcula("GAGE06", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    }
                    //FIN Correccion por depreciación monetaria  

                    if (Convert.ToDecimal(vReg0GD["VALTRA"]) > Convert.ToDecimal(vReg0GD["VALADA"]))
                        HAPFUtilCalculo.Calcula("GANBIG", Convert.ToDecimal(vReg0GD["VALTRA"]) - Convert.ToDecimal(vReg0GD["VALADA"]) - Convert.ToDecimal(vReg0GD["GAGE06"]) + Convert.ToDecimal(vReg0GD["GAGE06"]) * ((pParametrosGenerales.Constantes["CIEN"] - Convert.ToDecimal(vReg0GD["COEFRE"])) / pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    // A row with a gain got GANBIG on the preceding line, by the same formula as
                    // GANELE in CalculaF1000. A row with a loss gets PERBIG = VALADA − VALTRA. A
                    // row whose VALTRA equals its VALADA keeps both at the 0 set in the first
                    // pass.
                    if (Convert.ToDecimal(vReg0GD["VALTRA"]) < Convert.ToDecimal(vReg0GD["VALADA"]))
                        HAPFUtilCalculo.Calcula("PERBIG", Convert.ToDecimal(vReg0GD["VALADA"]) - Convert.ToDecimal(vReg0GD["VALTRA"]) , pParametrosGenerales, vNomTabla0GP, vReg0GP);
                }

                //11/03/2016 - Se cambia sumatorios para que se queden siempre con el valor inicial de GABIGI O GABIDE
                vDisminucion06 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondiciones, pTabla0GD, pEstado, "GANBIG", ref pTablaActual);
                // The element's net result sets the sum of GANBIG, read just before into
                // vDisminucion06, against the sum of PERBIG. Both sums are restricted to rows
                // whose NUMELE matches.
                vSumaTen = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vCondiciones, pTabla0GD, pEstado, "PERBIG", ref pTablaActual);

                // The state is restored and writes are pointed back at the parent before the
                // netting step.
                vEstado.CopiarEstado(pEstado);
                vReg0GP = pReg0GP;
                vNomTabla0GP = "THAPF0GP";

                // The four parent results are cleared again, so equal sums leave all of them at 0.
                HAPFUtilCalculo.Calcula("GABIDE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);

                // For example, row gains of 900 and row losses of 300 give GABIDE 600, with GABIGI
                // as its PORCEN share. The reverse gives PEBIGE 600 and its share, unless GABIEI ×
                // CIEN is 1, which leaves the loss at 0.
                if (vDisminucion06 > vSumaTen)
                {
                    HAPFUtilCalculo.Calcula("GABIDE", vDisminucion06 - vSumaTen, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    HAPFUtilCalculo.Calcula("GABIGI", Convert.ToDecimal(pReg0GP["GABIDE"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                }
                if (vDisminucion06 < vSumaTen)
                {
                    // Same flag rule as CalculaF1000: a GABIEI flag of 1 suppresses the loss
                    // rather than recording it.
                    if (Convert.ToDecimal(pReg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"] == 1)
                    {
                        //Marcar que GAB esta marcado y reseterar a 0 el campo
                        HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    }
                    else
                    {
                        HAPFUtilCalculo.Calcula("PEBIGE", vSumaTen - vDisminucion06, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                        HAPFUtilCalculo.Calcula("PEBIGI", Convert.ToDecimal(pReg0GP["PEBIGE"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    }
                }

                vResultado = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (ValidationDetail vDetalle in e.Detail.Details)
                    vMsgErrorAmpliado = vMsgErrorAmpliado + "[" + vDetalle.Key + "] " + vDetalle.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                vMsgErrorAmpliado = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                vMsgErrorAmpliado = e.Message;
            }
            finally
            {
                // Restores the caller's state before any rethrow, whichever pass the method left
                // from.
                vEstado.CopiarEstado(pEstado);
                if (vMsgErrorAmpliado != "")
                {
                    vMsgErrorAmpliado = vMsgErrorAmpliado + Environment.NewLine + "WHAPF2017LogicaCalculoFGananciasPerdidas.CalculaF3000@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pReg0GP) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0GD) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMsgErrorAmpliado, 0));
                }
            }
            return vResultado;
        }
        /// <summary>
        /// F4000 Pérdidas Ganancias Wide
        /// </summary>
        public override bool CalculaF4000(FensaFen.Negocio.Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, FensaFen.Negocio.Estado pEstado, ref FensaFen.Negocio.AvisoError pError, ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            // Completes a record whose gain GABIDE and loss PEBIGE are entered rather than
            // derived. It validates PORCEN and sets GABIGI as the PORCEN share of GABIDE. For tipo
            // 4 and 10 it also checks GANELE against a limit derived from GABIDE and then sets
            // GANIMP. It reads pEstado.tipo but never changes it.
            string vMsgErrorAmpliado = "";
            bool vResultado = false;

            try
            {
                Dictionary<string, object> vReg0GP = pReg0GP;
                string vNomTabla0GP = "THAPF0GP";


                //Validaciones -------------------------------------------------------------------
                if (Convert.ToDecimal(pReg0GP["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                {
                    pError.Codigo = 8003;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }

                //Cálculos
                HAPFUtilCalculo.Calcula("GABIGI", Convert.ToDecimal(pReg0GP["GABIDE"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                // tipo 4 also sets PEBIGI: zero when GABIEI × CIEN is 1, otherwise the PORCEN
                // share of PEBIGE.
                if (pEstado.tipo == 4)
                {
                    if ((Convert.ToDecimal(pReg0GP["GABIEI"]) * pParametrosGenerales.Constantes["CIEN"]) == 1)
                        HAPFUtilCalculo.Calcula("PEBIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                    else
                        HAPFUtilCalculo.Calcula("PEBIGI", Convert.ToDecimal(pReg0GP["PEBIGE"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);

                    // GANELE may not exceed TOPE_RETENCION_18 × GABIDE plus UN_DURO, which widens
                    // the limit by that constant; tipo 4 reports 8011. For example, with GABIDE
                    // 1000 the limit is 1000 × TOPE_RETENCION_18 + UN_DURO. GANIMP is set only
                    // after the check passes.
                    if (Convert.ToDecimal(pReg0GP["GANELE"]) > pParametrosGenerales.Constantes["TOPE_RETENCION_18"] * Convert.ToDecimal(pReg0GP["GABIDE"]) + pParametrosGenerales.Constantes["UN_DURO"])
                    {
                        pError.Codigo = 8011;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }

                    HAPFUtilCalculo.Calcula("GANIMP", Convert.ToDecimal(pReg0GP["GANELE"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                }
                else if (pEstado.tipo == 10)
                {

                    // tipo 10 applies the same limit without touching PEBIGI, and reports 8013
                    // instead of 8011.
                    if (Convert.ToDecimal(pReg0GP["GANELE"]) > pParametrosGenerales.Constantes["TOPE_RETENCION_18"] * Convert.ToDecimal(pReg0GP["GABIDE"]) + pParametrosGenerales.Constantes["UN_DURO"])
                    {
                        pError.Codigo = 8013;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }

                    HAPFUtilCalculo.Calcula("GANIMP", Convert.ToDecimal(pReg0GP["GANELE"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0GP, vReg0GP);
                
                }
                else if (pEstado.tipo == 13)
                {
                }

                // tipo 13 and any other tipo return true after the GABIGI step alone.
                vResultado = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (ValidationDetail vDetalle in e.Detail.Details)
                    vMsgErrorAmpliado = vMsgErrorAmpliado + "[" + vDetalle.Key + "] " + vDetalle.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                vMsgErrorAmpliado = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                vMsgErrorAmpliado = e.Message;
            }
            finally
            {
                if (vMsgErrorAmpliado != "")
                {
                    vMsgErrorAmpliado = vMsgErrorAmpliado + Environment.NewLine + "WHAPF2017LogicaCalculoFGananciasPerdidas.CalculaF4000@@" + HAPFUtilTratamientoErrores.Error(pReg0GP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMsgErrorAmpliado, 0));
                }
            }
            return vResultado;
        }
        /// <summary>
        /// F6000 Pérdidas Ganancias Wide
        /// </summary>
        public override bool CalculaF6000(FensaFen.Negocio.Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref FensaFen.Negocio.AvisoError pError, ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            // Checks an element's amounts against the TOPE_RETENCION_18 limits that match its
            // TIPELE, then sets IREINV. For TIPELE "1", GANIMP is bounded by GANELE. For "2",
            // IPRCAN and IMAXI are each bounded by BESRET scaled by INCREMENTO_PREMIO, and IREINV
            // becomes BESRET + IPRCAN. Any other TIPELE passes with IREINV 0.
            string vMsgErrorAmpliado = "";
            bool vResultado = false;
            try
            {
                Dictionary<string, object> vReg0GP = pReg0GP;
                string vNomTabla0GP = "THAPF0GP";

                // The limit is TOPE_RETENCION_18 × GANELE + UN_DURO. A GANIMP above it gives 8016
                // and leaves IREINV unchanged.
                if (Convert.ToString(pReg0GP["TIPELE"]) == "1" && Convert.ToDecimal(pReg0GP["GANIMP"]) > pParametrosGenerales.Constantes["TOPE_RETENCION_18"] * Convert.ToDecimal(pReg0GP["GANELE"]) + pParametrosGenerales.Constantes["UN_DURO"])
                {
                    pError.Codigo = 8016;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }

                if (Convert.ToString(pReg0GP["TIPELE"]) == "2")
                {
                    // IPRCAN and IMAXI are both held to TOPE_RETENCION_18 × BESRET ×
                    // INCREMENTO_PREMIO + UN_DURO, and both report 8017. The code alone does not
                    // show which field failed.
                    if (Convert.ToDecimal(pReg0GP["IPRCAN"]) > pParametrosGenerales.Constantes["TOPE_RETENCION_18"] * Convert.ToDecimal(pReg0GP["BESRET"]) * pParametrosGenerales.Constantes["INCREMENTO_PREMIO"] + pParametrosGenerales.Constantes["UN_DURO"])
                    {
                        pError.Codigo = 8017;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }
                }

                if (Convert.ToString(pReg0GP["TIPELE"]) == "2")
                {
                    // The same bound as the previous check, applied to IMAXI. It runs only if
                    // IPRCAN passed.
                    if (Convert.ToDecimal(pReg0GP["IMAXI"]) > pParametrosGenerales.Constantes["TOPE_RETENCION_18"] * Convert.ToDecimal(pReg0GP["BESRET"]) * pParametrosGenerales.Constantes["INCREMENTO_PREMIO"] + pParametrosGenerales.Constantes["UN_DURO"])
                    {
                        pError.Codigo = 8017;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }
                }

                // IREINV is rewritten on every successful call, so changing TIPELE from "2" to
                // another value clears it.
                if (Convert.ToString(pReg0GP["TIPELE"]) == "2")
                    HAPFUtilCalculo.Calcula("IREINV", Convert.ToDecimal(pReg0GP["BESRET"]) + Convert.ToDecimal(pReg0GP["IPRCAN"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);
                else
                    HAPFUtilCalculo.Calcula("IREINV", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);

                vResultado = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (ValidationDetail vDetalle in e.Detail.Details)
                    vMsgErrorAmpliado = vMsgErrorAmpliado + "[" + vDetalle.Key + "] " + vDetalle.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                vMsgErrorAmpliado = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                vMsgErrorAmpliado = e.Message;
            }
            finally
            {
                if (vMsgErrorAmpliado != "")
                {
                    vMsgErrorAmpliado = vMsgErrorAmpliado + Environment.NewLine + "WHAPF2017LogicaCalculoFGananciasPerdidas.CalculaF6000@@" + HAPFUtilTratamientoErrores.Error(pReg0GP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMsgErrorAmpliado, 0));
                }
            }
            return vResultado;
        }
        /// <summary>
        /// F8000 Pérdidas Ganancias Wide
        /// </summary>
        public override bool CalculaF8000(FensaFen.Negocio.Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref FensaFen.Negocio.AvisoError pError, ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            // Validates a record's dates and amounts against HAPFDeclaraciones.AnnyoActual, then
            // keeps only one of GABIDE and PEBIGE. It does not use or change any Estado.
            string vMsgErrorAmpliado = "";
            bool vResultado = false;

            try
            {
                Dictionary<string, object> vReg0GP = pReg0GP;
                string vNomTabla0GP = "THAPF0GP";

                // Here only a FECTRA year after AnnyoActual is rejected, with 8029; earlier years
                // go on to the checks below.
                if (Convert.ToInt16(Convert.ToDateTime(pReg0GP["FECTRA"]).Year) > HAPFDeclaraciones.AnnyoActual)
                {
                    pError.Codigo = 8029;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }

                // FECADQ is optional. Convert.ToString returns an empty string for null, so the
                // ordering check against FECTRA, 8679, runs only when a value is present.
                if (Convert.ToString(pReg0GP["FECADQ"]) != "")
                {
                    if (Convert.ToDateTime(pReg0GP["FECADQ"]).CompareTo(Convert.ToDateTime(pReg0GP["FECTRA"])) > 0)
                    {
                        pError.Codigo = 8679;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return vResultado;
                    }
                }

                // IMAXI may not exceed VALTRA; above it the result is 8330.
                if (Convert.ToDecimal(pReg0GP["IMAXI"]) > Convert.ToDecimal(pReg0GP["VALTRA"]))
                {
                    pError.Codigo = 8330;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }

                if (Convert.ToInt16(Convert.ToDateTime(pReg0GP["FECTRA"]).Year) == HAPFDeclaraciones.AnnyoActual && Convert.ToDecimal(pReg0GP["GANELE"]) <= HAPFDeclaraciones.AnnyoActual)
                {
                    pError.Codigo = 8331;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }
                if (Convert.ToInt16(Convert.ToDateTime(pReg0GP["FECTRA"]).Year) < HAPFDeclaraciones.AnnyoActual && Convert.ToDecimal(pReg0GP["GANELE"]) < HAPFDeclaraciones.AnnyoActual)
                {
                    pError.Codigo = 8332;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }

                // The zeroing order gives PEBIGE priority. When both are non-zero, GABIDE is
                // cleared first and the second test then sees 0, so PEBIGE keeps its value. A
                // GABIDE on its own is kept.
                if (Convert.ToDecimal(pReg0GP["PEBIGE"]) != 0) HAPFUtilCalculo.Calcula("GABIDE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                if (Convert.ToDecimal(pReg0GP["GABIDE"]) != 0) HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);

                vResultado = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (ValidationDetail vDetalle in e.Detail.Details)
                    vMsgErrorAmpliado = vMsgErrorAmpliado + "[" + vDetalle.Key + "] " + vDetalle.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                vMsgErrorAmpliado = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                vMsgErrorAmpliado = e.Message;
            }
            finally
            {
                if (vMsgErrorAmpliado != "")
                {
                    vMsgErrorAmpliado = vMsgErrorAmpliado + Environment.NewLine + "WHAPF2017LogicaCalculoFGananciasPerdidas.CalculaF8000@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pReg0GP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMsgErrorAmpliado, 0));
                }
            }
            return vResultado;
        }
        /// <summary>
        /// F9000 Pérdidas Ganancias Wide
        /// </summary>
        public override bool CalculaF9000(FensaFen.Negocio.Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref FensaFen.Negocio.AvisoError pError, ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            // Checks that FECADQ ≤ FECDES ≤ FECTRA and that FECTRA falls in AnnyoActual, with a
            // separate code for each failure. It then keeps only one of GABIGI and PEBIGE. It does
            // not use an Estado.
            string vMsgErrorAmpliado = "";
            bool vResultado = false;

            try
            {
                Dictionary<string, object> vReg0GP = pReg0GP;
                string vNomTabla0GP = "THAPF0GP";

                // FECADQ after FECDES gives 8340. This test runs first, so a record that breaks
                // several date rules reports 8340.
                if (Convert.ToDateTime(pReg0GP["FECADQ"]).CompareTo(Convert.ToDateTime(pReg0GP["FECDES"])) > 0)
                {
                    pError.Codigo = 8340;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }

                // 8341 is reached when FECADQ is not after FECDES but is after FECTRA. For
                // example, FECADQ in March, FECDES in May and FECTRA in February of the same year
                // give 8341, not 8343.
                if (Convert.ToDateTime(pReg0GP["FECADQ"]).CompareTo(Convert.ToDateTime(pReg0GP["FECTRA"])) > 0)
                {
                    pError.Codigo = 8341;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }

                // 8343 is therefore left for a FECDES after a FECTRA that is itself not before
                // FECADQ.
                if (Convert.ToDateTime(pReg0GP["FECDES"]).CompareTo(Convert.ToDateTime(pReg0GP["FECTRA"])) > 0)
                {
                    pError.Codigo = 8343;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }

                // The transmission year must be exactly AnnyoActual; otherwise the result is 8346.
                if (Convert.ToInt16(Convert.ToDateTime(pReg0GP["FECTRA"]).Year) != HAPFDeclaraciones.AnnyoActual)
                {
                    pError.Codigo = 8346;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return vResultado;
                }

                // Same priority rule as CalculaF8000, applied here to GABIGI: a non-zero PEBIGE
                // clears GABIGI, and only a lone GABIGI clears PEBIGE.
                if (Convert.ToDecimal(pReg0GP["PEBIGE"]) != 0) HAPFUtilCalculo.Calcula("GABIGI", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);
                if (Convert.ToDecimal(pReg0GP["GABIGI"]) != 0) HAPFUtilCalculo.Calcula("PEBIGE", 0, pParametrosGenerales, vNomTabla0GP, vReg0GP);

                vResultado = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (ValidationDetail vDetalle in e.Detail.Details)
                    vMsgErrorAmpliado = vMsgErrorAmpliado + "[" + vDetalle.Key + "] " + vDetalle.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                vMsgErrorAmpliado = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                vMsgErrorAmpliado = e.Message;
            }
            finally
            {
                if (vMsgErrorAmpliado != "")
                {
                    vMsgErrorAmpliado = vMsgErrorAmpliado + Environment.NewLine + "WHAPF2017LogicaCalculoFGananciasPerdidas.CalculaF9000@@" + HAPFUtilTratamientoErrores.Error(pReg0GP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMsgErrorAmpliado, 0));
                }
            }
            return vResultado;
        }
        /// <summary>
        /// F1110 PÉRDIDAS GANANCIAS Wide
        /// </summary>
        public override bool CalculaF1110(FensaFen.Negocio.Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref FensaFen.Negocio.AvisoError pError, ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            // Sets GABIGI as the PORCEN share of GABIDE, with no validation and no Estado. It
            // writes into the caller's dictionary.
            string vMsgErrorAmpliado = "";
            bool vResultado = false;

            try
            {
                Dictionary<string, object> vReg0GP = pReg0GP;
                string vNomTabla0GP = "THAPF0GP";

                //Bases ----------------------------------------------------------
                HAPFUtilCalculo.Calcula("GABIGI", Convert.ToDecimal(pReg0GP["GABIDE"]) * Convert.ToDecimal(pReg0GP["PORCEN"]) / Convert.ToDecimal(pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, vNomTabla0GP, vReg0GP);

                // Reached whenever the Calcula step does not throw, so this method returns false
                // only through an exception.
                vResultado = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (ValidationDetail vDetalle in e.Detail.Details)
                    vMsgErrorAmpliado = vMsgErrorAmpliado + "[" + vDetalle.Key + "] " + vDetalle.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                vMsgErrorAmpliado = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                vMsgErrorAmpliado = e.Message;
            }
            finally
            {
                if (vMsgErrorAmpliado != "")
                {
                    vMsgErrorAmpliado = vMsgErrorAmpliado + Environment.NewLine + "WHAPF2017LogicaCalculoFGananciasPerdidas.CalculaF9000@@" + HAPFUtilTratamientoErrores.Error(pReg0GP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMsgErrorAmpliado, 0));
                }
            }
            return vResultado;
        }

        /// <summary>
        /// Builds the THAPF0LQ summary record from the THAPF0GP elements. If a period is set in
        /// pEstado.numPer1, it first recalculates every tipo 1 element through CalculaF1000. It
        /// then sums GABIGI, PEBIGI and related fields per TIPO into summary fields, loads carried
        /// amounts from THAPF0CO and offsets them against positive balances from field 4 down to
        /// field 1. A numPer1 of 0 selects all-periods mode, which handles the TIPO 3 sales and
        /// IMPOR15 differently. Warnings 8740 and 8741 are recorded without stopping.
        /// </summary>
        public override bool CalculaResumenIndividualF(FensaFen.Negocio.Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CO, Collection<Dictionary<string, object>[]> pTabla0GD, FensaFen.Negocio.Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref FensaFen.Negocio.AvisoError pError, ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            string vMsgErrorAmpliado = "";
            bool vResultado = false;

            // Snapshot restored in finally. numPer1, numDec, tipo and numEle are all changed along
            // the way.
            FensaFen.Negocio.Estado vEstado = new FensaFen.Negocio.Estado();
            pEstado.CopiarEstado(vEstado);
            try
            {
                decimal vCol1;
                decimal vTotGeneral, vValDecimal01, vValDecimal02, vValDecimal03, vValDecimal04, vValDecimal05;
                
                // Filters on TIPO for the values 1 to 6 and 8 to 13, one filter per summary group.
                // Each is built once and used by several sums.
                Collection<FensaFen.Negocio.Condicion> vTipo1 = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vTipo1Cond = new FensaFen.Negocio.Condicion();
                vTipo1Cond.Campo = "TIPO";
                vTipo1Cond.Relacion = 1; //igual 
                vTipo1Cond.Valor = Convert.ToString(1);
                vTipo1.Add(vTipo1Cond);

                Collection<FensaFen.Negocio.Condicion> vTipo2 = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vTipo22 = new FensaFen.Negocio.Condicion();
                vTipo22.Campo = "TIPO";
                vTipo22.Relacion = 1;
                vTipo22.Valor = Convert.ToString(2);
                vTipo2.Add(vTipo22);

                Collection<FensaFen.Negocio.Condicion> vTipo3 = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vTipo33 = new FensaFen.Negocio.Condicion();
                vTipo33.Campo = "TIPO";
                vTipo33.Relacion = 1;
                vTipo33.Valor = Convert.ToString(3);
                vTipo3.Add(vTipo33);

                Collection<FensaFen.Negocio.Condicion> vTipo4 = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vTipo44 = new FensaFen.Negocio.Condicion();
                vTipo44.Campo = "TIPO";
                vTipo44.Relacion = 1;
                vTipo44.Valor = Convert.ToString(4);
                vTipo4.Add(vTipo44);

                Collection<FensaFen.Negocio.Condicion> vTipo5 = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vTipo55 = new FensaFen.Negocio.Condicion();
                vTipo55.Campo = "TIPO";
                vTipo55.Relacion = 1;
                vTipo55.Valor = Convert.ToString(5);
                vTipo5.Add(vTipo55);

                Collection<FensaFen.Negocio.Condicion> vTipo6 = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vTipo66 = new FensaFen.Negocio.Condicion();
                vTipo66.Campo = "TIPO";
                vTipo66.Relacion = 1;
                vTipo66.Valor = Convert.ToString(6);
                vTipo6.Add(vTipo66);

                Collection<FensaFen.Negocio.Condicion> vTipo8 = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vTipo88 = new FensaFen.Negocio.Condicion();
                vTipo88.Campo = "TIPO";
                vTipo88.Relacion = 1;
                vTipo88.Valor = Convert.ToString(8);
                vTipo8.Add(vTipo88);

                Collection<FensaFen.Negocio.Condicion> vTipo9 = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vTipo99 = new FensaFen.Negocio.Condicion();
                vTipo99.Campo = "TIPO";
                vTipo99.Relacion = 1;
                vTipo99.Valor = Convert.ToString(9);
                vTipo9.Add(vTipo99);

                Collection<FensaFen.Negocio.Condicion> vTipo10 = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vTipo1010 = new FensaFen.Negocio.Condicion();
                vTipo1010.Campo = "TIPO";
                vTipo1010.Relacion = 1;
                vTipo1010.Valor = Convert.ToString(10);
                vTipo10.Add(vTipo1010);

                Collection<FensaFen.Negocio.Condicion> vTipo11 = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vTipo1111 = new FensaFen.Negocio.Condicion();
                vTipo1111.Campo = "TIPO";
                vTipo1111.Relacion = 1;
                vTipo1111.Valor = Convert.ToString(11);
                vTipo11.Add(vTipo1111);

                Collection<FensaFen.Negocio.Condicion> vTipo12 = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vTipo1212 = new FensaFen.Negocio.Condicion();
                vTipo1212.Campo = "TIPO";
                vTipo1212.Relacion = 1;
                vTipo1212.Valor = Convert.ToString(12);
                vTipo12.Add(vTipo1212);

                Collection<FensaFen.Negocio.Condicion> vTipo13 = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vTipo1313 = new FensaFen.Negocio.Condicion();
                vTipo1313.Campo = "TIPO";
                vTipo1313.Relacion = 1;
                vTipo1313.Valor = Convert.ToString(13);
                vTipo13.Add(vTipo1313);

                // TIPO 3 combined with a VENTA3 condition against "S". The second condition's
                // Relacion is switched between 2 and 1 before each use, so the same list first
                // selects the TIPO 3 rows whose VENTA3 is not "S" and then those whose VENTA3 is
                // "S". Each use sets it back to 1 afterwards.
                Collection<FensaFen.Negocio.Condicion> vVentaD = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vVentaDD = new FensaFen.Negocio.Condicion();
                vVentaDD.Campo = "TIPO";
                vVentaDD.Relacion = 1;
                vVentaDD.Valor = Convert.ToString(3);
                vVentaD.Add(vVentaDD);
                vVentaDD = new FensaFen.Negocio.Condicion(); 
                vVentaDD.Campo = "VENTA3";
                vVentaDD.Relacion = 2;
                vVentaDD.Valor = "S";
                vVentaD.Add(vVentaDD);

                // TIPO 3 rows whose GABIEI is "0". Used for the limit test in all-periods mode.
                Collection<FensaFen.Negocio.Condicion> vEquivGABIEI = new Collection<FensaFen.Negocio.Condicion>();
                FensaFen.Negocio.Condicion vTipo3GABIEI = new FensaFen.Negocio.Condicion();
                vTipo3GABIEI.Campo = "TIPO";
                vTipo3GABIEI.Relacion = 1;
                vTipo3GABIEI.Valor = Convert.ToString(3);
                vEquivGABIEI.Add(vTipo3GABIEI);
                vTipo3GABIEI = new FensaFen.Negocio.Condicion(); 
                vTipo3GABIEI.Campo = "GABIEI";
                vTipo3GABIEI.Relacion = 1;
                vTipo3GABIEI.Valor = "0";
                vEquivGABIEI.Add(vTipo3GABIEI);

                // Starts empty. It is filled only by the period recalculation or by the
                // all-periods sale scan.
                Dictionary<string, object>[] vTabla0GP = new Dictionary<string, object>[0];
                string vNomTabla0LQ;

                // When a period is set, each tipo 1 element is recalculated before summing, so
                // that GABIGI and PEBIGI are current.
                if (pEstado.numPer1 != 0)
                {
                    pEstado.tipo = 1;
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0GP, pEstado, ref pTablaActual) > 0)
                    {
                        vTabla0GP = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0GP, pEstado, ref pTablaActual);
                        foreach (Dictionary<string, object> vDr in vTabla0GP)
                        {
                            pEstado.numEle = Convert.ToInt16(vDr["NUMELE"]);
                            // The result is ignored, so a rejected element keeps its cleared
                            // figures and still enters the sums, with its error in pAvisos.
                            // CalculaF1000 restores pEstado on its own, and numEle is set from
                            // each row before the call.
                            CalculaF1000(pParametrosGenerales, pTabla0GP, pTabla0FA, pEstado, false, ref pTablaActual, ref pError, ref pAvisos);
                        }
                    }
                    pEstado.tipo = 0;
                }

                // The entry snapshot is copied back, undoing the tipo and numEle changes made in
                // the loop.
                vEstado.CopiarEstado(pEstado);
                short vValEstadoG1;
                // vValEstadoG1 records the mode: 99 means all periods, otherwise it holds the
                // period number. The summary record is fetched with numDec set to that value and
                // numPer1 set to 0. numPer1 is then restored for the THAPF0GP sums, and numDec is
                // reset to 0.
                if (pEstado.numPer1 == 0) vValEstadoG1 = 99;
                else
                {
                    vValEstadoG1 = pEstado.numPer1;
                    pEstado.numPer1 = 0;
                }

                pEstado.numDec = vValEstadoG1;
                Dictionary<string, object> vReg0LQ0 = new Dictionary<string, object>();
                vReg0LQ0 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                // vReg0LQ1 is the same dictionary as vReg0LQ0, not a copy, and each later
                // reassignment updates both names together. A write through one name is therefore
                // read back through the other, which the 8740 and 8741 checks rely on.
                Dictionary<string, object> vReg0LQ1 = vReg0LQ0;
                vNomTabla0LQ = "THAPF0LQ";

                if (vValEstadoG1 != 99) pEstado.numPer1 = vValEstadoG1;///VUELTA A LA NORMALIDAD XA PEDIR OS DATOS DA GP CORRESPONDENTES CO PERIODO CORRECTO

                pEstado.numDec = 0;

                // CPCOTO and CPPC96 are net results, the GABIGI sum less the PEBIGI sum, of TIPO 1
                // and TIPO 2 rows. For example, TIPO 1 rows with GABIGI 800 and 200 and PEBIGI 300
                // give CPCOTO 700.
                HAPFUtilCalculo.Calcula("CPCOTO", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo1, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo1, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("CPPC96", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo2, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo2, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                
                // Period mode splits the TIPO 3 rows by VENTA3 with no limit test. All-periods
                // mode, in the else branch, decides first whether the split applies.
                if (vValEstadoG1 != 99)
                {                    
                    // CPPC97 nets the TIPO 3 rows whose VENTA3 is not "S". IMPOR9 is the VALTRA
                    // and PORCEN sum of those whose VENTA3 is "S", divided by CIEN.
                    vVentaD[1].Relacion = 2; //distinto
                    HAPFUtilCalculo.Calcula("CPPC97", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vVentaD, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vVentaD, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    vVentaD[1].Relacion = 1;
                    HAPFUtilCalculo.Calcula("IMPOR9", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vVentaD, pTabla0GP, pEstado, "VALTRA", "PORCEN", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                    // Period 1 only: the state is switched to numPer1 0 and numDec 99, and the
                    // matching summary records are counted. The IMPOR15 saving that follows
                    // happens only when exactly one record matches.
                    if (vValEstadoG1 == 1)
                    {                       
                        FensaFen.Negocio.Estado vEstadoRevisiones = new FensaFen.Negocio.Estado();
                        pEstado.CopiarEstado(vEstadoRevisiones);
                        pEstado.numPer1 = 0;
                        pEstado.numDec = 99;
                        //SI SALE DE TODOS LOS PERÍODOS EN ESTE PUNTO ES SÓLO PARA LA GP DE "nuEjercicioEjecucion"
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual) == 1)
                        {
                            vReg0LQ0 = new Dictionary<string, object>();
                            vReg0LQ0 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                            vReg0LQ1 = vReg0LQ0;
                            vNomTabla0LQ = "THAPF0LQ";

                            // The static outlives the call, and all-periods mode compares against
                            // it later. That comparison sees whatever the most recent period 1 run
                            // stored, so a period 1 run should come first.
                            HAPFDeclaraciones.CALC_ANT_PUEDE_OPTAR_CONJ = Convert.ToDecimal(vReg0LQ0["IMPOR15"]);
                            HAPFUtilCalculo.Calcula("IMPOR15", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                            // After saving, the state is restored, numPer1 is cleared and the
                            // summary record is fetched again. From here on vReg0LQ0 and vReg0LQ1
                            // point at this record, so every later write in the method goes to it
                            // rather than to the record fetched at the start. When the count is
                            // not 1, no record is fetched again.
                            vEstadoRevisiones.CopiarEstado(pEstado);
                            pEstado.numPer1 = 0;

                            vReg0LQ0 = new Dictionary<string, object>();
                            vReg0LQ0 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                            vReg0LQ1 = vReg0LQ0;
                            vNomTabla0LQ = "THAPF0LQ";

                            if (vValEstadoG1 != 99)
                            {
                                pEstado.numPer1 = vValEstadoG1;
                            }
                        }
                        // The state from before the revision lookup is restored, including the
                        // period number.
                        vEstadoRevisiones.CopiarEstado(pEstado);
                    }
                                        
                }
                else
                {
                    // All-periods mode: pError is refreshed through InformarDatosError, rows are
                    // selected with tipo 3 in the state, and the scan looks for any row whose
                    // VENTA3 is "S", stopping at the first one.
                    pError = HAPFUtilFunciones.InformarDatosError(pEstado, pError, pParametrosGenerales, pTabla0FA, pTablaActual);
                    bool vHayVenta = false;
                    pEstado.tipo = 3;
                    vTabla0GP = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0GP, pEstado, ref pTablaActual);
                    
                    foreach (Dictionary<string, object> vDr in vTabla0GP)
                    {
                        if (vDr["VENTA3"].ToString() == "S")
                        {
                            vHayVenta = true;
                            break;
                        }
                    }

                    pEstado.tipo = 0;
                    // Sums below run with tipo 0 in the state, as in the rest of the method.
                    if (vHayVenta)
                    {
                        // With a sale present, the TIPO 3, GABIEI "0" sum divided by CIEN is
                        // tested against TOPE_REGIMEN_OPCIONAL. Below it, CPPC97 and IMPOR9 are
                        // split by VENTA3 exactly as in period mode. At or above it, IMPOR9 is
                        // zeroed and the rows are checked for detail records.
                        if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vEquivGABIEI, pTabla0GP, pEstado, "VALTRA", "PORCEN", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"] < Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_REGIMEN_OPCIONAL"]))
                        {
                            vVentaD[1].Relacion = 2; //distinto
                            HAPFUtilCalculo.Calcula("CPPC97", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vVentaD, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vVentaD, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                            vVentaD[1].Relacion = 1;
                            HAPFUtilCalculo.Calcula("IMPOR9", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vVentaD, pTabla0GP, pEstado, "VALTRA", "PORCEN", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("IMPOR9", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                            // vTodosPeri5 stays true only if every selected row has at least one
                            // THAPF0GD record for its own period and element. The first row
                            // without one ends the scan. The state is saved and restored around
                            // the loop because numPer1 and numEle are overwritten for each row.
                            bool vTodosPeri5 = true;
                            FensaFen.Negocio.Estado vEstadoRevisiones = new FensaFen.Negocio.Estado();
                            pEstado.CopiarEstado(vEstadoRevisiones);
                            foreach (Dictionary<string, object> vDr in vTabla0GP)
                            {
                                pEstado.numPer1 = Convert.ToInt16(vDr["NUMPER"]);
                                pEstado.numEle = Convert.ToInt16(vDr["NUMELE"]);
                                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0GD, pEstado, ref pTablaActual) == 0)
                                {
                                    vTodosPeri5 = false;
                                    break;
                                }
                            }
                            vEstadoRevisiones.CopiarEstado(pEstado);
                            
                            if (vTodosPeri5)
                            {
                                //vCol1 ES SOLO AUXILIAR
                                vCol1 = Convert.ToDecimal(vReg0LQ0["CPPC97"]);
                                HAPFUtilCalculo.Calcula("CPPC97", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo3, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo3, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                                if (vCol1 != Convert.ToDecimal(vReg0LQ0["CPPC97"]))  //CORRECCION SOS2013_65 03/02/2014
                                {
                                    pError.Codigo = 8740;
                                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                                }
                            }
                            else
                            {
                                // When some row lacks detail records, IMPOR15 is set to the value
                                // parsed from "0,01" and compared with the value saved by the last
                                // period 1 run. A difference records warning 8741 without
                                // stopping.
                                HAPFUtilCalculo.Calcula("IMPOR15", Convert.ToDecimal("0,01"), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                                if (Convert.ToDecimal(vReg0LQ0["IMPOR15"]) != HAPFDeclaraciones.CALC_ANT_PUEDE_OPTAR_CONJ)
                                {
                                    pError.Codigo = 8741;
                                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                                }
                            }                           
                        }
                    }
                    else
                    {
                        // With no sale, CPPC97 nets all TIPO 3 rows and IMPOR9 is zero.
                        HAPFUtilCalculo.Calcula("CPPC97", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo3, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo3, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                        HAPFUtilCalculo.Calcula("IMPOR9", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    }
                }


                // GAPA00 and IMPOR12 take only the GABIGI sums of TIPO 10 and TIPO 13. CPPC98 and
                // PPAM2E net TIPO 4 and TIPO 5 the same way as CPCOTO.
                HAPFUtilCalculo.Calcula("GAPA00", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo10, pTabla0GP, pEstado, "GABIGI", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("IMPOR12", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo13, pTabla0GP, pEstado, "GABIGI", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("CPPC98", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo4, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo4, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                HAPFUtilCalculo.Calcula("PPAM2E", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo5, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo5, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                // PPGM2E for TIPO 6 adds GANELE and IREINV to the net GABIGI − PEBIGI. Below it
                // becomes vTotGeneral, which feeds BIGGAP when positive and DISCOM when negative.
                HAPFUtilCalculo.Calcula("PPGM2E", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo6, pTabla0GP, pEstado, "GANELE", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo6, pTabla0GP, pEstado, "IREINV", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo6, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo6, pTabla0GP, pEstado, "PEBIGI", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                
                // TIPO 8 nets GABIDE against PEBIGE, and TIPO 9 nets GABIGI against PEBIGE. IMPOR7
                // is the TIPO 11 GABIGI sum less the TIPO 12 GABIGI sum.
                HAPFUtilCalculo.Calcula("CPPCTO", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo8, pTabla0GP, pEstado, "GABIDE", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo8, pTabla0GP, pEstado, "PEBIGE", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("PPAM1E", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo9, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo9, pTabla0GP, pEstado, "PEBIGE", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("IMPOR7", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo11, pTabla0GP, pEstado, "GABIGI", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo12, pTabla0GP, pEstado, "GABIGI", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                // TOTRET adds the GANIMP sums of TIPO 4, 6 and 10 to the BESRET sum of TIPO 11.
                // TOTING adds the IPRCAN and IMAXI sums of TIPO 6.
                HAPFUtilCalculo.Calcula("TOTRET", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo4, pTabla0GP, pEstado, "GANIMP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo6, pTabla0GP, pEstado, "GANIMP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo11, pTabla0GP, pEstado, "BESRET", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo10, pTabla0GP, pEstado, "GANIMP", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("TOTING", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo6, pTabla0GP, pEstado, "IPRCAN", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vTipo6, pTabla0GP, pEstado, "IMAXI", ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                // These outputs are set to 0 first because the lines below write them only when
                // their source is positive, or negative in the case of DISCOM and PERBIE.
                HAPFUtilCalculo.Calcula("BIGGAP", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("BIGGPS", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("BIEGAP", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("BIEREN", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("BIEGPS", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                HAPFUtilCalculo.Calcula("DISCOM", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("PERBIE", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                vTotGeneral = Convert.ToDecimal(vReg0LQ1["PPGM2E"]);
                // BIGGAP is written only for a positive PPGM2E. A zero or negative total leaves
                // the 0 set above.
                if (vTotGeneral > 0) HAPFUtilCalculo.Calcula("BIGGAP", vTotGeneral, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                // Carried amounts: when THAPF0CO has a matching record, period mode takes them
                // from the single record fetched, and all-periods mode sums each field over the
                // matching records. When there is none, all eight are 0.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CO, pEstado, ref pTablaActual) > 0)
                {
                    Dictionary<string, object> vReg0CO = new Dictionary<string, object>();
                    vReg0CO = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CO, pEstado, ref pTablaActual);

                    // Field 4 comes from the 95 columns and field 1 from the 98 columns, in both
                    // the BIG and the BIE group.
                    if (vValEstadoG1 != 99)
                    {
                        HAPFUtilCalculo.Calcula("PACOBIG4", Convert.ToDecimal(vReg0CO["RIRC95"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                        HAPFUtilCalculo.Calcula("PACOBIG3", Convert.ToDecimal(vReg0CO["RIRC96"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                        HAPFUtilCalculo.Calcula("PACOBIG2", Convert.ToDecimal(vReg0CO["RIRC97"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                        HAPFUtilCalculo.Calcula("PACOBIG1", Convert.ToDecimal(vReg0CO["RIRC98"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                        HAPFUtilCalculo.Calcula("PACOBIE4", Convert.ToDecimal(vReg0CO["BLRC95"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                        HAPFUtilCalculo.Calcula("PACOBIE3", Convert.ToDecimal(vReg0CO["BLRC96"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                        HAPFUtilCalculo.Calcula("PACOBIE2", Convert.ToDecimal(vReg0CO["BLRC97"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                        HAPFUtilCalculo.Calcula("PACOBIE1", Convert.ToDecimal(vReg0CO["BLRC98"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    }
                    else
                    {
                        HAPFUtilCalculo.Calcula("PACOBIG4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRC95", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                        HAPFUtilCalculo.Calcula("PACOBIG3", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRC96", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                        HAPFUtilCalculo.Calcula("PACOBIG2", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRC97", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                        HAPFUtilCalculo.Calcula("PACOBIG1", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRC98", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                        HAPFUtilCalculo.Calcula("PACOBIE4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC95", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                        HAPFUtilCalculo.Calcula("PACOBIE3", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC96", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                        HAPFUtilCalculo.Calcula("PACOBIE2", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC97", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                        HAPFUtilCalculo.Calcula("PACOBIE1", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC98", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    }
                }
                else
                {
                    HAPFUtilCalculo.Calcula("PACOBIG4", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    HAPFUtilCalculo.Calcula("PACOBIG3", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    HAPFUtilCalculo.Calcula("PACOBIG2", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    HAPFUtilCalculo.Calcula("PACOBIG1", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                    HAPFUtilCalculo.Calcula("PACOBIE4", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    HAPFUtilCalculo.Calcula("PACOBIE3", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    HAPFUtilCalculo.Calcula("PACOBIE2", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    HAPFUtilCalculo.Calcula("PACOBIE1", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                }

                // Offsets the BIGGAP balance with the carried amounts from field 4 down to field
                // 1, each taking the smaller of its amount and what remains. For example, BIGGAP
                // 1000 with carried amounts 300, 500, 400 and 100 gives 300, 500, 200 and 0, so
                // BIGIMC is 1000 and BIGGPS 0. With BIGGAP 0, every PCOMBIG is 0.
                if (Convert.ToDecimal(vReg0LQ1["PACOBIG4"]) < Convert.ToDecimal(vReg0LQ1["BIGGAP"])) HAPFUtilCalculo.Calcula("PCOMBIG4", Convert.ToDecimal(vReg0LQ1["PACOBIG4"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["PACOBIG4"]) >= Convert.ToDecimal(vReg0LQ1["BIGGAP"])) HAPFUtilCalculo.Calcula("PCOMBIG4", Convert.ToDecimal(vReg0LQ1["BIGGAP"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["PACOBIG3"]) < Convert.ToDecimal(vReg0LQ1["BIGGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG4"])) HAPFUtilCalculo.Calcula("PCOMBIG3", Convert.ToDecimal(vReg0LQ1["PACOBIG3"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["PACOBIG3"]) >= Convert.ToDecimal(vReg0LQ1["BIGGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG4"])) HAPFUtilCalculo.Calcula("PCOMBIG3", Convert.ToDecimal(vReg0LQ1["BIGGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG4"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["PACOBIG2"]) < Convert.ToDecimal(vReg0LQ1["BIGGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG4"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG3"])) HAPFUtilCalculo.Calcula("PCOMBIG2", Convert.ToDecimal(vReg0LQ1["PACOBIG2"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["PACOBIG2"]) >= Convert.ToDecimal(vReg0LQ1["BIGGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG4"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG3"])) HAPFUtilCalculo.Calcula("PCOMBIG2", Convert.ToDecimal(vReg0LQ1["BIGGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG4"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG3"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                
                if (Convert.ToDecimal(vReg0LQ1["PACOBIG1"]) < Convert.ToDecimal(vReg0LQ1["BIGGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG4"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG3"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG2"])) HAPFUtilCalculo.Calcula("PCOMBIG1", Convert.ToDecimal(vReg0LQ1["PACOBIG1"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["PACOBIG1"]) >= Convert.ToDecimal(vReg0LQ1["BIGGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG4"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG3"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG2"])) HAPFUtilCalculo.Calcula("PCOMBIG1", Convert.ToDecimal(vReg0LQ1["BIGGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG4"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG3"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG2"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                // BIGIMC is the total offset and BIGGPS the balance left after it. BIGGPS feeds
                // TOTAL below.
                HAPFUtilCalculo.Calcula("BIGIMC", Convert.ToDecimal(vReg0LQ1["PCOMBIG4"]) + Convert.ToDecimal(vReg0LQ1["PCOMBIG3"]) + Convert.ToDecimal(vReg0LQ1["PCOMBIG2"]) + Convert.ToDecimal(vReg0LQ1["PCOMBIG1"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("BIGGPS", Convert.ToDecimal(vReg0LQ1["BIGGAP"]) - Convert.ToDecimal(vReg0LQ1["BIGIMC"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                
                // vValDecimal01 adds the ten net summary fields. A positive total becomes BIEGAP,
                // and a negative one becomes PERBIE at the end of the method.
                vValDecimal01 = Convert.ToDecimal(vReg0LQ1["CPCOTO"]) + Convert.ToDecimal(vReg0LQ1["CPPC96"]) + Convert.ToDecimal(vReg0LQ1["CPPC97"]) + Convert.ToDecimal(vReg0LQ1["GAPA00"]) + Convert.ToDecimal(vReg0LQ1["IMPOR12"]) + Convert.ToDecimal(vReg0LQ1["CPPC98"]) + Convert.ToDecimal(vReg0LQ1["PPAM2E"]) + Convert.ToDecimal(vReg0LQ1["CPPCTO"]) + Convert.ToDecimal(vReg0LQ1["PPAM1E"]) + Convert.ToDecimal(vReg0LQ1["IMPOR7"]);
                if (vValDecimal01 > 0) HAPFUtilCalculo.Calcula("BIEGAP", vValDecimal01, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                // The BIG carried amounts not used by the offset above. They are the budget for
                // DISP95 to DISP98 further down.
                vValDecimal02 = Convert.ToDecimal(vReg0LQ1["PACOBIG4"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG4"]);
                vValDecimal03 = Convert.ToDecimal(vReg0LQ1["PACOBIG3"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG3"]);
                vValDecimal04 = Convert.ToDecimal(vReg0LQ1["PACOBIG2"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG2"]);
                vValDecimal05 = Convert.ToDecimal(vReg0LQ1["PACOBIG1"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG1"]);

                // Same cascade against BIEGAP using the BIE carried amounts, from field 4 down to
                // field 1.
                if (Convert.ToDecimal(vReg0LQ1["PACOBIE4"]) < Convert.ToDecimal(vReg0LQ1["BIEGAP"])) HAPFUtilCalculo.Calcula("PCOMBIE4", Convert.ToDecimal(vReg0LQ1["PACOBIE4"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["PACOBIE4"]) >= Convert.ToDecimal(vReg0LQ1["BIEGAP"])) HAPFUtilCalculo.Calcula("PCOMBIE4", Convert.ToDecimal(vReg0LQ1["BIEGAP"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["PACOBIE3"]) < Convert.ToDecimal(vReg0LQ1["BIEGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE4"])) HAPFUtilCalculo.Calcula("PCOMBIE3", Convert.ToDecimal(vReg0LQ1["PACOBIE3"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["PACOBIE3"]) >= Convert.ToDecimal(vReg0LQ1["BIEGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE4"])) HAPFUtilCalculo.Calcula("PCOMBIE3", Convert.ToDecimal(vReg0LQ1["BIEGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE4"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["PACOBIE2"]) < Convert.ToDecimal(vReg0LQ1["BIEGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE4"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE3"])) HAPFUtilCalculo.Calcula("PCOMBIE2", Convert.ToDecimal(vReg0LQ1["PACOBIE2"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["PACOBIE2"]) >= Convert.ToDecimal(vReg0LQ1["BIEGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE4"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE3"])) HAPFUtilCalculo.Calcula("PCOMBIE2", Convert.ToDecimal(vReg0LQ1["BIEGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE4"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE3"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["PACOBIE1"]) < Convert.ToDecimal(vReg0LQ1["BIEGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE4"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE3"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE2"])) HAPFUtilCalculo.Calcula("PCOMBIE1", Convert.ToDecimal(vReg0LQ1["PACOBIE1"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["PACOBIE1"]) >= Convert.ToDecimal(vReg0LQ1["BIEGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE4"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE3"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE2"])) HAPFUtilCalculo.Calcula("PCOMBIE1", Convert.ToDecimal(vReg0LQ1["BIEGAP"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE4"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE3"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE2"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                // PPCOBIE keeps what is left of each BIE carried amount after its offset.
                HAPFUtilCalculo.Calcula("PPCOBIE4", Convert.ToDecimal(vReg0LQ1["PACOBIE4"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE4"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("PPCOBIE3", Convert.ToDecimal(vReg0LQ1["PACOBIE3"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE3"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("PPCOBIE2", Convert.ToDecimal(vReg0LQ1["PACOBIE2"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE2"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("PPCOBIE1", Convert.ToDecimal(vReg0LQ1["PACOBIE1"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIE1"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                HAPFUtilCalculo.Calcula("BIEIMC", Convert.ToDecimal(vReg0LQ1["PCOMBIE4"]) + Convert.ToDecimal(vReg0LQ1["PCOMBIE3"]) + Convert.ToDecimal(vReg0LQ1["PCOMBIE2"]) + Convert.ToDecimal(vReg0LQ1["PCOMBIE1"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("BIEGPS", Convert.ToDecimal(vReg0LQ1["BIEGAP"]) - Convert.ToDecimal(vReg0LQ1["BIEIMC"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                // TOTAL adds the net fields NETTRA to IMPREN already in the record to the BIGGPS
                // balance.
                HAPFUtilCalculo.Calcula("TOTAL", Convert.ToDecimal(vReg0LQ1["NETTRA"]) + Convert.ToDecimal(vReg0LQ1["NETACT"]) + Convert.ToDecimal(vReg0LQ1["NETCAI"]) + Convert.ToDecimal(vReg0LQ1["NETCAM"]) + Convert.ToDecimal(vReg0LQ1["IMPREN"]) + Convert.ToDecimal(vReg0LQ1["BIGGPS"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                // DISCOM takes the magnitude of a negative vTotGeneral. For example, a PPGM2E of
                // −250 gives DISCOM 250.
                if (vTotGeneral < 0) HAPFUtilCalculo.Calcula("DISCOM", vTotGeneral * -1, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                // PPGM1G is PORCEN_COMP_RENTAS_BIG times TOTAL and caps the next five offsets
                // taken together. DISP95 to DISP98 take, in order, the unused BIG carried amounts
                // vValDecimal02 to 05. Each is limited by what remains of PPGM1G and is applied
                // only while TOTAL less the earlier DISP values is positive. For example, PPGM1G
                // 500 with leftovers of 300 and 400 gives DISP95 300, DISP96 200, and 0 for DISP97
                // and DISP98.
                HAPFUtilCalculo.Calcula("PPGM1G", pParametrosGenerales.Constantes["PORCEN_COMP_RENTAS_BIG"] * Convert.ToDecimal(vReg0LQ1["TOTAL"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["TOTAL"]) > 0 && vValDecimal02 > 0)
                {
                    if (vValDecimal02 <= Convert.ToDecimal(vReg0LQ1["PPGM1G"])) HAPFUtilCalculo.Calcula("DISP95", vValDecimal02, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    else HAPFUtilCalculo.Calcula("DISP95", Convert.ToDecimal(vReg0LQ1["PPGM1G"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                }
                else HAPFUtilCalculo.Calcula("DISP95", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                // Each DISP step subtracts every earlier DISP both from TOTAL and from PPGM1G, so
                // the order 95, 96, 97, 98 decides which carried amount is used first.
                if (Convert.ToDecimal(vReg0LQ1["TOTAL"]) - Convert.ToDecimal(vReg0LQ1["DISP95"]) > 0 && vValDecimal03 > 0)
                {
                    if (vValDecimal03 <= Convert.ToDecimal(vReg0LQ1["PPGM1G"]) - Convert.ToDecimal(vReg0LQ1["DISP95"])) HAPFUtilCalculo.Calcula("DISP96", vValDecimal03, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    else HAPFUtilCalculo.Calcula("DISP96", Convert.ToDecimal(vReg0LQ1["PPGM1G"]) - Convert.ToDecimal(vReg0LQ1["DISP95"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                }
                else HAPFUtilCalculo.Calcula("DISP96", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["TOTAL"]) - Convert.ToDecimal(vReg0LQ1["DISP95"]) - Convert.ToDecimal(vReg0LQ1["DISP96"]) > 0 && vValDecimal04 > 0)
                {
                    if (vValDecimal04 <= Convert.ToDecimal(vReg0LQ1["PPGM1G"]) - Convert.ToDecimal(vReg0LQ1["DISP95"]) - Convert.ToDecimal(vReg0LQ1["DISP96"])) HAPFUtilCalculo.Calcula("DISP97", vValDecimal04, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    else HAPFUtilCalculo.Calcula("DISP97", Convert.ToDecimal(vReg0LQ1["PPGM1G"]) - Convert.ToDecimal(vReg0LQ1["DISP95"]) - Convert.ToDecimal(vReg0LQ1["DISP96"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                }
                else HAPFUtilCalculo.Calcula("DISP97", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                if (Convert.ToDecimal(vReg0LQ1["TOTAL"]) - Convert.ToDecimal(vReg0LQ1["DISP95"]) - Convert.ToDecimal(vReg0LQ1["DISP96"]) - Convert.ToDecimal(vReg0LQ1["DISP97"]) > 0 && vValDecimal05 > 0)
                {
                    if (vValDecimal05 <= Convert.ToDecimal(vReg0LQ1["PPGM1G"]) - Convert.ToDecimal(vReg0LQ1["DISP95"]) - Convert.ToDecimal(vReg0LQ1["DISP96"]) - Convert.ToDecimal(vReg0LQ1["DISP97"])) HAPFUtilCalculo.Calcula("DISP98", vValDecimal05, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    else HAPFUtilCalculo.Calcula("DISP98", Convert.ToDecimal(vReg0LQ1["PPGM1G"]) - Convert.ToDecimal(vReg0LQ1["DISP95"]) - Convert.ToDecimal(vReg0LQ1["DISP96"]) - Convert.ToDecimal(vReg0LQ1["DISP97"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                }
                else HAPFUtilCalculo.Calcula("DISP98", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                // BIESUM applies DISCOM within what remains of PPGM1G after the four DISP values,
                // under the same positive-TOTAL condition.
                if (Convert.ToDecimal(vReg0LQ1["TOTAL"]) - Convert.ToDecimal(vReg0LQ1["DISP98"]) - Convert.ToDecimal(vReg0LQ1["DISP97"]) - Convert.ToDecimal(vReg0LQ1["DISP96"]) - Convert.ToDecimal(vReg0LQ1["DISP95"]) > 0 && Convert.ToDecimal(vReg0LQ1["DISCOM"]) > 0)
                {
                    if (Convert.ToDecimal(vReg0LQ1["DISCOM"]) <= Convert.ToDecimal(vReg0LQ1["PPGM1G"]) - Convert.ToDecimal(vReg0LQ1["DISP98"]) - Convert.ToDecimal(vReg0LQ1["DISP97"]) - Convert.ToDecimal(vReg0LQ1["DISP96"]) - Convert.ToDecimal(vReg0LQ1["DISP95"])) HAPFUtilCalculo.Calcula("BIESUM", Convert.ToDecimal(vReg0LQ1["DISCOM"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                    else HAPFUtilCalculo.Calcula("BIESUM", Convert.ToDecimal(vReg0LQ1["PPGM1G"]) - Convert.ToDecimal(vReg0LQ1["DISP98"]) - Convert.ToDecimal(vReg0LQ1["DISP97"]) - Convert.ToDecimal(vReg0LQ1["DISP96"]) - Convert.ToDecimal(vReg0LQ1["DISP95"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                }
                else HAPFUtilCalculo.Calcula("BIESUM", 0, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                // BIEREN is the total applied against TOTAL in the DISP and BIESUM steps.
                HAPFUtilCalculo.Calcula("BIEREN", Convert.ToDecimal(vReg0LQ1["DISP98"]) + Convert.ToDecimal(vReg0LQ1["BIESUM"]) + Convert.ToDecimal(vReg0LQ1["DISP97"]) + Convert.ToDecimal(vReg0LQ1["DISP96"]) + Convert.ToDecimal(vReg0LQ1["DISP95"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                // PERBIG keeps the part of DISCOM that BIESUM did not absorb.
                HAPFUtilCalculo.Calcula("PERBIG", Convert.ToDecimal(vReg0LQ1["DISCOM"]) - Convert.ToDecimal(vReg0LQ1["BIESUM"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                // PPCOBIG1 to PPCOBIG3 carry forward what is left of each BIG carried amount after
                // both the BIGGAP offset and its DISP step.
                HAPFUtilCalculo.Calcula("PPCOBIG1", Convert.ToDecimal(vReg0LQ1["PACOBIG1"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG1"]) - Convert.ToDecimal(vReg0LQ1["DISP98"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("PPCOBIG2", Convert.ToDecimal(vReg0LQ1["PACOBIG2"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG2"]) - Convert.ToDecimal(vReg0LQ1["DISP97"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);
                HAPFUtilCalculo.Calcula("PPCOBIG3", Convert.ToDecimal(vReg0LQ1["PACOBIG3"]) - Convert.ToDecimal(vReg0LQ1["PCOMBIG3"]) - Convert.ToDecimal(vReg0LQ1["DISP96"]), pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                // A negative vValDecimal01 becomes PERBIE as its magnitude.
                if (vValDecimal01 < 0) HAPFUtilCalculo.Calcula("PERBIE", vValDecimal01 * -1, pParametrosGenerales, vNomTabla0LQ, vReg0LQ1);

                vResultado = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (ValidationDetail vDetalle in e.Detail.Details)
                    vMsgErrorAmpliado = vMsgErrorAmpliado + "[" + vDetalle.Key + "] " + vDetalle.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                vMsgErrorAmpliado = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                vMsgErrorAmpliado = e.Message;
            }
            finally
            {
                // Restores the entry snapshot, undoing every numPer1, numDec and tipo change made
                // above.
                vEstado.CopiarEstado(pEstado);
                if (vMsgErrorAmpliado != "")
                {
                    vMsgErrorAmpliado = vMsgErrorAmpliado + Environment.NewLine + "WHAPF2017LogicaCalculoFGananciasPerdidas.CalculaResumenIndividualF@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0GP) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CO) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMsgErrorAmpliado, 0));
                }
            }
            return vResultado;

        } //End Function CalculaResumenIndividualF
        /// <summary>
        /// Returns true when fechaTra falls before the third anniversary of fechaAdq, and false
        /// when three years or more have passed or either string is blank. For example, an
        /// acquisition on 1 March with a transfer on 28 February three years later gives true,
        /// while a transfer on 1 March gives false, because equal dates do not count as earlier. A
        /// 29 February acquisition is first moved to 28 February. An unparseable string throws and
        /// leaves as a FaultException&lt;ExceptionFault&gt;.
        /// </summary>
        public static bool ValidarTresAnyos(string fechaAdq, string fechaTra)
        {
            string vMsgErrorAmpliado = "";
            bool vResultado = false;

            try
            {
                // Blank input returns false before any parsing, so the caller's "== false" test
                // treats it like a holding of three years or more.
                if (fechaAdq.Trim() == "" || fechaTra.Trim() == "") return vResultado;

                DateTime vadq = Convert.ToDateTime(fechaAdq);
                DateTime vtra = Convert.ToDateTime(fechaTra);

                //Comprobar si entre la fecha de adquisición y la de transmisión no han pasado 3 años
                if (vadq.Month == 2 && vadq.Day == 29) vadq = new DateTime(vadq.Year, vadq.Month, vadq.Day-1);
                // The anniversary is the adjusted acquisition date plus three calendar years.
                vadq = vadq.AddYears(3);
                // Strictly later: the anniversary must fall after the transfer for the result to
                // be true.
                if (vadq.CompareTo(vtra) > 0) return true;

                return vResultado;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (ValidationDetail vDetalle in e.Detail.Details)
                    vMsgErrorAmpliado = vMsgErrorAmpliado + "[" + vDetalle.Key + "] " + vDetalle.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                vMsgErrorAmpliado = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                vMsgErrorAmpliado = e.Message;
            }
            finally
            {
                if (vMsgErrorAmpliado != "")
                {
                    // No Estado is involved here. The dump carries the two input strings that
                    // failed to parse.
                    vMsgErrorAmpliado = vMsgErrorAmpliado + Environment.NewLine + "WHAPF2017LogicaCalculoFGananciasPerdidas.ValidarTresAnyos@@" + HAPFUtilTratamientoErrores.Error(fechaAdq) + "@" + HAPFUtilTratamientoErrores.Error(fechaTra);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMsgErrorAmpliado, 0));
                }
            }
            return vResultado;
        }
    } //End Class WHAPF2017LogicaCalculoFGananciasPerdidas
}
