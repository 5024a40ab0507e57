using System;
using System.Collections.Generic;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using System.Collections.ObjectModel;
using FensaFen.Negocio;

namespace VelreLor.Logica
{
    /// <summary>
    ///          Clase abstracta que define los métodos para que el calculo de impreso fiscal funcione con independencia del
    /// año al que pertenezca el impreso fiscal.
    /// </summary>
    public abstract class WHAPFAbsLogicaCalcular
    {
        /// <param name="pESUnaLP">Indica que es una liquidación que solo contiene la sección LP</param>
        public abstract void GenerarRegistros(Generales pParametrosGenerales,
                                                 Carpeta pCarpeta,
                                                bool pOrigenUsuario,
                                                Collection<Contribuyente> pListaContribuyentes,
                                                ref Collection<Dictionary<string, object>> pTablaActual,
                                                ref string pESUnaLP,
                                                ref AvisoError pError,
                                                ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Genera los registros de LQ vacíos en caso de que todos los LQ de los contribuyentes sean borrados.
        /// </summary>
        public abstract void GenerarRegsLQAux(Generales pParametrosGenerales,
                                                        Carpeta pCarpeta,
                                                        bool pOrigenUsuario,
                                                        Collection<Contribuyente> pListaContribuyentes,
                                                        ref Collection<Dictionary<string, object>> pTablaActual,
                                                        ref string pESUnaLP,
                                                        ref AvisoError pError,
                                                        ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Decides whether the taxpayers qualify as a large family from the FA input table. Any
        /// failure goes into pError, and warnings are added to pAvisos.
        /// </summary>
        public abstract bool ESFamiliaNumerosa(Generales pParametrosGenerales, 
                                                Collection<Dictionary<string, object>[]> pTabla0FA, 
                                                Estado pEstado, 
                                                ref Collection<Dictionary<string, object>> pTablaActual, 
                                                ref AvisoError pError, 
                                                ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Calcula las diferentes opciones de declaración en función de los datos de los contribuyentes en la carpeta.
        /// </summary>
        /// <param name="eCarpeta">Carpeta que se calcula</param>
        /// <param name="sNumeroErrorCalculo">En caso de error, contiene el número</param>
        /// <param name="sDescripcionErrorCalculo">En caso de error contiene el texto de error</param>
        /// <returns>Array de Carpeta. Cada una de las carpetas es una opcion de declaración.</returns>
        public abstract Carpeta[] CalculaDeclaraciones(Generales eParametrosGenerales,
            Carpeta eCarpeta,
            ref int sNumeroErrorCalculo,
            ref string sDescripcionErrorCalculo);
    }
}
