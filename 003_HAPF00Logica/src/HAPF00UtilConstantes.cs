using System;
using System.Diagnostics;
using System.Reflection;

// The program's maker and name, as the executable's: read from here where no executable started the process.
[assembly: AssemblyCompany("HAPF")]
[assembly: AssemblyProduct("HAPF Renta y Patrimonio")]

namespace HAPF00.Logica
{
    /// <summary>
    /// Datos fijos de la aplicación en ejecución: su versión, el sistema para el que funciona y
    /// los datos con los que se reconoce un fichero de actualización.
    /// </summary>
    public class HAPF00UtilConstantes
    {
        public static readonly HAPF00UtilConstantes Instancia = new HAPF00UtilConstantes();

        private HAPF00UtilConstantes()
        {
            Assembly aplicacion = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            FileVersionInfo datosFichero = FileVersionInfo.GetVersionInfo(aplicacion.Location);

            // Versión "mayor.menor" del ejecutable; los servicios la comparan añadiéndole ".0".
            VersionActualAplicacion = aplicacion.GetName().Version.ToString(2);
            SistemaAplicacion = Environment.OSVersion.Platform == PlatformID.Win32NT ? "Windows" : "Mac";
            // Un fichero de actualización sólo se acepta si es de la misma compañía y producto.
            NombreCompanyaActualizacion = datosFichero.CompanyName ?? string.Empty;
            NombreProductoActualizacion = datosFichero.ProductName ?? string.Empty;
            FicheroSemaforoActualizacion = "HAPF46Actualizacion.lock";
        }

        public string VersionActualAplicacion { get; set; }

        public string SistemaAplicacion { get; private set; }

        public string NombreCompanyaActualizacion { get; private set; }

        public string NombreProductoActualizacion { get; private set; }

        public string FicheroSemaforoActualizacion { get; private set; }
    }
}
