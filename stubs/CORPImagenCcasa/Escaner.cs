// Stand-in for CORPImagenCcasa, the maker's in-house imaging library, whose scanner part the attach-documents
// screen uses (office staff only) to scan a document into a file: a device, not rebuilt. The scanner hands back at
// once a blank page: a white A4 sheet at 100 dpi, written to the file asked for as a TIFF.
using System.Drawing;
using System.Drawing.Imaging;

namespace CORPImagenCcasa.Utilidades.Imagen
{
    public enum Compresion
    {
        Jpeg
    }

    public enum FormatoFichero
    {
        Tiff
    }

    public enum Paleta
    {
        Color
    }
}

namespace CORPImagenCcasa.Presentacion.Escaneo
{
    using CORPImagenCcasa.Utilidades.Imagen;

    public static class Escanear
    {
        /// <summary>What to scan and where the result goes.</summary>
        public class EntradaEscanear
        {
            public Compresion Compresion { get; set; }

            public bool FicheroPorPagina { get; set; }

            public FormatoFichero FormatoSalida { get; set; }

            public string Idioma { get; set; }

            public string NombreFichero { get; set; }

            public Paleta Paleta { get; set; }

            public bool SalidaFinalPdf { get; set; }

            public bool UtilizarInterfazWia { get; set; }

            public bool EscaneoDobleCara { get; set; }
        }
    }

    public class Escaner
    {
        /// <summary>Scans into entrada.NombreFichero: a blank page.</summary>
        public void Escanear(Escanear.EntradaEscanear entrada)
        {
            using (Bitmap pagina = new Bitmap(827, 1169))
            using (Graphics grafico = Graphics.FromImage(pagina))
            {
                grafico.Clear(Color.White);
                pagina.Save(entrada.NombreFichero, ImageFormat.Tiff);
            }
        }
    }
}
