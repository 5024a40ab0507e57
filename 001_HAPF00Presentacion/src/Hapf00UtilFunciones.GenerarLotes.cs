/*
 * Builds the password-protected submission zips in the Envios folder and gathers contributor rows
 * for the antecedentes windows. It works through a shared Carpeta00.estado that picks the table
 * and person each Hapf00Puente call reads. GenerarLotesSAS, BorrarRegistros0TLEntrada and
 * LanzarPantallaAntecedentes copy that state into a local Estado first and copy it back when done.
 * GenerarLotesParticular clears type 0x23 log records and old text files, then hands the
 * declaration to GenerarFicheroIndividual, either directly or through GenerarLotesSAS.
 * ComprimirFichero and DescomprimirFichero pack and unpack with DotNetZip and retry with PolarZIP
 * when that fails, and the BorrarCarpetaEnvios overloads and BorrarFicheros delete files by
 * pattern.
 */
namespace HAPF00.Presentacion
{
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using Ionic.Zip;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection.Emit;
    using System.Windows.Forms;

    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        /// Writes one zip per declaration row of THAPF0DE. For each row, NUMDEC becomes numPer1, so
        /// the CODDNI read from THAPF0FA belongs to that person, and it also becomes numDec before
        /// GenerarFicheroIndividual is called. The zip is named after the DNI padded to eight
        /// digits: CODDNI " 1234567" trims to "1234567" and pads to "01234567", giving
        /// Envios\01234567.zip. The method returns false at the first row that fails or on any
        /// exception, and the saved state is restored either way.
        /// </summary>
        public static bool GenerarLotesSAS(bool pConjunt, string pPdf)
        {
            Estado estado = new Estado();
            // Snapshot of the shared state; the finally block copies it back so the caller's table
            // and person selection survive the loop.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
            try
            {
                // Procesar declarante
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Dictionary<string, object>[] dictionaryArray = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0DE);
                foreach (Dictionary<string, object> dictionary in dictionaryArray)
                {

                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                    // numPer1 must be set before ValorCampo so the CODDNI comes from this row's
                    // person and not from the person the previous iteration selected.
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(dictionary["NUMDEC"], CultureInfo.InvariantCulture);
                    string txt = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODDNI").Trim().PadLeft(8, '0');
                    string strFevalida = string.Format("{0}{1}.zip", Hapf00Paths.Envios.AddPathDelimiter(), txt);
                    // nomTabla is emptied and numDec set only after the path is built, so
                    // generation runs with this declaration selected and no table name set.
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = string.Empty;
                    Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(dictionary["NUMDEC"], CultureInfo.InvariantCulture);
                    // Returning here skips the remaining rows, and zips already written for
                    // earlier rows stay in Envios.
                    if (!GenerarFicheroIndividual(strFevalida, Hapf00Declaraciones.ImpuestoActual == "PF" ? "0001-01-010000" : "0001-01-010999", true, "PDF"))
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Removes the type 0x23 records of THAPF0TL, both through Hapf00Puente and in the database
        /// for the current NumCarGuardada. These are the records that GenerarLotesParticular writes
        /// again in its user branch. Errors are reported and not rethrown, so the caller carries
        /// on, and the shared state is restored in finally.
        /// </summary>
        private static void BorrarRegistros0TLEntrada()
        {
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                // tipo 0x23 is placed in the shared state for BorrarRegistros and is the same
                // single type passed in the array to the database call below.
                Hapf00Declaraciones.Carpeta00.estado.tipo = 0x23;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);
                //BBDD
                HAPF00UtilPasarela.Borrar0TLEnBd(Hapf00Declaraciones.NumCarGuardada, 0, new short[] { 0x23 });
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        

        /// <summary>
        /// Prepares Envios and produces the submission zip for the current declaration, and returns
        /// true only when generation reports success. The 0x23 records and the files ending in txt
        /// are cleared first, with the log file kept. For PT the DNI comes from THFPT0DE and
        /// nothing else runs. For the other taxes, the first THAPF0DE row's NUMDEC selects the
        /// person whose THAPF0FA CODDNI names the zip. Any exception is reported and gives false.
        /// </summary>
        public static bool GenerarLotesParticular()
        {
            try
            {
                // Borrar registros del log del servicio
                BorrarRegistros0TLEntrada();
                // Deletes every Envios file whose full path ends in "txt"; because borrarLog is
                // false, THAPFLOG.txt or THFPTLOG.txt is kept.
                BorrarCarpetaEnvios("txt", "", false);
                CursorEspera();
                HAPFUtilFunciones.InicEstructuraCabeceras();
                // Inside this branch ImpuestoActual is PT, so the ternary always passes
                // "0001-01-010999".
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                    return GenerarFicheroIndividual(string.Format("{0}{1}.zip", Hapf00Paths.Envios.AddPathDelimiter(), Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thfpt0DE, "CODDNI").Trim().PadLeft(8, '0')), Hapf00Declaraciones.ImpuestoActual == "PF" ? "0001-01-010000" : "0001-01-010999");
                Dictionary<string, object>[] dictionaryArray = new Dictionary<string, object>[0];
                dictionaryArray = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0DE);
                // Only the first declaration row is used; an empty THAPF0DE throws here, and the
                // catch returns false.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(dictionaryArray[0]["NUMDEC"].ToString(), CultureInfo.InvariantCulture);

                string strFevalida = string.Format("{0}{1}.zip", Hapf00Paths.Envios.AddPathDelimiter(), Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODDNI").Trim().PadLeft(8, '0'));
                // Three paths follow: non-user origins generate directly, a user with access first
                // records the zip path in the 0x23 log, and a user with UsarSinAcceso set updates
                // the SAS origin and builds either one file or one per declaration through
                // GenerarLotesSAS.
                bool ret;
                if (!Hapf00Declaraciones.OrigenUsuario) //Ya que en el gestor el pdf no lo tenemos
                    ret = GenerarFicheroIndividual(strFevalida, Hapf00Declaraciones.ImpuestoActual == "PF" ? "0001-01-010000" : "0001-01-010999");
                else
                {
                    if (!Hapf00Declaraciones.EnvioInternet.UsarSinAcceso)
                    {
                        // Formatted as yyyy-MM-dd HH:mm:ss with the invariant culture, so the
                        // stored text does not depend on regional settings.
                        string datos = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                        // The same record (type 0x23, zip path, timestamp) goes to the database
                        // and through EscribirTL before generation, so it exists even if
                        // generation then fails; BorrarRegistros0TLEntrada clears it on the next
                        // run.
                        HAPF00UtilPasarela.Grabar0TLEnBD(Hapf00Declaraciones.NumCarGuardada, 0, 0x23, strFevalida, datos);
                        Hapf00Funciones.EscribirTL(0, 0x23, 0, strFevalida, datos);
                        ret = GenerarFicheroIndividual(strFevalida, Hapf00Declaraciones.ImpuestoActual == "PF" ? "0001-01-010000" : "0001-01-010999");
                    }
                    else
                    {
                        ActualizarOrigenSAS();

                        // When ESIndividual returns 1 the method returns at once, so the numPer1
                        // reset below does not run on this path.
                        if (Hapf00Puente.ESIndividual() == 1)
                            return GenerarFicheroIndividual(strFevalida, Hapf00Declaraciones.ImpuestoActual == "PF" ? "0001-01-010000" : "0001-01-010999", true, "PDF");
                        else
                            ret = GenerarLotesSAS(false, "PDF");

                    }
                }
                
                // Clears the numPer1 set above; only the branches that store into ret reach this
                // line.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                return ret;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }
        
        /// <summary>
        /// Overload with no PDF: it passes an empty PDF name, which the File.Exists checks in the
        /// four-argument overload skip, so only the filtered files are packed.
        /// </summary>
        public static bool ComprimirFichero(string ficheroOrigen, string ficheroDestino, string filtro)
        {
            try
            {
                return ComprimirFichero(ficheroOrigen, ficheroDestino, filtro, String.Empty);
            }
            catch (Exception exception)
            {
                HAPF00UtilErrores.TratamientoError(exception, String.Empty, false, false, false);
                return false;
            }            
        }

        /// <summary>
        /// Packs files from ficheroOrigen's folder into a password-protected zip at ficheroDestino,
        /// then deletes the packed sources. ficheroOrigen only selects the directory, and every
        /// file there that matches filtro is packed: with filtro "" and ficheroOrigen
        /// C:\Envios\THAPF0DE.txt, all of C:\Envios\T*.txt go in. Entries sit at the zip root, with
        /// the PDF added first when it exists. Returns true after a DotNetZip save or a PolarZIP
        /// fallback, and false when both fail or the old destination cannot be removed.
        /// </summary>
        public static bool ComprimirFichero(string ficheroOrigen, string ficheroDestino, string filtro, string pdfFileName)
        {
            try
            {
                FileInfo info = new FileInfo(ficheroDestino);
                // An existing destination is removed so the archive is built fresh; if that
                // throws, the outer catch returns false without trying either library.
                if (File.Exists(ficheroDestino))
                    HAPFUtilFunciones.Borrar(ficheroDestino);
                try
                {
                    DirectoryInfo info2 = new DirectoryInfo(Directory.GetParent(ficheroOrigen).FullName.AddPathDelimiter());
                    // Only an empty filter is replaced by the T*.txt default; any other pattern is
                    // used as given, in the fallback too.
                    if (filtro == "") filtro = "T*.txt";
                    FileInfo[] fileInfoArray = info2.GetFiles(filtro);


                    // The archive is disposed at the end of this block, before the deletes below
                    // run.
                    using (ZipFile zipFile = new ZipFile())
                    {
                        zipFile.Password = "<zip-password>";
                       if(File.Exists(pdfFileName))
                        {
                            // The empty directory path in the archive puts the file at the zip
                            // root without its folders.
                            zipFile.AddFile(pdfFileName, String.Empty);
                        }
                        foreach (FileInfo info3 in fileInfoArray)
                        {
                            zipFile.AddFile(info3.FullName, String.Empty);
                        }
                        // Any exception up to and including Save sends control to the PolarZIP
                        // fallback.
                        zipFile.Save(ficheroDestino);
                    }

                    // The PDF and the source files are deleted only after Save returns, so a
                    // failed save leaves them in place for the PolarZIP retry. A failure to delete
                    // the PDF or a source file is ignored and does not change the result.
                    if (File.Exists(pdfFileName))
                    {
                        try
                        {
                            File.Delete(pdfFileName);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    foreach (FileInfo info3 in fileInfoArray)
                    {
                        try
                        {
                            if (File.Exists(info3.FullName))
                                File.Delete(info3.FullName);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    return true;
                }
                catch (Exception exception)
                {
                    // Reports the DotNetZip failure with both paths before trying again with
                    // PolarZIP.
                    HAPF00UtilErrores.TratamientoError(exception, HAPFUtilTratamientoErrores.Error(ficheroOrigen) + "@" + HAPFUtilTratamientoErrores.Error(ficheroDestino), false, false, true);
                    try
                    {
                        // This fallback runs after any failure in the DotNetZip block before the
                        // deletes that follow a successful save. Move packs the
                        // files and removes them. It does not add the PDF, and it uses the filter
                        // exactly as set above.
                        POLARZIPLib.PolarZIP polarzip = new POLARZIPLib.PolarZIP();
                        // Any destination left by the failed attempt is removed before PolarZIP
                        // writes its own.
                        if (File.Exists(ficheroDestino))
                            HAPFUtilFunciones.Borrar(ficheroDestino);
                        polarzip.FilesToProcess = filtro;
                        polarzip.SourceDirectory = Directory.GetParent(ficheroOrigen).FullName.AddPathDelimiter();
                        polarzip.ZipFileName = ficheroDestino;
                        polarzip.UsePassword = true;
                        polarzip.Password = "<zip-password>";
                        polarzip.RecurseSubDirectories = false;
                        polarzip.StorePaths = false;
                        polarzip.Move();
                        return true;
                    }
                    catch (Exception exception2)
                    {
                        HAPF00UtilErrores.TratamientoError(exception2, HAPFUtilTratamientoErrores.Error(ficheroOrigen) + "@" + HAPFUtilTratamientoErrores.Error(ficheroDestino));
                        return false;
                    }
                }
            }
            catch (Exception exception3)
            {
                // Catches failures that happen before packing starts, such as removing the old
                // destination.
                HAPF00UtilErrores.TratamientoError(exception3, HAPFUtilTratamientoErrores.Error(ficheroOrigen) + "@" + HAPFUtilTratamientoErrores.Error(ficheroDestino));
                return false;
            }
        }

        /// <summary>
        /// Unpacks the password-protected zip named pstrOrigen + pstrFicOrigen. The two parts are
        /// joined directly, so pstrOrigen must end with a path separator. In normal mode the
        /// entries go to pstrOrigen, and the result is true once extraction finishes. With
        /// pbolComprobandoPdf set, they go to an emptied EliTmp, and the result is true only if at
        /// least one file ends up there. DotNetZip is tried first and PolarZIP on any failure, so
        /// false means both failed.
        /// </summary>
        public static bool DescomprimirFichero(string pstrOrigen, string pstrFicOrigen, bool pbolComprobandoPdf)
        {
            try
            {
                string directory = pstrOrigen;
                if (pbolComprobandoPdf)
                    directory = Hapf00Paths.EliTmp;
                try
                {
                    if (pbolComprobandoPdf)
                        BorrarFicheros(Hapf00Paths.EliTmp, "*.*");
                    using (var zip = ZipFile.Read(pstrOrigen + pstrFicOrigen))
                    {
                        foreach (ZipEntry e in zip)
                        {
                            // Files of the same name already in the target folder are overwritten
                            // without prompting.
                            e.ExtractWithPassword(directory, ExtractExistingFileAction.OverwriteSilently, "<zip-password>");
                        }

                    }

                    // With pbolComprobandoPdf false this is always true; with it true, an archive
                    // that extracts nothing gives false.
                    return !pbolComprobandoPdf || Directory.GetFiles(Hapf00Paths.EliTmp).Count() > 0;

                }
                catch (Exception exception)
                {
                    HAPF00UtilErrores.TratamientoError(exception, HAPFUtilTratamientoErrores.Error(pstrOrigen) + "@" + HAPFUtilTratamientoErrores.Error(pstrFicOrigen) + "@" + HAPFUtilTratamientoErrores.Error(pbolComprobandoPdf), false, false, true);
                    try
                    {
                        // Clears what the failed attempt may have left before extracting again:
                        // the whole of EliTmp in check mode, otherwise the two fixed files
                        // THAPF0AA.xml and THAPF0AV.txt in pstrOrigen.
                        if (pbolComprobandoPdf)
                            BorrarFicheros(Hapf00Paths.EliTmp, "*.*");
                        else
                        {
                            File.Delete(pstrOrigen + "THAPF0AA.xml");
                            File.Delete(pstrOrigen + "THAPF0AV.txt");
                        }
                 
                        POLARZIPLib.PolarZIP polarzip = new POLARZIPLib.PolarZIP();
                        polarzip.ZipFileName = pstrOrigen + pstrFicOrigen;
                        polarzip.ExtractDirectory = directory;
                        polarzip.Password = "<zip-password>";
                        // Every entry is extracted, as in the DotNetZip loop.
                        polarzip.FilesToProcess = "*";
                        polarzip.UsePassword = true;                            
                        polarzip.Extract();
                        // Same result rule as the first attempt: an empty EliTmp gives false in
                        // check mode.
                        return !pbolComprobandoPdf || Directory.GetFiles(Hapf00Paths.EliTmp).Count() > 0;
                    }
                    catch (Exception exception2)
                    {
                        HAPF00UtilErrores.TratamientoError(exception2, HAPFUtilTratamientoErrores.Error(pstrOrigen) + "@" + HAPFUtilTratamientoErrores.Error(pstrFicOrigen) + "@" + HAPFUtilTratamientoErrores.Error(pbolComprobandoPdf));
                        return false;
                    }
                }
            }
            catch (Exception exception3)
            {
                HAPF00UtilErrores.TratamientoError(exception3, HAPFUtilTratamientoErrores.Error(pstrOrigen) + "@" + HAPFUtilTratamientoErrores.Error(pstrFicOrigen) + "@" + HAPFUtilTratamientoErrores.Error(pbolComprobandoPdf));
                return false;
            }
        }

        /// <summary>
        /// Deletes every file in ruta that matches filtro, without subfolders. The first file that
        /// cannot be deleted stops the loop; the error is reported and the remaining files stay.
        /// </summary>
        public static void BorrarFicheros(string ruta, string filtro)
        {
            try
            {
                string[] filePaths = Directory.GetFiles(ruta, filtro);
                foreach (string path in filePaths)
                    File.Delete(path);
            }
            catch (Exception exception)
            {
                HAPF00UtilErrores.TratamientoError(exception);
            }
        }
        
        /// <summary>
        /// Checks that Envios holds the expected number of text files for the current tax: exactly
        /// 27 THAPF???.txt for PF, and 7 THFPT???.txt for PT, or 6 when OrigenUsuario is set. Each
        /// ? matches at most one character, so any THAPF or THFPT name with up to three more
        /// characters before .txt counts. Any other ImpuestoActual, or an exception such as a
        /// missing folder, gives false.
        /// </summary>
        public static bool ValidarNumeroFicheros()
        {
            bool result = false;
            try
            {
                string[] fly = null;
                if (Hapf00Declaraciones.ImpuestoActual == "PF")
                {
                    fly = Directory.GetFiles(Hapf00Paths.Envios, "THAPF???.txt");
                }
                else if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    fly = Directory.GetFiles(Hapf00Paths.Envios, "THFPT???.txt");
                }

                switch (Hapf00Declaraciones.ImpuestoActual)
                {
                    case "PF":
                        if (fly.Count() == 27)
                            result = true;
                        break;
                    case "PT":
                        Int32 numero = fly.Count();
                        if (numero == 7)
                            result = true;
                        // For a user origin, 6 is accepted as well, so PT passes with either 6 or
                        // 7 files.
                        if (Hapf00Declaraciones.OrigenUsuario && fly.Count() == 6)
                            result = true;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception exception)
            {
                HAPF00UtilErrores.TratamientoError(exception);
            }
            return result;
        }

        /// <summary>
        /// Deletes Envios files by a simple pattern. An extension with a '*' splits into a prefix
        /// and a suffix that the file name must match, so "T*.txt" needs a name starting with T and
        /// ending in .txt. Without a '*' it is a plain suffix on the whole path, so "txt" deletes
        /// THAPF0DE.txt. nomFichero deletes the file with exactly that name, and when both are
        /// blank every file is deleted. Any exception, such as a name shorter than the prefix,
        /// stops the loop and leaves the later files.
        /// </summary>
        public static void BorrarCarpetaEnvios(string extension, string nomFichero)
        {
            try
            {
                string[] strArray;
                string[] files = Directory.GetFiles(Hapf00Paths.Envios);
                
                foreach (var file in files)
                {
                    File.SetAttributes(file, FileAttributes.Normal);//Cambio los atributos del fichero para poder borrarlo si es ReadOnly

                    if (extension.Trim().Length > 0)
                    {
                        string[] strArray2 = extension.Split(new char[] { '*' });
                        // Splits on backslash only; the last element is taken as the file name.
                        strArray = file.Split(new char[] { '\\' });
                        if (strArray2.Length > 1)
                        {
                            if ((strArray[strArray.Length - 1].Substring(0, strArray2[0].Length) == strArray2[0]) && (strArray[strArray.Length - 1].Substring(strArray[strArray.Length - 1].Length - strArray2[1].Length) == strArray2[1]))
                                HAPFUtilFunciones.Borrar(file);
                        }
                        else
                        {
                            if (file.Substring(file.Length - strArray2[0].Length) == strArray2[0])
                                HAPFUtilFunciones.Borrar(file);
                        }
                    }
                    if (nomFichero.Trim().Length > 0)
                    {
                        strArray = file.Split(new char[] { '\\' });
                        if (strArray[strArray.Length - 1] == nomFichero)
                            HAPFUtilFunciones.Borrar(file);
                    }
                    if ((extension.Trim().Length == 0) && (nomFichero.Trim().Length == 0))
                        HAPFUtilFunciones.Borrar(file);
                }
            }
            catch (Exception exception)
            {
                HAPF00UtilErrores.TratamientoError(exception);
            }
        }

        /// <summary>
        /// Same matching as the two-argument overload, except that when borrarLog is false the
        /// tax's log file (THAPFLOG.txt for PF, THFPTLOG.txt otherwise) is not deleted. The log's
        /// read-only flag is still cleared, because SetAttributes runs before this check.
        /// </summary>
        public static void BorrarCarpetaEnvios(string extension, string nomFichero, bool borrarLog)
        {
            try
            {
                string[] strArray;
                string[] files = Directory.GetFiles(Hapf00Paths.Envios);

                foreach (var file in files)
                {
                    File.SetAttributes(file, FileAttributes.Normal);//Cambio los atributos del fichero para poder borrarlo si es ReadOnly

                    // In effect: when borrarLog is true, every file is a candidate; otherwise
                    // every file except the log is.
                    if (borrarLog || (!borrarLog && (Path.GetFileName(file) != Convert.ToString(Hapf00Declaraciones.ImpuestoActual == "PF" ? "THAPFLOG.txt" : "THFPTLOG.txt"))))
                    {
                        if (extension.Trim().Length > 0)
                        {
                            string[] strArray2 = extension.Split(new char[] { '*' });
                            strArray = file.Split(new char[] { '\\' });
                            if (strArray2.Length > 1)
                            {
                                if ((strArray[strArray.Length - 1].Substring(0, strArray2[0].Length) == strArray2[0]) && (strArray[strArray.Length - 1].Substring(strArray[strArray.Length - 1].Length - strArray2[1].Length) == strArray2[1]))
                                    HAPFUtilFunciones.Borrar(file);
                            }
                            else
                            {
                                if (file.Substring(file.Length - strArray2[0].Length) == strArray2[0])
                                    HAPFUtilFunciones.Borrar(file);
                            }
                        }
                        if (nomFichero.Trim().Length > 0)
                        {
                            strArray = file.Split(new char[] { '\\' });
                            if (strArray[strArray.Length - 1] == nomFichero)
                                HAPFUtilFunciones.Borrar(file);
                        }
                        if ((extension.Trim().Length == 0) && (nomFichero.Trim().Length == 0))
                            HAPFUtilFunciones.Borrar(file);
                    }
                }
            }
            catch (Exception exception)
            {
                HAPF00UtilErrores.TratamientoError(exception);
            }
        }

        /// <summary>
        /// Opens the antecedentes window for the THFPT0DE contributors. Every row becomes a
        /// contributor with CodRel 1 and NumPer 1 under a new Entrada that carries the year and the
        /// language. With no rows, error 124 is shown instead and no window opens. The shared state
        /// is cleared only for the select and then restored.
        /// </summary>
        public static void LanzarPantallaAntecedentes(HAPFFrmVentanaMarco mdi, short subPantalla)
        {
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
            // flag is true only while the state is cleared, so finally restores it only when an
            // exception hits before the regular restore below.
            bool flag = false;
            
            try
            {
                CursorEspera();
                Hapf00Declaraciones.SubPantalla = subPantalla;
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                flag = true;
                Dictionary<string, object>[] dictionaryArray = new Dictionary<string, object>[0];
                dictionaryArray = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                flag = false;
                Hapf00Declaraciones.Entrada = new HAPF00Entrada();
                // AnnyoActual is converted to int; a value that is not numeric throws, is
                // reported, and no window opens.
                Hapf00Declaraciones.Entrada.Ejercicio = (int)Convert.ChangeType(HAPFDeclaraciones.AnnyoActual, typeof(int));
                Hapf00Declaraciones.Entrada.Idioma = Hapf00Declaraciones.ESEuskera ? "E" : "C";
                int num = 0;
                foreach (Dictionary<string, object> dictionary in dictionaryArray)
                {
                    Hapf00DatosEntrada item = new Hapf00DatosEntrada();
                    item.CodCtr = dictionary["CODCTR"].ToString();
                    String dniArreglado = HAPFUtilEnvioDatosHost.ArreglarDNIalHost(dictionary["CODDNI"].ToString(), "THFPT0DE", "CODDNI", dictionary["LETNIF"].ToString());
                    // When ArreglarDNIalHost returns "VACIO", the raw CODDNI is sent instead.
                    item.CodDni = (dniArreglado == "VACIO") ? dictionary["CODDNI"].ToString() : dniArreglado;
                    // A LETNIF that is blank or only spaces is sent as "0".
                    item.LetNif = (dictionary["LETNIF"].ToString().Trim() == "") ? "0" : dictionary["LETNIF"].ToString();
                    item.CodRel = 1;
                    item.NumPer = (short)1;
                    Hapf00Declaraciones.Entrada.Contribuyentes.Add(item);
                    num++;
                }
                if (num == 0)
                {
                    MsgError(124);
                }
                else
                {
                    VentanaPantallaMarco marco;

                    // Under the Mono runtime on Mac the NoWindows form is used, and everywhere
                    // else the Windows form is. Either one is wrapped in VentanaPantallaMarco and
                    // shown modelessly, so this method returns while the window stays open.
                    if (Type.GetType("Mono.Runtime") != null && HAPF00UtilConstantes.Instancia.SistemaAplicacion == "Mac")
                    {
                        marco = new VentanaPantallaMarco(new HapfFrm41AntecedentesNoWindows(mdi));
                    }
                    else
                    {
                        marco = new VentanaPantallaMarco(new HapfFrm41Antecedentes(mdi));
                    }

                    marco.ShowInTaskbar = true;
                    marco.Show();
                }
            }
            catch (Exception exception)
            {
                HAPF00UtilErrores.TratamientoError(exception);
            }
            finally
            {
                if (flag)
                    estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                CursorDefecto();
            }
        }

        /// <summary>
        /// Opens antecedentes for the THAPF0FA persons. The select runs with numPer1 1 and numPer2
        /// 2 in the shared state, and the state is restored right after it. Rows are filtered by
        /// origin, and each kept row becomes a contributor with its own CODREL and NUMPER. With
        /// none, error 124 is shown. origen 2 opens a maximized, resizable window, and any other
        /// value goes through CargarMarco.
        /// </summary>
        public static void LanzarPantallaAntecedentesRenta(HAPFFrmVentanaMarco mdi, short origen)
        {
            bool flag = false;
            
            try
            {
                CursorEspera();
                Hapf00Declaraciones.SubPantalla = origen;
                Estado estado = new Estado();
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                Hapf00Declaraciones.Carpeta00.estado.numPer2 = 2;
                Dictionary<string, object>[] dictionaryArray = new Dictionary<string, object>[0];
                dictionaryArray = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                Hapf00Declaraciones.Entrada = new HAPF00Entrada();
                Hapf00Declaraciones.Entrada.Ejercicio = (int)Convert.ChangeType(HAPFDeclaraciones.AnnyoActual, typeof(int));
                Hapf00Declaraciones.Entrada.Idioma = Hapf00Declaraciones.ESEuskera ? "E" : "C";
                foreach (Dictionary<string, object> dictionary2 in dictionaryArray)
                {
                    // flag is reset for every row, so a row is added only when its own test
                    // passes.
                    flag = false;
                    // Which rows are sent depends on the origin. For VALVATOR, rows with CODREL 0 are
                    // skipped. For user, bank and gestoria origins, each row must pass
                    // ValidarFicheroAntecedentes. Any other origin sends nothing.
                    if (Hapf00Declaraciones.OrigenValvator)
                    {
                        if (HAPFUtilFunciones.Val(dictionary2["CODREL"]) != 0.0)
                        {
                            flag = true;
                        }
                    }
                    else if ((Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco) || Hapf00Declaraciones.OrigenGestoria)
                    {
                        if (ValidarFicheroAntecedentes(dictionary2["LETNIF"].ToString(), dictionary2["CODDNI"].ToString(), false))
                        {
                            flag = true;
                        }
                    }
                    if (flag)
                    {
                        Hapf00DatosEntrada item = new Hapf00DatosEntrada();
                        item.CodCtr = dictionary2["CODCTR"].ToString();
                        if (Hapf00Funciones.ArreglarDniAlHost(dictionary2["CODDNI"].ToString(), 8, "THAPF0FA", "CODDNI", dictionary2["LETNIF"].ToString(), "LETNIF") == "VACIO")
                        {
                            item.CodDni = dictionary2["CODDNI"].ToString();
                        }
                        else
                        {
                            // The same call with the same arguments runs again to get the value
                            // that is stored.
                            item.CodDni = Hapf00Funciones.ArreglarDniAlHost(dictionary2["CODDNI"].ToString(), 8, "THAPF0FA", "CODDNI", dictionary2["LETNIF"].ToString(), "LETNIF");
                        }
                        // Only an exactly empty LETNIF becomes "0" here; a value of spaces is sent
                        // as it is.
                        item.LetNif = (dictionary2["LETNIF"].ToString() == "") ? "0" : dictionary2["LETNIF"].ToString();
                        // CODREL and NUMPER must be numeric text; if int.Parse or Convert.ToInt16
                        // throws, the whole list is abandoned, the error is reported and no window
                        // opens.
                        item.CodRel = int.Parse(dictionary2["CODREL"].ToString(), CultureInfo.InvariantCulture);
                        item.NumPer = Convert.ToInt16(dictionary2["NUMPER"].ToString(), CultureInfo.InvariantCulture);
                        Hapf00Declaraciones.Entrada.Contribuyentes.Add(item);
                    }
                }
                if (Hapf00Declaraciones.Entrada.Contribuyentes.Count == 0)
                {
                    MsgError(124);
                }
                else
                {
                    // origen 2 gets its own maximized, sizable window with a control box, while
                    // other origins load the frame through CargarMarco instead.
                    if (origen == 2)
                    {
                        VentanaPantallaMarco marco1;

                        if (Type.GetType("Mono.Runtime") != null && HAPF00UtilConstantes.Instancia.SistemaAplicacion == "Mac")
                        {
                            marco1 = new VentanaPantallaMarco(new HapfFrm41AntecedentesNoWindows(mdi));
                        }
                        else
                        {
                            marco1 = new VentanaPantallaMarco(new HapfFrm41Antecedentes(mdi));
                        }

                        marco1.ShowInTaskbar = true;
                        marco1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                        marco1.MaximizeBox = true;
                        marco1.ControlBox = true;
                        marco1.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                        marco1.Show();
                    }
                    else
                    {
                        CargarMarco(mdi, 0x7ff6);
                    }
                }
            }
            catch (Exception exception)
            {
                HAPF00UtilErrores.TratamientoError(exception);
            }
            finally
            {
                CursorDefecto();
            }
        }
    }
}
