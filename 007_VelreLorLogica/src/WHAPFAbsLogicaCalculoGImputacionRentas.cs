using System.Collections.Generic;
using System.Collections.ObjectModel;
using FensaFen.Utilidades;
using FensaFen.Negocio;
using FensaFen.Logica;
using VelreLor.Negocio;
using VelreLor.Utilidades;

namespace VelreLor.Logica
{
    /// <summary>
    /// Clase del modelo lógico correspondiente con las reglas de negocio de la clase
    /// Apartado <code>'G'. Base liquidable por Imputación de Rentas</code>.
    /// </summary>
    public abstract class WHAPFAbsLogicaCalculoGImputacionRentas
    {
        /// <summary>
        /// Operación para ejecutar el calculo del apartado G, pantalla 1000
        /// </summary>
        public abstract bool CalculaG1000(Generales pParametrosGenerales, Dictionary<string, object> pRegistro0IR, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado G, del RESUMEN INDIVIDUAL
        /// </summary>
        public abstract bool CalculaResumenIndividualG(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0IR,
            Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado G, del RESUMEN Declaración conjunta de ganancias imputacion de rentas
        /// </summary>
        public abstract bool CalculaResumenConjuntaG(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
       
        #region Constructores

        /// <summary>
        /// Inicializa una nueva instancia de la clase <code>WHAPFAbsLogicaCalculoGImputacionRentas</code>.
        /// </summary>
        protected WHAPFAbsLogicaCalculoGImputacionRentas()
            : base()
        {
        }

        #endregion
    }
}
