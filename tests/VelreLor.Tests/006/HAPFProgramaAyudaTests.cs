using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace VelreLor.Tests
{
    /// <summary>
    /// The calculation of a 2017 income tax return through the facade the program calls, with the constants and
    /// the scale of the shipped configuration database.
    /// </summary>
    public class HAPFProgramaAyudaTests
    {
        private static decimal[] Campos(Dictionary<string, object> pRegistro, params string[] pCampos)
        {
            return pCampos.Select(c => Convert.ToDecimal(pRegistro[c])).ToArray();
        }

        [Fact]
        public void CalculaResumen_DeclaranteConRendimientosDelTrabajo_DaLaCuotaDeLaEscalaMenosLasRetenciones()
        {
            DeclaracionPrueba declaracion = new DeclaracionPrueba();
            declaracion.DeclaranteConTrabajo("30000", "1900", "5000");

            Dictionary<string, object> liquidacion = declaracion.CalculaResumen();

            // Net work income 30000 - 1900 = 28100, above LIM_BASIMP_BON_TR_2 (15000): bonus BONIF_350 = 3000.
            // Base 25100 in the second bracket: CUOINT2 3576.50 + (25100 - 15550) x 0.28 = 6250.50;
            // less MINORACION_CUOTA 1390 = 4860.50; less the 5000 withheld = -139.50.
            Assert.Equal(new[] { 28100m, 3000m, 25100m, 25100m }, Campos(liquidacion, "DIFER", "BONIF", "NETTRA", "BLIGGR"));
            Assert.Equal(new[] { 6250.50m, 1390m, 4860.50m, 4860.50m, 5000m, -139.50m },
                Campos(liquidacion, "IMPOR8", "DEDGEN", "CUOIGE", "CUOLIQ", "RETENC", "CUODIF"));
        }
    }
}
