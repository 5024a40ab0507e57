/*
 * Defines the abstract contract for the patrimonio calculation and a singleton that picks a
 * year-specific implementation for it. The first GetInstance call builds the singleton, whose
 * constructor chooses the concrete class from HAPFDeclaraciones.AnnyoActual. Callers then reach
 * that implementation through the Calculo property.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using System.Collections.ObjectModel;
using FensaFen.Negocio;
using VelreLor.Negocio;

namespace VelreLor.Logica
{
        /// <summary>
        ///          Clase abstracta que define los métodos para que el calculo de impreso fiscal funcione con independencia del
        /// año al que pertenezca el impreso fiscal.
        /// </summary>
    public abstract class WHAPFAbsLogicaCalcularPatrimonio
    {
        /// <summary>
        /// Returns void, so failures are reported only through the ref number and description, or
        /// by an exception. It receives a collection of HAPFCuota of the same type that
        /// PosicionarCuota takes.
        /// </summary>
        public abstract void CalculaPatrimonio(FensaFen.Negocio.Generales eParametrosGenerales,
            FensaFen.Negocio.Carpeta eCarpeta,
            Collection<FensaFen.Negocio.HAPFCuota> cuotas,
            ref Collection<Dictionary<string, object>> eTablaActual,
            ref int sNumeroErrorCalculo,
            ref string sDescripcionErrorCalculo);

        /// <summary>
        /// Has the same error-reporting shape as CalculaPatrimonio but no cuota collection.
        /// </summary>
        public abstract void CalculaMinorCuota(FensaFen.Negocio.Generales eParametrosGenerales,
            FensaFen.Negocio.Carpeta eCarpeta,
            ref Collection<Dictionary<string, object>> eTablaActual,
            ref int sNumeroErrorCalculo,
            ref string sDescripcionErrorCalculo);

        /// <summary>
        /// Given a cuota collection and a decimal pImpor28, returns a single HAPFCuota.
        /// </summary>
        public abstract FensaFen.Negocio.HAPFCuota PosicionarCuota(Collection<FensaFen.Negocio.HAPFCuota> pCuotas, decimal pImpor28);

    }
    /// <summary>
    ///          Singleton que determina el calculo del patrimonio a ejecutar
    /// </summary>
    public class WHAPFLogicaCalcularPatrimonio
    {
        /// <summary>
        /// Holds the single shared instance. It stays null until a constructor call completes.
        /// </summary>
        private static WHAPFLogicaCalcularPatrimonio minstance;
        /// <summary>
        /// Set only inside the constructor and exposed unchanged by Calculo.
        /// </summary>
        private WHAPFAbsLogicaCalcularPatrimonio absCalcular;

        
        /// <summary>
        ///          Constructor privado para el singleton.
        /// </summary>
        private WHAPFLogicaCalcularPatrimonio()
        {
            // Gathers the message of any exception caught below. Only the catch blocks write to
            // it, and the finally block throws only after one of them has.
            string error = "";
            try
            {
                // Creamos la clase concreta del calculo según el año actual
                switch (HAPFDeclaraciones.AnnyoActual)
                {
                    // Year 2016 selects the 2016 implementation. For any year other than 2016 or
                    // 2017, no case matches, absCalcular stays null, nothing is thrown, and
                    // Calculo returns null.
                    case 2016:
                        absCalcular = new WHAPF2016LogicaCalcularPatrimonio();
                        break;
                    // Year 2017 selects the 2017 implementation.
                    case 2017:
                        absCalcular = new WHAPF2017LogicaCalcularPatrimonio();
                        break;
                }
            }
            catch (FaultException<ValidationFault> irqe)
            {
                // Appends each validation detail as "[Key] Message" with no separator. For
                // example, keys A and B with messages m1 and m2 give "[A] m1[B] m2".
                foreach (ValidationDetail item in irqe.Detail.Details)
                    error = error + "[" + item.Key + "] " + item.Message;
            }

            catch (FaultException<ExceptionFault> ifqe)
            {
                // Reformats a service fault as "[code] text" from its detail.
                error = "[" + ifqe.Detail.CodigoError + "] " + ifqe.Detail.TextoError;
            }
            catch (Exception ex)
            {
                // Any other exception contributes only its message text.
                error = ex.Message;
            }
            finally
            {
                // Runs whether or not an exception occurred, and turns any collected message into
                // one fault type.
                if (error != "")
                {
                    // Appends a newline and this class and constructor name, so the fault text
                    // records where it arose.
                    error = error + Environment.NewLine + "WHAPFLogicaCalcularPatrimonio.WHAPFLogicaCalcularPatrimonio";
                    // Rethrows as a FaultException carrying an ExceptionFault with code 0,
                    // whatever the original exception was.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(error, 0));
                }
            }
        }

        /// <summary>
        ///          Método estático que devuelve la instancia única.
        /// </summary>
        /// <returns></returns>
        public static WHAPFLogicaCalcularPatrimonio GetInstance()
        {
            // Lazy creation: the year is read on the first call. If the constructor throws,
            // minstance stays null and the next call tries again.
            if (minstance == null)
            {
                minstance = new WHAPFLogicaCalcularPatrimonio();
            }
            // Later calls return the same object, so the implementation chosen on the first call
            // stays in use.
            return minstance;
        }
        public WHAPFAbsLogicaCalcularPatrimonio Calculo
        {
            get
            {
                // Returns the implementation chosen in the constructor, which is null when the
                // year matched no case.
                return absCalcular;
            }
        }
    }
}
