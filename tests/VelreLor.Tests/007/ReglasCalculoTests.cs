using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using FensaFen.Negocio;
using VelreLor.Logica;
using Xunit;

namespace VelreLor.Tests
{
    /// <summary>
    /// Rules of the 2017 engine that the general summary rests on, with the shipped constants: the work income
    /// bonus and the scale, the deductions that read rows by type, and the joint summary of imputed income.
    /// </summary>
    public class ReglasCalculoTests
    {
        // Bonus 4650 tapered by 0.22 per euro above 7500: 4650 - 4500 x 0.22 = 3660; 8340 x 0.23 = 1918.20 - 1390.
        // Bonus larger than the net income: cut to it, nothing left to tax, no reduction of a zero base.
        // Net 10000 - 4100 = 5900: 5900 x 0.23 = 1357 is below the 1390 reduction, so the tax is 0, not negative.
        [Theory]
        [InlineData("12000", 3660, 8340, 528.20)]
        [InlineData("4000", 4000, 0, 0)]
        [InlineData("10000", 4100, 5900, 0)]
        public void CalculaResumen_BonificacionDelTrabajoYEscala(string pIngresos, decimal pBonificacion, decimal pNeto, decimal pCuota)
        {
            DeclaracionPrueba declaracion = new DeclaracionPrueba();
            declaracion.DeclaranteConTrabajo(pIngresos, "0", "0");

            Dictionary<string, object> liquidacion = declaracion.CalculaResumen();

            Assert.Equal(new[] { pBonificacion, pNeto, pCuota },
                new[] { Convert.ToDecimal(liquidacion["BONIF"]), Convert.ToDecimal(liquidacion["NETTRA"]), Convert.ToDecimal(liquidacion["CUOIGE"]) });
        }

        [Fact]
        public void CalculaResumen_AlquilerPatrimonioProtegidoYDonativos_SeDeducenDeLaCuota()
        {
            DeclaracionPrueba declaracion = new DeclaracionPrueba();
            declaracion.DeclaranteConTrabajo("30000", "1900", "5000");
            declaracion.Registro("THAPF0DD", e => e.numPer1 = 1, "IMPAL1", "6000");
            declaracion.Registro("THAPF0RD", e => { e.numPer1 = 1; e.tipo = 91; e.numEle = 1; }, "APORTA", "2000");
            declaracion.Registro("THAPF0RD", e => { e.numPer1 = 1; e.tipo = 92; e.numEle = 1; }, "APORTA", "5000");

            Dictionary<string, object> liquidacion = declaracion.CalculaResumen();

            // Rent 6000 x 0.20 = 1200 (under the 1600 limit). Each RD row counts in its own deduction only: the
            // type 91 contribution to a protected estate 2000 x 0.30 = 600, the type 92 donation 5000 x 0.30 = 1500
            // (within 0.30 of the base 25100). The tax of 4860.50 less the three.
            Assert.Equal(new[] { 1200m, 600m, 1500m, 1560.50m },
                new[] { Convert.ToDecimal(liquidacion["DEDALQ"]), Convert.ToDecimal(liquidacion["DEDPPR"]), Convert.ToDecimal(liquidacion["DEDDON"]), Convert.ToDecimal(liquidacion["CUOLIQ"]) });
        }

        // A disabled child whose birth date was not entered is still the first descendant: the base amount 601,
        // without the supplements that depend on the age, halved (PORCEN_50) for a child of both parents (HA) in
        // an individual return.
        [Fact]
        public void CalculaResumen_UnHijoDiscapacitadoSinFechaDeNacimientoTieneLaDeduccionBase()
        {
            DeclaracionPrueba declaracion = new DeclaracionPrueba();
            declaracion.DeclaranteConTrabajo("30000", "1900", "5000");
            declaracion.Registro("THAPF0FA", e => e.numPer1 = 2, "CODDNI", "87654321", "APENOM", "HIJO PRUEBA", "RELACI", "HA", "PORMIN", "33");

            Dictionary<string, object> liquidacion = declaracion.CalculaResumen();

            Assert.Equal(300.50m, Convert.ToDecimal(liquidacion["DESCEN"]));
        }

