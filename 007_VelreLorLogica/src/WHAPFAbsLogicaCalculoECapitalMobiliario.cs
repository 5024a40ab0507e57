/*
 * Defines the abstract contract for section E, with every method left to a derived class. Three
 * numbered steps read the CM and MO tables, two of them also the CI table, and write into
 * pTablaActual. Two summary methods do the same for individual and joint filings. All return a
 * bool and report through ref pError and pAvisos.
 */
using FensaFen.Negocio;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace VelreLor.Logica
{
    /// <summary>
    /// Clase abstracta que define los métodos necesarios para el cálculo de la seccion E del impreso fiscal
    /// </summary>
    public abstract class WHAPFAbsLogicaCalculoECapitalMobiliario
    {
        /// <summary>
        /// Takes the CM, CI and MO tables in that order with the Estado. CalculaE1200 has an
        /// identical signature.
        /// </summary>
        public abstract bool CalculaE1100(Generales pParametrosGenerales,
                                            Collection<Dictionary<string, object>[]> pTabla0CM,
                                            Collection<Dictionary<string, object>[]> pTabla0CI,
                                            Collection<Dictionary<string, object>[]> pTabla0MO,
                                            Estado pEstado,
                                            ref Collection<Dictionary<string, object>> pTablaActual, 
                                            ref AvisoError pError, 
                                            ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Individual summary built from the LQ and CM tables. It takes no MO table, unlike the
        /// joint variant.
        /// </summary>
        public abstract bool CalculaResumenIndividualE(Generales pParametrosGenerales,
                                                        Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                        Collection<Dictionary<string, object>[]> pTabla0CM, 
                                                        Estado pEstado,
                                                        ref Collection<Dictionary<string, object>> pTablaActual,
                                                        ref AvisoError pError,
                                                        ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Joint variant of CalculaResumenIndividualE that also receives pTabla0MO, placed after
        /// pTabla0CM.
        /// </summary>
        public abstract bool CalculaResumenConjuntaE(Generales pParametrosGenerales,
                                                        Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                        Collection<Dictionary<string, object>[]> pTabla0CM,
                                                        Collection<Dictionary<string, object>[]> pTabla0MO,
                                                        Estado pEstado,
                                                        ref Collection<Dictionary<string, object>> pTablaActual,
                                                        ref AvisoError pError,
                                                        ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Same parameters as CalculaE1100. Only the method name distinguishes the two calls.
        /// </summary>
        public abstract bool CalculaE1200(Generales pParametrosGenerales,
                                            Collection<Dictionary<string, object>[]> pTabla0CM,
                                            Collection<Dictionary<string, object>[]> pTabla0CI,
                                            Collection<Dictionary<string, object>[]> pTabla0MO,
                                            Estado pEstado,
                                            ref Collection<Dictionary<string, object>> pTablaActual,
                                            ref AvisoError pError,
                                            ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Unlike CalculaE1100 and CalculaE1200, takes no CI table, only CM and MO.
        /// </summary>
        public abstract bool CalculaE1300(Generales pParametrosGenerales,
                                            Collection<Dictionary<string, object>[]> pTabla0CM,
                                            Collection<Dictionary<string, object>[]> pTabla0MO,
                                            Estado pEstado,
                                            ref Collection<Dictionary<string, object>> pTablaActual, 
                                            ref AvisoError pError, 
                                            ref Collection<AvisoError> pAvisos);
    }
}
