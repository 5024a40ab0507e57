/*
 * Supplies the year-specific WHAPFAbsLogicaCalculoDCapitalInmobiliario through one cached
 * WHAPFLogicaCalculoDCapitalInmobiliario. GetInstance creates the object on first use. The private
 * constructor reads HAPFDeclaraciones.AnnyoActual and creates the 2016 or 2017 class, and
 * CalculoDCapitalInmobiliario returns that field.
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
    public class WHAPFLogicaCalculoDCapitalInmobiliario
    {
        private static WHAPFLogicaCalculoDCapitalInmobiliario minstance;

        private WHAPFAbsLogicaCalculoDCapitalInmobiliario absCalculoDCapitalInmobiliario;
        public WHAPFAbsLogicaCalculoDCapitalInmobiliario CalculoDCapitalInmobiliario
        {
            get
            {
                return absCalculoDCapitalInmobiliario;
            }
        }

        private WHAPFLogicaCalculoDCapitalInmobiliario()
        {
            string lTextoError = "";
            try
            {
                // With AnnyoActual 2017 the field holds a
                // WHAPF2017LogicaCalculoDCapitalInmobiliario. With 2018 no case matches, and the
                // field stays null without any fault.
                switch (HAPFDeclaraciones.AnnyoActual)
                {
                    case 2016:
                        absCalculoDCapitalInmobiliario = new WHAPF2016LogicaCalculoDCapitalInmobiliario();
                        break;
                    case 2017:
                        absCalculoDCapitalInmobiliario = new WHAPF2017LogicaCalculoDCapitalInmobiliario();
                        break;
                }
            }
            catch (FaultException<ValidationFault> venEx)
            {
                // Each detail adds "[Key] Message", so two details give "[a] x[b] y" on one line.
                foreach (ValidationDetail vd in venEx.Detail.Details)
                    lTextoError += string.Format("[{0}] {1}", vd.Key, vd.Message);
            }
            catch (FaultException<ExceptionFault> wex)
            {
                lTextoError = string.Format("[{0}] {1}", wex.Detail.CodigoError, wex.Detail.TextoError);
            }
            catch (Exception ex)
            {
                // This catches anything that is not one of the two fault types handled above.
                lTextoError = ex.Message;
            }
            finally
            {
                if (lTextoError != "")
                {
                    // The new line and the qualified constructor name tell whoever receives the
                    // fault where it was raised.
                    lTextoError = lTextoError + System.Environment.NewLine + "WHAPFLogicaCalculoDCapitalInmobiliario.WHAPFLogicaCalculoDCapitalInmobiliario";
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lTextoError));
                }
            }
        }

        public static WHAPFLogicaCalculoDCapitalInmobiliario GetInstance()
        {
            // Only a constructor that finishes without throwing assigns minstance.
            if (minstance == null)
            {
                minstance = new WHAPFLogicaCalculoDCapitalInmobiliario();
            }
            return minstance;
        }
    }
}
