/*
 * Provides one shared holder for the deductions calculation logic that matches the current
 * declaration year. GetInstance builds it lazily through the private constructor. The constructor
 * uses HAPFDeclaraciones.AnnyoActual to create either the 2016 or the 2017 implementation of the
 * abstract deductions type. Callers then use that implementation through CalculoJDeducciones.
 * Construction errors of any kind are reported as one FaultException<ExceptionFault> carrying a
 * combined message.
 */
using System;
using System.ServiceModel;
using VelreLor.Negocio;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace VelreLor.Logica
{
    public class WHAPFLogicaCalculoJDeducciones
    {
        private static WHAPFLogicaCalculoJDeducciones minstance;
        /// <summary>
        /// Holds the year-specific implementation for the life of the shared instance; it is null
        /// for years without a case.
        /// </summary>
        private WHAPFAbsLogicaCalculoJDeducciones absCalculoJDeducciones;

        public WHAPFAbsLogicaCalculoJDeducciones CalculoJDeducciones
        {
            get { return absCalculoJDeducciones;}
        }
        
        private WHAPFLogicaCalculoJDeducciones()
        {
            String ltexterror = "";

            try
            {
                switch (FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual)
                {
                    // Only 2016 and 2017 have a case; any other year runs no branch and raises no
                    // error.
                    case 2016:
                        absCalculoJDeducciones = new WHAPF2016LogicaCalculoJDeducciones();
                        break;
                    case 2017:
                        absCalculoJDeducciones = new WHAPF2017LogicaCalculoJDeducciones();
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
                // A fault carrying an ExceptionFault keeps its code, giving "[code] text"; plain
                // exceptions below keep only their message.
                ltexterror = "[" + fex.Detail.CodigoError + "] " + fex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                ltexterror = ex.Message;
            }
            finally
            {
                if (ltexterror != "")
                {
                    // The tag goes on its own line, so "[C1] bad" becomes "[C1] bad", a newline,
                    // then the class and constructor name.
                    ltexterror += Environment.NewLine + "WHAPFLogicaCalculoJDeducciones.WHAPFLogicaCalculoJDeducciones";

                    throw new FaultException<ExceptionFault>(
                            new ExceptionFault(ltexterror)
                        );
                }
            }
        }

        public static WHAPFLogicaCalculoJDeducciones GetInstance()
        {
            if (minstance == null)
            {
                // If the constructor throws, the assignment never happens and minstance stays
                // null.
                minstance = new WHAPFLogicaCalculoJDeducciones();
            }

            return minstance;
        }
    }

}
