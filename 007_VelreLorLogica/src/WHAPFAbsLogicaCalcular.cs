using System.Collections.Generic;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using System.ServiceModel;
using System.Collections.ObjectModel;
namespace VelreLor.Logica {
    /// <summary>
    /// Contract for a yearly calculator: the full calculation, LQ and AUX generation with and
    /// without the carer step, and the large-family test.
    /// </summary>
    public abstract class WHAPFAbsLogicaCalcular {
        #region Métodos abstractos
        /// <summary>
        /// Proceso de cálculo general de la pope
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros globales</param>
        /// <param name="pCarpeta">Carpeta objeto de calculo</param>
        /// <param name="sNumeroErrorCalculo">Número que indica el error obtenido en el cálculo</param>
        /// <param name="sDescripcionErrorCalculo">Descripción que indica el error obtenido en el cálculo</param>
        /// <returns>Devuelve un conjunto de carpetas resultantes</returns>
        public abstract Carpeta[] CalculaDeclaraciones(Generales pParametrosGenerales, Carpeta pCarpeta, ref int sNumeroErrorCalculo, ref string sDescripcionErrorCalculo);

        /// <summary>
        /// Genera los registros de la tabla LQ (principal y uniprogenitor) y AUX (uniprogenitor) si no existen
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros globales</param>
        /// <param name="pCarpeta">Carpeta cargada de la base de datos en memoria</param>
        /// <param name="pOrigenUsuario">Origen del proceso, usuario o en ventanilla</param>
        /// <param name="pListaContribuyentes">Lista de contribuyentes de la carpeta</param>
        /// <param name="pTablaActual">Diccionario temporal para obtener datos de la base de datos</param>
        /// <param name="pESUnaLP">Indica si hay una LP en la unidad familiar, siendo los valores posibles S=Sí o N=No</param>
        public abstract void GenerarRegistros(Generales pParametrosGenerales, Carpeta pCarpeta, bool pOrigenUsuario, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref string pESUnaLP, ref AvisoError pError, ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Genera los registros de la tabla LQ (principal y uniprogenitor) y AUX (uniprogenitor) si no existen  
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros globales</param>
        /// <param name="pCarpeta">Carpeta cargada de la base de datos en memoria</param>
        /// <param name="pOrigenUsuario">Origen del proceso, usuario o en ventanilla</param>
        /// <param name="pListaContribuyentes">Lista de contribuyentes de la carpeta</param>
        /// <param name="pTablaActual">Diccionario temporal para obtener datos de la base de datos</param>
        /// <param name="pESUnaLP">Indica si hay una LP en la unidad familiar, siendo los valores posibles S=Sí o N=No</param>
        public abstract void GenerarRegsLQAux(Generales pParametrosGenerales, Carpeta pCarpeta, bool pOrigenUsuario, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref string pESUnaLP, ref AvisoError pError, ref Collection<AvisoError> pAvisos);

        /// <summary>
        /// Aplica las normas establecidas en el R.D. para determinar si ESTIENE LA CONSIDERACION DE FAMILIA NUMEROSA
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros globales</param>
        /// <param name="pTabla0FA">Tabla 0FA</param>
        /// <param name="pEstado">Estado</param>
        /// <param name="pTablaActual">Diccionario temporal para obtener datos de la base de datos</param>
        /// <returns>Valor boolean indicando si existe o no familia numerosa</returns>
        public abstract bool ESFamiliaNumerosa(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos);
        #endregion
    }
}
