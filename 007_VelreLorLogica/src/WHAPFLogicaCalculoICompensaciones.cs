/*
 * Keeps one shared object holding the compensation calculation logic for the current declaration
 * year. The first GetInstance call runs the private constructor. The constructor reads
 * FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual and creates the 2016 or 2017 subclass of the
 * abstract type, which callers reach through CalculoCompensaciones. Any exception raised while
 * doing so is rethrown as a single FaultException<ExceptionFault> whose text ends with where it
 * came from.
 */
using System;
using System.ServiceModel;
using VelreLor.Negocio;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace VelreLor.Logica
{
    public class WHAPFLogicaCalculoICompensaciones
    {
        private static WHAPFLogicaCalculoICompensaciones minstance;
        /// <summary>
        /// Set only in the constructor, and never reassigned afterwards; it stays null when the
        /// year is neither 2016 nor 2017.
        /// </summary>
        private WHAPFAbsLogicaCalculoICompensaciones absCalculoCompensaciones;

        public WHAPFAbsLogicaCalculoICompensaciones CalculoCompensaciones
        {
            get { return absCalculoCompensaciones;}
        }
        
        private WHAPFLogicaCalculoICompensaciones()
        {
            String ltexterror = "";

            try
            {
                // The year is read once, so changing AnnyoActual later does not replace the
                // implementation already held by the shared instance.
                switch (FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual)
                {
                    case 2016:
                        absCalculoCompensaciones = new WHAPF2016LogicaCalculoICompensaciones();
                        break;
                    case 2017:
                        absCalculoCompensaciones = new WHAPF2017LogicaCalculoICompensaciones();
                        break;
                }
            }
            catch (FaultException<ValidationFault> vfex)
            {
                // Each detail appends "[key] message" with no separator, so two details give "[A]
                // a[B] b".
                foreach (ValidationDetail vl in vfex.Detail.Details)
                    ltexterror += "[" + vl.Key + "] " + vl.Message;

            }
            catch (FaultException<ExceptionFault> fex)
            {
                ltexterror = "[" + fex.Detail.CodigoError + "] " + fex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                ltexterror = ex.Message;
            }
            finally
            {
                // Text here means a catch block ran; the fault leaves the constructor, so
                // GetInstance stores nothing and the next call tries again.
                if (ltexterror != "")
                {
                    ltexterror += Environment.NewLine + "WHAPFLogicaCalcular.WHAPFLogicaCalculoICompensaciones";

                    throw new FaultException<ExceptionFault>(
                            new ExceptionFault(ltexterror)
                        );
                }
            }
        }

        public static WHAPFLogicaCalculoICompensaciones GetInstance()
        {
            if (minstance == null)
            {
                minstance = new WHAPFLogicaCalculoICompensaciones();
            }

            return minstance;
        }
    }

}
