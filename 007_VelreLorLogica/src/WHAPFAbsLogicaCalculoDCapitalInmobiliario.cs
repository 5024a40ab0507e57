/*
 * Defines the abstract contract for the section D calculations, left entirely to derived classes.
 * Three per-record methods each take a single pReg0CI record and no output table. Three
 * table-level counterparts take the CM, CI and MO tables with an Estado and write into
 * pTablaActual, and two summary methods cover the individual and joint cases. Every method returns
 * a bool and reports through ref pError and pAvisos.
 */
using FensaFen.Negocio;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace VelreLor.Logica
{
    /// <summary>
    /// Clase abstracta que define los métodos necesarios para el cálculo de la Sección D
    /// </summary>
    public abstract class WHAPFAbsLogicaCalculoDCapitalInmobiliario
    {
        /// <summary>
        /// Operates on one CI record with no Estado and no output table. CalculaD2000 and
        /// CalculaD3000 share exactly this signature.
        /// </summary>
        public abstract bool CalculaD1000(Generales pParametrosGenerales,
                                                Dictionary<string, object> pReg0CI,
                                                ref AvisoError pError,
                                                ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Identical signature to CalculaD1000 and CalculaD3000. Only the name selects the step.
        /// </summary>
        public abstract bool CalculaD2000(Generales pParametrosGenerales,
                                            Dictionary<string, object> pReg0CI,
                                            ref AvisoError pError,
                                            ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Third per-record step with the same signature as CalculaD1000 and CalculaD2000.
        /// </summary>
        public abstract bool CalculaD3000(Generales pParametrosGenerales,
                                            Dictionary<string, object> pReg0CI, 
                                            ref AvisoError pError, 
                                            ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Table-level counterpart of CalculaD1000. It takes the CM, CI and MO tables in that
        /// order, plus the Estado, and writes into pTablaActual.
        /// </summary>
        public abstract bool CalculaD1000TablaCM(Generales pParametrosGenerales,
                                                Collection<Dictionary<string, object>[]> pTabla0CM,
                                                Collection<Dictionary<string, object>[]> pTabla0CI,
                                                Collection<Dictionary<string, object>[]> pTabla0MO,
                                                Estado pEstado, 
                                                ref Collection<Dictionary<string, object>> pTablaActual,
                                                ref AvisoError pError,
                                                ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Same parameter list as CalculaD1000TablaCM and CalculaD3000TablaCM.
        /// </summary>
        public abstract bool CalculaD2000TablaCM(Generales pParametrosGenerales,
                                                Collection<Dictionary<string, object>[]> pTabla0CM,
                                                Collection<Dictionary<string, object>[]> pTabla0CI,
                                                Collection<Dictionary<string, object>[]> pTabla0MO,
                                                Estado pEstado,
                                                ref Collection<Dictionary<string, object>> pTablaActual,
                                                ref AvisoError pError,
                                                ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Same parameter list as the other two ...TablaCM methods. Because the three tables share
        /// a type, their CM, CI, MO order must be kept at every call.
        /// </summary>
        public abstract bool CalculaD3000TablaCM(Generales pParametrosGenerales,
                                                Collection<Dictionary<string, object>[]> pTabla0CM,
                                                Collection<Dictionary<string, object>[]> pTabla0CI,
                                                Collection<Dictionary<string, object>[]> pTabla0MO,
                                                Estado pEstado, 
                                                ref Collection<Dictionary<string, object>> pTablaActual, 
                                                ref AvisoError pError, 
                                                ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Calcula el resumen de la sección D en conjunta
        /// </summary>
        /// <param name="pParametrosGenerales">Modelos y porcentajes a aplicar</param>
        /// <param name="pTabla0LQ">Tabla de entrada con datos personales</param>
        /// <param name="pEstado">Indica si es declaración individual o conjunta</param>
        /// <param name="pTablaActual">Tabla en la que se deben grabar los registros calculados</param>
        /// <param name="pError">En caso de error. Contiene el tipo del error</param>
        /// <param name="pAvisos">Lista de avisos en el cálculo</param>

        public abstract bool CalculaResumenConjuntaD(Generales pParametrosGenerales,
                                                    Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                    Estado pEstado,
                                                    ref Collection<Dictionary<string, object>> pTablaActual, 
                                                    ref AvisoError pError, 
                                                    ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// The individual summary receives pTabla0CM in addition to pTabla0LQ, while
        /// CalculaResumenConjuntaD above receives only pTabla0LQ. Callers cannot use one argument
        /// list for both.
        /// </summary>
        public abstract bool CalculaResumenIndividualD(Generales pParametrosGenerales,
                                                        Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                        Collection<Dictionary<string, object>[]> pTabla0CM,
                                                        Estado pEstado,
                                                        ref Collection<Dictionary<string, object>> pTablaActual, 
                                                        ref AvisoError pError,
                                                        ref Collection<AvisoError> pAvisos);


       
    }
}
