/*
 * Holds one WHAPFLogicaCalculoCActividadesEconomicas, created on the first GetInstance call. Its
 * CalculoCActividadesEconomicas property returns the 2016 or 2017 implementation chosen from
 * HAPFDeclaraciones.AnnyoActual when the constructor ran. Failures during construction reach
 * callers as a FaultException<ExceptionFault>, with the constructor's qualified name added on a
 * new line.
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
    public class WHAPFLogicaCalculoCActividadesEconomicas
    {
        private static WHAPFLogicaCalculoCActividadesEconomicas minstance;

        private WHAPFAbsLogicaCalculoCActividadesEconomicas absCalculoCActividadesEconomicas;
        public WHAPFAbsLogicaCalculoCActividadesEconomicas CalculoCActividadesEconomicas
        {
            get
            {
                return absCalculoCActividadesEconomicas;
            }
        }

        private WHAPFLogicaCalculoCActividadesEconomicas()
        {
            string lTextoError = "";
            try
            {
                // The year is read only here. Changing AnnyoActual afterwards does not switch
                // implementations, because the instance stays cached in minstance.
                switch (HAPFDeclaraciones.AnnyoActual)
                {
                    case 2016:
                        absCalculoCActividadesEconomicas = new WHAPF2016LogicaCalculoCActividadesEconomicas();
                        break;
                    case 2017:
                        absCalculoCActividadesEconomicas = new WHAPF2017LogicaCalculoCActividadesEconomicas();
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
                // This assigns rather than appends, so only this fault's code and text go into the
                // message.
                lTextoError = string.Format("[{0}] {1}", wex.Detail.CodigoError, wex.Detail.TextoError);
            }
            catch (Exception ex)
            {
                lTextoError = ex.Message;
            }
            finally 
            {
                // Empty text is the signal that construction succeeded. A caught exception with an
                // empty Message also passes through without being rethrown.
                if (lTextoError != "")
                {
                    lTextoError = lTextoError + System.Environment.NewLine + "WHAPFLogicaCalculoCActividadesEconomicas.WHAPFLogicaCalculoCActividadesEconomicas";
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lTextoError));
                }
            }
        }

        public static WHAPFLogicaCalculoCActividadesEconomicas GetInstance()
        {
            // If construction throws, minstance is left null, so a later call runs the switch
            // again.
            if (minstance == null)
            {
                minstance = new WHAPFLogicaCalculoCActividadesEconomicas();
            }
            return minstance;
        }
    }
}
