// Stand-in for CORPImagenCcasa, the maker's in-house imaging library, whose scanner part the attach-documents
// screen uses (office staff only) to scan a document into a file: a device, not rebuilt. No scanner is attached to
// this machine, so every scan fails with that error and writes no file; the screen reports the error.
using System;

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
        /// <summary>Scans into entrada.NombreFichero; with no scanner attached it fails and writes nothing.</summary>
        public void Escanear(Escanear.EntradaEscanear entrada)
        {
            throw new InvalidOperationException("No scanner is attached to this machine: " + entrada.NombreFichero + " was not scanned.");
        }
    }
}
