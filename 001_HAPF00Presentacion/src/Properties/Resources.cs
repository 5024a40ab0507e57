/*
 * Each Bitmap is built in code the first time its property is read and is then cached by name, so
 * every later read of that property returns the same instance. All getters call one private
 * factory with their own name and a fixed width and height. The factory allocates the bitmap,
 * outlines it in silver unless the name starts with "Fondo", and stores it in a static dictionary.
 * No entry is ever removed or disposed, so the cache grows to one bitmap per distinct property
 * read and lasts for the life of the process.
 */
namespace HAPF00.Presentacion.Properties
{
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// Imágenes de la aplicación. Las imágenes originales no están en el proyecto: cada una es un
    /// marcador en blanco (transparente, con un marco en las que no son fondos) del tamaño del
    /// control que la muestra.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Keys are compared with the default ordinal, case-sensitive string comparer, so "aceptar"
        /// and "AceptarC_OFF" are separate entries. Each value is shared by every caller that reads
        /// the same property, so a caller that disposes one leaves a disposed bitmap for all later
        /// reads.
        /// </summary>
        private static readonly Dictionary<string, Bitmap> imagenes = new Dictionary<string, Bitmap>();

        /// <summary>
        /// Devuelve la imagen en blanco de ese nombre, creada una sola vez.
        /// </summary>
        private static Bitmap Imagen(string nombre, int ancho, int alto)
        {
            Bitmap imagen;
            // The lookup uses the name alone, so on a hit the width and height arguments are
            // ignored; if two getters passed the same name with different sizes, the first one
            // read would fix the size. Each getter shown passes a name of its own.
            if (!imagenes.TryGetValue(nombre, out imagen))
            {
                // A new Bitmap(width, height) is 32-bit ARGB with every pixel zero, so it starts
                // fully transparent; a 120x32 button image takes 120*32*4 = 15,360 bytes.
                imagen = new Bitmap(ancho, alto);
                // Los fondos quedan transparentes; las demás imágenes (botones e iconos) llevan un
                // marco gris para que se vea dónde se pulsa.
                if (!nombre.StartsWith("Fondo"))
                {
                    // The Graphics object is disposed by the using block before the bitmap is
                    // cached. The rectangle spans width-1 by height-1 because a one-pixel pen at x
                    // = 0..width-1 then covers the last column; for 16x16 it runs from 0 to 15 on
                    // each side, while 16 would put the right and bottom edges outside the image.
                    using (Graphics g = Graphics.FromImage(imagen))
                        g.DrawRectangle(Pens.Silver, 0, 0, ancho - 1, alto - 1);
                }
                // The entry is added only after drawing has finished, so if drawing throws,
                // nothing is cached and the next read tries again.
                imagenes.Add(nombre, imagen);
            }
            // A hit and a miss both return the instance held in the dictionary, so two reads of
            // one property give the same reference.
            return imagen;
        }

