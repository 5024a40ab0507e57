/*
 * Caches one WHAPFLogicaCalculoBTrabajo. Its CalculoBTrabajo property returns the
 * WHAPFAbsLogicaCalculoBTrabajo implementation for the year in HAPFDeclaraciones.AnnyoActual,
 * chosen once in the private constructor. Callers reach it only through GetInstance, which builds
 * the object on first use.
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
    public class WHAPFLogicaCalculoBTrabajo
    {
        private static WHAPFLogicaCalculoBTrabajo minstance;

        private WHAPFAbsLogicaCalculoBTrabajo absCalculoBTrabajo;
        public WHAPFAbsLogicaCalculoBTrabajo CalculoBTrabajo
        {
            get
            {
                return absCalculoBTrabajo;
            }
        }

        private WHAPFLogicaCalculoBTrabajo()
        {
            string lTextoError = "";
            try
            {
                // Only 2016 and 2017 map to an implementation. For any other year the property
                // returns null.
                switch (HAPFDeclaraciones.AnnyoActual)
                {
                    case 2016:
                        absCalculoBTrabajo = new WHAPF2016LogicaCalculoBTrabajo();
                        break;
                    case 2017:
                        absCalculoBTrabajo = new WHAPF2017LogicaCalculoBTrabajo();
                        break;
                }
            }
            catch (FaultException<ValidationFault> venEx)
            {
                // Each validation detail is added as "[key] message" with no separator between
                // entries. If the fault has no details, the text stays empty and nothing is
                // rethrown.
                foreach (ValidationDetail vd in venEx.Detail.Details)
                    lTextoError += string.Format("[{0}] {1}", vd.Key, vd.Message);
            }
            catch (FaultException<ExceptionFault> wex)
            {
                // Keeps the inner fault's code and text, so the rethrown fault carries them in the
                // same bracketed form.
                lTextoError = string.Format("[{0}] {1}", wex.Detail.CodigoError, wex.Detail.TextoError);
            }
            catch (Exception ex)
            {
                // Other exceptions pass on only their Message. Their type and stack trace do not
                // reach the new fault.
                lTextoError = ex.Message;
            }
            finally 
            {
                if (lTextoError != "")
                {
                    lTextoError = lTextoError + System.Environment.NewLine + "WHAPFLogicaCalculoBTrabajo.WHAPFLogicaCalculoBTrabajo";
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lTextoError));
                }
            }
        }

        public static WHAPFLogicaCalculoBTrabajo GetInstance()
        {
            if (minstance == null)
            {
                minstance = new WHAPFLogicaCalculoBTrabajo();
            }
            return minstance;
        }
    }
}
