/*
 * Keeps one process-wide WHAPFLogicaCalculoFGananciasPerdidas, built on the first GetInstance
 * call. Its CalculoFGananciasPerdidas property returns the WHAPFAbsLogicaCalculoFGananciasPerdidas
 * subclass for the year held in HAPFDeclaraciones.AnnyoActual. The three catch blocks only build
 * an error string, and the finally block decides whether to throw, so every failure leaves through
 * the same FaultException<ExceptionFault>.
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
    public class WHAPFLogicaCalculoFGananciasPerdidas
    {
        private static WHAPFLogicaCalculoFGananciasPerdidas minstance;

        private WHAPFAbsLogicaCalculoFGananciasPerdidas absCalculoFGananciasPerdidas;
        public WHAPFAbsLogicaCalculoFGananciasPerdidas CalculoFGananciasPerdidas
        {
            get
            {
                return absCalculoFGananciasPerdidas;
            }
        }

        private WHAPFLogicaCalculoFGananciasPerdidas()
        {
            string lTextoError = "";
            try
            {
                // The supported years are 2016 and 2017. Supporting another year needs a case here
                // and a matching concrete class.
                switch (HAPFDeclaraciones.AnnyoActual)
                {
                    case 2016:
                        absCalculoFGananciasPerdidas = new WHAPF2016LogicaCalculoFGananciasPerdidas();
                        break;
                    case 2017:
                        absCalculoFGananciasPerdidas = new WHAPF2017LogicaCalculoFGananciasPerdidas();
                        break;
                }
            }
            catch (FaultException<ValidationFault> venEx)
            {
                // This uses += because a fault can carry several validation details, while the
                // other catches assign.
                foreach (ValidationDetail vd in venEx.Detail.Details)
                    lTextoError += string.Format("[{0}] {1}", vd.Key, vd.Message);
            }
            catch (FaultException<ExceptionFault> wex)
            {
                lTextoError = string.Format("[{0}] {1}", wex.Detail.CodigoError, wex.Detail.TextoError);
            }
            catch (Exception ex)
            {
                // Only the message text is kept.
                lTextoError = ex.Message;
            }
            finally 
            {
                // The throw happens after whichever catch ran, with the constructor's name added
                // on a new line.
                if (lTextoError != "")
                {
                    lTextoError = lTextoError + System.Environment.NewLine + "WHAPFLogicaCalculoFGananciasPerdidas.WHAPFLogicaCalculoFGananciasPerdidas";
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lTextoError));
                }
            }
        }

        public static WHAPFLogicaCalculoFGananciasPerdidas GetInstance()
        {
            // A failed construction leaves minstance null, so the next call tries construction
            // again.
            if (minstance == null)
            {
                minstance = new WHAPFLogicaCalculoFGananciasPerdidas();
            }
            return minstance;
        }
    }
}
