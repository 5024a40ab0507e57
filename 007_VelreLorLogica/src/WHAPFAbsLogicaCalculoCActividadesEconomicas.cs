/*
 * Defines the contract that a concrete section C calculator must fill in, because every method
 * here is abstract. Table-level methods take whole input tables (each a Collection of Dictionary
 * arrays) together with an Estado and write their calculated records into pTablaActual. Other
 * methods work on one input record such as pReg0AE or pReg0AG, and some of them also take tables.
 * Every method except the two CalculaResumen...C overloads reports problems through ref pError and
 * pAvisos and returns a bool. Because pTablaActual, pError and pAvisos are passed by ref, an
 * override may replace those instances, so callers must read results from the variables they
 * passed in.
 */
using VelreLor.Negocio;
using FensaFen.Negocio;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace VelreLor.Logica
{
    /// <summary>
    /// Clase abstracta que define los métodos necesarios para el cálculo de las Actividades Económicas
    /// </summary>
    public abstract class WHAPFAbsLogicaCalculoCActividadesEconomicas
    {
        /// <summary>
        /// Calcula la sección C 
        /// </summary>
        /// <param name="pParametrosGenerales">Modelos y porcentajes a aplicar</param>
        /// <param name="pTablaActual">Tabla en la que se deben grabar los registros calculados</param>
        /// <param name="pError">En caso de error. Contiene el tipo del error</param>
        /// <param name="pAvisos">Lista de avisos en el cálculo</param>
        public abstract bool CalculaPantallaC1000(Generales pParametrosGenerales,
                                                    Collection<Dictionary<string, object>[]> pTabla0AE,
                                                    Collection<Dictionary<string, object>[]> pTabla0AG,
                                                    Collection<Dictionary<string, object>[]> pTabla0AS,
                                                    Estado pEstado,
                                                    ref Collection<Dictionary<string, object>> pTablaActual,
                                                    ref AvisoError pError,
                                                    ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Takes the AE and AS tables but no AG table. Its parameter list is identical to
        /// CalculaC2000's, so a call routed to the wrong one of the two still compiles.
        /// </summary>
        public abstract bool CalculaC1200(Generales pParametrosGenerales,
                                                    Collection<Dictionary<string, object>[]> pTabla0AE,
                                                    Collection<Dictionary<string, object>[]> pTabla0AS,
                                                    Estado pEstado,
                                                    ref Collection<Dictionary<string, object>> pTablaActual,
                                                    ref AvisoError pError,
                                                    ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// The only member of this contract that receives pTabla0AP. It pairs that table with
        /// pTabla0AE and writes into pTablaActual.
        /// </summary>
        public abstract bool CalculaC1300(Generales pParametrosGenerales,
                            Collection<Dictionary<string, object>[]> pTabla0AE,
                            Collection<Dictionary<string, object>[]> pTabla0AP,
                            Estado pEstado,
                            ref Collection<Dictionary<string, object>> pTablaActual,
                            ref AvisoError pError,
                            ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Same parameter list as CalculaC1200 (AE table, AS table, Estado, output table, error and
        /// warnings). Only the method name tells the two apart.
        /// </summary>
        public abstract bool CalculaC2000(Generales pParametrosGenerales,
                                            Collection<Dictionary<string, object>[]> pTabla0AE,
                                            Collection<Dictionary<string, object>[]> pTabla0AS,
                                            Estado pEstado,
                                            ref Collection<Dictionary<string, object>> pTablaActual,
                                            ref AvisoError pError,
                                            ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Works on a single AE record with an Estado and the output table, and receives no other
        /// input table. Any further data it uses must come from pParametrosGenerales or from the
        /// record itself.
        /// </summary>
        public abstract bool CalculaC2100(Generales pParametrosGenerales,
                                            Dictionary<string, object> pReg0AE,
                                            Estado pEstado,
                                            ref Collection<Dictionary<string, object>> pTablaActual,
                                            ref AvisoError pError,
                                            ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Takes the AE record, then the AS table, then the AG table. CalculaC5000 takes the same
        /// two tables in the opposite order (AG then AS). Both have the same type, so swapped
        /// arguments compile silently.
        /// </summary>
        public abstract bool CalculaC3000(Generales pParametrosGenerales,
                                            Dictionary<string, object> pReg0AE,
                                            Collection<Dictionary<string, object>[]> pTabla0AS,
                                            Collection<Dictionary<string, object>[]> pTabla0AG,
                                            Estado pEstado,
                                            ref Collection<Dictionary<string, object>> pTablaActual,
                                            ref AvisoError pError,
                                            ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Receives only one AG record, with no Estado and no output table. Unlike the table-level
        /// methods, it cannot add records to pTablaActual through a parameter, and its outcome
        /// reaches the caller through the bool, pError and pAvisos.
        /// </summary>
        public abstract bool CalculaC3100(Generales pParametrosGenerales,
                                            Dictionary<string, object> pReg0AG,
                                            ref AvisoError pError,
                                            ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Orders its tables AG then AS, the reverse of CalculaC3000. Callers must follow each
        /// signature's own order.
        /// </summary>
        public abstract bool CalculaC5000(Generales pParametrosGenerales,
                                            Dictionary<string, object> pReg0AE, 
                                            Collection<Dictionary<string, object>[]> pTabla0AG,
                                            Collection<Dictionary<string, object>[]> pTabla0AS,
                                            Estado pEstado,
                                            ref Collection<Dictionary<string, object>> pTablaActual,
                                            ref AvisoError pError,
                                            ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Combines one AE record with the AG table only, and has the Estado and output table like
        /// the other per-record methods that write results.
        /// </summary>
        public abstract bool CalculaGanPer(Generales pParametrosGenerales,
                                            Dictionary<string, object> pReg0AE,
                                            Collection<Dictionary<string, object>[]> pTabla0AG,
                                            Estado pEstado,
                                            ref Collection<Dictionary<string, object>> pTablaActual,
                                            ref AvisoError pError,
                                            ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Combines one AE record with the AS table only. Apart from that table it has the same
        /// shape as CalculaGanPer.
        /// </summary>
        public abstract bool CalculaAjustes(Generales pParametrosGenerales,
                                                Dictionary<string, object> pReg0AE,
                                                Collection<Dictionary<string, object>[]> pTabla0AS,
                                                Estado pEstado,
                                                ref Collection<Dictionary<string, object>> pTablaActual,
                                                ref AvisoError pError,
                                                ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Calcula la sección C 
        /// </summary>
        /// <param name="pParametrosGenerales">Modelos y porcentajes a aplicar</param>
        /// <param name="pTabla0LQ">Tabla de entrada con datos personales</param>
        /// <param name="pTabla0AE">Tabla de entrada con datos de Actividades Económicas</param>
        /// <param name="pTabla0CO">Tabla de entrada con datos de los totales</param>
        /// <param name="pTabla0CM">Tabla de entrada con datos capital Mobiliario (intereses)</param>
        /// <param name="pEstado">Indica si es declaración individual o conjunta</param>
        /// <param name="pTablaActual">Tabla en la que se deben grabar los registros calculados</param>
        /// <param name="pError">En caso de error. Contiene el tipo del error</param>
        /// <param name="pAvisos">Lista de avisos en el cálculo</param>
        public abstract bool CalculaResumenIndividualC1000(Generales pParametrosGenerales,
                                                Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                Collection<Dictionary<string, object>[]> pTabla0AE,
                                                Collection<Dictionary<string, object>[]> pTabla0AG,
                                                Collection<Dictionary<string, object>[]> pTabla0CM,
                                                Collection<Dictionary<string, object>[]> pTabla0CO,
                                                Estado pEstado,
                                                ref Collection<Dictionary<string, object>> pTablaActual,
                                                ref AvisoError pError,
                                                ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// The joint variant of CalculaResumenIndividualC1000. It adds pTabla0MO between pTabla0CM
        /// and pTabla0CO, and the contributor list after pEstado. All the tables share one type, so
        /// only their position decides which table each parameter receives.
        /// </summary>
        public abstract bool CalculaResumenConjuntaC1000(Generales pParametrosGenerales,
                                                Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                Collection<Dictionary<string, object>[]> pTabla0AE,
                                                Collection<Dictionary<string, object>[]> pTabla0AG,
                                                Collection<Dictionary<string, object>[]> pTabla0CM,
                                                Collection<Dictionary<string, object>[]> pTabla0MO,
                                                Collection<Dictionary<string, object>[]> pTabla0CO,
                                                Estado pEstado,
                                                Collection<Contribuyente> pListaContribuyentes,
                                                ref Collection<Dictionary<string, object>> pTablaActual,
                                                ref AvisoError pError,
                                                ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Summarises from the LQ, AE and AG tables for an individual filing, writing into
        /// pTablaActual.
        /// </summary>
        public abstract bool CalculaResumenIndividualC3100(Generales pParametrosGenerales,
                                                    Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                    Collection<Dictionary<string, object>[]> pTabla0AE,
                                                    Collection<Dictionary<string, object>[]> pTabla0AG,
                                                    Estado pEstado,
                                                    ref Collection<Dictionary<string, object>> pTablaActual,
                                                    ref AvisoError pError,
                                                    ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Same tables in the same order as CalculaResumenIndividualC3100, plus
        /// plistaContribuyentes placed after pEstado.
        /// </summary>
        public abstract bool CalculaResumenConjuntaC3100(Generales pParametrosGenerales,
                                                    Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                    Collection<Dictionary<string, object>[]> pTabla0AE,
                                                    Collection<Dictionary<string, object>[]> pTabla0AG,
                                                    Estado pEstado,
                                                    Collection<Contribuyente> plistaContribuyentes,
                                                    ref Collection<Dictionary<string, object>> pTablaActual,
                                                    ref AvisoError pError,
                                                    ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Has no pError or pAvisos, so failures can reach the caller only through the returned
        /// bool or an exception. Its table order is AE, LQ, CO.
        /// </summary>
        public abstract bool CalculaResumenIndividualC(Generales pParametrosGenerales,
                                                    Collection<Dictionary<string, object>[]> pTabla0AE,
                                                    Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                    Collection<Dictionary<string, object>[]> pTabla0CO,
                                                    Estado pEstado,
                                                    ref Collection<Dictionary<string, object>> pTablaActual);

        /// <summary>
        /// Also lacks pError and pAvisos. Its tables come in the order LQ, AE, CO, which differs
        /// from CalculaResumenIndividualC (AE, LQ, CO). Reusing one call site for both overloads
        /// without reordering would pass the wrong tables, and the compiler would not notice.
        /// </summary>
        public abstract bool CalculaResumenConjuntaC(Generales pParametrosGenerales,
                                                    Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                    Collection<Dictionary<string, object>[]> pTabla0AE,
                                                    Collection<Dictionary<string, object>[]> pTabla0CO,
                                                    Estado pEstado,
                                                    ref Collection<Dictionary<string, object>> pTablaActual);

    }

    
    }
