using System;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Logica;
using VelreLor.Utilidades;

namespace VelreLor.Presentacion
{
    /// <summary>
    /// Clase: HAPFRentaFacil.
    /// Definición de Clase.
    /// Descripcion: Clase fachada utilizada por los proyectos externos para hacer accesible los métodos públicos de la aplicación.
    /// </summary>
    public class HAPFRentaFacil
    {
       
        /// <summary>
        /// Método: CalculaDeclaraciones
        /// Descripcion: a partir de los parámetros generales y un objeto estructurado con los datos de la carpeta realiza los cálculos
        /// de las cuotas íntegra de las familias incluidas en la carpeta.
        /// <param name="eParametrosGenerales">atributo de entrada de tipo Generales.</param>
        /// <param name="eCarpeta">atributo de entrada de tipo Carpeta.</param>
        /// <param name="sNumeroErrorCalculo">número de error del cálculo.</param>
        /// <param name="sDescripcionErrorCalculo">descripción del error del cálculo.</param>
        /// <returns>lista de carpetas calculadas (Carpeta[])</returns>
        /// </summary>
        public Carpeta[] CalculaDeclaraciones(Generales  eParametrosGenerales,
                                            Carpeta eCarpeta, ref int sNumeroErrorCalculo, ref string sDescripcionErrorCalculo)
        {

            AvisoError eAvisosError = new AvisoError();
           
            try 
            {
                // The empty array is replaced by the engine's result on the next line.
                Carpeta[] eCarpetaCalculada = new Carpeta[0];
                // Error number and description are passed by ref, so the engine can report
                // calculation errors to the caller while still returning folders.
                eCarpetaCalculada = WHAPFLogicaCalcular.GetInstance().Calculo.CalculaDeclaraciones(eParametrosGenerales,
                                                                    eCarpeta, ref sNumeroErrorCalculo, ref sDescripcionErrorCalculo);
                return eCarpetaCalculada;      
        }
               
        catch (Exception ex)
        {
            eAvisosError.Descripcion = ex.Message;
            // The error is written to the error file before rethrowing, so the log entry exists
            // even if the caller discards the exception.
            HAPFUtilFunciones.EscribirFicheroErrores(eAvisosError);
            // The rethrown message keeps the original text and appends the
            // "HAPF04.CalculaDeclaraciones@@" tag plus the settings and folder passed through
            // HAPFUtilTratamientoErrores.Error, separated by "@". The original exception object is
            // not kept as the inner exception.
            throw new Exception(ex.Message + System.Environment.NewLine + "HAPF04.CalculaDeclaraciones@@" + HAPFUtilTratamientoErrores.Error(eParametrosGenerales) + "@" +
                                HAPFUtilTratamientoErrores.Error(eCarpeta));
        }        
        }
    }
}
