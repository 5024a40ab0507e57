// Stand-in for the office's intranet printing service WHAPF002, which makes the PDFs of the office staff's reports and
// can't be had here. A renderer is not rebuilt: the report of a return (fObtenerPDFProgramaAyuda) is made as the
// Internet service's stand-in makes it (WHAPFI002WCF.ProgramaAyuda: a plain PDF of the text dump of the return's
// tables, with its errors for an empty or unreadable dump), with a last page of the handwritten signatures the office
// captured, if any: per person signed, its number, whether it declares (REAL) and whether it hands documents
// (DOCADJU), and the image of its signature. The other operations answer with a
// fault, as the service does when it fails.
using System.IO;
using System.Linq;
using System.ServiceModel;
using HAPF00.Utilidades.WHAPF002;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace ServiciosHacienda
{
    [Direccion("WHAPF002")]
    public class WHAPF002 : IWHAPF002
    {
        /// <summary>Signatures on one page, each its caption and its image (200 x 150 points).</summary>
        private const int FirmasPorPagina = 4;

        public void fObtenerPDFProgramaAyuda(char pstrOpcion, string pstrImpuesto, short pintEjercicio, short pintTipoOrigen, string pstrIdioma, short pintOrigen, short pintPuesto, byte[] pbytFichero, byte[][] firmas, short[] numPers, string[] reals, string[] docAdju, string pstrNumCar, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF)
        {
            WHAPFI002WCF.ProgramaAyuda(pstrOpcion, pstrImpuesto, pintEjercicio, pstrIdioma, pbytFichero, ref pintError, ref pstrMensaje, ref pbytPDF);
            if (pintError == 0 && firmas != null && firmas.Any(f => f != null))
                pbytPDF = ConFirmas(pbytPDF, firmas, numPers, reals, docAdju);
        }

        /// <summary>The PDF with the pages of the signatures added (a person not signed has none: null).</summary>
        private static byte[] ConFirmas(byte[] pPdf, byte[][] pFirmas, short[] pNumPers, string[] pReals, string[] pDocAdju)
        {
            lock (typeof(Pdf))
            {
                PdfDocument documento = PdfReader.Open(new MemoryStream(pPdf), PdfDocumentOpenMode.Modify);
                XFont fuente = new XFont("Fuente", 8);
                XGraphics grafico = null;
                int[] firmadas = Enumerable.Range(0, pFirmas.Length).Where(f => pFirmas[f] != null).ToArray();
                for (int n = 0; n < firmadas.Length; n++)
                {
                    int i = firmadas[n];
                    if (n % FirmasPorPagina == 0)
                    {
                        if (grafico != null)
                            grafico.Dispose();
                        grafico = XGraphics.FromPdfPage(documento.AddPage());
                        grafico.DrawString("Firmas", new XFont("Fuente", 11), XBrushes.Black, 40, 40);
                    }
                    int arriba = 60 + (n % FirmasPorPagina) * 180;
                    grafico.DrawString(string.Format("Firma de la persona {0} (declara: {1}, aporta documentación: {2})", pNumPers[i], pReals[i], pDocAdju[i]), fuente, XBrushes.Black, 40, arriba);
                    using (XImage imagen = XImage.FromStream(new MemoryStream(pFirmas[i])))
                        grafico.DrawImage(imagen, 40, arriba + 8, 200, 150);
                }
                if (grafico != null)
                    grafico.Dispose();
                using (MemoryStream flujo = new MemoryStream())
                {
                    documento.Save(flujo);
                    return flujo.ToArray();
                }
            }
        }

        private static FaultException NoDisponible(string pOperacion)
        {
            return new FaultException("WHAPF002." + pOperacion + ": operación no disponible en este servicio");
        }

        public void fObtenerPDFdeclaracion(int pintEjercicio, string pstrLetNif, string pstrCodDni, string pstrCodCtr, string pstrCarpeta, int pintNumDec, int pintNumPer, string pstrIdioma, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF) { throw NoDisponible("fObtenerPDFdeclaracion"); }
        public void fObtenerPDFListadoDeclaraciones(short pintTipoOrigen, char pstrOpcion, short pintEjercicio, string pstrIdioma, DeclaracionWS[] pDeclaraciones, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF) { throw NoDisponible("fObtenerPDFListadoDeclaraciones"); }
        public void fObtenerPDFdeclaracionPatrimonio(int pintEjercicio, string pstrLetNif, string pstrCodDni, string pstrCodCtr, string pstrCarpeta, string pstrIdioma, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF) { throw NoDisponible("fObtenerPDFdeclaracionPatrimonio"); }
    }
}
