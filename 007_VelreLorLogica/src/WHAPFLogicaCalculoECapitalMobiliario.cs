/*
 * Creates one WHAPFLogicaCalculoECapitalMobiliario on first use and keeps it, so all callers share
 * the same WHAPFAbsLogicaCalculoECapitalMobiliario. The private constructor chooses the 2016 or
 * 2017 class from HAPFDeclaraciones.AnnyoActual. Any exception raised while choosing is
 * reformatted and rethrown as FaultException<ExceptionFault>, so that is the only exception type
 * construction lets out.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;

using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using FensaFen.Negocio;
using VelreLor.Negocio;
using VelreLor.Logica;
// Lógicas
using VelreLor.Negocio;

namespace VelreLor.Logica
{
    public class WHAPFLogicaCalculoECapitalMobiliario
    {
        private static WHAPFLogicaCalculoECapitalMobiliario minstance;

        private WHAPFAbsLogicaCalculoECapitalMobiliario absCalculoECapitalMobiliario;
        public WHAPFAbsLogicaCalculoECapitalMobiliario CalculoECapitalMobiliario
        {
            get
            {
                // Returns whatever the constructor stored, since the field is never reassigned
                // afterwards.
                return absCalculoECapitalMobiliario;
            }
        }

        private WHAPFLogicaCalculoECapitalMobiliario()
        {
            string lTextoError = "";
            try
            {
                // There is no default branch: an unmatched year raises no error and leaves the
                // logic object null.
                switch (HAPFDeclaraciones.AnnyoActual)
                {
                    case 2016:
                        absCalculoECapitalMobiliario = new WHAPF2016LogicaCalculoECapitalMobiliario();
                        break;
                    case 2017:
                        absCalculoECapitalMobiliario = new WHAPF2017LogicaCalculoECapitalMobiliario();
                        break;
                }
            }
            catch (FaultException<ValidationFault> venEx)
            {
                foreach (ValidationDetail vd in venEx.Detail.Details)
                    lTextoError += string.Format("[{0}] {1}", vd.Key, vd.Message);
            }
            catch (FaultException<ExceptionFault> wex)
            {
                // A fault that is already an ExceptionFault is flattened to "[code] text" before
                // being wrapped again, so earlier context builds up in the text instead of as
                // inner exceptions.
                lTextoError = string.Format("[{0}] {1}", wex.Detail.CodigoError, wex.Detail.TextoError);
            }
            catch (Exception ex)
            {
                lTextoError = ex.Message;
            }
            finally 
            {
                if (lTextoError != "")
                {
                    lTextoError = lTextoError + System.Environment.NewLine + "WHAPFLogicaCalculoECapitalMobiliario.WHAPFLogicaCalculoECapitalMobiliario";
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lTextoError));
                }
            }
        }

        public static WHAPFLogicaCalculoECapitalMobiliario GetInstance()
        {
            // Later calls return the same object without checking the year again.
            if (minstance == null)
            {
                minstance = new WHAPFLogicaCalculoECapitalMobiliario();
            }
            return minstance;
        }
    }
}
