/*
 * Exposes one shared instance that carries the differential quota calculation for the declaration
 * year in effect when it is first requested. The private constructor chooses between the 2016 and
 * 2017 implementations of the abstract quota type by switching on HAPFDeclaraciones.AnnyoActual.
 * It stores the result for the CalculoKCuotaDiferencial property. Failures while choosing are
 * collected into an error text and raised as a FaultException<ExceptionFault>. GetInstance only
 * builds the object once a call finds none stored.
 */
using System;
using System.ServiceModel;
using VelreLor.Negocio;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace VelreLor.Logica
{
    public class WHAPFLogicaCalculoKCuotaDiferencial
    {
        private static WHAPFLogicaCalculoKCuotaDiferencial minstance;
        /// <summary>
        /// Filled by the constructor switch and then only read through the property.
        /// </summary>
        private WHAPFAbsLogicaCalculoKCuotaDiferencial absCalculoKCuotaDiferencial;

        public WHAPFAbsLogicaCalculoKCuotaDiferencial CalculoKCuotaDiferencial
        {
            get { return absCalculoKCuotaDiferencial;}
        }
        
        private WHAPFLogicaCalculoKCuotaDiferencial()
        {
            String ltexterror = "";

            try
            {
                // Read here only, when the shared instance is first built; years other than 2016
                // or 2017 leave the field null.
                switch (FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual)
                {
                    case 2016:
                        absCalculoKCuotaDiferencial = new WHAPF2016LogicaCalculoKCuotaDiferencial();
                        break;
                    case 2017:
                        absCalculoKCuotaDiferencial = new WHAPF2017LogicaCalculoKCuotaDiferencial();
                        break;
                }
            }
            catch (FaultException<ValidationFault> vfex)
            {
                // Validation faults may carry several details; all are concatenated, for example
                // "[Key1] msg1[Key2] msg2".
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
                // An empty string means no catch ran, so construction finished normally and
                // nothing is thrown.
                if (ltexterror != "")
                {
                    ltexterror += Environment.NewLine + "WHAPFLogicaCalculoKCuotaDiferencial.WHAPFLogicaCalculoKCuotaDiferencial";

                    throw new FaultException<ExceptionFault>(
                            new ExceptionFault(ltexterror)
                        );
                }
            }
        }

        public static WHAPFLogicaCalculoKCuotaDiferencial GetInstance()
        {
            if (minstance == null)
            {
                // Reached on the first call, or again after a constructor that threw, since
                // nothing was stored then.
                minstance = new WHAPFLogicaCalculoKCuotaDiferencial();
            }

            return minstance;
        }
    }

}
