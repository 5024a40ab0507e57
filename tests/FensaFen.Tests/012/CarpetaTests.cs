using System;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using Xunit;

namespace FensaFen.Tests.Negocio
{
    /// <summary>
    /// The folder of a return holds one table per name; the calculation starts by giving each one an empty level.
    /// </summary>
    public class CarpetaTests
    {
        [Fact]
        public void InicializarDiccionarios_DejaCadaTablaDeLaCarpetaConUnNivelVacio()
        {
            Carpeta carpeta = new Carpeta(true);

            HAPFUtilFunciones.InicializarDiccionarios(carpeta, true);

            foreach (string tabla in new[] { "THAPF0CP", "THAPF0DE", "THAPF0FA", "THAPF0AE", "THAPF0VH", "THFPT0DE", "THAPFINM" })
            {
                Assert.Single(carpeta.GetTabla(tabla));
                Assert.Empty(carpeta.GetTabla(tabla)[0]);
            }
        }

        [Fact]
        public void GetTabla_NombreDesconocido_LanzaConElNombre()
        {
            Exception error = Assert.Throws<Exception>(() => new Carpeta().GetTabla("THAPF0XX"));

            Assert.Contains("Nombre de tabla incorrecta: THAPF0XX", error.Message);
            Assert.Contains("Carpeta.GetTabla@@THAPF0XX", error.Message);
        }
    }
}