        // The only job pays 1000 to a professional body: it is capped at TOPE_ORGPOL (0.02) of its gross 30000 = 600,
        // and the net income is 30000 - 600.
        [Fact]
        public void CalculaResumenIndividualB_2016_LaCuotaColegialSeLimitaAlTopeDelIntegro()
        {
            DeclaracionPrueba declaracion = new DeclaracionPrueba();
            declaracion.DeclaranteConTrabajo("30000", "0", "0");
            declaracion.Registro("THAPF0TR", e => { e.numPer1 = 1; e.numSec = 1; }, "ORGPOL", "1000");
            Dictionary<string, object> liquidacion = declaracion.Registro("THAPF0LQ", e => e.numDec = 1);
            declaracion.Carpeta.estado.numPer1 = 1;
            AvisoError error = new AvisoError();
            Collection<AvisoError> avisos = new Collection<AvisoError>();

            Assert.True(new WHAPF2016LogicaCalculoBTrabajo().CalculaResumenIndividualB(DeclaracionPrueba.ParametrosGenerales, declaracion.Carpeta.thapf0LQ,
                declaracion.Carpeta.thapf0TR, declaracion.Carpeta.thapf0FA, declaracion.Carpeta.thapf0MO, declaracion.Carpeta.estado, ref declaracion.TablaActual, ref error, ref avisos));

            Assert.Equal(new[] { 600m, 29400m }, new[] { Convert.ToDecimal(liquidacion["ORGPOL"]), Convert.ToDecimal(liquidacion["DIFER"]) });
        }

        [Fact]
        public void CalculaResumenConjuntaG_2016_SumaLasRentasImputadasDeLosMiembros()
        {
            DeclaracionPrueba declaracion = new DeclaracionPrueba();
            declaracion.Registro("THAPF0LQ", e => e.numDec = 1, "IMPREN", "100");
            declaracion.Registro("THAPF0LQ", e => e.numDec = 2, "IMPREN", "250");
            Dictionary<string, object> conjunta = declaracion.Registro("THAPF0LQ", e => e.numDec = 99, "IMPREN", "7");
            AvisoError error = new AvisoError();
            Collection<AvisoError> avisos = new Collection<AvisoError>();

            Assert.True(new WHAPF2016LogicaCalculoGImputacionRentas().CalculaResumenConjuntaG(DeclaracionPrueba.ParametrosGenerales,
                declaracion.Carpeta.thapf0LQ, declaracion.Carpeta.estado, ref declaracion.TablaActual, ref error, ref avisos));

            Assert.Equal(350m, Convert.ToDecimal(conjunta["IMPREN"]));
        }

        // Calculated a second time, the joint record (NUMDEC 99) already holds the 350 of the first run.
        [Fact]
        public void CalculaResumenConjuntaE_SumaElCapitalMobiliarioDeLosMiembros()
        {
            DeclaracionPrueba declaracion = new DeclaracionPrueba();
            declaracion.Registro("THAPF0LQ", e => e.numDec = 1, "NETCAM", "100");
            declaracion.Registro("THAPF0LQ", e => e.numDec = 2, "NETCAM", "250");
            Dictionary<string, object> conjunta = declaracion.Registro("THAPF0LQ", e => e.numDec = 99, "NETCAM", "350");
            AvisoError error = new AvisoError();
            Collection<AvisoError> avisos = new Collection<AvisoError>();

            Assert.True(new WHAPF2017LogicaCalculoECapitalMobiliario().CalculaResumenConjuntaE(DeclaracionPrueba.ParametrosGenerales, declaracion.Carpeta.thapf0LQ,
                declaracion.Carpeta.thapf0CM, declaracion.Carpeta.thapf0MO, declaracion.Carpeta.estado, ref declaracion.TablaActual, ref error, ref avisos));

            Assert.Equal(350m, Convert.ToDecimal(conjunta["NETCAM"]));
        }
    }
}
