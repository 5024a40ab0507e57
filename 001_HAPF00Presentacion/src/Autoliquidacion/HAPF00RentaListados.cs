/*
 * Builds and cleans up report output for the self-assessment screens. NombrePdf and RellenarCeros
 * make unique temporary PDF names, BorrarTemporales later deletes files in the reports folder that
 * match that naming, and three methods hand a finished PDF to the shell or to an Acrobat reader.
 * GenerarCarpetaListado writes one level of a Carpeta's tables into a single text block.
 * AplicarDatosInforme adjusts the THAPF0DE rows while saving and restoring the shared Carpeta00
 * state around the work. Most methods report failures through HAPF00UtilErrores.TratamientoError
 * and return an empty or false value, while GenerarCarpetaListado and AplicarDatosInforme let
 * exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using HAPF00;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using Microsoft.Win32;
using HAPF00.Negocio;
using HAPF00.Logica;
using VelreLor.Utilidades;
using FensaFen.Logica;
using Microsoft.Office.Interop.Access.Dao;

namespace HAPF00.Presentacion.Autoliquidacion
{
    public static class Hapf00RentaListados
    {
        /// <summary>
        /// A static field, so one language value is shared by the whole process, and it stays empty
        /// until a caller sets it.
        /// </summary>
        static string idiomaListados = "";  // Idioma de listados

		public static string IdiomaListados
		{
			get { return idiomaListados; }
			set { idiomaListados = value; }
		}
        #region ARGUMENTOS UTILIZADOS POR EL PUENTE
        public static class OpcionProgramaAyuda	// Argumento = Opción
        {
            public const char ProgramaAyuda = 'A';
            public const char CerrarDeclaracion = 'C';
            public const char Borrador = 'B';
            public const char Simulador = 'S';
            public const char AcuseDeclaracion = 'I';
            public const char CopiaDeclaracion = 'D';
            public const char HojaFirmas = 'F';
        }

        #endregion

        public static string NombrePdf()
        {
            try
            {
                //Obtenemos un número aleatorio entre el 1 y el 1000000000
                Random random = new Random();
                // Random.Next excludes its upper bound, so the value is 1 to 999,999,999 and
                // always fits in the ten-digit padding below.
                long nAleatorio = random.Next(1, 1000000000);
                // For the value 4217 the name becomes "~listado_" + the ddMMyyyy date +
                // "_0000004217.pdf". The "~listado" prefix is what BorrarTemporales matches to
                // delete it later.
                return "~listado_" + string.Format(CultureInfo.CurrentCulture, "{0:ddMMyyyy}", DateTime.Now.Date) + "_" + RellenarCeros(nAleatorio, 10) + ".pdf";
            }
            catch (Exception ex)
            {
                // On failure the error is reported and an empty name is returned, so callers must
                // cope with "".
                HAPF00UtilErrores.TratamientoError(ex);
                return "";
            }
        }

        public static string RellenarCeros(long pint64Entrada, int pintNumDig)
        {
            try
            {
                string strEntrada = pint64Entrada.ToString(CultureInfo.CurrentCulture);
                string strRet = "";
                // Pads with leading zeros up to pintNumDig characters: 4217 with 10 gives six
                // zeros then "4217". A number that already has that many characters or more is
                // returned unchanged, never truncated. A gap above 32767 overflows Convert.ToInt16
                // and ends in the catch, which returns "".
                if ((pintNumDig - strEntrada.Length) >= 0)
                    strRet = new string(Convert.ToChar("0", CultureInfo.CurrentCulture), Convert.ToInt16(pintNumDig - strEntrada.Length, CultureInfo.CurrentCulture));
                return strRet + strEntrada;
            }
            catch (Exception ex)
            {
                // Reports both arguments, joined by "@", before returning "".
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pint64Entrada) + "@" + HAPFUtilTratamientoErrores.Error(pintNumDig));
                return "";
            }
        }

		//SDP.I Cabeceras 
		public static string GenerarCarpetaListado(Carpeta carpeta, Carpeta pDefCarpeta, string pEntrada, int nivel)
		{
			try
			{
				// Every table is appended in turn to this one in-memory writer, passed by ref, and
				// its text is the method's result.
				TextWriter stEntrada = new StringWriter();

				// Each call passes one table's rows at index nivel together with its table name,
				// so nivel must be valid for every array. Because all calls share one writer, the
				// order of the calls fixes the order of the sections in the output.
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0PL[nivel], "THAPF0PL", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0CP[nivel], "THAPF0CP", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0DE[nivel], "THAPF0DE", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0FA[nivel], "THAPF0FA", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0AD[nivel], "THAPF0AD", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0AE[nivel], "THAPF0AE", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0AG[nivel], "THAPF0AG", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0AL[nivel], "THAPF0AL", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0AP[nivel], "THAPF0AP", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0AS[nivel], "THAPF0AS", pDefCarpeta, pEntrada, ref stEntrada);
				//SDP.I 82.10.A
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0CI[nivel], "THAPF0CI", pDefCarpeta, pEntrada, ref stEntrada);
				//SDP.F 82.10.A
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0CM[nivel], "THAPF0CM", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0CO[nivel], "THAPF0CO", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0D2[nivel], "THAPF0D2", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0DD[nivel], "THAPF0DD", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0GD[nivel], "THAPF0GD", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0GP[nivel], "THAPF0GP", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0IR[nivel], "THAPF0IR", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0LQ[nivel], "THAPF0LQ", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0MO[nivel], "THAPF0MO", pDefCarpeta, pEntrada, ref stEntrada);
				//SDP.I 82.09.B
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0RD[nivel], "THAPF0RD", pDefCarpeta, pEntrada, ref stEntrada);
				//SDP.F 82.09.B
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0TR[nivel], "THAPF0TR", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0VD[nivel], "THAPF0VD", pDefCarpeta, pEntrada, ref stEntrada);
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0VH[nivel], "THAPF0VH", pDefCarpeta, pEntrada, ref stEntrada);
				//SDP.I - 82.11.A - Cambios para HAPF00
				if (HAPFDeclaraciones.AnnyoActual >= 2011)
				{
					// This section appears only when HAPFDeclaraciones.AnnyoActual is 2011 or
					// later, so output for earlier years has no THAPF0TL part.
					Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0TL[nivel], "THAPF0TL", pDefCarpeta, pEntrada, ref stEntrada);
				}
				//SDP.F 82.11.A
				//RL 25/10/2010.inicio
				Hapf00UtilFunciones.EscribirTabla(carpeta.thapf0P0[nivel], "THAPF0P0", pDefCarpeta, pEntrada, ref stEntrada);
				//RL 25/10/2010.fin

				string resultado = stEntrada.ToString();

				//En Mono los saltos de línea se normalizan a "\r\n"
				if (Type.GetType("Mono.Runtime") != null)
					resultado = resultado.Replace(Environment.NewLine, "\r\n");

				return resultado;
			}
			catch (Exception ex)
			{
				// Rewraps any failure as a plain Exception whose message adds a location tag and a
				// description of the carpeta.
				throw new Exception(ex.Message + Environment.NewLine + 
					"HAPF00RentaListados.GuardarCarpetas@@" + HAPFUtilTratamientoErrores.Error(carpeta));
			}
		}
		//SDP.F Cabeceras

		/// <summary>
		/// Modificar Entrada de la base de datos para cambiar el idioma
		/// </summary>
		public static void AplicarDatosInforme(string idioma)
		{
			Estado estadoSalvado = new Estado();
			// The shared Carpeta00 state is copied first so the finally block can put it back. The
			// loop clears that state and points it at THAPF0DE, and without the restore that
			// change would remain after the method returns.
			HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoSalvado);
			try
			{
				HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
				Dictionary<string, object>[] thapf0DE = HAPF00.Logica.Hapf00Puente.TablaSelect(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0DE);
				foreach (Dictionary<string, object> entrada in thapf0DE)
				{
					// Only rows with an empty IDIOMA take the requested language, and rows that
					// already hold one keep it.
					if (string.IsNullOrEmpty(entrada["IDIOMA"].ToString())) entrada["IDIOMA"] = idioma;
					// AUTLIQ becomes "L" only when EsUnaLP is exactly "S", and "A" in every other
					// case, including a lowercase "s".
					if (HAPF00.Negocio.Hapf00Declaraciones.EsUnaLP == "S")
						HAPF00.Logica.Hapf00Puente.ModificarCampo("THAPF0DE", entrada, "AUTLIQ", "L"); else
						HAPF00.Logica.Hapf00Puente.ModificarCampo("THAPF0DE", entrada, "AUTLIQ", "A");
				}
			}
			catch (Exception) { throw; }
			finally
			{
				// Runs after success and after failure, so the saved state is back in place before
				// any exception from the loop reaches the caller.
				estadoSalvado.CopiarEstado(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado);
			}
		}

		public static void BorrarTemporales()
		{
			try
			{
				// Only the top level of the reports folder is scanned.
				string[] fileEntries = Directory.GetFiles(HAPF00.Negocio.Hapf00Paths.Informes);
				foreach (string sFileName in fileEntries)
				{
                    // A file is deleted when its extension is .pdf in any letter case and its name
                    // without extension is exactly 24 characters long or starts with "~listado".
                    // Names from NombrePdf are 28 characters and match through the prefix. The
                    // length test runs first, so Substring never sees a name shorter than 8.
                    if ((Path.GetFileNameWithoutExtension(sFileName).Length == 24 || 
                        Path.GetFileNameWithoutExtension(sFileName).Length >= 8 && 
                        Path.GetFileNameWithoutExtension(sFileName).Substring(0,8).ToString().Equals("~listado")) && 
                        Path.GetExtension(sFileName).ToUpper() == ".PDF")
					{
						HAPFUtilFunciones.Borrar(sFileName);
					}
				}
			}
			catch (Exception ex) { HAPF00UtilErrores.TratamientoError(ex); }
		}

		public static bool VisualizarPDF(string ficheroPDF)
		{
			try
			{
				// Passing a file path lets the shell open it with the program associated with it.
				// True means only that the start call did not throw.
				Process.Start(ficheroPDF);
				return true;
			}
			catch (Exception ex)
			{
				HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(ficheroPDF));
				return false;
			}
		}

		public static bool ImprimirPDFVersionAnterior(string ficheroPDF)
		{
			try
			{
				ProcessStartInfo info = new ProcessStartInfo();
				// The "print" verb asks the shell's registered handler to print the file. The
				// method returns without waiting for printing to finish.
				info.Verb = "print";
				info.FileName = ficheroPDF;
				info.CreateNoWindow = true;
				info.WindowStyle = ProcessWindowStyle.Hidden;
				Process.Start(info);
				return true;
			}
			catch (Exception ex)
			{
				HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(ficheroPDF));
				return false;
			}
		}

		public static bool ImprimirPDF(string pdfFileName)
		{
			try
			{
				string acrobatePath = string.Empty;
				string[] paths ={
								 @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Acrobat.exe",
								 @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\AcroRD32.exe"
							 };

				// Both App Paths keys are read in order and a later hit overwrites an earlier one,
				// so when both exist the AcroRD32 path is used. If neither exists, acrobatePath
				// stays empty, Process.Start throws, and the method returns false.
				foreach (string path in paths)
				{
					using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
					{
						if (key == null)
						{
							continue;
						}
						// GetValue(null) reads the key's default value, which App Paths uses for
						// the executable's full path.
						acrobatePath = (string)key.GetValue(null);
					}
				}

				// Despite its name, this holds the /t switch followed by the quoted PDF path, so
				// the command line becomes /s /h /t "file".
				string printerName = string.Format(@"/t ""{0}""", pdfFileName);
				string args = string.Format(@"{0} {1} {2}", "/s", "/h", printerName);

				// With UseShellExecute off, FileName must be the reader's own executable rather
				// than the PDF.
				ProcessStartInfo info = new ProcessStartInfo { FileName = acrobatePath, Arguments = args, CreateNoWindow = true, ErrorDialog = false, UseShellExecute = false, WindowStyle = ProcessWindowStyle.Hidden };

				Process process = Process.Start(info);
				if (process != null)
				{
					// Waits until the reader is idle before asking its main window to close.
					// CloseMainWindow only sends the request and does not wait for the process to
					// exit.
					process.WaitForInputIdle();
					process.CloseMainWindow();
				}

                return true;
			}
			catch (Exception ex)
			{
				HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pdfFileName));
				return false;
			}
		}
    }
}
