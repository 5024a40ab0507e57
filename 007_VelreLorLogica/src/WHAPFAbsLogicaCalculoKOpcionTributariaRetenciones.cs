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
    /// Apartado <code>'K. Opción Tributaria y Retenciones'</code>.
    /// </summary>
    public abstract class WHAPFAbsLogicaCalculoKOpcionTributariaRetenciones
    {
        /// <summary>
        /// Operación para ejecutar el calculo del apartado K, pantalla 1000, 3000 y 4000
        /// </summary>
        public abstract bool CalculoOpcTributRetenciones(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0TR, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTablaAux, Estado pEstado, bool pCalculaDecEsp, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);

        #region Constructores

        /// <summary>
        /// Inicializa una nueva instancia de la clase <code>WHAPFAbsLogicaCalculoKOpcionTributariaRetenciones</code>.
        /// </summary>
        protected WHAPFAbsLogicaCalculoKOpcionTributariaRetenciones()
            : base()
        {
        }

        #endregion
    }
}
