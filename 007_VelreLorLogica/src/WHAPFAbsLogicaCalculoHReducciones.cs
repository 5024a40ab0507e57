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
    /// Apartado <code>'H. Reducciones'</code>.
    /// </summary>
    public abstract class WHAPFAbsLogicaCalculoHReducciones
    {
        /// <summary>
        /// Operación para ejecutar el calculo del apartado H, pantalla 2100
        /// </summary>
        public abstract bool CalculaH2100(Generales pParametrosGenerales, short subPantalla, Collection<Dictionary<string, object>[]> pTabla0RD,
            Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual,
            ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado H, del RESUMEN de la Declaración conjunta
        /// </summary>
        public abstract bool CalculaResumenConjuntaH(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTablaAux, Collection<Contribuyente> pListaContribuyentes, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado H, del RESUMEN de los datos junto con los declarantes
        /// </summary>
        public abstract bool CalculaResumenIndividualH(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0RD, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0TR, Collection<Dictionary<string, object>[]> pTablaAux, Collection<Contribuyente> pListaContribuyentes, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para calcular la fila de aportaciones 
        /// </summary>
        /// <param name="tipo">Tipo de fila que se quiere obtener</param>
        /// <returns>El valor del campo o 0 si no lo encuentra</returns>
        public abstract decimal CalcularAporta(Generales pParametrosGenerales, short tipo, short numEle, Collection<Dictionary<string, object>[]> pTabla0RD, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);        

        #region Constructores

        /// <summary>
        /// Inicializa una nueva instancia de la clase <code>WHAPFAbsLogicaCalculoHReducciones</code>.
        /// </summary>
        protected WHAPFAbsLogicaCalculoHReducciones()
            : base()
        {
        }

        #endregion
    }
}
