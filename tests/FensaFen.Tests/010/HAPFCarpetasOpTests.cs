/*
 * Exercises the folder-number counter and the backup-control operations against the shared test
 * copies of the SQLite databases. Each test calls Preparar before its first database access, so
 * the data layer already points at the copies when a session factory is first built.
 */
using System.Collections.Generic;
using System.Linq;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using Xunit;

namespace FensaFen.Tests.DAO
{
    /// <summary>
    /// Folder numbers: one counter row per day and workstation, read to compute the next NUMCAR and
    /// written back; backup control and the count of saved declarations for the backup reminder.
    /// </summary>
    [Collection(BasesDeDatosPrueba.Coleccion)]
    public class HAPFCarpetasOpTests
    {
        [Fact]
        public void ActualizarCarpetaImagen_CreaLaFilaDelDiaYPuestoYDespuesLaActualiza()
        {
            BasesDeDatosPrueba.Preparar();
            HAPFThapfcarOP carpetas = HAPFopLocator.GetInstance().ThapfcarDAO;

            // The first call passes true and the second false for the same date and workstation;
            // the test expects the second to update the row the first created, so Single below
            // finds exactly one row and it holds the later NUMCAR.
            carpetas.ActualizarCarpetaImagen(true, "2018/05/02", 7, "20170007180502001", "");
            carpetas.ActualizarCarpetaImagen(false, "2018/05/02", 7, "20170007180502002", "");

            Dictionary<string, object> fila = carpetas.ObtenerNumeroCarpetas("A").Single(c => c["FECHA"].ToString() == "2018/05/02" && c["PUESTO"].ToString() == "7");
            Assert.Equal("20170007180502002", fila["NUMCAR"]);
        }

        [Fact]
        public void CopiasDeSeguridad_SinControlDevuelveNull_ActualizarDatosLoCrea_YCuentaLasDeclaraciones()
        {
            BasesDeDatosPrueba.Preparar();
            HAPFThapfccsOp control = new HAPFThapfccsOp();
            // Counted before the insert, so the last assertion compares against whatever the
            // shipped copy and earlier tests left instead of a fixed number.
            int declaraciones = new HAPFThapf0DEOp().ObtenerTotalDeclaraciones();

            // Checked before ActualizarDatos runs, so this assertion depends on the copy having no
            // control row yet.
            Assert.Null(control.ObtenerDatos());
            control.ActualizarDatos(new Thapfccs { Fecucs = "2018-05-02", Control = "S" });
            new Repositorio().Insertar(new Thapf0DE { Numcar = "20170001180502009", Numdec = 1 }, "BdDatosRentaPatri");

            Assert.Equal("2018-05-02", control.ObtenerDatos().Fecucs);
            Assert.Equal(declaraciones + 1, new HAPFThapf0DEOp().ObtenerTotalDeclaraciones());
        }
    }
}
