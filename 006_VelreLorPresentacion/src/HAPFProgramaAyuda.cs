/*
 * Passes calculation requests from the presentation layer to calculation objects reached through
 * GetInstance() on several WHAPFLogica classes, and hands back their Boolean results or, for
 * CalculaDeclaraciones, an array of Carpeta. Every method that takes a language string first turns
 * it into a ResourceManager with HAPFUtilFunciones.CambiarIdioma and stores it in Recursos of the
 * Generales argument, so the calculation receives the language inside that object. The other
 * methods forward Generales with whatever Recursos it already carries. Apart from the return
 * value, results come back mainly through the current table, the error and the warnings
 * collection, which are passed by ref all the way down. The class declares no fields, so no state
 * is kept between calls here.
 */
using System;
using System.Collections.Generic;
using VelreLor.Logica;
using System.Collections.ObjectModel;
using FensaFen.Negocio;
using System.Resources;
using FensaFen.Utilidades;
using VelreLor;
using VelreLor.Utilidades;

namespace VelreLor.Presentacion
{
//*------------------------------------------Declaraciones---------------------------------------*
    public class HAPFProgramaAyuda
    {
        /// <summary>
        /// Gets the Carpeta array from the Calculo object of WHAPFLogicaCalcular.
        /// sNumeroErrorCalculo and sDescripcionErrorCalculo travel by ref, so the calculation can
        /// report an error number and text next to the returned array. The language is not changed
        /// here, and exceptions are caught, logged and replaced by a new one carrying context.
        /// </summary>
        public Carpeta[] CalculaDeclaraciones(Generales eParametrosGenerales, Carpeta eCarpeta,
                                       ref Int32 sNumeroErrorCalculo, ref string sDescripcionErrorCalculo)
        {
		    // Created before the try so the catch block has an AvisoError to fill. Only
		    // Descripcion is set on it, from the exception message.
		    AvisoError Error= new AvisoError();
            try
            {
                Carpeta[] lCarpetasArray = new Carpeta[0];
                // The array the calculation returns is passed back to the caller as it is, with no
                // copying or filtering here.
                lCarpetasArray = WHAPFLogicaCalcular.GetInstance().Calculo.CalculaDeclaraciones(eParametrosGenerales, eCarpeta, 
                    ref sNumeroErrorCalculo,ref sDescripcionErrorCalculo);
                return lCarpetasArray;
            }
            catch (Exception e)
            {
                // Copies the exception text into the AvisoError so
                // HAPFUtilFunciones.EscribirFicheroErrores receives it. That call runs before the
                // new exception is thrown, so it happens even when a caller later catches the
                // exception and ignores it.
                Error.Descripcion = e.Message;
                HAPFUtilFunciones.EscribirFicheroErrores(Error);
                // The new message is built in this order: the original message, a line break, the
                // tag HAPF04.CalculaDeclaraciones followed by two @ signs, the text
                // HAPFUtilTratamientoErrores.Error returns for the parameters, one @, and the text
                // it returns for the folder. For an original message X, the result is X, a
                // newline, then HAPF04.CalculaDeclaraciones@@, the parameters text, @ and the
                // folder text.
                throw new Exception(e.Message + System.Environment.NewLine +
                   "HAPF04.CalculaDeclaraciones@@" +
                   HAPFUtilTratamientoErrores.Error(eParametrosGenerales) + "@" + 
                   HAPFUtilTratamientoErrores.Error(eCarpeta));

            }
        }
//*-------------------------------Fichero A--------------------------------------------*
        public Boolean ESFamiliaNumerosa(Generales pParametrosGenerales, 
            Collection<Dictionary<string, object>[]> pTabla0FA, 
            Estado pEstado, 
            String eIdioma, 
            ref Collection<Dictionary<string, object>> sTablaActual,
            ref AvisoError sError, ref Collection<AvisoError> sAvisos)
        {
            // CambiarIdioma fills lRecursos for eIdioma, and the next steps put it on
            // pParametrosGenerales. The family check then gets its ResourceManager from there,
            // since eIdioma itself is not forwarded.
            ResourceManager lRecursos = null;
            Boolean lOk = false;

            HAPFUtilFunciones.CambiarIdioma(eIdioma, ref lRecursos, ref lOk);
            // Replaces any Recursos the Generales object held before. pTabla0FA and pEstado go to
            // the Calculo object unchanged, and its Boolean answer is this method's result.
            pParametrosGenerales.Recursos = lRecursos;


            // sTablaActual, sError and sAvisos are passed by ref: the callee reads the caller's
            // instances and updates them.
            return WHAPFLogicaCalcular.GetInstance().Calculo.ESFamiliaNumerosa(pParametrosGenerales,
            pTabla0FA, pEstado, ref sTablaActual, ref sError, ref sAvisos);
        }
//*-------------------------------Fichero B--------------------------------------------*
        public Boolean CalculaB1000(
            Generales pParametrosGenerales,
            ref Dictionary<string, object> pRegistro0TR,
            String pIdioma,
            ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Sets the language from pIdioma, then asks the CalculoBTrabajo object of
            // WHAPFLogicaCalculoBTrabajo to compute B1000 on the single record pRegistro0TR. The
            // Boolean it returns is passed back unchanged.
            Boolean ok = false;;
            ResourceManager lRecursos = null;
            Boolean lOk = false;
            // lOk receives CambiarIdioma's flag, which is kept separate from ok. The value this
            // method returns comes from the calculation alone.
            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos, ref lOk);
            pParametrosGenerales.Recursos = lRecursos;
            // pRegistro0TR comes in by ref but goes on without ref. The callee can therefore
            // change the entries of the caller's dictionary, but it cannot give the caller a
            // different dictionary.
            ok = WHAPFLogicaCalculoBTrabajo.GetInstance().CalculoBTrabajo.CalculaB1000(pParametrosGenerales, pRegistro0TR, ref pError, ref pAvisos); 
            return ok;
        }
        //*------------------------------Fichero D----------------------------------*
        public Boolean CalculaD1000(
            Generales pParametrosGenerales,
            ref Dictionary<string, object> pRegistro0CI,
            String pIdioma,
            ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Computes D1000 on the one record pRegistro0CI through the
            // CalculoDCapitalInmobiliario object. lOk_ first takes CambiarIdioma's flag and is
            // then overwritten by the calculation's result, so the value returned comes from
            // CalculaD1000.
            Boolean lOk_ = false;
            ResourceManager lRecursos_ = null;
            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk_);
            // Storing the ResourceManager on the Generales argument is the only way the language
            // reaches the calculation here, because pIdioma is not forwarded.
            pParametrosGenerales.Recursos = lRecursos_;
            // pError and pAvisos are passed by ref: the callee fills in the caller's instances.
            lOk_ = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD1000(pParametrosGenerales,
                pRegistro0CI, ref pError, ref pAvisos);
            return lOk_;
        }
       
        public Boolean CalculaD2000(
            Generales pParametrosGenerales,
            ref Dictionary<string, object> pRegistro0CI, 
            String pIdioma,
            ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // D2000 counterpart of CalculaD1000. It works on the same kind of single record,
            // pRegistro0CI, with the same language setup and the same result handling.
            Boolean lOk_ = false;
            ResourceManager lRecursos_ = null;
            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk_);
            pParametrosGenerales.Recursos = lRecursos_;

            // The ref pRegistro0CI is forwarded by value. Changes to its entries reach the caller;
            // a new dictionary assigned by the callee would not.
            lOk_ = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD2000(pParametrosGenerales,
                pRegistro0CI, ref pError, ref pAvisos);
            return lOk_;
        }
        
        public Boolean CalculaD3000(
            Generales pParametrosGenerales,
            ref Dictionary<string, object> pRegistro0CI, 
            String pIdioma,
            ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // D3000 counterpart of CalculaD1000 and CalculaD2000. It sets the language from
            // pIdioma and returns the Boolean from CalculoDCapitalInmobiliario.CalculaD3000.
            Boolean lOk_ = false;
            ResourceManager lRecursos_ = null;
            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk_);
            pParametrosGenerales.Recursos = lRecursos_;

            // As in the other D methods, the record goes on without ref, while pError and pAvisos
            // stay ref, so the callee can replace them for the caller.
            lOk_ = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD3000(pParametrosGenerales,
                pRegistro0CI, ref pError, ref pAvisos);
            return lOk_;
        }
                
        public Boolean CalculaE1100(
            Generales pParametrosGenerales,
            ref Collection<Dictionary<string, object>[]> pTabla0CM,
            ref Collection<Dictionary<string, object>[]> pTabla0CI,
            ref Collection<Dictionary<string, object>[]> pTabla0MO,
            String pIdioma,
            Estado pEstado, 
            ref Collection<Dictionary<string, object>> pTablaActual,
            ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Computes E1100 through the CalculoECapitalMobiliario object from three tables,
            // pTabla0CM, pTabla0CI and pTabla0MO, plus pEstado, after switching the language to
            // pIdioma.
            Boolean lOk_ = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk_);
            // The three tables arrive by ref but are forwarded by value. The calculation can edit
            // their contents, but the caller's variables keep pointing at the same collections.
            pParametrosGenerales.Recursos = lRecursos_;

            // pTablaActual is passed by ref, so the callee works on the caller's table.
            lOk_ = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaE1100(pParametrosGenerales, pTabla0CM,
                pTabla0CI, pTabla0MO, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk_;
        }
        
        public Boolean CalculaE1200(
             Generales pParametrosGenerales,
             ref Collection<Dictionary<string, object>[]> pTabla0CM,
            ref Collection<Dictionary<string, object>[]> pTabla0CI,
            ref Collection<Dictionary<string, object>[]> pTabla0MO,
             String pIdioma,
             Estado pEstado, 
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // E1200 counterpart of CalculaE1100. It takes the same three tables and pEstado and
            // sets the language first, then returns CalculaE1200's Boolean unchanged.
            Boolean lOk_ = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk_);
            pParametrosGenerales.Recursos = lRecursos_;

            // The tables are handed on without ref, so only pTablaActual, pError and pAvisos can
            // be replaced for the caller.
            lOk_ = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaE1200(pParametrosGenerales, pTabla0CM,
               pTabla0CI,pTabla0MO, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk_;
        }
        
        public Boolean CalculaE1300(
            Generales pParametrosGenerales,
             ref Collection<Dictionary<string, object>[]> pTabla0CM,            
             ref Collection<Dictionary<string, object>[]> pTabla0MO,
             String pIdioma,
             Estado pEstado, 
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Computes E1300 from only pTabla0CM and pTabla0MO. Unlike E1100 and E1200, no
            // pTabla0CI is taken or forwarded.
            Boolean lOk_ = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk_);
            pParametrosGenerales.Recursos = lRecursos_;

            // Argument order matches the wrapper's order apart from pIdioma, which is consumed by
            // the language setup and not forwarded.
            lOk_ = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaE1300(pParametrosGenerales, pTabla0CM,
               pTabla0MO, pEstado, ref pTablaActual, ref  pError, ref pAvisos);
            return lOk_;
        }
        
        public Boolean CalculaResumenIndividualE(
            Generales pParametrosGenerales,
              Collection<Dictionary<string, object>[]> pTabla0LQ,
             Collection<Dictionary<string, object>[]> pTabla0CM,      
             String pIdioma,
             Estado pEstado, 
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Builds the individual E summary from pTabla0LQ and pTabla0CM, taken by value, after
            // setting the language from pIdioma.
            Boolean lOk_ = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk_);
            pParametrosGenerales.Recursos = lRecursos_;

            // The result comes from CalculoECapitalMobiliario.CalculaResumenIndividualE, while the
            // summary rows, error and warnings return through the three ref arguments.
            lOk_ = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaResumenIndividualE(pParametrosGenerales, pTabla0LQ, pTabla0CM,
               pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk_;
        }
        
        public Boolean CalculaResumenConjuntaE(
            Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0LQ,
             Collection<Dictionary<string, object>[]> pTabla0CM,
             Collection<Dictionary<string, object>[]> pTabla0MO,
             String pIdioma,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Builds the joint E summary. It adds pTabla0MO to the two tables the individual
            // version uses, and the language is set first in the same way.
            Boolean lOk_ = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk_);
            pParametrosGenerales.Recursos = lRecursos_;

            // pTabla0LQ, pTabla0CM and pTabla0MO are forwarded in the order they are received,
            // followed by pEstado and the three ref results.
            lOk_ = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaResumenConjuntaE(pParametrosGenerales, pTabla0LQ,
              pTabla0CM, pTabla0MO, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk_;
        
        }
        public Boolean CalculaResumenIndividualF(
             Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0GP,
             Collection<Dictionary<string, object>[]> pTabla0FA,
            Collection<Dictionary<string, object>[]> pTabla0LQ,
            Collection<Dictionary<string, object>[]> pTabla0CO,
            Collection<Dictionary<string, object>[]> pTabla0GD,
             String pIdioma,
             Estado pEstado, 
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Builds the individual F summary through the CalculoFGananciasPerdidas object of
            // WHAPFLogicaCalculoFGananciasPerdidas from five tables: GP, FA, LQ, CO and GD.
            Boolean lOk_ = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk_);
            pParametrosGenerales.Recursos = lRecursos_;

            // The five tables keep their order when forwarded. pIdioma is dropped because the
            // language already sits in pParametrosGenerales.Recursos.
            lOk_ = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaResumenIndividualF(pParametrosGenerales, pTabla0GP,
                pTabla0FA, pTabla0LQ, pTabla0CO, pTabla0GD, pEstado, ref pTablaActual, ref  pError, ref pAvisos);
            return lOk_;
        
        }
        public Boolean CalculoOpcTributRetenciones(Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla0LQ, 
            Collection<Dictionary<string, object>[]> pTabla0MO,
            Collection<Dictionary<string, object>[]> pTabla0CM,
            Collection<Dictionary<string, object>[]> pTabla0TR,
            Collection<Dictionary<string, object>[]> pTabla0AE,
            Collection<Dictionary<string, object>[]> pTabla0FA,
            Collection<Dictionary<string, object>[]> pTablaAux,
            Estado pEstado, 
            string pIdioma, 
            Boolean pCalculaDecEsp,
            ref Collection<Dictionary<string, object>> pTablaActual,
            ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Passes seven tables (LQ, MO, CM, TR, AE, FA and the auxiliary table) to the
            // CalculoKOpcionTribRet object of WHAPFLogicaCalculoKOpcionTributariaRetenciones. The
            // language is set first.
            Boolean lOk_ = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk_);
            pParametrosGenerales.Recursos = lRecursos_;


            // pCalculaDecEsp is forwarded right after pEstado. In the wrapper's own signature
            // pIdioma sits between them, so positions differ between the two calls.
            lOk_ = WHAPFLogicaCalculoKOpcionTributariaRetenciones.GetInstance().CalculoKOpcionTribRet.CalculoOpcTributRetenciones(pParametrosGenerales,
                 pTabla0LQ, pTabla0MO, pTabla0CM, pTabla0TR, pTabla0AE, pTabla0FA,
                    pTablaAux,pEstado,pCalculaDecEsp, ref pTablaActual, ref  pError, ref pAvisos);
            return lOk_;
        }

        public Boolean CalculaResumenConjuntaB(
            Generales pParametrosGenerales,
            ref Collection<Dictionary<string, object>[]> pTabla0LQ,
            Collection<Dictionary<string, object>[]> pTabla0TR,
            Collection<Dictionary<string, object>[]> pTabla0FA,
             Collection<Contribuyente> pListaContribuyentes,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // No language is set here, so the calculation gets whatever Recursos
            // pParametrosGenerales already carries. pListaContribuyentes is forwarded with the
            // tables.
            Boolean lOk = false;

            // pTabla0LQ is received by ref but forwarded by value. The callee can change its rows,
            // but it cannot hand a different collection back to the caller.
            lOk = WHAPFLogicaCalculoBTrabajo.GetInstance().CalculoBTrabajo.CalculaResumenConjuntaB(pParametrosGenerales, pTabla0LQ,
             pTabla0TR, pTabla0FA, pListaContribuyentes, pEstado, ref pTablaActual, ref  pError, ref pAvisos);
            return lOk;
        }

        public Boolean CalculaResumenConjuntaD(
            Generales pParametrosGenerales,
            ref Collection<Dictionary<string, object>[]> pTabla0LQ,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Joint D summary from pTabla0LQ alone. No language is set, so Recursos stays as the
            // caller left it.
            Boolean lOk = false;

            // The ref pTabla0LQ goes on without ref. Only pTablaActual, pError and pAvisos return
            // new references.
            lOk = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaResumenConjuntaD(pParametrosGenerales, pTabla0LQ,
              pEstado, ref pTablaActual, ref  pError, ref pAvisos);
            return lOk;
        }

        public Boolean CalculaResumenIndividualB(
            Generales pParametrosGenerales,
            ref Collection<Dictionary<string, object>[]> pTabla0LQ,
            Collection<Dictionary<string, object>[]> pTabla0TR,
            Collection<Dictionary<string, object>[]> pTabla0FA,
            Collection<Dictionary<string, object>[]> pTabla0MO,
            Estado pEstado,
            ref Collection<Dictionary<string, object>> pTablaActual,
            ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Individual B summary from the LQ, TR, FA and MO tables through CalculoBTrabajo.
            // Unlike CalculaB1000, it does not change the language.
            Boolean lOk = false;

            // The tables are forwarded in their received order, and pTabla0LQ loses its ref on the
            // way down.
            lOk = WHAPFLogicaCalculoBTrabajo.GetInstance().CalculoBTrabajo.CalculaResumenIndividualB(pParametrosGenerales, pTabla0LQ,
             pTabla0TR, pTabla0FA, pTabla0MO, pEstado, ref pTablaActual, ref  pError, ref pAvisos);
            return lOk;
        }

        public Boolean CalculaResumenIndividualD(
            Generales pParametrosGenerales,
            ref Collection<Dictionary<string, object>[]> pTabla0LQ,
            Collection<Dictionary<string, object>[]> pTabla0CM,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Individual D summary from pTabla0LQ and pTabla0CM. No language setup is done, so the
            // existing Recursos is used as it is.
            Boolean lOk = false;

            // pTabla0LQ is forwarded by value despite arriving by ref. The Boolean result is
            // returned unchanged.
            lOk = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaResumenIndividualD(pParametrosGenerales, pTabla0LQ, pTabla0CM,
              pEstado, ref pTablaActual, ref  pError, ref pAvisos);
            return lOk;
        }
        
        public Boolean DeduccionInversionEmpNuevaCreacion(
             Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0LQ,
             Collection<Dictionary<string, object>[]> pTabla0RD,
             Collection<Dictionary<string, object>[]> pTablaAux,
             Estado pEstado,
             String pIdioma,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {

            // In this method lOk serves both as CambiarIdioma's flag and as the result variable.
            // It is overwritten by the deduction calculation, so the returned value comes from
            // that call.
            Boolean lOk = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            // In the wrapper's signature pEstado comes before pIdioma. Only pEstado is forwarded,
            // after the LQ, RD and auxiliary tables.
            pParametrosGenerales.Recursos = lRecursos_;


            // Handled by the CalculoJDeducciones object of WHAPFLogicaCalculoJDeducciones, which
            // also serves the J methods further down.
            lOk = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.DeduccionInversionEmpNuevaCreacion(pParametrosGenerales, pTabla0LQ,
                pTabla0RD, pTablaAux, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }
        
        public Boolean DeduccionInversionesOtrasActividades(
             Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0D2,
             Collection<Dictionary<string, object>[]> pTabla0DD,
             Collection<Dictionary<string, object>[]> pTabla0LQ,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {

            // The second deduction entry point takes the D2, DD and LQ tables and, unlike
            // DeduccionInversionEmpNuevaCreacion, does not set a language.
            Boolean lOk = false;

            // The three tables go to CalculoJDeducciones in the order received, followed by
            // pEstado and the ref results.
            lOk = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.DeduccionInversionesOtrasActividades(pParametrosGenerales, pTabla0D2,
                pTabla0DD, pTabla0LQ, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }
        public Boolean CalculaD1000TablaCM(
                Generales pParametrosGenerales,
                ref Collection<Dictionary<string, object>[]> pTabla0CM,
                Collection<Dictionary<string, object>[]> pTabla0CI,
                Collection<Dictionary<string, object>[]> pTabla0MO,
                Estado pEstado, 
                ref Collection<Dictionary<string, object>> pTablaActual,
                ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Runs the D1000 calculation against the CM table rather than a single record, using
            // pTabla0CI and pTabla0MO as well. No language is set here.
            Boolean ok = false;

            // pTabla0CM is taken by ref but forwarded by value, so the callee may edit its rows
            // but cannot give the caller a new collection.
            ok = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD1000TablaCM(pParametrosGenerales,
              pTabla0CM, pTabla0CI, pTabla0MO, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return ok;
        }

        public Boolean CalculaD2000TablaCM(
                Generales pParametrosGenerales,
                ref Collection<Dictionary<string, object>[]> pTabla0CM,
                Collection<Dictionary<string, object>[]> pTabla0CI,
                Collection<Dictionary<string, object>[]> pTabla0MO,
                Estado pEstado, 
                ref Collection<Dictionary<string, object>> pTablaActual,
                ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // D2000 table variant. It has the same inputs and the same forwarding as
            // CalculaD1000TablaCM, with no language change.
            Boolean ok = false;

            // The result comes from CalculoDCapitalInmobiliario.CalculaD2000TablaCM, returned as
            // it is.
            ok = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD2000TablaCM(pParametrosGenerales,
              pTabla0CM, pTabla0CI, pTabla0MO, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return ok;
        }

        public Boolean CalculaD3000TablaCM(
                Generales pParametrosGenerales,
                ref Collection<Dictionary<string, object>[]> pTabla0CM,
                Collection<Dictionary<string, object>[]> pTabla0CI,
                Collection<Dictionary<string, object>[]> pTabla0MO,
                Estado pEstado, 
                ref Collection<Dictionary<string, object>> pTablaActual,
                ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // D3000 table variant, matching the D1000 and D2000 table methods in inputs and
            // forwarding.
            Boolean ok = false;

            // As in the other table variants, pTabla0CM loses its ref when forwarded.
            ok = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD3000TablaCM(pParametrosGenerales,
               pTabla0CM, pTabla0CI, pTabla0MO, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return ok;
        }
                                    
        public Boolean CalculaG1000(Generales pParametrosGenerales,
            Dictionary<string, object> pRegistro0TR,
            String pIdioma,
            ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Computes G1000 on the single record pRegistro0TR through the
            // CalculoGImputacionRentas object. ok carries the result and lOk takes CambiarIdioma's
            // flag.
            Boolean ok = false;

            ResourceManager lRecursos_ = null;
            Boolean lOk = false;
            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            // pRegistro0TR is received by value here. The calculation can still change its
            // entries, because the dictionary object itself is shared with the caller.
            pParametrosGenerales.Recursos = lRecursos_;

            // Only pError and pAvisos are passed by ref; this method has no current-table output.
            ok = WHAPFLogicaCalculoGImputacionRentas.GetInstance().CalculoGImputacionRentas.CalculaG1000(pParametrosGenerales, pRegistro0TR,
                ref pError, ref pAvisos);

            return ok;
        }

        public Boolean CalculaResumenIndividualG(
            Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla0LQ,
            Collection<Dictionary<string, object>[]> pTabla0IR,
            String pIdioma,
            Estado pEstado,
            ref Collection<Dictionary<string, object>> pTablaActual,
            ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {

            // Individual G summary from the LQ and IR tables, after the language is taken from
            // pIdioma.
            Boolean lOk = false;

            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;
            // lOk is reused: it first holds CambiarIdioma's flag and then the summary result,
            // which is what gets returned.
            lOk = WHAPFLogicaCalculoGImputacionRentas.GetInstance().CalculoGImputacionRentas.CalculaResumenIndividualG(pParametrosGenerales, pTabla0LQ,
                pTabla0IR, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }

        public Boolean CalculaResumenConjuntaG(
            Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla0LQ,
            String pIdioma,
            Estado pEstado,
            ref Collection<Dictionary<string, object>> pTablaActual,
            ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Joint G summary. It needs only pTabla0LQ besides pEstado, and sets the language
            // first.
            Boolean lOk = false;

            ResourceManager lRecursos_ = null;


            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;

            // The result comes from CalculoGImputacionRentas.CalculaResumenConjuntaG, while the
            // current table, error and warnings return by ref.
            lOk = WHAPFLogicaCalculoGImputacionRentas.GetInstance().CalculoGImputacionRentas.CalculaResumenConjuntaG(pParametrosGenerales,
                pTabla0LQ, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }
        
        public Boolean CalculaH2100(Generales pParametrosGenerales,
            Int16 subPantalla,
            Collection<Dictionary<string, object>[]> pTabla0RD,
            String pIdioma,
            Estado pEstado,
            ref Collection<Dictionary<string, object>> pTablaActual,
            ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Computes H2100 through the CalculoHReducciones object of
            // WHAPFLogicaCalculoHReducciones. subPantalla is forwarded unchanged as the second
            // argument, before pTabla0RD.
            Boolean lOk = false;

            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;

            // subPantalla is an Int16 and is not checked here, so any value the caller passes
            // reaches the calculation as it is.
            lOk = WHAPFLogicaCalculoHReducciones.GetInstance().CalculoHReducciones.CalculaH2100(pParametrosGenerales, subPantalla,
                pTabla0RD, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }

        public Boolean CalculaResumenConjuntaH(
            Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla0LQ,
            Collection<Dictionary<string, object>[]> pTabla0FA,
            Collection<Dictionary<string, object>[]> pTablaAux,
            Collection<Contribuyente> pListaContribuyentes,
            String pIdioma,
            Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Joint H summary from the LQ, FA and auxiliary tables plus pListaContribuyentes,
            // after the language is set.
            Boolean lOk = false;

            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;

            // pListaContribuyentes is forwarded after the tables and before pEstado, the same
            // position it holds in the wrapper's signature.
            lOk = WHAPFLogicaCalculoHReducciones.GetInstance().CalculoHReducciones.CalculaResumenConjuntaH(pParametrosGenerales, pTabla0LQ,
             pTabla0FA, pTablaAux, pListaContribuyentes, pEstado, ref pTablaActual, ref  pError, ref pAvisos);
            return lOk;
        }
        
        public Boolean CalculaResumenIndividualH(
            Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla0LQ,
            Collection<Dictionary<string, object>[]> pTabla0RD,
            Collection<Dictionary<string, object>[]> pTabla0FA,
            Collection<Dictionary<string, object>[]> pTabla0MO,
            Collection<Dictionary<string, object>[]> pTabla0TR,
            Collection<Dictionary<string, object>[]> pTablaAux,
            Collection<Contribuyente> pListaContribuyentes,
            String pIdioma,
            Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Individual H summary. It takes the widest set of H inputs (LQ, RD, FA, MO, TR, the
            // auxiliary table and the taxpayer list) and sets the language first.
            Boolean lOk = false;

            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;

            // Tables and pListaContribuyentes are forwarded in the wrapper's order. pIdioma is not
            // forwarded.
            lOk = WHAPFLogicaCalculoHReducciones.GetInstance().CalculoHReducciones.CalculaResumenIndividualH(pParametrosGenerales, pTabla0LQ,
              pTabla0RD, pTabla0FA,pTabla0MO,pTabla0TR, pTablaAux, pListaContribuyentes, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }
        public Boolean CalculaI1000(Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0LQ,
             Collection<Dictionary<string, object>[]> pTabla0CO,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            Boolean lOk = false;

            // The Boolean result is passed back unchanged, and the table, error and warnings come
            // back by ref.
            lOk = WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculaI1000(pParametrosGenerales, pTabla0LQ,
              pTabla0CO, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }

        public Boolean CalculaI2000(Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0LQ,
             Collection<Dictionary<string, object>[]> pTabla0CO,
             Collection<Dictionary<string, object>[]> pTabla0FA,
             String pIdioma,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Computes I2000 from the LQ, CO and FA tables, after switching the language to
            // pIdioma.
            Boolean lOk = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;


            // lOk is overwritten by the calculation result, so CambiarIdioma's flag does not
            // affect the returned value.
            lOk = WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculaI2000(pParametrosGenerales, pTabla0LQ,
              pTabla0CO,pTabla0FA, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }
        public Boolean CalculaI3000(Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0LQ,
             Collection<Dictionary<string, object>[]> pTabla0FA,
             String pIdioma,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Computes I3000 from the LQ and FA tables only; no CO table is taken here.
            Boolean lOk = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;

            // Forwarded to CalculoCompensaciones.CalculaI3000 with pEstado and the three ref
            // outputs.
            lOk = WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculaI3000(pParametrosGenerales, pTabla0LQ,
             pTabla0FA, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }

         public Boolean CalculaI4000(Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0LQ,
             Collection<Dictionary<string, object>[]> pTabla0CO,
             Collection<Dictionary<string, object>[]> pTabla0FA,
             String pIdioma,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Computes I4000 with the same inputs as CalculaI2000: the LQ, CO and FA tables, plus
            // the language setup.
            Boolean lOk = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;


            // Table order matches CalculaI2000. The Boolean comes from CalculaI4000.
            lOk = WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculaI4000(pParametrosGenerales, pTabla0LQ,
              pTabla0CO,pTabla0FA, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }


         public Boolean CalculaJ1200A(Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0DD,
             Collection<Dictionary<string, object>[]> pTablaAux,
             String pIdioma,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Computes J1200A from the DD table and the auxiliary table through
            // CalculoJDeducciones, after setting the language.
            Boolean lOk = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;


            // pTablaAux goes on right after pTabla0DD, followed by pEstado and the ref results.
            lOk = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1200A(pParametrosGenerales, pTabla0DD,
               pTablaAux,pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }

        
        public Boolean CalculaJ1200B(Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0DD,
             String pIdioma,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // J1200B variant. It uses only the DD table and sets the language first.
            Boolean lOk = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;


            // The result is returned unchanged, and pTablaActual may be replaced by the callee
            // because it is passed by ref.
            lOk = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1200B(pParametrosGenerales, pTabla0DD,
              pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }

        public Boolean CalculaJ1200D(Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla0DD,
             Collection<Dictionary<string, object>[]> pTabla0LQ,
             Collection<Dictionary<string, object>[]> pTabla0MO,
             String pIdioma,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // J1200D variant. It reads the DD, LQ and MO tables, after setting the language from
            // pIdioma.
            Boolean lOk = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;


            // The three tables are forwarded in the wrapper's order.
            lOk = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1200D(pParametrosGenerales, pTabla0DD,
             pTabla0LQ, pTabla0MO, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }

        public Boolean CalculaJ1200E(Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla0DD,
             Collection<Dictionary<string, object>[]> pTabla0RD,
             String pIdioma,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // J1200E variant. It takes the DD and RD tables, with the same language setup.
            Boolean lOk = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;


            // The Boolean result comes from CalculoJDeducciones.CalculaJ1200E.
            lOk = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1200E(pParametrosGenerales, pTabla0DD,
              pTabla0RD, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }

        public Boolean CalculaJ1211(Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0RD,
             Collection<Dictionary<string, object>[]> pTablaAUX,
             String pIdioma,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Computes J1211 from the RD table and the auxiliary table pTablaAUX, after setting
            // the language.
            Boolean lOk = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;

           
            // pTablaAUX is forwarded as the argument after pTabla0RD.
            lOk = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1211(pParametrosGenerales, pTabla0RD,
            pTablaAUX, pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }

          public Boolean CalculaJ1400(Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0VD,
             String pIdioma,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Computes J1400 from the VD table alone, after setting the language from pIdioma.
            Boolean lOk = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;

            // lOk is replaced by the calculation's result before it is returned.
            lOk = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1400(pParametrosGenerales, pTabla0VD,
            pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;
        }

          public Boolean CalculaJ1410(Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0VH,
             String pIdioma,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Computes J1410 from the VH table alone, with the same language setup as
            // CalculaJ1400.
            Boolean lOk = false;
            ResourceManager lRecursos_ = null;

            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;


            // The result is returned unchanged, and the current table, error and warnings come
            // back by ref.
            lOk = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1410(pParametrosGenerales, pTabla0VH,
            pEstado, ref pTablaActual, ref  pError, ref pAvisos);

            return lOk;

        }
          public Boolean CalculaJ1910(Generales pParametrosGenerales,
              Collection<Dictionary<string, object>[]> pTabla0AE,
              Collection<Dictionary<string, object>[]> pTabla0AD,
              Collection<Dictionary<string, object>[]> pTabla0DD,
              Estado pEstado,
              ref Collection<Dictionary<string, object>> pTablaActual,
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Computes J1910 from the AE, AD and DD tables without setting a language. It is the
            // second method here with a try block.
            Boolean ok = false;
            try
            {
                // The result is returned from inside the try, and the ref outputs are filled by
                // the callee.
                ok = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1910(pParametrosGenerales, pTabla0AE,
                  pTabla0AD, pTabla0DD,pEstado, ref pTablaActual, ref  pError, ref pAvisos);

                return ok;
            }
            catch (System.Exception )
            {
                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller sees the calculation's exception unchanged.
                throw;
            }



        }



          /// <summary>
          /// The previous value of pParametrosCalculo is discarded: the helper assigns a new one.
          /// </summary>
          public void InicializarCalculo(
              ref ParametroCalculo pParametrosCalculo)
          {
              HAPFUtilCalculo.InicializarParametrosCalculo(ref pParametrosCalculo);
          }

          public Boolean CalculaResumen(Generales pParametrosGenerales,
                                         ref Carpeta pCarpeta,
                                         Collection<Contribuyente> pListaContribuyentes,                                         
                                         ParametroCalculo pParametrosCalculo,  
                                         String pIdioma,
                                                 ref Collection<Dictionary<string, object>> pTablaActual,
                                                 ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
            // Computes the general summary through the CalculoResumenGeneral object of
            // WHAPFLogicaCalculoMResumenGeneral. It takes pParametrosCalculo, a ParametroCalculo
            // of the kind InicializarCalculo sets up, and sets the language first.
            Boolean lOk = false;
            ResourceManager lRecursos_ = null;
            HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
            pParametrosGenerales.Recursos = lRecursos_;

            // pCarpeta is received by ref but forwarded without ref, so the callee cannot assign a
            // different Carpeta to the caller's variable.
            lOk = WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.CalculaResumen(
                pParametrosGenerales, pCarpeta,
                 pListaContribuyentes,
                pParametrosCalculo,ref pTablaActual,ref  pError, ref pAvisos);
              return lOk;
        }


          public Boolean CalculaResult(Generales pParametrosGenerales,
                                        ref Collection<Dictionary<string, object>[]> pTabla0DE,
                                        Collection<Dictionary<string, object>[]> pTabla0LQ,
                                         Collection<Dictionary<string, object>[]> pTabla0CP,
                                         Estado pEstado,
                                         String pESUnaLP,                                         
                                         String pIdioma,
                                         ref Collection<Dictionary<string, object>> pTablaActual,
                                         ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {


              // Computes the individual result from the DE, LQ and CP tables and the pESUnaLP
              // string, after setting the language. The callee method is named CalcularResult.
              Boolean lOk = false;
              ResourceManager lRecursos_ = null;


              HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
              pParametrosGenerales.Recursos = lRecursos_;

              // pTabla0DE loses its ref when forwarded. pESUnaLP, a string of the same kind
              // GenerarRegistrosLQAux returns, is forwarded as it is.
              lOk = WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.CalcularResult(
                  pParametrosGenerales, pTabla0DE,
                  pTabla0LQ, pTabla0CP, pEstado,
                  pESUnaLP,
                  ref pTablaActual, ref  pError, ref pAvisos);
              return lOk;
          }
          
          
          public Boolean CalculaResultConj(Generales pParametrosGenerales,
                                            ref Collection<Dictionary<string, object>[]> pTabla0DE,
                                            Collection<Dictionary<string, object>[]> pTabla0LQ,
                                         Collection<Dictionary<string, object>[]> pTabla0CP,
                                         Estado pEstado,
                                         String pESUnaLP,                                         
                                         String pIdioma,
                                         ref Collection<Dictionary<string, object>> pTablaActual,
                                         ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Joint counterpart of CalculaResult. It has the same inputs and the same language
              // setup, and it calls CalcularResultConj.
              Boolean lOk = false;
              ResourceManager lRecursos_ = null;


              HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk);
              pParametrosGenerales.Recursos = lRecursos_;

              // pTabla0DE is forwarded by value here as well. Only pTablaActual, pError and
              // pAvisos are passed down by ref.
              lOk = WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.CalcularResultConj(
                  pParametrosGenerales, pTabla0DE,
                  pTabla0LQ, pTabla0CP, pEstado,
                  pESUnaLP,
                  ref pTablaActual, ref  pError, ref pAvisos);
              return lOk;
          }

          public Boolean LlamadaCalculoResumen(Generales pParametrosGenerales,
                                         Carpeta pCarpeta, String pModulo,
                                         Collection<Contribuyente> pListaContribuyentes,
                                         ref Collection<Dictionary<string, object>> pTablaActual,
                                         ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Forwards the folder, the pModulo string and the taxpayer list to
              // LlamadaCalculoResumen without changing the language.
              Boolean lOk = false;
              
              // pCarpeta is taken by value here, unlike CalculaResumen. The Boolean result is
              // returned unchanged.
              lOk = WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(
                pParametrosGenerales, pCarpeta, pModulo, pListaContribuyentes,
                 ref pTablaActual, ref pError, ref pAvisos);

              return lOk;
          }

          public Boolean CalculosPrecreacionPorContribuyente(Generales pParametrosGenerales,
                                         Carpeta pCarpeta, 
                                         Collection<Contribuyente> pListaContribuyentes,
                                         ref Collection<Dictionary<string, object>> pTablaActual,
                                         ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // The callee's Boolean is returned directly, with no local variable and no language
              // change.
              return WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.CalculosPrecreacionPorContribuyente(
                pParametrosGenerales, pCarpeta,  pListaContribuyentes,
                 ref pTablaActual, ref pError, ref pAvisos);
          }

          public Boolean CalculosPrecreacionResumen(Generales pParametrosGenerales,
                                         Carpeta pCarpeta, 
                                         Collection<Contribuyente> pListaContribuyentes,
                                         ref Collection<Dictionary<string, object>> pTablaActual,
                                         ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Same shape as CalculosPrecreacionPorContribuyente: the folder and the taxpayer
              // list go to CalculosPrecreacionResumen, and its result is returned directly.
              return WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.CalculosPrecreacionResumen(
                pParametrosGenerales, pCarpeta, pListaContribuyentes,
                ref pTablaActual, ref pError, ref pAvisos);
          }


          public Boolean CalculoRendimientos(Generales pParametrosGenerales,
                                         Carpeta pCarpeta,
                                         Collection<Contribuyente> pListaContribuyentes,
                                         ref Collection<Dictionary<string, object>> pTablaActual,
                                         ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Forwards the folder and the taxpayer list to CalculoRendimientos. The existing
              // Recursos on pParametrosGenerales is used as it is.
              Boolean lOk = false;
              
              // The result is kept in lOk and returned, and the table, error and warnings come
              // back by ref.
              lOk = WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.CalculoRendimientos(
                pParametrosGenerales, pCarpeta,  pListaContribuyentes,
                 ref pTablaActual, ref pError, ref pAvisos);

              return lOk;
          }
          
          /// <summary>
          /// Returns nothing itself. All results come back through the ref parameters, including
          /// sESUnaLP, which the callee assigns.
          /// </summary>
          public void GenerarRegistrosLQAux(Generales pParametrosGenerales, ref Carpeta eCarpeta,
                                        Boolean eOrigenUsuario,
                                        Collection<Contribuyente> eListaContribuyentes,
                                        String eIdioma,
                                        ref Collection<Dictionary<string, object>> sTablaActual,
                                        ref String sESUnaLP, ref AvisoError sError, ref Collection<AvisoError> sAvisos)
          {
              // Sets the language from eIdioma before asking the Calculo object to build the
              // auxiliary LQ records. eOrigenUsuario is forwarded unchanged.
              ResourceManager lRecursos_ = null;
              Boolean lOk = false;

              HAPFUtilFunciones.CambiarIdioma(eIdioma, ref lRecursos_, ref lOk);
              pParametrosGenerales.Recursos = lRecursos_;

              // eCarpeta is received by ref but forwarded without ref, so the callee cannot assign
              // the caller a different Carpeta.
              WHAPFLogicaCalcular.GetInstance().Calculo.GenerarRegsLQAux(pParametrosGenerales, eCarpeta, eOrigenUsuario,
                  eListaContribuyentes, ref sTablaActual, ref sESUnaLP,  ref sError, ref sAvisos);
          }

          public Boolean Calcula0000B(Generales pParametrosGenerales,
              Int32 pEsInidividual, 
              string pEsUnaLp,
                     Collection<Dictionary<string, object>[]> pTabla0DE,
                     Collection<Dictionary<string, object>[]> pTabla0LQ,
                     Estado pEstado,
                     ref Collection<Dictionary<string, object>> pTablaActual,
                     ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Computes 0000B through the CalculoKCuotaDiferencial object. pEsInidividual and
              // pEsUnaLp are forwarded first, then the DE and LQ tables. No language is set.
              Boolean lOk = false;
              lOk = WHAPFLogicaCalculoKCuotaDiferencial.GetInstance().CalculoKCuotaDiferencial.Calcula0000B(pParametrosGenerales,
               pEsInidividual, pEsUnaLp, pTabla0DE, pTabla0LQ, pEstado, ref pTablaActual, ref  pError, ref pAvisos);
              return lOk;
          }

          public Boolean CalculaF1000(Generales pParametrosGenerales,
                  Collection<Dictionary<string, object>[]> pTabla0GP,
                  Collection<Dictionary<string, object>[]> pTabla0FA,
                  Estado pEstado, Boolean pMostrarMensaje,
                  ref Collection<Dictionary<string, object>> pTablaActual,
                  ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Computes F1000 from the GP and FA tables without a language change.
              // pMostrarMensaje is forwarded right after pEstado.
              Boolean lOk = false;
              lOk = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF1000(pParametrosGenerales, pTabla0GP,
               pTabla0FA, pEstado, pMostrarMensaje, ref pTablaActual, ref  pError, ref pAvisos);
              return lOk;
          }

          public Boolean CalculaF3000(Generales pParametrosGenerales,
              Dictionary<string, object> pReg0GP,
              Collection<Dictionary<string, object>[]> pTabla0GP,
              Collection<Dictionary<string, object>[]> pTabla0GD,
              Estado pEstado,
              ref Collection<Dictionary<string, object>> pTablaActual,
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Computes F3000 for one record, pReg0GP, together with the GP and GD tables. The
              // record comes first among the inputs.
              Boolean ok = false;

              // The Boolean comes from CalculoFGananciasPerdidas.CalculaF3000.
              ok = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF3000(pParametrosGenerales,
                  pReg0GP,  pTabla0GP, pTabla0GD, pEstado,
                  ref pTablaActual, ref  pError, ref pAvisos);

              return ok;

          }

          public Boolean CalculaF4000(Generales pParametrosGenerales,
                  Dictionary<string, object> pReg0GP,
              Estado pEstado,
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Computes F4000 on the single record pReg0GP and pEstado. It has no current-table
              // output, so results return only through pError and pAvisos.
              Boolean ok = false;

              ok = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF4000(pParametrosGenerales,
                  pReg0GP, pEstado,ref  pError, ref pAvisos);
              return ok;
          }


          public Boolean CalculaF6000(Generales pParametrosGenerales,
              Dictionary<string, object> pReg0GP, 
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Computes F6000 from the record pReg0GP alone. Neither pEstado nor a table is
              // involved.
              Boolean ok = false;

              ok = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF6000(pParametrosGenerales,
                  pReg0GP,  ref  pError, ref pAvisos);
              return ok;
        }

          public Boolean CalculaF8000(Generales pParametrosGenerales,
              Dictionary<string, object> pReg0GP, 
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Computes F8000 with the same single-record shape as CalculaF6000.
              Boolean ok = false;

              ok = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF8000(pParametrosGenerales,
                  pReg0GP,  ref  pError, ref pAvisos);
              return ok;
          }

          public Boolean CalculaF9000(Generales pParametrosGenerales,
                  ref Dictionary<string, object> pTabla0GP,
                  String pIdioma,
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // pTabla0GP is a single dictionary, not a table collection. ok holds the result, and
              // lOk_ holds CambiarIdioma's flag.
              Boolean ok = false;

              Boolean lOk_ = false;
              ResourceManager lRecursos_ = null;
              HAPFUtilFunciones.CambiarIdioma(pIdioma, ref lRecursos_, ref lOk_);
              pParametrosGenerales.Recursos = lRecursos_;
              // The ref dictionary is forwarded without ref. Entry changes reach the caller; a
              // replacement dictionary would not.
              ok = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF9000(pParametrosGenerales,
                  pTabla0GP,  ref  pError, ref pAvisos);
              return ok;
          }

          public Boolean CalculaC1200(Generales pParametrosGenerales,
              Collection<Dictionary<string, object>[]> pTabla0AE,
              Collection<Dictionary<string, object>[]> pTabla0AS,
              Estado pEstado,
              ref Collection<Dictionary<string, object>> pTablaActual,
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Computes C1200 from the AE and AS tables through the CalculoCActividadesEconomicas
              // object of WHAPFLogicaCalculoCActividadesEconomicas, without a language change.
              Boolean ok = false;

              ok = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaC1200(pParametrosGenerales,
                   pTabla0AE, pTabla0AS, pEstado,
                  ref pTablaActual, ref pError, ref pAvisos);

              return ok;
          }


          public Boolean CalculaC1300(Generales pParametrosGenerales,
              Collection<Dictionary<string, object>[]> pTabla0AE,
              Collection<Dictionary<string, object>[]> pTabla0AP,
              Estado pEstado,
              ref Collection<Dictionary<string, object>> pTablaActual,
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Computes C1300 from the AE and AP tables. Its shape matches CalculaC1200.
              Boolean ok = false;

              ok = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaC1300(pParametrosGenerales,
                   pTabla0AE, pTabla0AP,  pEstado,
                  ref pTablaActual, ref pError, ref pAvisos);

              return ok;
          }
          public Boolean CalculaC2000(Generales pParametrosGenerales,
              Collection<Dictionary<string, object>[]> pTabla0AE,
              Collection<Dictionary<string, object>[]> pTabla0AS,
              Estado pEstado,
              ref Collection<Dictionary<string, object>> pTablaActual,
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Computes C2000 from the same AE and AS tables as CalculaC1200.
              Boolean ok = false;

              ok = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaC2000(pParametrosGenerales,
                   pTabla0AE, pTabla0AS, pEstado,
                  ref pTablaActual, ref pError, ref pAvisos);

              return ok;
          }
          public Boolean CalculaC2100(Generales pParametrosGenerales,
                  Dictionary<string, object> pReg0AE,
              Estado pEstado,
              ref Collection<Dictionary<string, object>> pTablaActual,
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Computes C2100 on the single record pReg0AE, with pEstado and the current table by
              // ref.
              Boolean ok = false;

              ok = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaC2100(pParametrosGenerales,
                  pReg0AE, pEstado,
                  ref pTablaActual, ref pError, ref pAvisos);

              return ok;
          }


          public Boolean CalculaC3000(Generales pParametrosGenerales,
                  Dictionary<string, object> pReg0AE,
                  Collection<Dictionary<string, object>[]> pTabla0AS,
              Collection<Dictionary<string, object>[]> pTabla0AG,
              Estado pEstado,
              ref Collection<Dictionary<string, object>> pTablaActual,
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Computes C3000 for the record pReg0AE together with the AS and AG tables,
              // forwarded in that order.
              Boolean ok = false;

              ok = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaC3000(pParametrosGenerales,
                   pReg0AE, pTabla0AS, pTabla0AG,
                  pEstado,
                  ref pTablaActual, ref pError, ref pAvisos);

              return ok;
          }

          public Boolean CalculaC3100(Generales pParametrosGenerales,
              Dictionary<string, object> pReg0AG,
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Computes C3100 on the single record pReg0AG. Only pError and pAvisos come back by
              // ref.
              Boolean ok = false;

              ok = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaC3100(pParametrosGenerales,
                   pReg0AG, ref pError, ref pAvisos);

              return ok;
          }



          public Boolean CalculaResumenConjuntaC1000(Generales pParametrosGenerales,
                  Collection<Dictionary<string, object>[]> pTabla0LQ,
              Collection<Dictionary<string, object>[]> pTabla0AE,
              Collection<Dictionary<string, object>[]> pTabla0AG,
              Collection<Dictionary<string, object>[]> pTabla0CM,
              Collection<Dictionary<string, object>[]> pTabla0MO,
              Collection<Dictionary<string, object>[]> pTabla0CO,
              Estado pEstado,
              Collection<Contribuyente> pListaContribuyentes,
              ref Collection<Dictionary<string, object>> pTablaActual,
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Joint C1000 summary from six tables (LQ, AE, AG, CM, MO and CO) plus
              // pListaContribuyentes, after pEstado.
              Boolean ok = false;

        
              // pListaContribuyentes follows pEstado in the forwarded call, just as in the
              // wrapper's signature.
              ok = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaResumenConjuntaC1000(pParametrosGenerales,
                   pTabla0LQ,pTabla0AE, pTabla0AG, pTabla0CM, pTabla0MO,pTabla0CO, pEstado, pListaContribuyentes,
                  ref pTablaActual, ref pError, ref pAvisos);

              return ok;
          }


          public Boolean CalculaResumenIndividualC1000(Generales pParametrosGenerales,
                  Collection<Dictionary<string, object>[]> pTabla0LQ,
              Collection<Dictionary<string, object>[]> pTabla0AE,
              Collection<Dictionary<string, object>[]> pTabla0AG,
              Collection<Dictionary<string, object>[]> pTabla0CM,
              Collection<Dictionary<string, object>[]> pTabla0CO,
              Estado pEstado, 
              ref Collection<Dictionary<string, object>> pTablaActual,
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Individual C1000 summary. It uses LQ, AE, AG, CM and CO, without the MO table and
              // the taxpayer list of the joint version.
              Boolean ok = false;

              ok = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaResumenIndividualC1000(pParametrosGenerales,
                   pTabla0LQ, pTabla0AE, pTabla0AG, pTabla0CM, pTabla0CO, pEstado,
                  ref pTablaActual, ref pError, ref pAvisos);

              return ok;
          }
          public Boolean CalculaResumenConjuntaC3100(Generales pParametrosGenerales,
                  Collection<Dictionary<string, object>[]> pTabla0LQ,
              Collection<Dictionary<string, object>[]> pTabla0AE,
              Collection<Dictionary<string, object>[]> pTabla0AG,
              Estado pEstado,
              Collection<Contribuyente> pListaContribuyentes,
              ref Collection<Dictionary<string, object>> pTablaActual,
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Joint C3100 summary from the LQ, AE and AG tables and the taxpayer list, forwarded
              // after pEstado.
              Boolean ok = false;

              ok = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaResumenConjuntaC3100(pParametrosGenerales,
                   pTabla0LQ, pTabla0AE, pTabla0AG, pEstado, pListaContribuyentes,
                  ref pTablaActual, ref pError, ref pAvisos);

              return ok;
          }

          public Boolean CalculaResumenIndividualC3100(Generales pParametrosGenerales,
                  Collection<Dictionary<string, object>[]> pTabla0LQ,
              Collection<Dictionary<string, object>[]> pTabla0AE,
              Collection<Dictionary<string, object>[]> pTabla0AG,
              Estado pEstado,
              ref Collection<Dictionary<string, object>> pTablaActual,
              ref AvisoError pError, ref Collection<AvisoError> pAvisos)
          {
              // Individual C3100 summary. It uses the same three tables as the joint version but
              // no taxpayer list, and the Boolean is returned unchanged.
              Boolean ok = false;

              ok = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaResumenIndividualC3100(pParametrosGenerales,
                   pTabla0LQ, pTabla0AE, pTabla0AG,  pEstado,
                  ref pTablaActual, ref pError, ref pAvisos);

              return ok;
          }




    }
}
