/*
 * Keeps one shared WHAPFLogicaCalcular whose Calculo property returns the year-specific
 * calculation logic. The private constructor picks the 2016 or 2017 implementation from
 * HAPFDeclaraciones.AnnyoActual, so that year must be set before the first GetInstance call.
 * Changing the year later has no effect on the cached instance. Any exception during construction
 * is turned into a FaultException<ExceptionFault> that names this constructor.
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
    public class WHAPFLogicaCalcular
    {
        private static WHAPFLogicaCalcular minstance;

        private WHAPFAbsLogicaCalcular absCalcular;
        public WHAPFAbsLogicaCalcular Calculo
        {
            get
            {
                return absCalcular;
            }
        }

        private WHAPFLogicaCalcular()
        {
            string lTextoError = "";
            try
            {
                // Any year other than 2016 or 2017 leaves absCalcular null without raising a
                // fault, and Calculo then returns null.
                switch (HAPFDeclaraciones.AnnyoActual)
                {
                    case 2016:
                        absCalcular = new WHAPF2016LogicaCalcular();
                        break;
                    case 2017:
                        absCalcular = new WHAPF2017LogicaCalcular();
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
                lTextoError = string.Format("[{0}] {1}", wex.Detail.CodigoError, wex.Detail.TextoError);
            }
            catch (Exception ex)
            {
                lTextoError = ex.Message;
            }
            finally 
            {
                // Throwing from finally gives every catch branch one shared wrap-and-throw path.
                // The qualified constructor name is added on a new line to show where the fault
                // came from.
                if (lTextoError != "")
                {
                    lTextoError = lTextoError + System.Environment.NewLine + "WHAPFLogicaCalcular.WHAPFLogicaCalcular";
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lTextoError));
                }
            }
        }

        public static WHAPFLogicaCalcular GetInstance()
        {
            // The first call builds the instance. If the constructor throws, minstance stays null
            // and the next call tries again.
            if (minstance == null)
            {
                minstance = new WHAPFLogicaCalcular();
            }
            return minstance;
        }
    }
}
