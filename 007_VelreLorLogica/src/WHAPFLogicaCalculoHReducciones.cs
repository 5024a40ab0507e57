/*
 * Builds one WHAPFLogicaCalculoHReducciones on first use and caches it. Its CalculoHReducciones
 * property returns the 2016 or 2017 WHAPFAbsLogicaCalculoHReducciones implementation, chosen by
 * HAPFDeclaraciones.AnnyoActual in the private constructor. GetInstance is the only way to get the
 * object, and construction errors reach callers as a FaultException<ExceptionFault> tagged with
 * this constructor's name.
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
    public class WHAPFLogicaCalculoHReducciones
    {
        private static WHAPFLogicaCalculoHReducciones minstance;

        /// <summary>
        /// This field is set only in the constructor and exposed read-only. It is null when the
        /// year has no case.
        /// </summary>
        private WHAPFAbsLogicaCalculoHReducciones absCalculoHReducciones;
        public WHAPFAbsLogicaCalculoHReducciones CalculoHReducciones
        {
            get
            {
                return absCalculoHReducciones;
            }
        }

        private WHAPFLogicaCalculoHReducciones()
        {
            string lTextoError = "";
            try
            {
                // For example, AnnyoActual 2016 selects WHAPF2016LogicaCalculoHReducciones.
                switch (HAPFDeclaraciones.AnnyoActual)
                {
                    case 2016:
                        absCalculoHReducciones = new WHAPF2016LogicaCalculoHReducciones();
                        break;
                    case 2017:
                        absCalculoHReducciones = new WHAPF2017LogicaCalculoHReducciones();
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
                // Keeps the inner CodigoError and TextoError as "[code] text".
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
                    // Adds the location on its own line before wrapping.
                    lTextoError = lTextoError + System.Environment.NewLine + "WHAPFLogicaCalculoHReducciones.WHAPFLogicaCalculoHReducciones";
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lTextoError));
                }
            }
        }

        public static WHAPFLogicaCalculoHReducciones GetInstance()
        {
            if (minstance == null)
            {
                // The assignment happens only if the constructor returns, so a thrown fault leaves
                // minstance null and the next call retries.
                minstance = new WHAPFLogicaCalculoHReducciones();
            }
            return minstance;
        }
    }
}
