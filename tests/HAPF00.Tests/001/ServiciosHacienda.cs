using System;
using System.IO;
using System.Xml.Linq;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>The data of the tax office's services stand-in that runs for the tests (stubs/ServiciosHacienda, as built).</summary>
    internal static class ServiciosHacienda
    {
        /// <summary>A file of the stand-in's data folder.</summary>
        public static string Datos(string pFichero)
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/ServiciosHacienda/bin/Release/net48/Datos", pFichero));
        }

        /// <summary>Runs pAccion while the stand-in's last version of the program (code HAPF17) is pVersion.</summary>
        public static void ConVersion(string pVersion, Action pAccion)
        {
            string fichero = Datos("Versiones.xml");
            string original = File.ReadAllText(fichero);
            XDocument versiones = XDocument.Parse(original);
            foreach (XElement aplicacion in versiones.Root.Elements("Aplicacion"))
                if ((string)aplicacion.Attribute("codigo") == "HAPF17")
                    aplicacion.SetAttributeValue("version", pVersion);
            versiones.Save(fichero);
            try
            {
                pAccion();
            }
            finally
            {
                File.WriteAllText(fichero, original);
            }
        }
    }
}
