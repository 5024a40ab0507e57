/*
 * Copies the two shipped SQLite databases into a new temporary folder and points HAPFNegocioConfig
 * at the copies. Tests in the named collection use the copies and do not run in parallel with each
 * other. The second-instalment test saves two returns, each with one type-29 letter, one marked
 * "C" and one marked "P". It then asks ExistenCartasPagoSegundoPlazo about both and about a number
 * never saved.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Logica;
using Xunit;

namespace HAPF00.Tests.DAO
{
    /// <summary>
    /// Points the program's SQLite databases at fresh copies of the shipped files in BD beside the test assembly.
    /// </summary>
    internal static class BasesDeDatosHapf00
    {
        /// <summary>
        /// A const, so reading it in attributes does not run the static constructor.
        /// </summary>
        public const string Coleccion = "Bases de datos SQLite HAPF00";

        /// <summary>
        /// Runs once, before the first call to Preparar. The "N" format makes the folder name
        /// unique, without hyphens.
        /// </summary>
        static BasesDeDatosHapf00()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "HAPF00Tests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            // File.Copy here does not overwrite; the new folder is empty, so no copy collides.
            foreach (string fichero in new[] { "BdRentaPatrimonio17.sqlite", "BdDatosRentaPatrimonio17.sqlite" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BD", fichero), Path.Combine(carpeta, fichero));

            HAPFNegocioConfig.DirBDConfig = carpeta;
            HAPFNegocioConfig.ConfigBDNameNH = "BdRentaPatrimonio17.sqlite";
            HAPFNegocioConfig.DirBDDatos = carpeta;
            HAPFNegocioConfig.DatosBDNameNH = "BdDatosRentaPatrimonio17.sqlite";
        }

        /// <summary>
        /// Empty on purpose: calling it runs the static constructor, so the databases are pointed
        /// at the copies first.
        /// </summary>
        public static void Preparar() { }
    }

    [CollectionDefinition(BasesDeDatosHapf00.Coleccion)]
    public class ColeccionBasesDeDatosHapf00 { }

    /// <summary>
    /// The payment-gateway screen warns when the return has payment letters for the second instalment (THAPF0TL type 29
    /// marked "C"); the check reads the saved return.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class Hapf00DAOFuncionesTests
    {
        private static void GuardarCarpeta(Carpeta pDefiniciones, string pNumCar, string pTextoe)
        {
            Carpeta carpeta = new Carpeta(true);
            // Each existing table gets one empty set of rows, leaving the header and letter below
            // as the only records.
            foreach (string tabla in carpeta.Tablas().Where(t => carpeta.ExisteTabla(t)))
                carpeta.SetTabla(tabla, new Collection<Dictionary<string, object>[]> { new Dictionary<string, object>[0] });

            Dictionary<string, object> cabecera = new Dictionary<string, object>();
            // Fills the record with the fields of the first THAPF0CP definition, then NUMCAR ties
            // it to the letter.
            HAPFUtilFunciones.CrearCamposRegistro(cabecera, pDefiniciones.GetTabla("THAPF0CP")[0]);
            cabecera["NUMCAR"] = pNumCar;
            carpeta.SetTabla("THAPF0CP", new Collection<Dictionary<string, object>[]> { new[] { cabecera } });

            Dictionary<string, object> carta = new Dictionary<string, object>();
            HAPFUtilFunciones.CrearCamposRegistro(carta, pDefiniciones.GetTabla("THAPF0TL")[0]);
            carta["NUMCAR"] = pNumCar;
            carta["NUMDEC"] = 1;
            // Type 29 together with TEXTOE is what the check reads; only TEXTOE differs between
            // the two saved returns.
            carta["TIPO"] = 29;
            carta["NUMSEC"] = 1;
            carta["TEXTOE"] = pTextoe;
            carpeta.SetTabla("THAPF0TL", new Collection<Dictionary<string, object>[]> { new[] { carta } });

            HAPFopLocator.GetInstance().DatosDAO.InsertarRegistro(carpeta, pDefiniciones, "A", "BdDatosRentaPatri");
        }

        [Fact]
        public void ExistenCartasPagoSegundoPlazo_SoloConUnaCartaTipo29MarcadaC()
        {
            BasesDeDatosHapf00.Preparar();
            Carpeta definiciones = HapfDAOTablas.GenerarDefinicionBDDatos("A");
            GuardarCarpeta(definiciones, "20170001170601001", "C");
            GuardarCarpeta(definiciones, "20170001170601002", "P");

            // The "C" return gives true, the "P" return false, and a number never saved also gives
            // false.
            Assert.True(Hapf00Funciones.ExistenCartasPagoSegundoPlazo("20170001170601001"));
            Assert.False(Hapf00Funciones.ExistenCartasPagoSegundoPlazo("20170001170601002"));
            Assert.False(Hapf00Funciones.ExistenCartasPagoSegundoPlazo("20170001170601003"));
        }
    }
}
