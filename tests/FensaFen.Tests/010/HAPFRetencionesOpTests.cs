/*
 * Checks both withholding lookups against the last RETENCIONES bracket, ordered by Desdeeuros, so
 * the expected rates come from the same table the operation reads rather than from fixed numbers.
 * Parametros builds the Generales that each lookup needs from the schema definitions and the
 * loaded constants.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using Xunit;

namespace FensaFen.Tests.DAO
{
    /// <summary>
    /// The withholding option of the calculation takes its rates from the RETENCIONES bracket of the
    /// annual base: by number of children, less the reduction for the declarant's disability.
    /// </summary>
    [Collection(BasesDeDatosPrueba.Coleccion)]
    public class HAPFRetencionesOpTests
    {
        private static Generales Parametros()
        {
            return new Generales(HapfDAOTablas.GenerarDefinicionBDDatos("A"), HAPFLogicaFunciones.InicializarConstantes("A"), null, false, false, false, false, false, "A", 1);
        }

        [Fact]
        public void ConsultarPorcenRetencion_TomaElTramoDeLaBaseYLaColumnaDeLosHijos()
        {
            BasesDeDatosPrueba.Preparar();
            // Using the top bracket's Hastaeuros as the base keeps the value inside that bracket.
            // One euro more falls past every bracket, and the test expects a rate of 0 there.
            Retenciones tramo = new GestorBase("A").RecuperarTablaConfig(new Retenciones(), "A").OrderBy(r => r.Desdeeuros).Last();
            decimal baseAnual = (decimal)tramo.Hastaeuros;
            HAPFRetencionesOp retenciones = HAPFopLocator.GetInstance().RetencionesDao;

            // Children counts of 0, 2, 5 and 7 are expected to select Cero, Dos, Cinco and Mas; 7
            // checks that a count past the named columns lands in Mas.
            Assert.Equal(new decimal[] { tramo.Cero, tramo.Dos, tramo.Cinco, tramo.Mas },
                new[] { 0, 2, 5, 7 }.Select(hijos => retenciones.ConsultarPorcenRetencion(baseAnual, hijos, Parametros())));
            Assert.Equal(0, retenciones.ConsultarPorcenRetencion(baseAnual + 1, 0, Parametros()));
        }

        [Theory]
        [InlineData("PORMIN_33", -1, "S", 0)]
        [InlineData("PORMIN_33", 0, "N", 1)]
        [InlineData("PORMIN_33", 0, "S", 2)]
        [InlineData("PORMIN_65", 0, "N", 2)]
        public void ConsultarPorcenRetencionDiscapacidad_SegunGradoYDificultadDelDeclarante(string pGrado, int pDiferencia, string pDificul, int pColumna)
        {
            BasesDeDatosPrueba.Preparar();
            Retenciones tramo = new GestorBase("A").RecuperarTablaConfig(new Retenciones(), "A").OrderBy(r => r.Desdeeuros).Last();
            Generales parametros = Parametros();
            Dictionary<string, object> declarante = new Dictionary<string, object>();
            HAPFUtilFunciones.CrearCamposRegistro(declarante, parametros.DefCarpeta.GetTabla("THAPF0FA")[0]);
            declarante["NUMCAR"] = "20170001180502003";
            declarante["NUMPER"] = 1;
            // The percentage is set relative to the PORMIN_33 or PORMIN_65 constant; a difference
            // of -1 puts it just below the threshold.
            declarante["PORMIN"] = parametros.Constantes[pGrado] + pDiferencia;
            declarante["DIFICUL"] = pDificul;
            Estado estado = new Estado(true) { numCar = "20170001180502003", nomTabla = "THAPF0FA", numPer1 = 1 };
            Collection<Dictionary<string, object>> tablaActual = new Collection<Dictionary<string, object>>();

            decimal reduccion = HAPFopLocator.GetInstance().RetencionesDao.ConsultarPorcenRetencionDiscapacidad(parametros, (decimal)tramo.Hastaeuros,
                new Collection<Dictionary<string, object>[]> { new[] { declarante } }, estado, ref tablaActual);

            // Column 0 means no reduction, which is the expected result when the percentage is one
            // below PORMIN_33. DIFICUL "N" at PORMIN_33 is expected to give
            // Minusvaliaentre3365Dificuln. DIFICUL "S", or a grade of PORMIN_65, is expected to
            // give Minusvaliaentre3365Dificulsomayor65.
            Assert.Equal(new decimal[] { 0, tramo.Minusvaliaentre3365Dificuln, tramo.Minusvaliaentre3365Dificulsomayor65 }[pColumna], reduccion);
        }
    }
}
