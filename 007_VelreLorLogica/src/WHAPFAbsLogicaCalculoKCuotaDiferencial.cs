/*
 * Declares the contract for the integral and differential quota calculations. Concrete subclasses
 * get the general parameters and tables of string-keyed records, and report success through a
 * bool. Errors and warnings come back through ref parameters, so an implementation may replace the
 * caller's AvisoError and warnings collection instead of only filling them.
 */
using System.Collections.Generic;

using System.Collections.ObjectModel;

using VelreLor.Negocio;
using FensaFen.Negocio;

namespace VelreLor.Logica
{
    public abstract class WHAPFAbsLogicaCalculoKCuotaDiferencial
    {
        /// <summary>
        /// This short overload takes only the 0LQ and 0FA tables, with no Estado and no output
        /// table. The next overload adds 0AE, Estado and a ref pTablaActual that the implementation
        /// can write to or replace.
        /// </summary>
        public abstract bool CalculoCuotaIntegra(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0FA, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        public abstract bool CalculoCuotaIntegra(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0FA,
                                                 Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// This is the widest entry point: ten named table collections plus pTablaAux. Each
        /// collection holds arrays of records whose values are plain objects, so an implementation
        /// must cast every field it reads.
        /// </summary>
        public abstract bool CalculoCuotaDiferencial(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                          Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0CI, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0IR,
                                                          Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0D2, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0TR, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTablaAux,
                                                          Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Works only on decimals. pwrkBliggr is the one value passed in by value, and the nine ref
        /// decimals let the implementation hand every intermediate amount back to the caller at
        /// once.
        /// </summary>
        public abstract bool CuotaIntegraGeneral(Generales pParametrosGenerales, decimal pwrkBliggr, ref decimal pwrkHasta, ref decimal pwrkImpor1, ref decimal pwrkResto, ref decimal pwrkImpor2, ref decimal pwrkCuoige, ref decimal pwrkTipMed, ref decimal pwrkPorcen, ref decimal pwrkImpor8, ref decimal pwrkDedGen);
        /// <summary>
        /// pEsInidividual is an int and pEsUnaLp is a string, so the implementation decides which
        /// values each one accepts.
        /// </summary>
        public abstract bool Calcula0000B(Generales pParametrosGenerales, int pEsInidividual, string pEsUnaLp, Collection<Dictionary<string, object>[]> pTabla0DE, Collection<Dictionary<string, object>[]> pTabla0LQ,
                                          Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
    }
}
