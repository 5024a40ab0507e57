/*
 * Gives callers one shared object with the general summary calculation for the current declaration
 * year. GetInstance creates it on the first request through the private constructor. The
 * constructor picks the 2016 or 2017 implementation of the abstract summary type from
 * HAPFDeclaraciones.AnnyoActual and exposes it through CalculoResumenGeneral. Problems during that
 * choice are folded into one message, which is tagged with its source. The message is then thrown
 * as a FaultException<ExceptionFault>.
 */
using System;
using System.ServiceModel;
using VelreLor.Negocio;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace VelreLor.Logica
{
    public class WHAPFLogicaCalculoMResumenGeneral
    {
        private static WHAPFLogicaCalculoMResumenGeneral minstance;
        /// <summary>
        /// Fixed after construction; null if the year has no matching case.
        /// </summary>
        private WHAPFAbsLogicaCalculoMResumenGeneral absCalculoResumenGeneral;

        public WHAPFAbsLogicaCalculoMResumenGeneral CalculoResumenGeneral
        {
            get { return absCalculoResumenGeneral;}
        }
        
        private WHAPFLogicaCalculoMResumenGeneral()
        {
            String ltexterror = "";

            try
            {
                // Each case builds a new year-specific object; an unmatched year skips both and
                // throws nothing.
                switch (FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual)
                {
                    case 2016:
                        absCalculoResumenGeneral = new WHAPF2016LogicaCalculoMResumenGeneral();
                        break;
                    case 2017:
                        absCalculoResumenGeneral = new WHAPF2017LogicaCalculoMResumenGeneral();
                        break;
                }
            }
            catch (FaultException<ValidationFault> vfex)
            {
                foreach (ValidationDetail vl in vfex.Detail.Details)
                    ltexterror += "[" + vl.Key + "] " + vl.Message;

            }
            catch (FaultException<ExceptionFault> fex)
            {
                // Keeps the code and text from an incoming ExceptionFault, e.g. code 5 and text
                // "x" give "[5] x".
                ltexterror = "[" + fex.Detail.CodigoError + "] " + fex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                ltexterror = ex.Message;
            }
            finally
            {
                // Throwing inside finally runs after whichever catch filled the text, replacing
                // the caught exception with the tagged fault.
                if (ltexterror != "")
                {
                    ltexterror += Environment.NewLine + "WHAPFLogicaCalculoMResumenGeneral.WHAPFLogicaCalculoMResumenGeneral";

                    throw new FaultException<ExceptionFault>(
                            new ExceptionFault(ltexterror)
                        );
                }
            }
        }

        public static WHAPFLogicaCalculoMResumenGeneral GetInstance()
        {
            if (minstance == null)
            {
                // Only reached while no instance is stored, including after a failed earlier
                // attempt.
                minstance = new WHAPFLogicaCalculoMResumenGeneral();
            }

            return minstance;
        }
    }

}
