/*
 * Income-tax listing and record support for the declaration held in Hapf00Declaraciones. One part
 * calls remote services: a fiscal-data PDF, an extemporaneous calculation, and the listing PDF,
 * which is saved under HAPFParametros.RutaInformes. The other part names the listing file and
 * rebuilds the THAPF0DE records for an individual or joint declaration. Every method that reads
 * the folder shares the cursor Carpeta00.estado. Each one copies the cursor into a local Estado,
 * clears it and points nomTabla, numPer1 and numDec at the rows it needs, then restores it in
 * finally. LanzarListadoRenta depends on ObtenerNombreListado and ObtenerPdfDatosFiscales.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using Florentis;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using HAPF00.Presentacion.Autoliquidacion;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using Microsoft.Office.Interop.Access.Dao;
using Hapf00UtilidadesException = HAPF00.Utilidades.Hapf00UtilidadesException;

#endregion

namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        /// Opens a channel on the WHAPF005 contract at RutaWhapf005 and forwards every argument
        /// unchanged. The only conversion is the declarant collection, which becomes the array the
        /// contract takes. The service response is returned as is. A Hapf00UtilidadesException
        /// passes through untouched, and any other failure is wrapped in one, so callers catch a
        /// single type. A null pListaContribuyentes makes the LINQ ToArray throw, and that
        /// exception is wrapped the same way.
        /// </summary>
        public static Utilidades.WHAPF005.SalidaInformeAntecedentes ObtenerPdfDatosFiscales(String pImpuestoActual, String pOpcion, short pEjercicio, short pTipOri, String pIdioma, short pOrigen, short pPuesto, String pUsuario, String pObservaciones, Collection<Utilidades.WHAPF005.DeclarantesPdf> pListaContribuyentes)
        {
            // Declared outside the try so it can be returned after the handlers.
            Utilidades.WHAPF005.SalidaInformeAntecedentes respuestaWhapf005;
            try
            {
                CanalClienteGenerico.CanalClienteGenerico<Utilidades.WHAPF005.IWHAPF005> whapf005Cliente = new CanalClienteGenerico.CanalClienteGenerico<Utilidades.WHAPF005.IWHAPF005>(HAPFParametros.RutaWhapf005);

                Utilidades.WHAPF005.IWHAPF005 whapf005 = whapf005Cliente.CreateChannel();

                Utilidades.WHAPF005.DeclarantesPdf[] declarantesPdf = pListaContribuyentes.ToArray();

                respuestaWhapf005 = whapf005.fobtenerPDFDatosFiscales(pImpuestoActual, pOpcion, pEjercicio, pTipOri, pIdioma, pOrigen, pPuesto, pUsuario, pObservaciones,declarantesPdf);
            }
            catch (Utilidades.Hapf00UtilidadesException)
            {
                // A bare throw keeps the stack trace and avoids wrapping the exception twice.
                throw ;
            }
            catch (Exception ex)
            {
                throw new Utilidades.Hapf00UtilidadesException(ex);
            }
            return respuestaWhapf005;
        }

        /// <summary>
        /// Sends the XML to CalculoExtemporaneas with a fixed origin of 6, a fixed user string and
        /// the current year, and returns the reply string unchanged. This method has no handler, so
        /// service failures reach the caller.
        /// </summary>
        public static string ObtenerCalculoExtemporaneaWS(String ficheroXml)
        {
            int origen = Convert.ToInt32("6", CultureInfo.InvariantCulture);
            String usuario = "usrWeb+0002";
            int ejercicio = HAPFDeclaraciones.AnnyoActual;

            var whapfI009 = HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<Utilidades.WHAPF009_IPresentacion.IWHAPFI009, Utilidades.WHAPF009_IPresentacion.WHAPFI009Client>(HAPFParametros.RutaWhapfI009);
            String respuesta = whapfI009.CalculoExtemporaneas(origen, usuario, ejercicio, ficheroXml);

            return respuesta;
        }

        /// <summary>
        /// Builds the income-tax listing through the web service and saves it as a PDF. The Valvator
        /// origin prints it and then fetches the fiscal-data report; any other origin opens it in
        /// the PDF viewer. The optional signature arrays are passed to the service unchanged.
        /// </summary>
        private static void LanzarListadoRenta(bool pbolEuskera, byte[][] firmas = null, short[] numPers = null,String[] real = null, String[] docAdju = null)
        {
            // Starts as true, so only the proposal check below can suppress the listing.
            bool ejecutarListado = true;
            // Snapshot of the cursor, because the reads below clear and repoint it; the finally
            // block puts it back.
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CP";
                // Reads the current THAPF0CP record as a column-to-value dictionary.
                Dictionary<string, object> thapf0CP = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0CP);

                // The proposal check only applies to a Valvator, non-LP, non-query declaration
                // whose ORIGEN is "500"; every other case always produces the listing.
                if (Hapf00Declaraciones.OrigenValvator && Hapf00Declaraciones.EsUnaLP == "N" && !Hapf00Declaraciones.ParametrosGenerales.ESConsulta && thapf0CP["ORIGEN"].ToString().Equals("500"))
                {
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                    // A PROPUE of "P" turns the listing off. The method then ends quietly with no
                    // message and no file.
                    Dictionary<string, object> thapf0DE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);

                    // declaración propuesta
                    ejecutarListado = (thapf0DE["PROPUE"].ToString() != "P");
                }
            }
            catch (Exception)
            {
                // Rethrown unchanged; the finally still restores the cursor on this path.
                throw;
            }
            finally
            {
                // Runs on both paths, so the listing code below and the caller see the cursor as
                // it was before.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            if (ejecutarListado)
            {
                // The same language code goes to AplicarDatosInforme, to the listing service and
                // to the fiscal-data request.
                String idioma = pbolEuskera ? "E" : "C";

                // Inicializanto estructura con datos a los informes.
                Hapf00RentaListados.AplicarDatosInforme(idioma);

                // The checks run in order, so if several origin flags are set the last one wins
                // (user 4 over agency 3 over bank 2 over Valvator 1). With none set the origin
                // stays 0.
                short origen = 0;
                if (Hapf00Declaraciones.OrigenValvator) origen = 1;
                if (Hapf00Declaraciones.OrigenBanco) origen = 2;
                if (Hapf00Declaraciones.OrigenGestoria) origen = 3;
                if (Hapf00Declaraciones.OrigenUsuario) origen = 4;

                // Hacemos el listado de la declaracion
                char vista = 'C';
                // The folder is serialized to an XML string, then sent to the service as UTF-8
                // bytes together with the fixed view 'C'.
                String ficheroXML = Hapf00RentaListados.GenerarCarpetaListado(Hapf00Declaraciones.Carpeta00, Hapf00Declaraciones.ParametrosGenerales.DefCarpeta, Hapf00Declaraciones.ParametrosGenerales.TipoEntrada, 0);
                Byte[] bytesCarpeta = Encoding.UTF8.GetBytes(ficheroXML);

                CursorEspera();
                // These defaults matter: if ObtenerListadoWS leaves pdf null, the check below
                // takes the error branch.
                short codError = 0;
                String mensajeError = String.Empty;
                Byte[] pdf = null;

                // Fills codError, mensajeError and pdf through ref. The optional signature arrays
                // are passed along as received.
                ObtenerListadoWS(origen, idioma, vista, bytesCarpeta, firmas, numPers, real, docAdju, ref codError, ref mensajeError, ref pdf);

                // Success needs a non-empty PDF and an error code of 0. Anything else shows
                // message 362, plus the service text when there is one.
                if (pdf != null && pdf.Length > 0 && codError == 0)
                {
                    Hapf00RentaListados.BorrarTemporales();

                    String tiposImpreso = ObtenerNombreListado();

                    // The file name is the base name from ObtenerNombreListado with ".pdf" added.
                    String nombrearchivo = String.Format("{0}.pdf", tiposImpreso);

                    String fichero = Path.Combine(HAPFParametros.RutaInformes, nombrearchivo);

                    // FileMode.Create overwrites any existing file with the same name.
                    using (FileStream fs = new FileStream(fichero, FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(pdf, 0, pdf.Length);
                    }

                    // Dependiendo del origen, mostramos el listado en el explorador y mostramos mensaje o lo mostramos con
                    // el visor PDF
                    if (Hapf00Declaraciones.OrigenValvator)
                    {
                        Hapf00RentaListados.ImprimirPDF(fichero);

                        // Declarants sent to the fiscal-data service. Which contributors go in
                        // depends on the declaration type, checked below.
                        Collection<Utilidades.WHAPF005.DeclarantesPdf> listaDeclarantes = new Collection<Utilidades.WHAPF005.DeclarantesPdf>();

                        // This 1-based position grows for every contributor, including those not
                        // added, so CodRel keeps the list position. Example: if the second
                        // contributor is skipped, the third is still sent with CodRel "3".
                        int numeroDeclarante = 1;
                        foreach (var contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                        {
                            var declarante = new Utilidades.WHAPF005.DeclarantesPdf();


                            String letraNif = String.Empty;
                            String codDni = String.Empty;
                            String codCtrl = String.Empty;

                            // Splits the stored Dni into letter, number and control parts through
                            // the ref arguments.
                            HAPFUtilFunciones.DividirDni(contribuyente.Dni, ref letraNif, ref codDni, ref codCtrl);

                            // The number is formatted to width 8 against the THAPF0FA columns. A
                            // result of "VACIO" keeps the unformatted number from DividirDni.
                            String formatearDni = Hapf00Funciones.ArreglarDniAlHost(codDni, 8, "THAPF0FA", "CODDNI", letraNif, "LETNIF");

                            if (formatearDni != "VACIO")
                            {
                                codDni = formatearDni;
                            }

                            // A missing letter is sent as "0".
                            declarante.LetNif = String.IsNullOrEmpty(letraNif) ? "0" : letraNif;
                            declarante.CodDni = codDni;
                            declarante.CodCtr = codCtrl;
                            declarante.CodRel = numeroDeclarante.ToString();

                            // When ESIndividual() returns 2, persons 1 and 2 are sent only if
                            // PresentaDeclaracion is true for them. Otherwise a married
                            // declaration sends persons 1 and 2, and any other sends person 1
                            // alone. Higher NumPer values are never sent.
                            if (Hapf00Puente.ESIndividual() == 2)
                            {
                                if (PresentaDeclaracion(contribuyente.NumPer) &&
                                    (contribuyente.NumPer == 1 || contribuyente.NumPer == 2))
                                    listaDeclarantes.Add(declarante);
                            }
                            else
                            {
                                if (Hapf00Puente.Casado(true))
                                {
                                    if (contribuyente.NumPer == 1 || contribuyente.NumPer == 2)
                                        listaDeclarantes.Add(declarante);
                                }
                                else
                                {
                                    if (contribuyente.NumPer == 1)
                                        listaDeclarantes.Add(declarante);
                                }
                            }

                            numeroDeclarante++;
                        }

                        // With no qualifying declarant, no fiscal-data request is made and no
                        // message is shown.
                        if (listaDeclarantes.Count > 0)
                        {
                            // Mostramos los datos fiscales
                            var respuesta = ObtenerPdfDatosFiscales(Hapf00Declaraciones.ImpuestoActual, "P", HAPFDeclaraciones.AnnyoActual, 1, idioma, HAPFParametros.Origen, HAPFParametros.Puesto, Environment.UserName, String.Empty, listaDeclarantes);

                            // Same success test as the listing: a non-empty PDF and error 0.
                            if (respuesta.Pdf != null && respuesta.Pdf.Length > 0 && respuesta.Error == 0)
                            {
                                Hapf00RentaListados.BorrarTemporales();

                                // This file is named by Hapf00Listados.NombrePdf, not by
                                // ObtenerNombreListado.
                                var ficheroAntecedentesRenta = Path.Combine(HAPFParametros.RutaInformes, Hapf00Listados.NombrePdf());

                                using (FileStream fs = new FileStream(ficheroAntecedentesRenta, FileMode.Create, FileAccess.Write))
                                {
                                    fs.Write(respuesta.Pdf, 0, respuesta.Pdf.Length);
                                }

                                Hapf00RentaListados.ImprimirPDF(ficheroAntecedentesRenta);
                            }
                            else
                            {
                                // The context string added to the service text marks where the
                                // error came from.
                                MsgError(362);      // Error al imprimir informes
                                if (!String.IsNullOrEmpty(respuesta.Mensaje))
                                    HAPF00UtilErrores.TratamientoError(respuesta.Mensaje + Environment.NewLine + "HAPF00UtilFunciones.LanzarListadoRenta");
                            }
                        }

                    }
                    else
                    {
                        // Outside Valvator the user is told where the file was saved. If the viewer
                        // cannot open it, a second message names the file and the report folder.
                        MsgError(363, new []{fichero});
                        // VisualizarPDF returning false means the viewer did not open the file.
                        if (!Hapf00RentaListados.VisualizarPDF(fichero))
                        {
                            MsgError(364, new[] { nombrearchivo, HAPFParametros.RutaInformes });
                        }

                    }
                }
                else
                {
                    MsgError(362);      // Error al imprimir informes
                    if (!String.IsNullOrEmpty(mensajeError))
                        HAPF00UtilErrores.TratamientoError(mensajeError + Environment.NewLine + "Hapf00UtilFunciones.LanzarListadoRenta");

                }
            }
        }


        /// <summary>
        /// Returns a base file name with no extension. It is "~listado_", then the DNI composed
        /// from the first THAPF0FA row whose REAL is "S", then "_" and a timestamp in
        /// yyyyMMddHHmmss. With no such row, the DNI part and its separator are left out. The
        /// cursor is saved and restored as in the other methods.
        /// </summary>
        public static String ObtenerNombreListado()
        {
            String nombreListado = String.Empty;
            // guardamos el estado
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                // Reads the THAPF0FA rows for the cleared cursor. Only the first row with REAL "S"
                // is used, because of the break below.
                Dictionary<String, object>[] thapf0FA = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                foreach (var registroFA in thapf0FA)
                {
                    if (registroFA["REAL"].ToString() == "S")
                    {
                        nombreListado = "~listado_";
                        
                        nombreListado += String.Format("{0}_{1}", HAPFUtilFunciones.ComponerDni(registroFA["LETNIF"].ToString(), registroFA["CODDNI"].ToString(), registroFA["CODCTR"].ToString()), DateTime.Now.ToString("yyyyMMddHHmmss"));
                        break;
                    }

                }


                // Fallback when no row had REAL "S", or when the row array was empty.
                if (String.IsNullOrEmpty(nombreListado))
                {
                    // Listado de nombre distinto
                    nombreListado = "~listado_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                }

                return nombreListado;
            }
            catch (Exception)
            {
                // Rethrown unchanged; the finally restores the cursor whether the method returns
                // or throws.
                throw;
            }
            finally
            {
                // restauramos el estado dejando en su posicion original en la heredentadora.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Rebuilds the THAPF0DE records for the declaration type given by pIndividual. First a
        /// template RegistroDE is built from the existing rows. Then each person's record is
        /// created or deleted, results are recalculated, and HeredarPagFra gives every record the
        /// same PagFra. Exceptions are reported through TratamientoError and not thrown, and the
        /// cursor is restored in every case.
        /// </summary>
        public static void CrearRegistrosDERenta(bool pIndividual)
        {
            Estado estado = new Estado();
            RegistroDE registroDE = new RegistroDE();
            String tipoDec = String.Empty;
            try
            {
                // The snapshot is taken before Heredar0TLIndividualConjunta, which runs before the
                // DE rows are read.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Heredar0TLIndividualConjunta(pIndividual);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";

                Collection<Dictionary<String, Object>[]> tablaDE =  Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);

                // With no DE rows, registroDE keeps its defaults and only the creation steps below
                // fill it.
                if (Hapf00Puente.NumeroRegistrosTabla(tablaDE) != 0)
                {
                    Dictionary<String, Object>[] dictDE = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0DE);
                    tipoDec = pIndividual ? "I" : "C";
                    // Bank data is carried over only when the first existing row's TIPDEC differs
                    // from the new type, that is, when switching between individual and joint.
                    // Example: pIndividual true with a stored "C" gives "I" != "C", so the account
                    // is copied. A matching type zeroes the bank fields and sets AsigTributaria to
                    // "0".
                    if (tipoDec.ToUpper(CultureInfo.InvariantCulture) != dictDE[0]["TIPDEC"].ToString())
                    {
                        // Convert.ToInt16 throws OverflowException for values outside the short
                        // range; the outer catch reports it.
                        registroDE.Banco = Convert.ToInt16(dictDE[0]["CCCENT"].Val(), CultureInfo.InvariantCulture);
                        registroDE.Sucursal = Convert.ToInt16(dictDE[0]["CCCSUC"].Val(), CultureInfo.InvariantCulture);
                        registroDE.Control = dictDE[0]["CCCDIG"].ToString();
                        registroDE.Cuenta = Convert.ToDecimal(dictDE[0]["CCCCTA"].Val(), CultureInfo.InvariantCulture);
                        registroDE.Status = dictDE[0]["CCCSTA"].ToString();
                        registroDE.AsigTributaria = dictDE[0]["DESTIN"].ToString();
                    }
                    else
                    {
                        registroDE.Banco = 0;
                        registroDE.Sucursal = 0;
                        registroDE.Control = String.Empty;
                        registroDE.Cuenta = 0;
                        registroDE.Status = String.Empty;
                        registroDE.AsigTributaria = "0";
                    }

                    registroDE.Idioma = dictDE[0]["IDIOMA"].ToString();
                    registroDE.Imagen = dictDE[0]["NIMAGE"].ToString();
                    registroDE.CodTec = dictDE[0]["CODTEC"].ToString().AjustarD(3, "0");

                    // With STCamp "S", the first row with PAGFRA "S" sets "S" and stops the loop.
                    // Before that, any row with PAGFRA "N" and RESULT > 0 sets "N". If neither is
                    // found the value stays empty. Example: rows (N, 50) then (S, 0) give "N"
                    // first and end as "S". Outside STCamp the value is always "N".
                    if (Hapf00Declaraciones.Fechas.STCamp == "S")
                    {
                        registroDE.PagFra = String.Empty;
                        foreach (var drDE in dictDE)
                        {
                            if (drDE["PAGFRA"].ToString() == "S")
                            {
                                registroDE.PagFra = "S";
                                break;
                            }
                            else
                            {
                                if (drDE["PAGFRA"].ToString() == "N" && drDE["RESULT"].Val() > 0)
                                    registroDE.PagFra = "N";
                            }
                        }
                    }
                    else
                        registroDE.PagFra = "N";
                }

                if (pIndividual)
                {

                    // Each contributor with LiteralC or LiteralE set has the cursor pointed at
                    // their THAPF0FA row (numPer1 = NumPer, numDec = 0). That row decides whether
                    // their DE record is created.
                    for (int i = 0; i < Hapf00Declaraciones.ListaContribuyentes.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[i].LiteralC) ||
                            !String.IsNullOrEmpty(Hapf00Declaraciones.ListaContribuyentes[i].LiteralE))
                        {
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Declaraciones.ListaContribuyentes[i].NumPer;
                            Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                            Dictionary<String, Object> thapf0Fa = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                            // Outside an LP, a record is created only for TIPPER 1 with REAL "S".
                            // In an LP, it is created when the person has justificantes or REAL is
                            // "S". In every other case the person's existing DE rows are deleted
                            // along with BorrarMS_TL.
                            if (Hapf00Declaraciones.EsUnaLP != "S")
                            {
                                if (thapf0Fa["TIPPER"].Val() == 1 && thapf0Fa["REAL"].ToString().Trim() == "S")
                                {
                                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                                    // The cursor moves from the person to the declaration (numPer1
                                    // 0, numDec = NumPer), so CrearRegistroDE and the deletes act
                                    // on that person's DE rows.
                                    Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Declaraciones.ListaContribuyentes[i].NumPer;
                                    CrearRegistroDE(pIndividual, registroDE);
                                }
                                else
                                {
                                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                                    Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Declaraciones.ListaContribuyentes[i].NumPer;
                                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) != 0)
                                    {
                                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0DE);
                                        BorrarMS_TL();
                                    }
                                }
                            }
                            else
                            {
                                // Obtenemos los justificantes.
                                Collection<Dictionary<String, Object>> justificantes = new Collection<Dictionary<string, object>>();
                                if (HAPFUtilFunciones.PersonaConJustificantes(Hapf00Declaraciones.Carpeta00, Hapf00Declaraciones.ParametrosGenerales, ref justificantes) || thapf0Fa["REAL"].ToString().Trim() == "S")
                                {
                                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                                    Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Declaraciones.ListaContribuyentes[i].NumPer;
                                    CrearRegistroDE(pIndividual, registroDE);
                                }
                                else
                                {
                                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                                    Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Declaraciones.ListaContribuyentes[i].NumPer;
                                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) != 0)
                                    {
                                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0DE);
                                        BorrarMS_TL();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Contributors with neither literal lose any DE record they had.
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                            Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Declaraciones.ListaContribuyentes[i].NumPer;
                            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) != 0)
                            {
                                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0DE);
                                BorrarMS_TL();
                            }
                        }
                    }

                    // Results are recalculated only after every person is processed, and the DE
                    // table is then sorted.
                    Hapf00UtilPuente.CalcularResult();
                    Hapf00Puente.OrdenarTabla(Hapf00Declaraciones.Carpeta00.thapf0DE);

                }
                else
                {
                    // In the joint branch, more than one DE row means all are deleted. A single
                    // row is deleted unless its TIPDEC is already "C". One record is then created
                    // at numDec 1 and CalcularResultConj recomputes it.
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                    
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) > 1)
                    {
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0DE);
                        BorrarMS_TL();
                    }

                    else if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) == 1)
                    {
                        Dictionary<String, Object>[] drDE = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0DE);
                        if (drDE[0]["TIPDEC"].ToString() != "C")
                        {
                            Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0DE);
                            BorrarMS_TL();
                        }
                    }
                    
                    Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                    CrearRegistroDE(pIndividual, registroDE);
                    Hapf00UtilPuente.CalcularResultConj();
                }

                // Diligencia paga o fraccionado debe ser igual para todos los contribuyentes
                HeredarPagFra(registroDE);
            }
            catch (Exception ex)
            {
                // The error is reported, not thrown, so callers cannot tell a failure from
                // success, and the tables may already be partly changed.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // Restoring here undoes the cursor changes made by the deletes and creates above.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
    }
}
