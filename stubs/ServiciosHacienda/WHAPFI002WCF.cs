// Stand-in for the tax office's printing service WHAPFI002WCF, which makes the PDFs of the program's reports. A
// renderer is not rebuilt: the report of a return (fObtenerPDFProgramaAyuda) is a plain PDF of the text dump of the
// return's tables that the program sends (one record a line: the table's name, then its fields at their fixed widths),
// titled with the option, tax, year and language asked (ProgramaAyuda, which the office's WHAPF002 answers with too);
// the list of returns (fObtenerPDFListadoDeclaraciones) is a PDF of the returns sent, one a line. An empty or
// unreadable dump, or an empty list, is answered with an error code and message in the language asked (as the program
// shows them), and no PDF.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HAPF00.Presentacion.Autoliquidacion;
using HAPF00.Utilidades.WHAPFI002WCF;

namespace ServiciosHacienda
{
    [Direccion("WHAPFI002WCF")]
    public class WHAPFI002WCF : IWHAPFI002WCF
    {
        /// <summary>Error code of a request whose dump or list is empty.</summary>
        private const short ErrorVacio = 1;
        /// <summary>Error code of a dump that is not text of the return's tables.</summary>
        private const short ErrorIlegible = 2;
        /// <summary>Characters of a dump's record on one line of the PDF.</summary>
        private const int Ancho = 90;

        public void fObtenerPDFProgramaAyuda(string pstrPassword, char pstrOpcion, string pstrImpuesto, short pintEjercicio, short pintTipoOrigen, string pstrIdioma, short pintOrigen, short pintPuesto, byte[] pbytFichero, byte[][] firmas, short[] numPers, string[] reals, string[] docAdju, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF)
        {
            ProgramaAyuda(pstrOpcion, pstrImpuesto, pintEjercicio, pstrIdioma, pbytFichero, ref pintError, ref pstrMensaje, ref pbytPDF);
        }

        /// <summary>
        /// The PDF of a return's dump (pFichero, UTF-8 text, one record a line starting with its table's name), titled
        /// with the option (named as the program's OpcionProgramaAyuda names it), tax, year and language; each record
        /// its table's name, then its fields, indented, in lines of up to Ancho characters. Also for the office's WHAPF002.
        /// </summary>
        public static void ProgramaAyuda(char pOpcion, string pImpuesto, short pEjercicio, string pIdioma, byte[] pFichero, ref short pError, ref string pMensaje, ref byte[] pPdf)
        {
            string texto;
            try
            {
                texto = new UTF8Encoding(false, true).GetString(pFichero ?? new byte[0]);
            }
            catch (DecoderFallbackException)
            {
                texto = null;
            }
            string[] registros = (texto ?? string.Empty).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (registros.Length == 0 && texto != null)
                Error(ErrorVacio, pIdioma, "No se ha recibido ningún dato de la declaración.", "Ez da aitorpenaren daturik jaso.", ref pError, ref pMensaje);
            else if (texto == null || registros.Any(r => !Regex.IsMatch(r, "^TH[A-Z0-9]{6}")))
                Error(ErrorIlegible, pIdioma, "No se han podido leer los datos de la declaración.", "Ezin izan dira aitorpenaren datuak irakurri.", ref pError, ref pMensaje);
            else
            {
                string opcion = typeof(Hapf00RentaListados.OpcionProgramaAyuda).GetFields().Where(c => (char)c.GetValue(null) == pOpcion).Select(c => c.Name).FirstOrDefault() ?? pOpcion.ToString();
                pPdf = Pdf.DeLineas(string.Format("{0} ({1}) - {2} {3} - idioma {4}", opcion, pOpcion, pImpuesto, pEjercicio, pIdioma),
                    registros.SelectMany(r => new[] { r.Substring(0, 8) }.Concat(Trozos(r.Substring(8)))).ToList());
                pError = 0;
                pMensaje = string.Empty;
            }
        }

        /// <summary>The fields of a record (as the blanks between them part them) in lines of at most Ancho characters.</summary>
        private static IEnumerable<string> Trozos(string pCampos)
        {
            string linea = string.Empty;
            foreach (string campo in pCampos.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (linea.Length > 0 && linea.Length + 1 + campo.Length > Ancho)
                {
                    yield return linea;
                    linea = string.Empty;
                }
                linea = linea.Length > 0 ? linea + " " + campo : "    " + campo;
            }
            if (linea.Length > 0)
                yield return linea;
        }

        public void fObtenerPDFListadoDeclaraciones(string pstrPassword, short pintTipoOrigen, char pstrOpcion, short pintEjercicio, string pstrIdioma, IDeclaracion[] pDeclaraciones, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF)
        {
            if (pDeclaraciones == null || pDeclaraciones.Length == 0)
                Error(ErrorVacio, pstrIdioma, "No se ha recibido ninguna declaración.", "Ez da aitorpenik jaso.", ref pintError, ref pstrMensaje);
            else
            {
                pbytPDF = Pdf.DeLineas(string.Format("Declaraciones {0} - opción {1} - idioma {2}", pintEjercicio, pstrOpcion, pstrIdioma),
                    pDeclaraciones.Select(d => string.Join(" | ", d.Nif, d.ApeNom, d.NumeroCarpeta, d.Borrador ? "Borrador" : string.Empty, d.FechaGrabacion, d.FechaEnvio, d.Puesto)).ToList());
                pintError = 0;
                pstrMensaje = string.Empty;
            }
        }

        /// <summary>An error: its code, and its message in the language asked ("E" Basque, else Spanish).</summary>
        private static void Error(short pCodigo, string pIdioma, string pCastellano, string pEuskera, ref short pError, ref string pMensaje)
        {
            pError = pCodigo;
            pMensaje = pIdioma == "E" ? pEuskera : pCastellano;
        }
    }
}
