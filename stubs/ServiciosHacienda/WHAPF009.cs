// Stand-in for the tax office's late-filing calculation (WHAPF009_IPresentacion CalculoExtemporaneas, also at
// WHAPFI009/Service.asmx, the address THAPFPAR 64 gives the asmx proxy of the Patrimonio late-filing screen): for each
// return sent, the surcharge of a late filing without a prior demand and the late-payment interest, from its amount
// due, the end of the filing period of the tax year (settings) and its payment date, by the rates of its settings.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using HAPF00.Utilidades.WHAPF009_IPresentacion;

namespace ServiciosHacienda
{
    [Direccion("WHAPFI009", "WHAPFI009/Service.asmx")]
    public class WHAPF009 : IWHAPFI009
    {
        public CalculoExtemporaneasResponse CalculoExtemporaneas(CalculoExtemporaneasRequest request)
        {
            string resultado;
            try
            {
                DateTime finPlazo = DateTime.ParseExact(Program.Ajuste("FinPlazo." + request.Body.ejercicio), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                resultado = "<Finalizacion>0</Finalizacion><DescripcionError></DescripcionError><DeclaracionesOut>"
                    + string.Concat(XDocument.Parse(request.Body.ficheroXml).Root.Elements("datosDeclaracion").Where(d => d.Element("numDec") != null).Select(d => Declaracion(d, finPlazo)))
                    + "</DeclaracionesOut>";
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentNullException || ex is System.Xml.XmlException)
            {
                resultado = "<Finalizacion>91</Finalizacion><DescripcionError>No se ha podido leer la petición.;Ezin izan da eskaera irakurri.</DescripcionError>";
            }
            return new CalculoExtemporaneasResponse { Body = new CalculoExtemporaneasResponseBody { CalculoExtemporaneasResult = "<datosFichero>" + resultado + "</datosFichero>" } };
        }

        /// <summary>
        /// Within 3, 6 or 12 months of the end of the period the surcharge rates of the settings, no interest; later the
        /// last rate and the late-payment interest from the day after those 12 months to the payment date. After a
        /// demand (requerimiento S) no surcharge, interest from the end of the period. Nothing to pay, nothing due.
        /// </summary>
        private static string Declaracion(XElement pDeclaracion, DateTime pFinPlazo)
        {
            decimal cuota = decimal.Parse(((string)pDeclaracion.Element("cuota")).Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
            DateTime ingreso = DateTime.ParseExact((string)pDeclaracion.Element("fechaIngreso"), "dd-MM-yyyy", CultureInfo.InvariantCulture);
            bool requerimiento = (string)pDeclaracion.Element("requerimiento") == "S";
            decimal recargo = 0, intereses = 0;
            if (cuota > 0 && ingreso > pFinPlazo)
            {
                int[] meses = Program.Ajuste("RecargoMeses").Split(',').Select(int.Parse).ToArray();
                decimal[] porcentajes = Program.Ajuste("RecargoPorcentajes").Split(',').Select(p => decimal.Parse(p, CultureInfo.InvariantCulture)).ToArray();
                int tramo = Enumerable.Range(0, meses.Length).Where(i => ingreso <= pFinPlazo.AddMonths(meses[i])).DefaultIfEmpty(meses.Length).First();
                DateTime desde = requerimiento ? pFinPlazo : tramo < meses.Length ? ingreso : pFinPlazo.AddMonths(meses.Last());
                recargo = requerimiento ? 0 : Math.Round(cuota * porcentajes[tramo] / 100, 2, MidpointRounding.AwayFromZero);
                intereses = Math.Round(cuota * decimal.Parse(Program.Ajuste("InteresDemora"), CultureInfo.InvariantCulture) / 100 * (ingreso - desde).Days / 365, 2, MidpointRounding.AwayFromZero);
            }
            return "<Declaracion><NumDec>" + (string)pDeclaracion.Element("numDec") + "</NumDec><Recargo>" + recargo.ToString("0.00", CultureInfo.InvariantCulture)
                + "</Recargo><Intereses>" + intereses.ToString("0.00", CultureInfo.InvariantCulture) + "</Intereses></Declaracion>";
        }
    }
}