        /// <summary>
        /// The Aceptar set is six 120x32 entries: C and E, each in OFF, ON and OVER form. Each
        /// allocates 15,360 bytes on its first read.
        /// </summary>
        internal static Bitmap AceptarC_OFF { get { return Imagen("AceptarC_OFF", 120, 32); } }
        internal static Bitmap AceptarC_ON { get { return Imagen("AceptarC_ON", 120, 32); } }
        internal static Bitmap AceptarC_OVER { get { return Imagen("AceptarC_OVER", 120, 32); } }
        internal static Bitmap AceptarE_OFF { get { return Imagen("AceptarE_OFF", 120, 32); } }
        internal static Bitmap AceptarE_ON { get { return Imagen("AceptarE_ON", 120, 32); } }
        internal static Bitmap AceptarE_OVER { get { return Imagen("AceptarE_OVER", 120, 32); } }
        /// <summary>
        /// 16x16 icons such as Alta take 16*16*4 = 1,024 bytes, and the outline leaves a 14x14
        /// transparent inside.
        /// </summary>
        internal static Bitmap Alta { get { return Imagen("Alta", 16, 16); } }
        /// <summary>
        /// Anterior_blanco repeats the six-entry 120x32 pattern; the key is the full text, so a
        /// state spelled differently would be a separate bitmap.
        /// </summary>
        internal static Bitmap Anterior_blancoC_OFF { get { return Imagen("Anterior_blancoC_OFF", 120, 32); } }
        internal static Bitmap Anterior_blancoC_ON { get { return Imagen("Anterior_blancoC_ON", 120, 32); } }
        internal static Bitmap Anterior_blancoC_OVER { get { return Imagen("Anterior_blancoC_OVER", 120, 32); } }
        internal static Bitmap Anterior_blancoE_OFF { get { return Imagen("Anterior_blancoE_OFF", 120, 32); } }
        internal static Bitmap Anterior_blancoE_ON { get { return Imagen("Anterior_blancoE_ON", 120, 32); } }
        internal static Bitmap Anterior_blancoE_OVER { get { return Imagen("Anterior_blancoE_OVER", 120, 32); } }
        internal static Bitmap Asterisco { get { return Imagen("Asterisco", 16, 16); } }
        /// <summary>
        /// Ayuda_blanco has the same 120x32 six-entry layout as Aceptar.
        /// </summary>
        internal static Bitmap Ayuda_blancoC_OFF { get { return Imagen("Ayuda_blancoC_OFF", 120, 32); } }
        internal static Bitmap Ayuda_blancoC_ON { get { return Imagen("Ayuda_blancoC_ON", 120, 32); } }
        internal static Bitmap Ayuda_blancoC_OVER { get { return Imagen("Ayuda_blancoC_OVER", 120, 32); } }
        internal static Bitmap Ayuda_blancoE_OFF { get { return Imagen("Ayuda_blancoE_OFF", 120, 32); } }
        internal static Bitmap Ayuda_blancoE_ON { get { return Imagen("Ayuda_blancoE_ON", 120, 32); } }
        internal static Bitmap Ayuda_blancoE_OVER { get { return Imagen("Ayuda_blancoE_OVER", 120, 32); } }
        /// <summary>
        /// The _peq variants of Ayuda_blanco are 24x24, 2,304 bytes each; their outline runs from
        /// pixel 0 to 23.
        /// </summary>
        internal static Bitmap Ayuda_blanco_peqC_OFF { get { return Imagen("Ayuda_blanco_peqC_OFF", 24, 24); } }
        internal static Bitmap Ayuda_blanco_peqC_ON { get { return Imagen("Ayuda_blanco_peqC_ON", 24, 24); } }
        internal static Bitmap Ayuda_blanco_peqC_OVER { get { return Imagen("Ayuda_blanco_peqC_OVER", 24, 24); } }
        internal static Bitmap Ayuda_blanco_peqE_OFF { get { return Imagen("Ayuda_blanco_peqE_OFF", 24, 24); } }
        internal static Bitmap Ayuda_blanco_peqE_ON { get { return Imagen("Ayuda_blanco_peqE_ON", 24, 24); } }
        internal static Bitmap Ayuda_blanco_peqE_OVER { get { return Imagen("Ayuda_blanco_peqE_OVER", 24, 24); } }
        internal static Bitmap Baja { get { return Imagen("Baja", 16, 16); } }
        internal static Bitmap Buscar { get { return Imagen("Buscar", 16, 16); } }
        /// <summary>
        /// BuscarRuta has three 24x24 states and no C/E split, so its keys carry the state directly
        /// after the name.
        /// </summary>
        internal static Bitmap BuscarRuta_OFF { get { return Imagen("BuscarRuta_OFF", 24, 24); } }
        internal static Bitmap BuscarRuta_ON { get { return Imagen("BuscarRuta_ON", 24, 24); } }
        internal static Bitmap BuscarRuta_OVER { get { return Imagen("BuscarRuta_OVER", 24, 24); } }
        /// <summary>
        /// Calcular2 is its own 16x16 key; it does not share a cache entry with the lowercase
        /// calcular property further down.
        /// </summary>
        internal static Bitmap Calcular2 { get { return Imagen("Calcular2", 16, 16); } }
        /// <summary>
        /// The six Cancelar button keys are separate from the 16x16 lowercase cancelar and
        /// ico_Cancelar entries, since every name differs.
        /// </summary>
        internal static Bitmap CancelarC_OFF { get { return Imagen("CancelarC_OFF", 120, 32); } }
        internal static Bitmap CancelarC_ON { get { return Imagen("CancelarC_ON", 120, 32); } }
        internal static Bitmap CancelarC_OVER { get { return Imagen("CancelarC_OVER", 120, 32); } }
        internal static Bitmap CancelarE_OFF { get { return Imagen("CancelarE_OFF", 120, 32); } }
        internal static Bitmap CancelarE_ON { get { return Imagen("CancelarE_ON", 120, 32); } }
        internal static Bitmap CancelarE_OVER { get { return Imagen("CancelarE_OVER", 120, 32); } }
        /// <summary>
        /// Castellano_Off and Castellano_Over are 134x44, 23,584 bytes each, with the suffix
        /// spelled Off/Over rather than OFF/OVER.
        /// </summary>
        internal static Bitmap Castellano_Off { get { return Imagen("Castellano_Off", 134, 44); } }
        internal static Bitmap Castellano_Over { get { return Imagen("Castellano_Over", 134, 44); } }
        /// <summary>
        /// The Big sets are 220x130: 220*130*4 = 114,400 bytes each, or 686,400 bytes once all six
        /// CertificadoBig entries have been read.
        /// </summary>
        internal static Bitmap CertificadoBigC_OFF { get { return Imagen("CertificadoBigC_OFF", 220, 130); } }
        internal static Bitmap CertificadoBigC_ON { get { return Imagen("CertificadoBigC_ON", 220, 130); } }
        internal static Bitmap CertificadoBigC_OVER { get { return Imagen("CertificadoBigC_OVER", 220, 130); } }
        internal static Bitmap CertificadoBigE_OFF { get { return Imagen("CertificadoBigE_OFF", 220, 130); } }
        internal static Bitmap CertificadoBigE_ON { get { return Imagen("CertificadoBigE_ON", 220, 130); } }
        internal static Bitmap CertificadoBigE_OVER { get { return Imagen("CertificadoBigE_OVER", 220, 130); } }
        /// <summary>
        /// ClavesDDBig uses the same 220x130 size and six keys as CertificadoBig.
        /// </summary>
        internal static Bitmap ClavesDDBigC_OFF { get { return Imagen("ClavesDDBigC_OFF", 220, 130); } }
        internal static Bitmap ClavesDDBigC_ON { get { return Imagen("ClavesDDBigC_ON", 220, 130); } }
        internal static Bitmap ClavesDDBigC_OVER { get { return Imagen("ClavesDDBigC_OVER", 220, 130); } }
        internal static Bitmap ClavesDDBigE_OFF { get { return Imagen("ClavesDDBigE_OFF", 220, 130); } }
        internal static Bitmap ClavesDDBigE_ON { get { return Imagen("ClavesDDBigE_ON", 220, 130); } }
        internal static Bitmap ClavesDDBigE_OVER { get { return Imagen("ClavesDDBigE_OVER", 220, 130); } }
        /// <summary>
        /// Continuar follows the 120x32 C/E with OFF/ON/OVER layout.
        /// </summary>
        internal static Bitmap ContinuarC_OFF { get { return Imagen("ContinuarC_OFF", 120, 32); } }
        internal static Bitmap ContinuarC_ON { get { return Imagen("ContinuarC_ON", 120, 32); } }
        internal static Bitmap ContinuarC_OVER { get { return Imagen("ContinuarC_OVER", 120, 32); } }
        internal static Bitmap ContinuarE_OFF { get { return Imagen("ContinuarE_OFF", 120, 32); } }
        internal static Bitmap ContinuarE_ON { get { return Imagen("ContinuarE_ON", 120, 32); } }
        internal static Bitmap ContinuarE_OVER { get { return Imagen("ContinuarE_OVER", 120, 32); } }
        /// <summary>
        /// Desplegar is a 16x16 key distinct from ico_Desplegar and Ico_Desplegado; each of the
        /// three gets its own bitmap.
        /// </summary>
        internal static Bitmap Desplegar { get { return Imagen("Desplegar", 16, 16); } }
        /// <summary>
        /// DipDigital keys use COff/COn/COver with no underscore; only the exact text matters to
        /// the cache.
        /// </summary>
        internal static Bitmap DipDigitalCOff { get { return Imagen("DipDigitalCOff", 120, 32); } }
        internal static Bitmap DipDigitalCOn { get { return Imagen("DipDigitalCOn", 120, 32); } }
        internal static Bitmap DipDigitalCOver { get { return Imagen("DipDigitalCOver", 120, 32); } }
        internal static Bitmap DipDigitalEOff { get { return Imagen("DipDigitalEOff", 120, 32); } }
        internal static Bitmap DipDigitalEOn { get { return Imagen("DipDigitalEOn", 120, 32); } }
        internal static Bitmap DipDigitalEOver { get { return Imagen("DipDigitalEOver", 120, 32); } }
        /// <summary>
        /// Duplicado is a single 16x16 outlined icon.
        /// </summary>
        internal static Bitmap Duplicado { get { return Imagen("Duplicado", 16, 16); } }
        /// <summary>
        /// EnviarPagarAhora repeats the six-entry 120x32 button layout.
        /// </summary>
        internal static Bitmap EnviarPagarAhoraC_OFF { get { return Imagen("EnviarPagarAhoraC_OFF", 120, 32); } }
        internal static Bitmap EnviarPagarAhoraC_ON { get { return Imagen("EnviarPagarAhoraC_ON", 120, 32); } }
        internal static Bitmap EnviarPagarAhoraC_OVER { get { return Imagen("EnviarPagarAhoraC_OVER", 120, 32); } }
        internal static Bitmap EnviarPagarAhoraE_OFF { get { return Imagen("EnviarPagarAhoraE_OFF", 120, 32); } }
        internal static Bitmap EnviarPagarAhoraE_ON { get { return Imagen("EnviarPagarAhoraE_ON", 120, 32); } }
        internal static Bitmap EnviarPagarAhoraE_OVER { get { return Imagen("EnviarPagarAhoraE_OVER", 120, 32); } }
        /// <summary>
        /// Euskera_Off and Euskera_Over match the Castellano pair at 134x44.
        /// </summary>
        internal static Bitmap Euskera_Off { get { return Imagen("Euskera_Off", 134, 44); } }
        internal static Bitmap Euskera_Over { get { return Imagen("Euskera_Over", 134, 44); } }
        /// <summary>
        /// Exam_Directorios is a 16x16 outlined icon like the other small ones.
        /// </summary>
        internal static Bitmap Exam_Directorios { get { return Imagen("Exam_Directorios", 16, 16); } }
        /// <summary>
        /// The Fondo entries skip the outline. FondoBase1024 alone holds 1024*768*4 = 3,145,728
        /// bytes from its first read to the end of the process.
        /// </summary>
        internal static Bitmap FondoBase1024 { get { return Imagen("FondoBase1024", 1024, 768); } }
        /// <summary>
        /// FondoBase650 is 650*500*4 = 1,300,000 bytes and stays fully transparent.
        /// </summary>
        internal static Bitmap FondoBase650 { get { return Imagen("FondoBase650", 650, 500); } }
        /// <summary>
        /// FondoBase710 is 710*560*4 = 1,590,400 bytes, also without an outline.
        /// </summary>
        internal static Bitmap FondoBase710 { get { return Imagen("FondoBase710", 710, 560); } }
        /// <summary>
        /// FondoInicio1024_17 also starts with "Fondo", so it stays transparent too. It is a
        /// separate 3,145,728-byte key, so reading both 1024x768 images holds 6,291,456 bytes.
        /// </summary>
        internal static Bitmap FondoInicio1024_17 { get { return Imagen("FondoInicio1024_17", 1024, 768); } }
        /// <summary>
        /// Guardar is distinct from ico_Guardar_Off; the two names produce two cached bitmaps.
        /// </summary>
        internal static Bitmap Guardar { get { return Imagen("Guardar", 16, 16); } }
        internal static Bitmap Ico_AbrisPantalla { get { return Imagen("Ico_AbrisPantalla", 16, 16); } }
        internal static Bitmap Ico_AdjuntarDocumentacion { get { return Imagen("Ico_AdjuntarDocumentacion", 16, 16); } }
        internal static Bitmap Ico_AdjuntarDocumentacion_Off { get { return Imagen("Ico_AdjuntarDocumentacion_Off", 16, 16); } }
        /// <summary>
        /// The Ico_Btn entries are 48x48, 9,216 bytes each, with the outline at pixels 0 and 47.
        /// </summary>
        internal static Bitmap Ico_Btn_Anterior { get { return Imagen("Ico_Btn_Anterior", 48, 48); } }
        internal static Bitmap Ico_Btn_Certificado { get { return Imagen("Ico_Btn_Certificado", 48, 48); } }
        internal static Bitmap Ico_Btn_Claves { get { return Imagen("Ico_Btn_Claves", 48, 48); } }
        internal static Bitmap Ico_Btn_DeclaracionSinDatos { get { return Imagen("Ico_Btn_DeclaracionSinDatos", 48, 48); } }
        internal static Bitmap Ico_Btn_EnviarEnOtroMomento { get { return Imagen("Ico_Btn_EnviarEnOtroMomento", 48, 48); } }
        internal static Bitmap Ico_Btn_EnviarSinConexionDirecta { get { return Imagen("Ico_Btn_EnviarSinConexionDirecta", 48, 48); } }
        internal static Bitmap Ico_Btn_Enviar_ahora { get { return Imagen("Ico_Btn_Enviar_ahora", 48, 48); } }
        internal static Bitmap Ico_Btn_Imprimir { get { return Imagen("Ico_Btn_Imprimir", 48, 48); } }
        internal static Bitmap Ico_Btn_JuegoBarcos { get { return Imagen("Ico_Btn_JuegoBarcos", 48, 48); } }
        internal static Bitmap Ico_Btn_NoPrecrear { get { return Imagen("Ico_Btn_NoPrecrear", 48, 48); } }
        internal static Bitmap Ico_Btn_Precrear { get { return Imagen("Ico_Btn_Precrear", 48, 48); } }
        internal static Bitmap Ico_Btn_Rentafacil { get { return Imagen("Ico_Btn_Rentafacil", 48, 48); } }
        internal static Bitmap Ico_Btn_Salir { get { return Imagen("Ico_Btn_Salir", 48, 48); } }
        internal static Bitmap Ico_Btn_Siguiente { get { return Imagen("Ico_Btn_Siguiente", 48, 48); } }
        /// <summary>
        /// From Ico_CambiarIdentificacion on, the Ico_ entries return to the 16x16 icon size.
        /// </summary>
        internal static Bitmap Ico_CambiarIdentificacion { get { return Imagen("Ico_CambiarIdentificacion", 16, 16); } }
        internal static Bitmap Ico_Desplegado { get { return Imagen("Ico_Desplegado", 16, 16); } }
        internal static Bitmap Ico_Escanear { get { return Imagen("Ico_Escanear", 16, 16); } }
        internal static Bitmap Ico_Info { get { return Imagen("Ico_Info", 16, 16); } }
        internal static Bitmap Ico_Plegado { get { return Imagen("Ico_Plegado", 16, 16); } }
        internal static Bitmap Ico_Validar { get { return Imagen("Ico_Validar", 16, 16); } }
        /// <summary>
        /// Imprimir at 16x16 and Imprimir_blancoC_OFF at 120x32 are separate keys with separate
        /// sizes.
        /// </summary>
        internal static Bitmap Imprimir { get { return Imagen("Imprimir", 16, 16); } }
        internal static Bitmap Imprimir_blancoC_OFF { get { return Imagen("Imprimir_blancoC_OFF", 120, 32); } }
        /// <summary>
        /// Imprimir_gris has the full six 120x32 entries.
        /// </summary>
        internal static Bitmap Imprimir_grisC_OFF { get { return Imagen("Imprimir_grisC_OFF", 120, 32); } }
        internal static Bitmap Imprimir_grisC_ON { get { return Imagen("Imprimir_grisC_ON", 120, 32); } }
        internal static Bitmap Imprimir_grisC_OVER { get { return Imagen("Imprimir_grisC_OVER", 120, 32); } }
        internal static Bitmap Imprimir_grisE_OFF { get { return Imagen("Imprimir_grisE_OFF", 120, 32); } }
        internal static Bitmap Imprimir_grisE_ON { get { return Imagen("Imprimir_grisE_ON", 120, 32); } }
        internal static Bitmap Imprimir_grisE_OVER { get { return Imagen("Imprimir_grisE_OVER", 120, 32); } }
        /// <summary>
        /// Internet is a 16x16 outlined icon.
        /// </summary>
        internal static Bitmap Internet { get { return Imagen("Internet", 16, 16); } }
        /// <summary>
        /// JuegoBarcosBig lists five 220x130 keys here; each is created only when its own property
        /// is read.
        /// </summary>
        internal static Bitmap JuegoBarcosBigC_OFF { get { return Imagen("JuegoBarcosBigC_OFF", 220, 130); } }
        internal static Bitmap JuegoBarcosBigC_OVER { get { return Imagen("JuegoBarcosBigC_OVER", 220, 130); } }
        internal static Bitmap JuegoBarcosBigE_OFF { get { return Imagen("JuegoBarcosBigE_OFF", 220, 130); } }
        internal static Bitmap JuegoBarcosBigE_ON { get { return Imagen("JuegoBarcosBigE_ON", 220, 130); } }
        internal static Bitmap JuegoBarcosBigE_OVER { get { return Imagen("JuegoBarcosBigE_OVER", 220, 130); } }
        /// <summary>
        /// Limpiar002 follows the six-entry 120x32 layout; the digits are simply part of the key.
        /// </summary>
        internal static Bitmap Limpiar002C_OFF { get { return Imagen("Limpiar002C_OFF", 120, 32); } }
        internal static Bitmap Limpiar002C_ON { get { return Imagen("Limpiar002C_ON", 120, 32); } }
        internal static Bitmap Limpiar002C_OVER { get { return Imagen("Limpiar002C_OVER", 120, 32); } }
        internal static Bitmap Limpiar002E_OFF { get { return Imagen("Limpiar002E_OFF", 120, 32); } }
        internal static Bitmap Limpiar002E_ON { get { return Imagen("Limpiar002E_ON", 120, 32); } }
        internal static Bitmap Limpiar002E_OVER { get { return Imagen("Limpiar002E_OVER", 120, 32); } }
        /// <summary>
        /// Lote and Modificacion are 16x16 icons.
        /// </summary>
        internal static Bitmap Lote { get { return Imagen("Lote", 16, 16); } }
        internal static Bitmap Modificacion { get { return Imagen("Modificacion", 16, 16); } }
        /// <summary>
        /// The NOConectadoBig keys at 220x130 and the NOConectado keys at 120x32 differ by "Big",
        /// so both sizes can coexist in the cache.
        /// </summary>
        internal static Bitmap NOConectadoBigC_OFF { get { return Imagen("NOConectadoBigC_OFF", 220, 130); } }
        internal static Bitmap NOConectadoBigC_ON { get { return Imagen("NOConectadoBigC_ON", 220, 130); } }
        internal static Bitmap NOConectadoBigC_OVER { get { return Imagen("NOConectadoBigC_OVER", 220, 130); } }
        internal static Bitmap NOConectadoBigE_OFF { get { return Imagen("NOConectadoBigE_OFF", 220, 130); } }
        internal static Bitmap NOConectadoBigE_ON { get { return Imagen("NOConectadoBigE_ON", 220, 130); } }
        internal static Bitmap NOConectadoBigE_OVER { get { return Imagen("NOConectadoBigE_OVER", 220, 130); } }
        internal static Bitmap NOConectadoC_OFF { get { return Imagen("NOConectadoC_OFF", 120, 32); } }
        internal static Bitmap NOConectadoC_ON { get { return Imagen("NOConectadoC_ON", 120, 32); } }
        internal static Bitmap NOConectadoC_OVER { get { return Imagen("NOConectadoC_OVER", 120, 32); } }
        internal static Bitmap NOConectadoE_OFF { get { return Imagen("NOConectadoE_OFF", 120, 32); } }
        internal static Bitmap NOConectadoE_ON { get { return Imagen("NOConectadoE_ON", 120, 32); } }
        internal static Bitmap NOConectadoE_OVER { get { return Imagen("NOConectadoE_OVER", 120, 32); } }
        /// <summary>
        /// NoImportarConyuge is a 16x16 outlined icon.
        /// </summary>
        internal static Bitmap NoImportarConyuge { get { return Imagen("NoImportarConyuge", 16, 16); } }
        /// <summary>
        /// OtroMomento repeats the 120x32 button layout.
        /// </summary>
        internal static Bitmap OtroMomentoC_OFF { get { return Imagen("OtroMomentoC_OFF", 120, 32); } }
        internal static Bitmap OtroMomentoC_ON { get { return Imagen("OtroMomentoC_ON", 120, 32); } }
        internal static Bitmap OtroMomentoC_OVER { get { return Imagen("OtroMomentoC_OVER", 120, 32); } }
        internal static Bitmap OtroMomentoE_OFF { get { return Imagen("OtroMomentoE_OFF", 120, 32); } }
        internal static Bitmap OtroMomentoE_ON { get { return Imagen("OtroMomentoE_ON", 120, 32); } }
        internal static Bitmap OtroMomentoE_OVER { get { return Imagen("OtroMomentoE_OVER", 120, 32); } }
        internal static Bitmap Plegar { get { return Imagen("Plegar", 16, 16); } }
        /// <summary>
        /// RelojCrono is the only 32x32 entry, 4,096 bytes.
        /// </summary>
        internal static Bitmap RelojCrono { get { return Imagen("RelojCrono", 32, 32); } }
        /// <summary>
        /// The RentaWeb C keys end in COff/COn/COver and the E keys in EOFF/EOn/EOver; each
        /// getter's literal is the key used.
        /// </summary>
        internal static Bitmap RentaWebCOff { get { return Imagen("RentaWebCOff", 120, 32); } }
        internal static Bitmap RentaWebCOn { get { return Imagen("RentaWebCOn", 120, 32); } }
        internal static Bitmap RentaWebCOver { get { return Imagen("RentaWebCOver", 120, 32); } }
        internal static Bitmap RentaWebEOFF { get { return Imagen("RentaWebEOFF", 120, 32); } }
        internal static Bitmap RentaWebEOn { get { return Imagen("RentaWebEOn", 120, 32); } }
        internal static Bitmap RentaWebEOver { get { return Imagen("RentaWebEOver", 120, 32); } }
        /// <summary>
        /// SIConectadoBig and SIConectado mirror the NOConectado pair in size and layout.
        /// </summary>
        internal static Bitmap SIConectadoBigC_OFF { get { return Imagen("SIConectadoBigC_OFF", 220, 130); } }
        internal static Bitmap SIConectadoBigC_ON { get { return Imagen("SIConectadoBigC_ON", 220, 130); } }
        internal static Bitmap SIConectadoBigC_OVER { get { return Imagen("SIConectadoBigC_OVER", 220, 130); } }
        internal static Bitmap SIConectadoBigE_OFF { get { return Imagen("SIConectadoBigE_OFF", 220, 130); } }
        internal static Bitmap SIConectadoBigE_ON { get { return Imagen("SIConectadoBigE_ON", 220, 130); } }
        internal static Bitmap SIConectadoBigE_OVER { get { return Imagen("SIConectadoBigE_OVER", 220, 130); } }
        internal static Bitmap SIConectadoC_OFF { get { return Imagen("SIConectadoC_OFF", 120, 32); } }
        internal static Bitmap SIConectadoC_ON { get { return Imagen("SIConectadoC_ON", 120, 32); } }
        internal static Bitmap SIConectadoC_OVER { get { return Imagen("SIConectadoC_OVER", 120, 32); } }
        internal static Bitmap SIConectadoE_OFF { get { return Imagen("SIConectadoE_OFF", 120, 32); } }
        internal static Bitmap SIConectadoE_ON { get { return Imagen("SIConectadoE_ON", 120, 32); } }
        internal static Bitmap SIConectadoE_OVER { get { return Imagen("SIConectadoE_OVER", 120, 32); } }
        /// <summary>
        /// Salir is the 16x16 icon, separate from the 120x32 Salir_blanco and Salir_gris buttons
        /// that follow.
        /// </summary>
        internal static Bitmap Salir { get { return Imagen("Salir", 16, 16); } }
        internal static Bitmap Salir_blancoC_OFF { get { return Imagen("Salir_blancoC_OFF", 120, 32); } }
        internal static Bitmap Salir_grisC_OFF { get { return Imagen("Salir_grisC_OFF", 120, 32); } }
        internal static Bitmap Salir_grisC_ON { get { return Imagen("Salir_grisC_ON", 120, 32); } }
        internal static Bitmap Salir_grisC_OVER { get { return Imagen("Salir_grisC_OVER", 120, 32); } }
        internal static Bitmap Salir_grisE_OFF { get { return Imagen("Salir_grisE_OFF", 120, 32); } }
        internal static Bitmap Salir_grisE_ON { get { return Imagen("Salir_grisE_ON", 120, 32); } }
        internal static Bitmap Salir_grisE_OVER { get { return Imagen("Salir_grisE_OVER", 120, 32); } }
        /// <summary>
        /// Siguiente_blanco repeats the six-entry 120x32 layout.
        /// </summary>
        internal static Bitmap Siguiente_blancoC_OFF { get { return Imagen("Siguiente_blancoC_OFF", 120, 32); } }
        internal static Bitmap Siguiente_blancoC_ON { get { return Imagen("Siguiente_blancoC_ON", 120, 32); } }
        internal static Bitmap Siguiente_blancoC_OVER { get { return Imagen("Siguiente_blancoC_OVER", 120, 32); } }
        internal static Bitmap Siguiente_blancoE_OFF { get { return Imagen("Siguiente_blancoE_OFF", 120, 32); } }
        internal static Bitmap Siguiente_blancoE_ON { get { return Imagen("Siguiente_blancoE_ON", 120, 32); } }
        internal static Bitmap Siguiente_blancoE_OVER { get { return Imagen("Siguiente_blancoE_OVER", 120, 32); } }
        /// <summary>
        /// The Simulador entries are 169x53, 35,828 bytes each, with the outline's right edge at x
        /// = 168 and its bottom edge at y = 52.
        /// </summary>
        internal static Bitmap SimuladorCastellanoOff { get { return Imagen("SimuladorCastellanoOff", 169, 53); } }
        internal static Bitmap SimuladorCastellanoOver { get { return Imagen("SimuladorCastellanoOver", 169, 53); } }
        internal static Bitmap SimuladorEuskeraOff { get { return Imagen("SimuladorEuskeraOff", 169, 53); } }
        internal static Bitmap SimuladorEuskeraOver { get { return Imagen("SimuladorEuskeraOver", 169, 53); } }
        /// <summary>
        /// SinDatosFiscalesBig is another six-entry 220x130 set, 686,400 bytes once fully read.
        /// </summary>
        internal static Bitmap SinDatosFiscalesBigC_OFF { get { return Imagen("SinDatosFiscalesBigC_OFF", 220, 130); } }
        internal static Bitmap SinDatosFiscalesBigC_ON { get { return Imagen("SinDatosFiscalesBigC_ON", 220, 130); } }
        internal static Bitmap SinDatosFiscalesBigC_OVER { get { return Imagen("SinDatosFiscalesBigC_OVER", 220, 130); } }
        internal static Bitmap SinDatosFiscalesBigE_OFF { get { return Imagen("SinDatosFiscalesBigE_OFF", 220, 130); } }
        internal static Bitmap SinDatosFiscalesBigE_ON { get { return Imagen("SinDatosFiscalesBigE_ON", 220, 130); } }
        internal static Bitmap SinDatosFiscalesBigE_OVER { get { return Imagen("SinDatosFiscalesBigE_OVER", 220, 130); } }
        /// <summary>
        /// VerListaCertificados follows the 120x32 button layout.
        /// </summary>
        internal static Bitmap VerListaCertificadosC_OFF { get { return Imagen("VerListaCertificadosC_OFF", 120, 32); } }
        internal static Bitmap VerListaCertificadosC_ON { get { return Imagen("VerListaCertificadosC_ON", 120, 32); } }
        internal static Bitmap VerListaCertificadosC_OVER { get { return Imagen("VerListaCertificadosC_OVER", 120, 32); } }
        internal static Bitmap VerListaCertificadosE_OFF { get { return Imagen("VerListaCertificadosE_OFF", 120, 32); } }
        internal static Bitmap VerListaCertificadosE_ON { get { return Imagen("VerListaCertificadosE_ON", 120, 32); } }
        internal static Bitmap VerListaCertificadosE_OVER { get { return Imagen("VerListaCertificadosE_OVER", 120, 32); } }
        /// <summary>
        /// VerMas follows the same layout, six keys of 15,360 bytes each.
        /// </summary>
        internal static Bitmap VerMasC_OFF { get { return Imagen("VerMasC_OFF", 120, 32); } }
        internal static Bitmap VerMasC_ON { get { return Imagen("VerMasC_ON", 120, 32); } }
        internal static Bitmap VerMasC_OVER { get { return Imagen("VerMasC_OVER", 120, 32); } }
        internal static Bitmap VerMasE_OFF { get { return Imagen("VerMasE_OFF", 120, 32); } }
        internal static Bitmap VerMasE_ON { get { return Imagen("VerMasE_ON", 120, 32); } }
        internal static Bitmap VerMasE_OVER { get { return Imagen("VerMasE_OVER", 120, 32); } }
        /// <summary>
        /// Volver ends the capitalised button sets; the lowercase names below are separate keys.
        /// </summary>
        internal static Bitmap VolverC_OFF { get { return Imagen("VolverC_OFF", 120, 32); } }
        internal static Bitmap VolverC_ON { get { return Imagen("VolverC_ON", 120, 32); } }
        internal static Bitmap VolverC_OVER { get { return Imagen("VolverC_OVER", 120, 32); } }
        internal static Bitmap VolverE_OFF { get { return Imagen("VolverE_OFF", 120, 32); } }
        internal static Bitmap VolverE_ON { get { return Imagen("VolverE_ON", 120, 32); } }
        internal static Bitmap VolverE_OVER { get { return Imagen("VolverE_OVER", 120, 32); } }
        /// <summary>
        /// aceptar is a 16x16 key and AceptarC_OFF a 120x32 key; the case-sensitive comparer keeps
        /// them apart.
        /// </summary>
        internal static Bitmap aceptar { get { return Imagen("aceptar", 16, 16); } }
        /// <summary>
        /// The lowercase ayuda set is 120x32 and shares no entry with the Ayuda_blanco keys.
        /// </summary>
        internal static Bitmap ayudaC_OFF { get { return Imagen("ayudaC_OFF", 120, 32); } }
        internal static Bitmap ayudaC_ON { get { return Imagen("ayudaC_ON", 120, 32); } }
        internal static Bitmap ayudaC_OVER { get { return Imagen("ayudaC_OVER", 120, 32); } }
        internal static Bitmap ayudaE_OFF { get { return Imagen("ayudaE_OFF", 120, 32); } }
        internal static Bitmap ayudaE_ON { get { return Imagen("ayudaE_ON", 120, 32); } }
        internal static Bitmap ayudaE_OVER { get { return Imagen("ayudaE_OVER", 120, 32); } }
        /// <summary>
        /// calcular, cancelar, flecha and flechaR are 16x16 outlined icons.
        /// </summary>
        internal static Bitmap calcular { get { return Imagen("calcular", 16, 16); } }
        internal static Bitmap cancelar { get { return Imagen("cancelar", 16, 16); } }
        internal static Bitmap flecha { get { return Imagen("flecha", 16, 16); } }
        internal static Bitmap flechaR { get { return Imagen("flechaR", 16, 16); } }
        /// <summary>
        /// The lowercase ico_ family is all 16x16.
        /// </summary>
        internal static Bitmap ico_Aceptar { get { return Imagen("ico_Aceptar", 16, 16); } }
        internal static Bitmap ico_ActividadesEconomicas { get { return Imagen("ico_ActividadesEconomicas", 16, 16); } }
        internal static Bitmap ico_Annadir_Familiar { get { return Imagen("ico_Annadir_Familiar", 16, 16); } }
        internal static Bitmap ico_Anterior { get { return Imagen("ico_Anterior", 16, 16); } }
        internal static Bitmap ico_Borrar { get { return Imagen("ico_Borrar", 16, 16); } }
        internal static Bitmap ico_BorrarGrid { get { return Imagen("ico_BorrarGrid", 16, 16); } }
        internal static Bitmap ico_BotonVistaPrevia { get { return Imagen("ico_BotonVistaPrevia", 16, 16); } }
        /// <summary>
        /// Names ending in _Off, such as ico_Calcular_Off, still get the outline, because the only
        /// test is the "Fondo" prefix.
        /// </summary>
        internal static Bitmap ico_Calcular_Off { get { return Imagen("ico_Calcular_Off", 16, 16); } }
        internal static Bitmap ico_Cancelar { get { return Imagen("ico_Cancelar", 16, 16); } }
        internal static Bitmap ico_CapitalInmobiliario { get { return Imagen("ico_CapitalInmobiliario", 16, 16); } }
        internal static Bitmap ico_CapitalMobiliario { get { return Imagen("ico_CapitalMobiliario", 16, 16); } }
        internal static Bitmap ico_Consultar_Datos_Fiscales_Off { get { return Imagen("ico_Consultar_Datos_Fiscales_Off", 16, 16); } }
        internal static Bitmap ico_CuotaDiferencial { get { return Imagen("ico_CuotaDiferencial", 16, 16); } }
        internal static Bitmap ico_CuotaIntegra { get { return Imagen("ico_CuotaIntegra", 16, 16); } }
        internal static Bitmap ico_DatosContables { get { return Imagen("ico_DatosContables", 16, 16); } }
        internal static Bitmap ico_DatosPersonales { get { return Imagen("ico_DatosPersonales", 16, 16); } }
        internal static Bitmap ico_DeclaracionFueraPlazo { get { return Imagen("ico_DeclaracionFueraPlazo", 16, 16); } }
        internal static Bitmap ico_Deducciones { get { return Imagen("ico_Deducciones", 16, 16); } }
        internal static Bitmap ico_Deshacer_Off { get { return Imagen("ico_Deshacer_Off", 16, 16); } }
        /// <summary>
        /// ico_Desplegar and ico_Plegar are separate from Desplegar, Plegar, Ico_Desplegado and
        /// Ico_Plegado.
        /// </summary>
        internal static Bitmap ico_Desplegar { get { return Imagen("ico_Desplegar", 16, 16); } }
        internal static Bitmap ico_Duplicar_Off { get { return Imagen("ico_Duplicar_Off", 16, 16); } }
        internal static Bitmap ico_Editar { get { return Imagen("ico_Editar", 16, 16); } }
        internal static Bitmap ico_Escanear_Codigo { get { return Imagen("ico_Escanear_Codigo", 16, 16); } }
        internal static Bitmap ico_Expediente1 { get { return Imagen("ico_Expediente1", 16, 16); } }
        internal static Bitmap ico_GananciasPerdidas { get { return Imagen("ico_GananciasPerdidas", 16, 16); } }
        internal static Bitmap ico_Guardar_Off { get { return Imagen("ico_Guardar_Off", 16, 16); } }
        internal static Bitmap ico_Imprimir_Off { get { return Imagen("ico_Imprimir_Off", 16, 16); } }
        internal static Bitmap ico_ImputacionRentas { get { return Imagen("ico_ImputacionRentas", 16, 16); } }
        /// <summary>
        /// ico_LiquidacionProvisional, like every other icon here, is built on its first read and
        /// reused after that.
        /// </summary>
        internal static Bitmap ico_LiquidacionProvisional { get { return Imagen("ico_LiquidacionProvisional", 16, 16); } }
        internal static Bitmap ico_Observaciones { get { return Imagen("ico_Observaciones", 16, 16); } }
        internal static Bitmap ico_OpcionTributaria { get { return Imagen("ico_OpcionTributaria", 16, 16); } }
        internal static Bitmap ico_Plegar { get { return Imagen("ico_Plegar", 16, 16); } }
        internal static Bitmap ico_Presentar_Declaracion_Off { get { return Imagen("ico_Presentar_Declaracion_Off", 16, 16); } }
        internal static Bitmap ico_Reducciones { get { return Imagen("ico_Reducciones", 16, 16); } }
        internal static Bitmap ico_RendimientoTrabajo { get { return Imagen("ico_RendimientoTrabajo", 16, 16); } }
        internal static Bitmap ico_RentasExentas { get { return Imagen("ico_RentasExentas", 16, 16); } }
        /// <summary>
        /// ico_ResumenGeneral is a 16x16 key like the other ico_ entries.
        /// </summary>
        internal static Bitmap ico_ResumenGeneral { get { return Imagen("ico_ResumenGeneral", 16, 16); } }
        internal static Bitmap ico_Siguiente { get { return Imagen("ico_Siguiente", 16, 16); } }
        internal static Bitmap ico_TipoTributacion { get { return Imagen("ico_TipoTributacion", 16, 16); } }
        internal static Bitmap ico_Volver { get { return Imagen("ico_Volver", 16, 16); } }
        /// <summary>
        /// The short lowercase names from ico_bolsa to ico_verde are also 16x16 outlined entries.
        /// </summary>
        internal static Bitmap ico_bolsa { get { return Imagen("ico_bolsa", 16, 16); } }
        internal static Bitmap ico_menu { get { return Imagen("ico_menu", 16, 16); } }
        internal static Bitmap ico_pareja { get { return Imagen("ico_pareja", 16, 16); } }
        internal static Bitmap ico_sel { get { return Imagen("ico_sel", 16, 16); } }
        internal static Bitmap ico_titular { get { return Imagen("ico_titular", 16, 16); } }
        internal static Bitmap ico_titular1 { get { return Imagen("ico_titular1", 16, 16); } }
        internal static Bitmap ico_verde { get { return Imagen("ico_verde", 16, 16); } }
        /// <summary>
        /// informacion is a 16x16 key; the cache it joins is never cleared.
        /// </summary>
        internal static Bitmap informacion { get { return Imagen("informacion", 16, 16); } }
    }
}
