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
    /// Apartado <code>'I. Compensaciones'</code>.
    /// </summary>
    public abstract class WHAPFAbsLogicaCalculoICompensaciones
    {
        /// <summary>
        /// Operación para ejecutar el calculo del apartado I, pantalla 1000
        /// </summary>
        public abstract bool CalculaI1000(Generales pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CO, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado I, pantalla 2000
        /// </summary>
        public abstract bool CalculaI2000(Generales pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CO, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado I, pantalla 4000
        /// </summary>
        public abstract bool CalculaI4000(Generales pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CO, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado I, pantalla 3000
        /// </summary>
        public abstract bool CalculaI3000(Generales pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo final de compensaciones a realizar por las 
        /// pérdidas patrimoniales
        /// </summary>
        public abstract bool CalculoCompPerdPatrim(Generales pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado);
        #region Constructores

        /// <summary>
        /// Inicializa una nueva instancia de la clase <code>WHAPFAbsLogicaCalculoICompensaciones</code>.
        /// </summary>
        protected WHAPFAbsLogicaCalculoICompensaciones()
            : base()
        {
        }

        #endregion
    }
}
