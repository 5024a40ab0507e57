/*
 * Computes withholding figures on a declaration record and decides whether a special declaration
 * amount (DECESP) applies. The public override reads the record from the THAPF0LQ table. It fills
 * NFRETR, NFNDES, NFRECO, NFREPR and NFDIFE from sums over pTabla0TR, a count of family records
 * from pTabla0FA, and two percentages read through the retention DAO. When requested, it then runs
 * a chain of tests that set the OTRCREQ flag on the auxiliary record, and derives DECESP and
 * DEDARR from that flag. The Estado object is shared: the public method snapshots it on entry and
 * writes the snapshot back in its finally block. Every method turns caught exceptions into a
 * FaultException<ExceptionFault> whose text carries the method name and parameter dumps, so nested
 * failures accumulate context.
 */
namespace VelreLor.Logica
{
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using System.Transactions;
using System.Data.Common.CommandTrees;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using System.Data.SqlClient;
using VelreLor.Negocio;
    ///<summary>
    ///Metodos del paquete OpcTributRetenciones.
    ///</summary>
    public class WHAPF2017LogicaCalculoKOpcionTributariaRetenciones : WHAPFAbsLogicaCalculoKOpcionTributariaRetenciones
    {
        ///<summary>
        ///Metodos del paquete OpcTributRetenciones.
        ///</summary>
        public override bool CalculoOpcTributRetenciones(FensaFen.Negocio.Generales pParametrosGenerales,
Collection<System.Collections.Generic.Dictionary<string, object>[]> pTabla0LQ,
Collection<System.Collections.Generic.Dictionary<string, object>[]> pTabla0MO,
Collection<System.Collections.Generic.Dictionary<string, object>[]> pTabla0CM,
Collection<System.Collections.Generic.Dictionary<string, object>[]> pTabla0TR,
Collection<System.Collections.Generic.Dictionary<string, object>[]> pTabla0AE,
Collection<System.Collections.Generic.Dictionary<string, object>[]> pTabla0FA,
Collection<System.Collections.Generic.Dictionary<string, object>[]> pTablaAux, 
FensaFen.Negocio.Estado pEstado,
bool pCalculaDecEsp, 
ref Collection<System.Collections.Generic.Dictionary<string, object>> pTablaActual,
ref FensaFen.Negocio.AvisoError pError,
ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
{
    // Collects the text of any caught exception; a non-empty value makes the finally block throw,
    // so it doubles as the failure flag.
    string vPrefijoExcepciones = "";
    // Becomes true only after the whole body runs, and false is returned only when a caught
    // exception yields empty text (a validation fault with no details, or an exception with an
    // empty message), since any other failure is rethrown.
    bool vCalculoOpcTributRetenciones = false;
    FensaFen.Negocio.Estado vEstadoInicial = new FensaFen.Negocio.Estado();
    // Snapshot of the caller's state, written back before the calculations and again in finally,
    // so the clearing and retargeting done for the lookups do not leak to the caller.
    pEstado.CopiarEstado(vEstadoInicial);
    try
    {

		pEstado.BorrarEstado();
		pEstado.nomTabla = "THAPF0LQ";
		// The declaration number for the lookup comes from the snapshot's numPer1, because
		// BorrarEstado has just cleared pEstado.
		pEstado.numDec = vEstadoInicial.numPer1;
		System.Collections.Generic.Dictionary<string, object> vRegK = new System.Collections.Generic.Dictionary<string, object>();
		vRegK = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
		// vRegContext is the same dictionary as vRegK, so fields written by Calcula through the
		// context are read back through vRegK in later steps, for example NFNDES right after it is
		// set.
		System.Collections.Generic.Dictionary<string, object> vRegContext = vRegK;
		string vTablaContext = "THAPF0LQ";
		// When the resulting numDec is 0 or 99, nothing is calculated and the method still returns
		// true.
		if (pEstado.numDec != (short)((short)0)  && ((short)pEstado.numDec != (short)99) )
		{
			// Writes the snapshot back into pEstado so the sums and lookups below use the caller's
			// state rather than the THAPF0LQ lookup settings.
			vEstadoInicial.CopiarEstado(pEstado);


			// NFRETR is the total of RINDIN, RINESP and RINCAP across the pTabla0TR records
			// selected by pEstado.
			VelreLor.Utilidades.HAPFUtilCalculo.Calcula("NFRETR", (VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINDIN", pParametrosGenerales, ref pTablaActual) + VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINESP", pParametrosGenerales, ref pTablaActual) + VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINCAP", pParametrosGenerales, ref pTablaActual)), pParametrosGenerales, vTablaContext, vRegContext);

			// The count depends on pEstado.numPer1 of the restored state; see NumDescendientes.
			VelreLor.Utilidades.HAPFUtilCalculo.Calcula("NFNDES", NumDescendientes(pTabla0FA, pEstado), pParametrosGenerales, vTablaContext, vRegContext);

			// With NFPENS at 1 and no counted family records, the count is raised to 1 before the
			// percentage lookup.
			if ((Convert.ToInt16(vRegK["NFPENS"]) == 1) && (Convert.ToInt16(vRegK["NFNDES"]) == 0)){
			   VelreLor.Utilidades.HAPFUtilCalculo.Calcula("NFNDES", 1, pParametrosGenerales, vTablaContext, vRegContext);
			}

			decimal vBase, vPorcentajeRetencion, vPorcentajeRetencionDiscapacitado;

			// Example: NFRETR 20000 and NFPECO 1500 give a base of 18500, used for both percentage
			// lookups and for NFRECO.
			vBase = Convert.ToDecimal(vRegK["NFRETR"]) - Convert.ToDecimal(vRegK["NFPECO"]);
			vPorcentajeRetencion = ObtenerPorcentajeRetencion(vBase, Convert.ToDecimal(vRegK["NFNDES"]), pParametrosGenerales);

			vPorcentajeRetencionDiscapacitado = ObtenerPorcentajeRetencionDiscapacitado(pParametrosGenerales, vBase, pTabla0FA, pEstado, ref pTablaActual);
			// The disability percentage is a reduction; for example, 12 from the table minus 2
			// leaves 10.
			vPorcentajeRetencion = vPorcentajeRetencion - vPorcentajeRetencionDiscapacitado;

			VelreLor.Utilidades.HAPFUtilCalculo.Calcula("NFREPR", Convert.ToDecimal(vRegK["RETENC"]), pParametrosGenerales, vTablaContext, vRegContext);

			// NFRECO is base times percentage divided by the CIEN constant, floored at zero below;
			// for example, 18500 × 10 / 100 = 1850 if CIEN holds 100.
			VelreLor.Utilidades.HAPFUtilCalculo.Calcula("NFRECO", ((vBase * vPorcentajeRetencion) / pParametrosGenerales.Constantes["CIEN"]), pParametrosGenerales, vTablaContext, vRegContext);
			if (Convert.ToDecimal(vRegK["NFRECO"]) < 0)
				VelreLor.Utilidades.HAPFUtilCalculo.Calcula("NFRECO", 0, pParametrosGenerales, vTablaContext, vRegContext);

			// NFDIFE uses the already floored NFRECO and is itself floored; for example, NFRECO
			// 1850 and NFREPR 2000 give −150, stored as 0.
			VelreLor.Utilidades.HAPFUtilCalculo.Calcula("NFDIFE", Convert.ToDecimal(vRegK["NFRECO"]) - Convert.ToDecimal(vRegK["NFREPR"]), pParametrosGenerales, vTablaContext, vRegContext);
			if (Convert.ToDecimal(vRegK["NFDIFE"]) < 0)
				VelreLor.Utilidades.HAPFUtilCalculo.Calcula("NFDIFE", 0, pParametrosGenerales, vTablaContext, vRegContext);

			System.Collections.Generic.Dictionary<string, object> vRegAux = new System.Collections.Generic.Dictionary<string, object>();
			vRegAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
			// OTRCREQ starts as "S", and each test in the chain below can only switch it to "N";
			// the first test that matches ends the chain.
			HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", vRegAux, "OTRCREQ", "S");

			System.Collections.Generic.Dictionary<string, object> vRegFA = new System.Collections.Generic.Dictionary<string, object>();
			// This record is used only for FECNAC and FECFAL in the age test.
			vRegFA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
			// Runs when DECESP already holds a non-zero value or the caller sets pCalculaDecEsp;
			// otherwise DECESP and DEDARR keep their values and OTRCREQ stays "S".
			if (Convert.ToDecimal(vRegK["DECESP"]) != 0 || pCalculaDecEsp){
				// RCAPGANPOS is parsed with the current culture before being compared with the
				// first threshold.
				if (Convert.ToDecimal(vRegAux["RCAPGANPOS"], System.Globalization.CultureInfo.CurrentCulture) > pParametrosGenerales.Constantes["TOPE_CONDICION1_DECESP"]){
					HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", vRegAux, "OTRCREQ", "N");
				}else{
					if (Convert.ToDecimal(vRegK["INCPER"]) != 0){
						HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", vRegAux, "OTRCREQ", "N");
					}else{
						if (Convert.ToDecimal(vRegK["IMPREN"]) != 0){
							HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", vRegAux, "OTRCREQ", "N");
						}else{
							// The same five-field total over pTabla0TR is computed twice; the flag
							// turns "N" when it is above TOPE_CONDICION2_DECESP or at most
							// TOPE_CONDICION3_DECESP, so later tests see only totals above the
							// third bound and up to the second.
							if ((((VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINDIN", pParametrosGenerales, ref pTablaActual) + VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINESP", pParametrosGenerales, ref pTablaActual)) + VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINCAP", pParametrosGenerales, ref pTablaActual)) + VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "EPSEMP", pParametrosGenerales, ref pTablaActual)) + VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "SEGEMP", pParametrosGenerales, ref pTablaActual) > pParametrosGenerales.Constantes["TOPE_CONDICION2_DECESP"] || (((VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINDIN", pParametrosGenerales, ref pTablaActual) + VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINESP", pParametrosGenerales, ref pTablaActual)) + VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINCAP", pParametrosGenerales, ref pTablaActual)) + VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "EPSEMP", pParametrosGenerales, ref pTablaActual)) + VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "SEGEMP", pParametrosGenerales, ref pTablaActual) <= pParametrosGenerales.Constantes["TOPE_CONDICION3_DECESP"]){
								HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", vRegAux, "OTRCREQ", "N");
							}else{
								// Any record at all in pTabla0AE is enough to switch the flag.
								if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual) > 0){
									HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", vRegAux, "OTRCREQ", "N");
								}else{
									// All of these are required: NFRETR within
									// TOPE_CONDICION3_DECESP..TOPE_CONDICION2_DECESP inclusive,
									// exactly one pTabla0TR record, and a birth year before
									// AnnyoActual minus EDAD_JUBILACION, or equal to it with
									// FECFAL later than the date that age is reached. A blank
									// FECNAC becomes year 1 and passes the first age test, and a
									// blank FECFAL acts as no limit. The direct FECNAC conversion
									// is reached only when its year matched, so FECNAC is not
									// blank there.
									if ((Convert.ToDecimal(vRegK["NFRETR"]) >= pParametrosGenerales.Constantes["TOPE_CONDICION3_DECESP"] && Convert.ToDecimal(vRegK["NFRETR"]) <= pParametrosGenerales.Constantes["TOPE_CONDICION2_DECESP"]) && HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0TR, pEstado, ref pTablaActual) == 1 && (((vRegFA["FECNAC"].ToString().Trim() == "") ? DateTime.MinValue : Convert.ToDateTime(vRegFA["FECNAC"])).Year < FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_JUBILACION"] || (((vRegFA["FECNAC"].ToString().Trim() == "") ? DateTime.MinValue : Convert.ToDateTime(vRegFA["FECNAC"])).Year == FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_JUBILACION"] && (vRegFA["FECFAL"].ToString().Trim() == "" ? DateTime.MaxValue : Convert.ToDateTime(vRegFA["FECFAL"])) > Convert.ToDateTime(vRegFA["FECNAC"]).AddYears(int.Parse(pParametrosGenerales.Constantes["EDAD_JUBILACION"].ToString()))))){
										HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", vRegAux, "OTRCREQ", "N");
									}
								}
							}
						}
					}
				}

				// Any flag other than "S" clears DECESP; with "S", DECESP = CUOLIQ + INCPER −
				// TOTPAG − NFDIFE, for example 1500 + 0 − 1200 − 100 = 200.
				if(vRegAux["OTRCREQ"].ToString() != "S"){
				   VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DECESP", 0, pParametrosGenerales, vTablaContext, vRegContext);
				}else{
				   if(vRegAux["OTRCREQ"].ToString() == "S"){
					  VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DECESP", (((Convert.ToDecimal(vRegK["CUOLIQ"]) + Convert.ToDecimal(vRegK["INCPER"])) - Convert.ToDecimal(vRegK["TOTPAG"])) - Convert.ToDecimal(vRegK["NFDIFE"])), pParametrosGenerales, vTablaContext, vRegContext);
				   }
				}

				// DEDARR is decided from DECESP at this point, before the DEDSPS and sign checks
				// below can still set DECESP to 0; the "0,01" literal is parsed with the current
				// culture.
				if (Convert.ToDecimal(vRegK["DECESP"]) > 0){
				   VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DEDARR", Convert.ToDecimal("0,01"), pParametrosGenerales, vTablaContext, vRegContext);
				}else{					   
				   VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DEDARR", 0, pParametrosGenerales, vTablaContext, vRegContext);
				}
				
				// A DEDSPS value that, scaled by CIEN, equals 2 forces DECESP to 0.
				if(Convert.ToDecimal(vRegK["DEDSPS"])*pParametrosGenerales.Constantes["CIEN"] == 2){
				   VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DECESP", 0, pParametrosGenerales, vTablaContext, vRegContext);
				}
				
				// Negative results from the formula are stored as 0.
				if (Convert.ToDecimal(vRegK["DECESP"]) <= 0){
				   VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DECESP", 0, pParametrosGenerales, vTablaContext, vRegContext);
				}
			}
		}


        vCalculoOpcTributRetenciones = true;
    }

    catch (System.ServiceModel.FaultException<ValidationFault> fae) {
     // Validation details are joined as "[key] message" with no separator between entries.
     foreach (ValidationDetail ValDetail in fae.Detail.Details) {
       vPrefijoExcepciones = vPrefijoExcepciones + "[" + ValDetail.Key + "] " + ValDetail.Message;
     }
   }
   catch (System.ServiceModel.FaultException<ExceptionFault> fe) {
     // The helpers below throw this fault with code 0, so their failures arrive here as "[0] "
     // plus their own text, nesting method names and dumps.
     vPrefijoExcepciones = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
   }
   catch (Exception e) {
	 vPrefijoExcepciones = e.Message;
   }

   finally {
     // Runs on success and failure alike, so the caller always gets pEstado back as it was on
     // entry.
     vEstadoInicial.CopiarEstado(pEstado);
     if (vPrefijoExcepciones != "") {
     	// Layout: error text, a newline, the method name, "@@", then one dump per parameter
     	// separated by "@".
     	vPrefijoExcepciones = vPrefijoExcepciones + Environment.NewLine + "WHAPF2017LogicaCalculoKOpcionTributariaRetenciones.CalculoOpcTributRetenciones" + "@@" +
							 HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
							 HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
							 HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" +
							 HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" +
							 HAPFUtilTratamientoErrores.Error(pTabla0TR) + "@" +
							 HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" +
							 HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
							 HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
							 HAPFUtilTratamientoErrores.Error(pCalculaDecEsp) + "@" +
							 HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
							 HAPFUtilTratamientoErrores.Error(pError) + "@" +
			                 HAPFUtilTratamientoErrores.Error(pAvisos);
        throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(vPrefijoExcepciones,0));
     }
   }

    return vCalculoOpcTributRetenciones;
}
    ///<summary>
    ///Metodos del bloque AuxOpcTributRetenciones.
    ///</summary>

        private static short NumDescendientes(Collection<System.Collections.Generic.Dictionary<string, object>[]> pTabla0FA,
FensaFen.Negocio.Estado pEstado)
{
    string vPrefijoExcepciones = "";
    short vNumDescendientes = 0;
    try
    {
       // The counted relation codes depend on numPer1, with one list for 1 and another for 2; any
       // other value returns 0 at once.
       string vCadenaRelaci;
       if (pEstado.numPer1 == 1){
	       vCadenaRelaci = ";A;D;HA;HD;XD;";
       }else{
	      if (pEstado.numPer1 == 2){
		      vCadenaRelaci = ";A;C;HA;HC;XC;";
          }else{
		      return vNumDescendientes;
		  }
       }
       System.Collections.Generic.Dictionary<string, object>[] vRegsFa = new System.Collections.Generic.Dictionary<string, object>[0] {};
       vRegsFa = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
       // Every pTabla0FA record except those with PREDEC "S" is checked, and each counts at most
       // once, either through the "OT" rule or through its RELACI code.
       foreach (System.Collections.Generic.Dictionary<string, object> regFa in vRegsFa)
       {
          if (regFa["PREDEC"].ToString() != "S")
          {
              if (EsDescendienteDependienteODiscapacitado(regFa, pEstado.numPer1, pTabla0FA))
              {
                  vNumDescendientes++;
              }else{
                  // Wrapping the code in semicolons gives an exact token match: "A" becomes ";A;",
                  // which does not match inside ";HA;".
                  string vCadenaRelaci1 = ";" + Convert.ToString(regFa["RELACI"]) + ";";
				  if (vCadenaRelaci.Contains(vCadenaRelaci1))
                      vNumDescendientes++;
              }
          }
       }

	}

    catch (System.ServiceModel.FaultException<ValidationFault> fae) {
     foreach (ValidationDetail ValDetail in fae.Detail.Details) {
       vPrefijoExcepciones = vPrefijoExcepciones + "[" + ValDetail.Key + "] " + ValDetail.Message;
     }
   }
   catch (System.ServiceModel.FaultException<ExceptionFault> fe) {
     vPrefijoExcepciones = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
   }
   catch (Exception e) {
	 vPrefijoExcepciones = e.Message;
   }

   finally {
     if (vPrefijoExcepciones != "") {
     	vPrefijoExcepciones = vPrefijoExcepciones + Environment.NewLine + "WHAPF2017LogicaCalculoKOpcionTributariaRetenciones.NumDescendientes" + "@@" +
							 HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
							 HAPFUtilTratamientoErrores.Error(pEstado);
        throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(vPrefijoExcepciones,0));
     }
   }

   return vNumDescendientes;
}
        private static bool EsDescendienteDependienteODiscapacitado(
System.Collections.Generic.Dictionary<string, object> pRegFA,
short pNumPer,
Collection<System.Collections.Generic.Dictionary<string, object>[]> pTabla0FA)
{
    string vPrefijoExcepciones = "";
    bool vEsDesc = false;
    try
    {
        // Only records with RELACI "OT" can qualify; all others return false.
        if (Convert.ToString(pRegFA["RELACI"]) == "OT")
        {
           System.Collections.Generic.Dictionary<string, object>[] vRegsFa = new System.Collections.Generic.Dictionary<string, object>[0] {};
            vRegsFa = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
            // Looks for a "CV" record whose ANUALI equals this record's NUMPER and whose NUMDES
            // equals pNumPer, where a pNumPer of 0 accepts any NUMDES; NumDescendientes only
            // passes 1 or 2.
            foreach (System.Collections.Generic.Dictionary<string, object> regFa1 in vRegsFa)
            {
                if (Convert.ToString(regFa1["RELACI"]) == "CV")
                {
                  if (Convert.ToInt16(regFa1["ANUALI"]) == Convert.ToInt16(pRegFA["NUMPER"]))
                  {
                    if (Convert.ToInt16(regFa1["NUMDES"]) == pNumPer || pNumPer == 0)
                    {
                      // One match is enough; later iterations never reset the result.
                      vEsDesc = true;
                  }
                 }
		      }
          }
        }

	}

    catch (System.ServiceModel.FaultException<ValidationFault> fae) {
     foreach (ValidationDetail ValDetail in fae.Detail.Details) {
       vPrefijoExcepciones = vPrefijoExcepciones + "[" + ValDetail.Key + "] " + ValDetail.Message;
     }
   }
   catch (System.ServiceModel.FaultException<ExceptionFault> fe) {
     vPrefijoExcepciones = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
   }
   catch (Exception e) {
	 vPrefijoExcepciones = e.Message;
   }

   finally {
     if (vPrefijoExcepciones != "") {
     	vPrefijoExcepciones = vPrefijoExcepciones + Environment.NewLine + "WHAPF2017LogicaCalculoKOpcionTributariaRetenciones.EsDescendienteDependienteODiscapacitado" + "@@" +
							 HAPFUtilTratamientoErrores.Error(pRegFA) + "@" +
							 HAPFUtilTratamientoErrores.Error(pNumPer);
        throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(vPrefijoExcepciones,0));
     }
   }

   return vEsDesc;
}
    ///<summary>
    ///Metodos del bloque RetencionesOpcTributRetenciones.
    ///</summary>

        private static decimal ObtenerPorcentajeRetencion(
decimal pBaseAnual,
decimal pNumHijos,
FensaFen.Negocio.Generales pParametrosGenerales)
{
    string vPrefijoExcepciones = "";
    decimal vPorcentajeRetencion = default(decimal);
    try
    {

		// When DirBDConfig is empty, the configuration is read using TipoEntrada before the DAO is
		// asked for the percentage for this base and count.
		if(FensaFen.Negocio.HAPFNegocioConfig.DirBDConfig == "")
           VelreLor.Utilidades.HAPFUtilFuncionesGenerales.LeerConfiguracionSW(pParametrosGenerales.TipoEntrada);
		vPorcentajeRetencion = FensaFen.Logica.HAPFopLocator.GetInstance().RetencionesDao.ConsultarPorcenRetencion(pBaseAnual, pNumHijos, pParametrosGenerales);

	}

    catch (System.ServiceModel.FaultException<ValidationFault> fae) {
     foreach (ValidationDetail ValDetail in fae.Detail.Details) {
       vPrefijoExcepciones = vPrefijoExcepciones + "[" + ValDetail.Key + "] " + ValDetail.Message;
     }
   }
   catch (System.ServiceModel.FaultException<ExceptionFault> fe) {
     vPrefijoExcepciones = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
   }
   catch (Exception e) {
	 vPrefijoExcepciones = e.Message;
   }

   finally {
     if (vPrefijoExcepciones != "") {
     	vPrefijoExcepciones = vPrefijoExcepciones + Environment.NewLine + "WHAPF2017LogicaCalculoKOpcionTributariaRetenciones.ObtenerPorcentajeRetencion" + "@@" +
							 HAPFUtilTratamientoErrores.Error(pBaseAnual) + "@" +
							 HAPFUtilTratamientoErrores.Error(pNumHijos);
        throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(vPrefijoExcepciones,0));
     }
   }

   return vPorcentajeRetencion;
}

        private static decimal ObtenerPorcentajeRetencionDiscapacitado(
FensaFen.Negocio.Generales pParametrosGenerales,
decimal pBaseAnual,
Collection<System.Collections.Generic.Dictionary<string, object>[]> pTabla0FA,
FensaFen.Negocio.Estado pEstado,
ref System.Collections.ObjectModel.Collection <System.Collections.Generic.Dictionary<string, object>> pTablaActual
)
{
    string vPrefijoExcepciones = "";
    decimal vPorcentajeRetencionDiscapacitado = default(decimal);
    try
    {

		// Uses the same configuration guard; this lookup also receives the family table and state
		// so it can read records itself, and it can change pTablaActual through ref.
		if(FensaFen.Negocio.HAPFNegocioConfig.DirBDConfig == "")
           VelreLor.Utilidades.HAPFUtilFuncionesGenerales.LeerConfiguracionSW(pParametrosGenerales.TipoEntrada);
		vPorcentajeRetencionDiscapacitado = FensaFen.Logica.HAPFopLocator.GetInstance().RetencionesDao.ConsultarPorcenRetencionDiscapacidad(pParametrosGenerales, pBaseAnual, pTabla0FA, pEstado, ref pTablaActual);

	}

    catch (System.ServiceModel.FaultException<ValidationFault> fae) {
     foreach (ValidationDetail ValDetail in fae.Detail.Details) {
       vPrefijoExcepciones = vPrefijoExcepciones + "[" + ValDetail.Key + "] " + ValDetail.Message;
     }
   }
   catch (System.ServiceModel.FaultException<ExceptionFault> fe) {
     vPrefijoExcepciones = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
   }
   catch (Exception e) {
	 vPrefijoExcepciones = e.Message;
   }

   finally {
     if (vPrefijoExcepciones != "") {
     	vPrefijoExcepciones = vPrefijoExcepciones + Environment.NewLine + "WHAPF2017LogicaCalculoKOpcionTributariaRetenciones.ObtenerPorcentajeRetencionDiscapacitado" + "@@" +
							 HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
							 HAPFUtilTratamientoErrores.Error(pBaseAnual) + "@" +
							 HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
							 HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
							 HAPFUtilTratamientoErrores.Error(pTablaActual);
        throw new System.ServiceModel.FaultException<ExceptionFault>(new ExceptionFault(vPrefijoExcepciones,0));
     }
   }

   return vPorcentajeRetencionDiscapacitado;
}
}
}
