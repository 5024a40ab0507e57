using VelreLor.Negocio;
using FensaFen.Negocio;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace VelreLor.Logica
{
    /// <summary>
    /// Clase abstracta que define los métodos necesarios para el cálculo de la sección B, rendimientos del trabajo
    /// </summary>
    public abstract class WHAPFAbsLogicaCalculoBTrabajo
    {
        /// <summary>
        /// Calcula la pantalla B del impreso fiscal cuando la carpeta está declarada en conjunta.
        /// </summary>
        /// <param name="pParametrosGenerales">Modelos y porcentajes a aplicar</param>
        /// <param name="pTablaActual">Tabla en la que se deben grabar los registros calculados</param>
        /// <param name="pError">En caso de error. Contiene el tipo del error</param>
        /// <param name="pAvisos">Lista de avisos en el cálculo</param>
        public abstract bool CalculaResumenConjuntaB(Generales pParametrosGenerales,
                                                    Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                    Collection<Dictionary<string, object>[]> pTabla0TR,
                                                    Collection<Dictionary<string, object>[]> pTabla0FA,
                                                    Collection<Contribuyente> pListaContribuyentes,
                                                    Estado pEstado,
                                                    ref Collection<Dictionary<string, object>> pTablaActual,
                                                    ref AvisoError pError,
                                                    ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Calcula la pantalla B del impreso fiscal cuando la carpeta está declarada en individual.
        /// </summary>
        /// <param name="pParametrosGenerales">Modelos y porcentajes a aplicar</param>
        /// <param name="pTablaActual">Tabla en la que se deben grabar los registros calculados</param>
        /// <param name="pError">En caso de error. Contiene el tipo del error</param>
        /// <param name="pAvisos">Lista de avisos en el cálculo</param>
        public abstract bool CalculaResumenIndividualB(Generales pParametrosGenerales,
                                                        Collection<Dictionary<string, object>[]> pTabla0LQ,
                                                        Collection<Dictionary<string, object>[]> pTabla0TR,
                                                        Collection<Dictionary<string, object>[]> pTabla0FA,
                                                        Collection<Dictionary<string, object>[]> pTabla0MO,
                                                        Estado pEstado,
                                                        ref Collection<Dictionary<string, object>> pTablaActual,
                                                        ref AvisoError pError,
                                                        ref Collection<AvisoError> pAvisos);


        /// <summary>
        /// Calculates one employment-income record from a single TR input row rather than a whole
        /// table. The result is a success flag, with the failure detail left in pError.
        /// </summary>
        public abstract bool CalculaB1000(Generales pParametrosGenerales,
                                            Dictionary<string, object> pReg0TR,
                                            ref AvisoError pError,
                                            ref Collection<AvisoError> pAvisos);
    }
}
