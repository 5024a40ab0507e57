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
    /// Apartado <code>'F'. Ganancias y pérdidas patrimoniales</code>.
    /// </summary>
    public abstract class WHAPFAbsLogicaCalculoFGananciasPerdidas
    {
        /// <summary>
        /// Operación para ejecutar el calculo del apartado F, pantalla 1000
        /// </summary>
        public abstract bool CalculaF1000(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, bool pMostrarMensaje, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado F, pantalla 1100
        /// </summary>
        public abstract bool CalculaF1100(Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado F, pantalla 3000
        /// </summary>
        public abstract bool CalculaF3000(Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0GD, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado F, pantalla 4000
        /// </summary>
        public abstract bool CalculaF4000(Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, Estado pEstado, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado F, pantalla 6000
        /// </summary>
        public abstract bool CalculaF6000(Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado F, pantalla 8000
        /// </summary>
        public abstract bool CalculaF8000(Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado F, pantalla 9000
        /// </summary>
        public abstract bool CalculaF9000(Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado F, Pantalla 1110
        /// </summary>
        public abstract bool CalculaF1110(Generales pParametrosGenerales, Dictionary<string, object> pReg0GP, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado F, del RESUMEN INDIVIDUAL
        /// </summary>
        public abstract bool CalculaResumenIndividualF(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CO, Collection<Dictionary<string, object>[]> pTabla0GD, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);

        #region Constructores

        /// <summary>
        /// Inicializa una nueva instancia de la clase <code>WHAPFAbsLogicaCalculoFGananciasPerdidas</code>.
        /// </summary>
        protected WHAPFAbsLogicaCalculoFGananciasPerdidas()
            : base()
        {
        }
        #endregion
    }
}
