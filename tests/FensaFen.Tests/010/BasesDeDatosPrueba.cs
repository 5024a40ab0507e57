using System;
using System.IO;
using FensaFen.Negocio;
using Xunit;

// The data layer keeps its session factories and the databases' locations in statics: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FensaFen.Tests.DAO
{
    /// <summary>
    /// Points the program's two SQLite databases at fresh copies of the shipped files (the build puts
    /// them in BD beside the test assembly). NHibernate builds each session factory once per process,
    /// so every test that opens a database calls Preparar first and they all share these copies; the
    /// classes that do are in one collection, so they do not run at the same time.
    /// </summary>
    internal static class BasesDeDatosPrueba
    {
        public const string Coleccion = "Bases de datos SQLite";

        static BasesDeDatosPrueba()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "FensaFenTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            foreach (string fichero in new[] { "BdRentaPatrimonio17.sqlite", "BdDatosRentaPatrimonio17.sqlite" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BD", fichero), Path.Combine(carpeta, fichero));

            HAPFNegocioConfig.DirBDConfig = carpeta;
            HAPFNegocioConfig.ConfigBDNameNH = "BdRentaPatrimonio17.sqlite";
            HAPFNegocioConfig.DirBDDatos = carpeta;
            HAPFNegocioConfig.DatosBDNameNH = "BdDatosRentaPatrimonio17.sqlite";
        }

        public static void Preparar() { }
    }

    [CollectionDefinition(BasesDeDatosPrueba.Coleccion)]
    public class ColeccionBasesDeDatos { }
}
