// The plain PDFs the stand-in hands back where the tax office's services make a document: lines of text, a page at a
// time, written by PDFsharp with a TrueType font of this machine (Debian's fonts-dejavu-core, App.config "FuentePdf").
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace ServiciosHacienda
{
    public static class Pdf
    {
        private const int LineasPorPagina = 60;

        private sealed class Fuente : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return new FontResolverInfo("Fuente");
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(Program.Ajuste("FuentePdf"));
            }
        }

        static Pdf()
        {
            GlobalFontSettings.FontResolver = new Fuente();
        }

        /// <summary>A PDF of the title and the lines, in pages of LineasPorPagina lines.</summary>
        public static byte[] DeLineas(string pTitulo, IList<string> pLineas)
        {
            lock (typeof(Pdf))
            {
                PdfDocument documento = new PdfDocument();
                documento.Info.Title = pTitulo;
                XFont fuente = new XFont("Fuente", 8);
                for (int inicio = 0; inicio == 0 || inicio < pLineas.Count; inicio += LineasPorPagina)
                {
                    PdfPage pagina = documento.AddPage();
                    using (XGraphics grafico = XGraphics.FromPdfPage(pagina))
                    {
                        grafico.DrawString(pTitulo, new XFont("Fuente", 11), XBrushes.Black, 40, 40);
                        for (int i = inicio; i < pLineas.Count && i < inicio + LineasPorPagina; i++)
                            grafico.DrawString(pLineas[i], fuente, XBrushes.Black, 40, 60 + (i - inicio) * 12);
                    }
                }
                using (MemoryStream flujo = new MemoryStream())
                {
                    documento.Save(flujo);
                    return flujo.ToArray();
                }
            }
        }
    }
}
