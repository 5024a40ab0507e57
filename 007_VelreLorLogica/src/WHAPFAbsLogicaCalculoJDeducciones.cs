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
    /// Apartado <code>'J. Deducciones'</code>.
    /// </summary>
    public abstract class WHAPFAbsLogicaCalculoJDeducciones
    {
        /// <summary>
        /// Operación para ejecutar el calculo del apartado J, pantalla 1400
        /// </summary>
        public abstract bool CalculaJ1400(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0VD,
            Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado J, pantalla 1410
        /// </summary>
        public abstract bool CalculaJ1410(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0VH,
            Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado J, pantalla 1910
        /// </summary>
        public abstract bool CalculaJ1910(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0AD, Collection<Dictionary<string, object>[]> pTabla0DD,
            Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado J, pantalla 1200A
        /// </summary>
        public abstract bool CalculaJ1200A(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DD, Collection<Dictionary<string, object>[]> pTablaAux,
            Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado J, pantalla 1200B
        /// </summary>
        public abstract bool CalculaJ1200B(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DD, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado J, pantalla 1200D
        /// </summary>
        public abstract bool CalculaJ1200D(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DD, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0MO, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado J, pantalla 1200E
        /// </summary>
        public abstract bool CalculaJ1200E(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DD, Collection<Dictionary<string, object>[]> pTabla0RD, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo del apartado J, pantalla 1211
        /// </summary>
        public abstract bool CalculaJ1211(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0RD, Collection<Dictionary<string, object>[]> pTablaAUX, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo de las deducciones
        /// </summary>
        public abstract bool CalculaDeducciones(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0DD, Collection<Dictionary<string, object>[]> pTablaAux, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0VH, Collection<Dictionary<string, object>[]> pTabla0VD, Collection<Dictionary<string, object>[]> pTabla0D2, Collection<Dictionary<string, object>[]> pTabla0TR, Collection<Dictionary<string, object>[]> pTabla0RD, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0IR, Collection<Dictionary<string, object>[]> pTabla0AD, Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0TL, Estado pEstado, Collection<Contribuyente> pListaContribuyentes, ParametroCalculo pParametrosCalculo, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para inicializar las deducciones que calculan los nuevos valores, y asi eliminar la necesidad de resincronizar
        /// </summary>
        public abstract bool IncializarDeducciones(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado, Collection<Contribuyente> pListaContribuyentes, ParametroCalculo pParametrosCalculo, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el calculo de las deducciones (E0519)
        /// </summary>
        public abstract bool Deducciones(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0DD, Collection<Dictionary<string, object>[]> pTablaAux, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0VH, Collection<Dictionary<string, object>[]> pTabla0VD, Collection<Dictionary<string, object>[]> pTabla0D2, Collection<Dictionary<string, object>[]> pTabla0TR, Collection<Dictionary<string, object>[]> pTabla0RD, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0IR, Collection<Dictionary<string, object>[]> pTabla0AD, Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0TL, Estado pEstado, Collection<Contribuyente> pListaContribuyentes, ParametroCalculo pParametrosCalculo, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Operación para ejecutar el cálculo de PPMM de VI. ADQ. Y REH. PREV. HAB., APARTADO F
        /// </summary>
        public abstract bool DeduccionCuentaViviendaAdqRehabVivienda(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0VH, Collection<Dictionary<string, object>[]> pTabla0VD, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0DD,
           Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0D2, Collection<Dictionary<string, object>[]> pTabla0TL, Collection<Dictionary<string, object>[]> pTablaAux, Estado pEstado, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Operación para ejecutar el cálculo de PPMM J.1200.B ALQUILER DE VIVIENDA HABITUAL
        /// </summary>
        public abstract bool DeduccionAlquilerViviendaHabitual(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0DD, Collection<Dictionary<string, object>[]> pTablaAux, Collection<Dictionary<string, object>[]> pTabla0LQ,
              Estado pEstado, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        /// <summary>
        /// Operación para ejecutar el cálculo de PPMM J.1211 INVERSIÓN EMPRESARIAL 
        /// </summary>
        public abstract bool DeduccionInversionEmpNuevaCreacion(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0RD, Collection<Dictionary<string, object>[]> pTablaAux, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Operación para ejecutar el cálculo de Deducciones por Edad
        /// </summary>
        public abstract bool DeduccionEdad(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0LQ,
           Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);

       /// <summary>
       /// Operación para ejecutar el cálculo de Deducciones J.1910
       /// </summary>
        public abstract bool DeduccionInversionesOtrasActividades(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0D2, Collection<Dictionary<string, object>[]> pTabla0DD, Collection<Dictionary<string, object>[]> pTabla0LQ,
           Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        #region Constructores

        /// <summary>
        /// Inicializa una nueva instancia de la clase <code>WHAPFAbsLogicaCalculoJDeducciones</code>.
        /// </summary>
        protected WHAPFAbsLogicaCalculoJDeducciones()
            : base()
        {
        }
        #endregion
    }
}
