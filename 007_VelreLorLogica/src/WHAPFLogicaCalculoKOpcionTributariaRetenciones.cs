/*
 * Supplies one shared object that holds the year-specific logic for the tax option and
 * withholdings calculation. On its first call, GetInstance invokes the private constructor. That
 * constructor switches on HAPFDeclaraciones.AnnyoActual and creates the 2016 or 2017 subclass of
 * the abstract type, later returned by CalculoKOpcionTribRet. Exceptions thrown while creating it
 * are caught by type. Each one is turned into text and rethrown as a
 * FaultException<ExceptionFault>, so callers see a single fault type.
 */
using System;
using System.ServiceModel;
using VelreLor.Negocio;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace VelreLor.Logica
{
    public class WHAPFLogicaCalculoKOpcionTributariaRetenciones
    {
        private static WHAPFLogicaCalculoKOpcionTributariaRetenciones minstance;
        /// <summary>
        /// Assigned once per shared instance; remains null when AnnyoActual matches no case below.
        /// </summary>
        private WHAPFAbsLogicaCalculoKOpcionTributariaRetenciones absCalculoKOpcionTribRet;

        public WHAPFAbsLogicaCalculoKOpcionTributariaRetenciones CalculoKOpcionTribRet
        {
            get { return absCalculoKOpcionTribRet;}
        }
        
        private WHAPFLogicaCalculoKOpcionTributariaRetenciones()
        {
            String ltexterror = "";

            try
            {
                // Because the instance is cached, the year seen on first use decides the
                // implementation for every later caller.
                switch (FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual)
                {
                    case 2016:
                        absCalculoKOpcionTribRet = new WHAPF2016LogicaCalculoKOpcionTributariaRetenciones();
                        break;
                    case 2017:
                        absCalculoKOpcionTribRet = new WHAPF2017LogicaCalculoKOpcionTributariaRetenciones();
                        break;
                }
            }
            catch (FaultException<ValidationFault> vfex)
            {
                // The ValidationFault catch must come before the general Exception catch, or these
                // details would be lost to a plain message.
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
                if (ltexterror != "")
                {
                    // Appends a newline and the class and constructor name, so a message such as
                    // "[E] fail" shows where it arose.
                    ltexterror += Environment.NewLine + "WHAPFLogicaCalculoKOpcionTributariaRetenciones.WHAPFLogicaCalculoKOpcionTributariaRetenciones";

                    throw new FaultException<ExceptionFault>(
                            new ExceptionFault(ltexterror)
                        );
                }
            }
        }

        public static WHAPFLogicaCalculoKOpcionTributariaRetenciones GetInstance()
        {
            if (minstance == null)
            {
                // Created only when none is stored; a thrown fault leaves minstance null for a
                // later retry.
                minstance = new WHAPFLogicaCalculoKOpcionTributariaRetenciones();
            }

            return minstance;
        }
    }

}
