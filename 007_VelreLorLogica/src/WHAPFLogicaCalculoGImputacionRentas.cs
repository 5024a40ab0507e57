/*
 * Gives callers the WHAPFAbsLogicaCalculoGImputacionRentas implementation for the year in
 * HAPFDeclaraciones.AnnyoActual through one cached WHAPFLogicaCalculoGImputacionRentas.
 * GetInstance builds it once. The private constructor chooses between the 2016 and 2017 classes
 * and turns any failure into a FaultException<ExceptionFault>.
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
    public class WHAPFLogicaCalculoGImputacionRentas
    {
        /// <summary>
        /// Because this field is static, it lasts for the life of the application domain and is
        /// shared by every caller of GetInstance.
        /// </summary>
        private static WHAPFLogicaCalculoGImputacionRentas minstance;

        private WHAPFAbsLogicaCalculoGImputacionRentas absCalculoGImputacionRentas;
        public WHAPFAbsLogicaCalculoGImputacionRentas CalculoGImputacionRentas
        {
            get
            {
                return absCalculoGImputacionRentas;
            }
        }

        private WHAPFLogicaCalculoGImputacionRentas()
        {
            string lTextoError = "";
            try
            {
                // The year is read once, at construction, and the chosen class stays fixed for as
                // long as minstance is kept.
                switch (HAPFDeclaraciones.AnnyoActual)
                {
                    case 2016:
                        absCalculoGImputacionRentas = new WHAPF2016LogicaCalculoGImputacionRentas();
                        break;
                    case 2017:
                        absCalculoGImputacionRentas = new WHAPF2017LogicaCalculoGImputacionRentas();
                        break;
                }
            }
            catch (FaultException<ValidationFault> venEx)
            {
                // Details with keys a and b give "[a] ...[b] ..." in one string, and the
                // constructor name is added after it later.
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
                // Non-empty text means a catch ran and recorded a message, which is rethrown
                // inside a new ExceptionFault.
                if (lTextoError != "")
                {
                    lTextoError = lTextoError + System.Environment.NewLine + "WHAPFLogicaCalculoGImputacionRentas.WHAPFLogicaCalculoGImputacionRentas";
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lTextoError));
                }
            }
        }

        public static WHAPFLogicaCalculoGImputacionRentas GetInstance()
        {
            // Every call after the first successful one returns the cached object.
            if (minstance == null)
            {
                minstance = new WHAPFLogicaCalculoGImputacionRentas();
            }
            return minstance;
        }
    }
}
