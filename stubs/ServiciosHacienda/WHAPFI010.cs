// Stand-in for the tax office's WHAPFI010 service: the minimum amount of a payment in instalments (from the
// stand-in's settings) and the check of bank accounts by the control digits of the CCC.
using System.Linq;
using System.Xml.Linq;
using HAPF00.Logica.WHAPFI010;

namespace ServiciosHacienda
{
    [Direccion("WHAPFI010")]
    public class WHAPFI010 : IWHAPFI010
    {
        private static readonly int[] pesos = { 1, 2, 4, 8, 5, 10, 9, 7, 3, 6 };

        public fObtenerImporteMinimoFraccionableResponse fObtenerImporteMinimoFraccionable(fObtenerImporteMinimoFraccionableRequest request)
        {
            string importe = Program.Ajuste("ImporteMinimoFraccionable." + request.Body.codEjercicio);
            return new fObtenerImporteMinimoFraccionableResponse
            {
                Body = new fObtenerImporteMinimoFraccionableResponseBody
                {
                    fObtenerImporteMinimoFraccionableResult = importe == null ? "1" : "0",
                    importe = importe == null ? request.Body.importe : decimal.Parse(importe, System.Globalization.CultureInfo.InvariantCulture)
                }
            };
        }

        /// <summary>
        /// Each datosDeclaracion's account (cccEnt, cccSuc, cccDig, cccCta) must carry the two control digits of the CCC:
        /// the first over "00" + entity + branch, the second over the account number. Finalizacion 0, or 90 with the
        /// wrong account's text "es;eu".
        /// </summary>
        public fbolValidarCCCResponse fbolValidarCCC(fbolValidarCCCRequest request)
        {
            string resultado;
            try
            {
                XElement erronea = XDocument.Parse(request.Body.ficheroXml).Root.Elements("datosDeclaracion")
                    .FirstOrDefault(d => !CccValida((string)d.Element("cccEnt"), (string)d.Element("cccSuc"), (string)d.Element("cccDig"), (string)d.Element("cccCta")));
                resultado = erronea == null
                    ? "<Finalizacion>0</Finalizacion><DescripcionError></DescripcionError>"
                    : "<Finalizacion>90</Finalizacion><DescripcionError>La cuenta " + Cuenta(erronea) + " no es correcta.;" + Cuenta(erronea) + " kontua ez da zuzena.</DescripcionError>";
            }
            catch (System.Xml.XmlException)
            {
                resultado = "<Finalizacion>91</Finalizacion><DescripcionError>No se ha podido leer la petición.;Ezin izan da eskaera irakurri.</DescripcionError>";
            }
            return new fbolValidarCCCResponse { Body = new fbolValidarCCCResponseBody { fbolValidarCCCResult = "<datosFichero>" + resultado + "</datosFichero>" } };
        }

        private static string Cuenta(XElement pDeclaracion)
        {
            return string.Join("-", new[] { "cccEnt", "cccSuc", "cccDig", "cccCta" }.Select(c => (string)pDeclaracion.Element(c)));
        }

        private static bool CccValida(string pEntidad, string pSucursal, string pDigitos, string pCuenta)
        {
            string oficina = "00" + pEntidad + pSucursal;
            if (oficina.Length != 10 || (pCuenta ?? "").Length != 10 || (pDigitos ?? "").Length != 2 || !(oficina + pCuenta + pDigitos).All(char.IsDigit))
                return false;
            return pDigitos == Digito(oficina) + Digito(pCuenta);
        }

        private static string Digito(string pDiez)
        {
            int digito = 11 - Enumerable.Range(0, 10).Sum(i => (pDiez[i] - '0') * pesos[i]) % 11;
            return (digito == 11 ? 0 : digito == 10 ? 1 : digito).ToString();
        }
    }
}
