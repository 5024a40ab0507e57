/*
 * Saves the current declaration through DB2 and maintains the records that belong to it. Most
 * methods work through the shared Hapf00Declaraciones.Carpeta00.estado object: they snapshot it,
 * clear it, and set nomTabla, numDec, numSec, tipo or numPer1. Then they call Hapf00Puente to
 * read, change or delete records, and restore the snapshot in a finally block so callers get
 * estado back unchanged. GuardarDeclaracionDB2 builds a fixed-width header from the THFPTAUX
 * record and uses EscribirTabla to turn five tables into one text line per record; both are passed
 * to XHFPT009. The remaining methods delete payment data or a taxpayer, compute the campaign end
 * date, write trace lines, fill a combo and validate dates.
 */
namespace HAPF00.Presentacion
{
    using Infragistics.Win.UltraWinGrid;
    using FensaFen.DAO;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using System.Linq;
    using System.Globalization;
    using VelreLor.Negocio;
    
    /// <summary>
    /// Clase de Utilidades Funciones en capa Presentación
    /// </summary>
    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        /// Moves THFPT0TL records of declaration numDec from sequence numSecOld to numSecNew. Each
        /// type in tiposFijos is changed without checking that a record exists. Each type in
        /// tiposPotenciales is changed only when a record is found. A null array is skipped. Errors
        /// go to TratamientoError and are not rethrown, so the caller cannot tell whether the
        /// change happened.
        /// </summary>
        private static void ModificarSecRegistro0TL(short numSecOld, short numSecNew, short numDec, short[] tiposFijos, short[] tiposPotenciales)
        {
            // Snapshot of the shared estado, copied back in the finally block so callers see the
            // same estado after this call, even after an error.
            Estado estadoActual = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);
            try
            {
                // Clearing first ensures that no filter field from the caller survives. Only the
                // fields set below apply to the Hapf00Puente calls.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = numDec;
                Hapf00Declaraciones.Carpeta00.estado.numSec = numSecOld;
                if (tiposFijos != null)
                {
                    foreach (short tFijo in tiposFijos)
                    {
                        Hapf00Declaraciones.Carpeta00.estado.tipo = tFijo;
                        // Tabla returns a single record dictionary, which is passed straight to
                        // ModificarCampo as the condition set for changing NUMSEC.
                        System.Collections.Generic.Dictionary<string, object> condiciones = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                        Hapf00Puente.ModificarCampo("THFPT0TL", condiciones, "NUMSEC", numSecNew.ToString());
                    }
                }
                if (tiposPotenciales != null)
                {
                    foreach (short tPotencial in tiposPotenciales)
                    {
                        Hapf00Declaraciones.Carpeta00.estado.tipo = tPotencial;
                        // TablaSelect returns an array. When it is empty the type is skipped; when
                        // it has several records, only the first one, reg[0], gets the new
                        // sequence.
                        System.Collections.Generic.Dictionary<string, object>[] reg = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                        if (reg.Count() != 0)
                        {
                            Hapf00Puente.ModificarCampo("THFPT0TL", reg[0], "NUMSEC", numSecNew.ToString());
                        }
                    }
                }
            }
            catch (Exception me)
            {
                HAPF00UtilErrores.TratamientoError(me);
            }
            finally
            {
                estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        
        /// <summary>
        /// Returns true only when XHFPT009 reports neither a message in numeroEnvio nor existeError
        /// and no exception occurs. In every other case it returns false, after showing the message
        /// or handling the error.
        /// </summary>
        private static bool GuardarDeclaracionDB2()
        {
            try
            {
                string tipComu = "";
                string numcaaComu = "";
                string datosComu = "";
                
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTAUX";
                System.Collections.Generic.Dictionary<string, object> thfptAUX = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptAUX);
                // A stored NUMENL of "0" gives communication type "1", which uses the record's
                // NUMCAA. Any other NUMENL gives type "3", which uses the folder number from
                // estado.numCar.
                tipComu = (thfptAUX["NUMENL"].ToString() == "0") ? "1" : "3";
                if (tipComu == "1")
                    numcaaComu = thfptAUX["NUMCAA"].ToString();
                else
                    numcaaComu = Hapf00Declaraciones.Carpeta00.estado.numCar;
                datosComu = "";
                // datosComu is a positional header: CODTEC zero-padded to 4, then each date as 10
                // characters in yyyy-MM-dd form. PadLeft and PadRight only lengthen, so a value
                // longer than its width moves every later field.
                datosComu = thfptAUX["CODTEC"].ToString().PadLeft(4, '0');
                // An empty FECVCT is sent as 0001-01-01. Otherwise the stored value is parsed and
                // formatted in the current culture.
                datosComu = datosComu + ((thfptAUX["FECVCT"].ToString() == "") ? "0001-01-01" : Convert.ToDateTime(thfptAUX["FECVCT"], CultureInfo.CurrentCulture).ToString("yyyy-MM-dd", CultureInfo.CurrentCulture));
                datosComu = datosComu + thfptAUX["PROPUE"].ToString().PadRight(1, ' ');
                // SUSTIT becomes "S" only when it is exactly "S"; any other value, including
                // empty, is sent as "N".
                datosComu = datosComu + ((thfptAUX["SUSTIT"].ToString() == "S") ? "S" : "N");
                datosComu = datosComu + thfptAUX["NIVOB1"].ToString().PadRight(1, ' ');
                datosComu = datosComu + thfptAUX["CODINS"].ToString().PadRight(2, ' ');
                datosComu = datosComu + thfptAUX["NUMACT"].ToString().PadLeft(4, '0');
                datosComu = datosComu + ((thfptAUX["FECACT"].ToString() == "") ? "0001-01-01" : Convert.ToDateTime(thfptAUX["FECACT"], CultureInfo.CurrentCulture).ToString("yyyy-MM-dd", CultureInfo.CurrentCulture));
                // The minimum widths add up to 49 characters (4+10+1+1+1+2+4+10+16). The next line
                // pads the header to 200 characters.
                datosComu = datosComu + thfptAUX["OBSERV"].ToString().PadRight(16, ' ');
                datosComu = datosComu.PadRight(200, ' ');
                // Collects one line per record. The tables are written in the fixed order DE, TL,
                // PER, BIE, VAL, so records in the text follow that order.
                TextWriter datosComunes = new StringWriter();
                
                // Entry type "A" is forwarded unchanged to FormatearDatos for every field of every
                // table.
                string entrada = "A";
                FensaFen.Negocio.Carpeta pDefCarpeta = Hapf00Declaraciones.ParametrosGenerales.DefCarpeta;
                EscribirTabla(Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0DE), "THFPT0DE", pDefCarpeta, entrada, ref datosComunes);
                EscribirTabla(Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL), "THFPT0TL", pDefCarpeta, entrada, ref datosComunes);
                EscribirTabla(Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfptPER), "THFPTPER", pDefCarpeta, entrada, ref datosComunes);
                EscribirTabla(Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfptBIE), "THFPTBIE", pDefCarpeta, entrada, ref datosComunes);
                EscribirTabla(Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfptVAL), "THFPTVAL", pDefCarpeta, entrada, ref datosComunes);
                string numeroEnvio = "";
                string numcaa = "";
                bool existeError = false;
                HAPF00LogicaDB2 db2 = new HAPF00LogicaDB2();
                // numcaa, numeroEnvio and existeError are filled by reference. A non-empty
                // numeroEnvio is shown as the text of an error box and makes the save fail.
                db2.XHFPT009(numcaaComu, tipComu, datosComunes.ToString(), datosComu, ref numcaa, ref numeroEnvio, ref existeError);
                if (numeroEnvio != "")
                {
                    MessageBox.Show(numeroEnvio, Hapf00Puente.ObtenerLiteral("litError"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
                // On a type "1" save without error, the first 15 characters of the returned numcaa
                // are stored in NUMENL. Unless that value is "0", the next save takes the type "3"
                // path. A numcaa shorter than 15 characters makes Substring throw, which the catch
                // turns into false.
                if (tipComu == "1" && !existeError)
                {
                    string val = numcaa.Substring(0, 15);
                    Hapf00Puente.ModificarCampo("THFPTAUX", thfptAUX, "NUMENL", val);
                }
                else if (existeError)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Every exception is reported through TratamientoError and mapped to a false
                // result; nothing is rethrown to the caller.
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        /// Escribe en el parámetro String el contenido de la tabla.
        /// </summary>
        /// <param name="tabla">Tabla con el contenido a grabar</param>
        /// <param name="nomTabla">Nombre de la tabla</param>
        /// <param name="pEntrada">Tipo de entrada</param>
        /// <param name="salida">Texto en el que se ha de escribir la tabla</param>
        public static  void EscribirTabla(System.Collections.Generic.Dictionary<string, object>[] tabla, string nomTabla, Carpeta pDefCarpeta, string pEntrada, ref TextWriter salida)
        {
            try
            {
                // Each record becomes one line: the table name followed by every defined field,
                // formatted in the order of the definition's values. An empty tabla writes nothing
                // to salida.
                for (int numReg = 0; numReg < tabla.Length; numReg++)
                {

                    string linea = nomTabla;

                    // The field definitions come from the first row of the first entry that
                    // pDefCarpeta returns for this table name. That row holds InforCampo objects,
                    // not data.
                    Dictionary<string, object>[] defTabla = pDefCarpeta.GetTabla(nomTabla)[0];

                    foreach (InforCampo infCampo in defTabla[0].Values)
                    {
                        object campo = tabla[numReg][infCampo.Nombre];
                        // The raw value is first converted with the field's type and validation
                        // text. The whole record is passed along so the conversion can look at
                        // other fields.
                        campo = HAPFUtilFunciones.ResultadoConversion(nomTabla, infCampo.Nombre, campo, infCampo.ValidationText, Convert.ToInt16(infCampo.Tipo), true, true, tabla[numReg]);

                        // Orden is a one-based position. For Orden 3, ElementAt(2) gives the third
                        // definition entry, and that field's value from the same record goes to
                        // FormatearDatos alongside this one.
                        if (infCampo.Orden > 0)
                        {
                            string nombreFoco = ((InforCampo)defTabla[0].ElementAt(infCampo.Orden - 1).Value).Nombre;

                            linea = linea + HAPFUtilEnvioDatosHost.FormatearDatos(campo, Convert.ToInt16(infCampo.Tipo), Convert.ToInt16(infCampo.Size), infCampo.ValidationText, nomTabla, infCampo.Nombre, tabla[numReg][nombreFoco], pEntrada);
                        }
                        else
                        {
                            // With Orden 0 or less, no related field applies and an empty string
                            // is passed in its place.
                            linea = linea + HAPFUtilEnvioDatosHost.FormatearDatos(campo, Convert.ToInt16(infCampo.Tipo), Convert.ToInt16(infCampo.Size), infCampo.ValidationText, nomTabla, infCampo.Nombre, "", pEntrada);
                        }
                    }

                    salida.WriteLine(linea);
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message adds a location tag
                // and the tabla and nomTabla values, rendered by HAPFUtilTratamientoErrores.Error.
                throw new Exception(ex.Message + Environment.NewLine + "HAPFLogicaFunciones.EscribirTabla@@" + HAPFUtilTratamientoErrores.Error(tabla) + "@" + HAPFUtilTratamientoErrores.Error(nomTabla));
            }


        }

      
        /// <summary>
        /// Deletes the type 30 THFPT0TL records for sequence numSec, with estado saved and restored
        /// around the deletion. Errors are handled and not rethrown.
        /// </summary>
        private static void BorrarReferenciaCatastral(short numSec)
        {

            Estado estadoActual = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";

                // The declaration number is taken from the tipo value that estado held on entry,
                // read from the snapshot because the live estado has just been cleared.
                Hapf00Declaraciones.Carpeta00.estado.numDec = estadoActual.tipo;
                Hapf00Declaraciones.Carpeta00.estado.numSec = numSec;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 30;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Borra THFPT0TL 7,8,9,10,15,31
        /// </summary>     
        public static void BorrarDatosCartaPagoPasarelaPatrimonio()
        {

            // The snapshot is restored in finally, so the numDec and tipo set below do not leak to
            // the caller.
            Estado estadoActual = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                // Only nomTabla and numDec 1 are set, so every THFPT0TL record of declaration 1 is
                // read, regardless of type or sequence.
                var tabla = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                foreach (var registro in tabla)
                {
                    // TIPO is compared as text against the six payment-related types 7, 8, 9, 10,
                    // 15 and 31; records of any other type are left alone.
                    if (registro["TIPO"].ToString() == "7" ||
                       registro["TIPO"].ToString() == "8" ||
                       registro["TIPO"].ToString() == "9" ||
                       registro["TIPO"].ToString() == "10" ||
                       registro["TIPO"].ToString() == "15" ||
                       registro["TIPO"].ToString() == "31")
                    {
                        // estado.tipo is set from the matching record so the following delete
                        // targets that type. OrdenarRegistros runs after each delete. The loop
                        // walks the array read before any deletion.
                        Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(registro["TIPO"], CultureInfo.CurrentCulture);
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                        Hapf00Funciones.OrdenarRegistros();
                    }
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Borra THAPF0TL 7,8,9,10,15,31 y modifica OPCCOM de THAPF0DE por NUMDEC
        /// </summary>
        /// <param name="numDec">Numero Declaración</param>
        public static void BorrarDatosCartaPagoPasarela(int numDec)
        {
            // Deletes types 7, 8, 9, 10, 15 and 31 from THAPF0TL for the given declaration, then
            // sets OPCCOM to "N" on all of its THAPF0DE records. numDec is cast to short, so the
            // value must fit that range.
            Estado estadoActual = new Estado();
            try
            {

                // Borramos registros 
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // This works on THAPF0TL, not THFPT0TL. Each type is deleted by a separate call
                // with estado.tipo set just before it.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = (short)numDec;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 7;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);
                Hapf00Declaraciones.Carpeta00.estado.tipo = 8;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);
                Hapf00Declaraciones.Carpeta00.estado.tipo = 9;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);
                Hapf00Declaraciones.Carpeta00.estado.tipo = 10;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);
                Hapf00Declaraciones.Carpeta00.estado.tipo = 15;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);
                Hapf00Declaraciones.Carpeta00.estado.tipo = 31;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);


                // Modificamos Campo OPCCOM del las tablas
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // estado was cleared again just above, so the tipo 31 left by the last delete does
                // not restrict which THAPF0DE records are selected.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Hapf00Declaraciones.Carpeta00.estado.numDec = (short)numDec;

                System.Collections.Generic.Dictionary<string, object>[] tabla = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0DE);

                foreach (System.Collections.Generic.Dictionary<string, object> registro in tabla)
                {
                    // Each selected record is passed as the condition set. When no record is
                    // selected, nothing changes.
                    Hapf00Puente.ModificarCampo("THAPF0DE", registro, "OPCCOM", "N");

                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Devuelve la fecha de final del periodo de campaña
        /// </summary>
        public static string CalculoFechaFinCampanya()
        {
            // Maps the active origin flag to a criterion code and returns the configured end date
            // as text. Errors are handled there and leave the result empty.
            int criterioOrigen;
            string resultado = string.Empty;
            try
            {
                // The checks run in this order, so a gestoría origin wins when several flags are
                // set. With no flag set, criterion 1 is used, the same as VALVATOR.
                if (Hapf00Declaraciones.OrigenGestoria)
                    criterioOrigen = 3;
                else if (Hapf00Declaraciones.OrigenBanco)
                    criterioOrigen = 2;
                else if (Hapf00Declaraciones.OrigenUsuario)
                    criterioOrigen = 4;
                else if (Hapf00Declaraciones.OrigenValvator)
                    criterioOrigen = 1;
                else
                    criterioOrigen = 1;
                // The date comes back as text and is parsed again below with the current culture.
                // An empty result makes ToDateTime throw, the catch handles it, and an empty
                // string is returned.
                resultado = ObtenerFechaFinCampanya(criterioOrigen);
                // Basque output uses year/month/day order and other output uses day/month/year. In
                // .NET custom formats, "/" stands for the current culture's date separator, so the
                // character shown may differ.
                if (Hapf00Declaraciones.ESEuskera)
                    resultado = string.Format(CultureInfo.CurrentCulture, "{0:yyyy/MM/dd}", Convert.ToDateTime(resultado, CultureInfo.CurrentCulture));
                else
                    resultado = string.Format(CultureInfo.CurrentCulture, "{0:dd/MM/yyyy}", Convert.ToDateTime(resultado, CultureInfo.CurrentCulture));
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return resultado;
        }


        /// <summary>
        /// Obtiene la fecha de fin de campaña en función del impuesto y del origen de la declaración
        /// </summary>
        /// <param name="pCriterioOrigen">Codigo del origen de la declaración</param>
        public static string ObtenerFechaFinCampanya(int pCriterioOrigen)
        {
            string resultado = string.Empty;
            try
            {
                string impuestos = Hapf00Declaraciones.ImpuestoActual;
                int criterioOrigen = pCriterioOrigen;
                string plazoVigente = "S";
                string activo = "A";

                IList<Thapfpfec> lisThapfpfec;
                ThapfpfecRepository rep = new ThapfpfecRepository();
                // The query uses the current tax, the origin criterion, plazoVigente "S", activo
                // "A" and an empty last argument.
                lisThapfpfec = rep.Consultar(impuestos, criterioOrigen, plazoVigente, activo, string.Empty);
                // When several rows come back, each one overwrites resultado, so the last row's
                // Fecfin wins. With no rows the result stays empty.
                foreach (var valores in lisThapfpfec)
                {
                    resultado = Convert.ToString(valores.Fecfin, CultureInfo.CurrentCulture);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return resultado;
        }


        public static void EscribirTrazas(string texto)
        {
            // Traces are written only for the VALVATOR origin, appended to TRAZAS_<DNI of the first
            // taxpayer>.txt in the submissions folder, using ISO-8859-1 encoding.
            if (HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator)
            {

                string linea = "";
                // The "HH" format gives a 24-hour clock. The timestamp takes 19 characters.
                linea = RellenaString(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CurrentCulture), 19, ' ');
                linea += texto;

                // The file name uses the Dni of the first entry in ListaContribuyentes, so that
                // list must hold at least one taxpayer when tracing is active.
                string fichero = "TRAZAS_" + HAPF00.Negocio.Hapf00Declaraciones.ListaContribuyentes[0].Dni + ".txt";
                string nombreCompleto = Path.Combine(HAPF00.Negocio.Hapf00Paths.Envios, fichero);

                // The second argument true opens the file for appending, so each call adds one
                // line and keeps earlier traces.
                StreamWriter sw = new StreamWriter(nombreCompleto, true, Encoding.GetEncoding(28591));
                sw.WriteLine(linea);
                sw.Close();
            }
        }

        /// <summary>
        /// Resets the combo and loads four entries with values "0" to "3". The first has empty
        /// text. Each of the others joins two resource literals with "-". Non-utility exceptions
        /// are wrapped in Hapf00UtilidadesException.
        /// </summary>
        public static void RellenarComboGradep(ComboBoxConFormato combo)
        {
            try
            {
                combo.Inicializar();
                combo.CargarDato("", "0");
                combo.CargarDato(HAPFUtilFunciones.ObtenerLiteral("A1000_t12", Hapf00Declaraciones.ParametrosGenerales.Recursos) + "-" + HAPFUtilFunciones.ObtenerLiteral("A1000_t15", Hapf00Declaraciones.ParametrosGenerales.Recursos), "1");
                combo.CargarDato(HAPFUtilFunciones.ObtenerLiteral("A1000_t13", Hapf00Declaraciones.ParametrosGenerales.Recursos) + "-" + HAPFUtilFunciones.ObtenerLiteral("A1000_t16", Hapf00Declaraciones.ParametrosGenerales.Recursos), "2");
                combo.CargarDato(HAPFUtilFunciones.ObtenerLiteral("A1000_t14", Hapf00Declaraciones.ParametrosGenerales.Recursos) + "-" + HAPFUtilFunciones.ObtenerLiteral("A1000_t17", Hapf00Declaraciones.ParametrosGenerales.Recursos), "3");
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
        }

        /// <summary>
        /// Same as the two-argument overload with messages and confirmation turned on.
        /// </summary>
        public static bool BorrarContribuyente(PantallaMarco pFormulario)
        {
            return BorrarContribuyente(pFormulario, true);
        }

        /// <summary>
        /// Se borra el contribuyente leido si el numero de declaración es distinto 0. Solo se borran las tablas
        /// de la declaración correspondiente
        /// </summary>
        public static bool BorrarContribuyente(PantallaMarco pFormulario, bool pMensajes)
        {
            // Returns false when the deletion is refused or not confirmed. It returns true once it
            // reaches the deletion loop, even if some tables hold no records.
            bool result = false;
            try
            {
                // A non-zero CODREL in the current THAPF0FA record marks the taxpayer as a spouse.
                bool EsConyuge = Convert.ToInt16(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "CODREL"), CultureInfo.CurrentCulture) != 0;
                int numCarpetaError = 0;
                //RENTA FACIL NO PODEMOS BORRAR CONTRIBUYENTES NI MODIFICAR LOS DATOS EN LAS TABLAS AA COMUNES;
                if (pMensajes && !ModificacionRentaFacil() && EsConyuge && Hapf00Declaraciones.EsUnaLP != "S")
                {
                    // Message 296 is shown and false is returned when a spouse is about to be
                    // deleted, ModificacionRentaFacil is false, and EsUnaLP is not "S". This check
                    // only runs when pMensajes is true.
                    MsgError(296);
                    return result;
                }

                // numPer1 equal to 2 selects confirmation text 246; any other value selects 247.
                if (Hapf00Declaraciones.Carpeta00.estado.numPer1 == 2)
                {
                    numCarpetaError = 246;
                }
                else
                {
                    numCarpetaError = 247;
                }

                if (pMensajes)
                {
                    // Any answer other than Yes cancels with false. With pMensajes false there is
                    // no prompt and deletion starts at once.
                    if (MsgError(numCarpetaError) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return result;
                    }
                }

                result = true;
                foreach (string nomTabla in Hapf00Declaraciones.Carpeta00.Tablas())
                {
                    //No borramos empresas ni contribuciones manuales si ya estaba grabado el dato en el host
                    if (nomTabla == "THFPT0DE" || nomTabla == "THFPTBIE" || nomTabla == "THFPTPER" ||
                        nomTabla == "THFPT0TL" || nomTabla == "THFPTVAL" || nomTabla == "THFPTAUX" ||
                        nomTabla == "THAPFCAB" || nomTabla == "THAPF0TC" || nomTabla == "THAPF0AA" ||
                        nomTabla == "THAPF0DA" || nomTabla == "THAPF0GA" || nomTabla == "THAPF0AV" || nomTabla == "THAPF0TD")
                    {                       
                        // Listed tables are skipped, so their records stay in place after the
                        // taxpayer is removed.
                        continue;
                    }
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = nomTabla;
                    switch (Hapf00Declaraciones.Carpeta00.estado.nomTabla)
                    {
                        case "THAPF0LQ":
                        case "THAPF0DE":
                        case "THAPF0MS":
                        case "THAPF0TL":
                            // These four tables are keyed by declaration. For the delete, numPer1
                            // is moved into numDec and numPer1 is zeroed: with numPer1 2, the
                            // delete runs with numDec 2 and numPer1 0.
                            Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Declaraciones.Carpeta00.estado.numPer1;
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                            break;
                    }
                    Collection<System.Collections.Generic.Dictionary<string, object>[]> tabla = Hapf00Declaraciones.Carpeta00.GetTabla(nomTabla);
                    Hapf00Puente.BorrarRegistros(tabla);
                    switch (Hapf00Declaraciones.Carpeta00.estado.nomTabla)
                    {
                        case "THAPF0LQ":
                        case "THAPF0DE":
                        case "THAPF0MS":
                        case "THAPF0TL":
                            // The swap is reversed after the delete. numPer1 is 2 again, but
                            // numDec ends as 0 whatever it held before.
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Declaraciones.Carpeta00.estado.numDec;
                            Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                            break;
                    }
                }
                // After the deletes, the taxpayer list is rebuilt, SoloConjunta is set to true,
                // returns are recalculated and estado is pointed back at THAPF0FA.
                Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
                Hapf00Declaraciones.ParametrosGenerales.SoloConjunta = true;
                Hapf00Funciones.CalculoRendimientos();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";

                return result;
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped with a location tag and the pMensajes value;
                // Hapf00UtilidadesException passes through unchanged.
                throw new Hapf00UtilidadesException( ex.Message + Environment.NewLine + "HAPF00UtilFunciones.BorrarContribuyente@@" + HAPFUtilTratamientoErrores.Error(pMensajes));
            }
        }

        /// <summary>
        /// EN el caso de la renta facil no se pueden borrar declaraciones ni modificar aquellos datos 
        /// que ya llevan los datos grabados en el host.
        /// </summary>
        /// <returns>false o true</returns>
        public static bool ModificacionRentaFacil()
        {
            // numCar is read by position. Characters 0 to 3 must equal AnnyoActual, characters 4
            // to 7 must be "0523", and characters 8 to 16 must parse as an int from 0 to
            // 999999999. All checks must pass for true.
            bool result = false;
            try
            {
                // Any EsUnaLP value other than "N" returns false without reading numCar.
                if (Hapf00Declaraciones.EsUnaLP == "N")
                {
                    if (Convert.ToInt16(Hapf00Declaraciones.Carpeta00.estado.numCar.Substring(0, 4), CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual)
                    {
                        if (Hapf00Declaraciones.Carpeta00.estado.numCar.Substring(4, 4) == "0523")
                        {
                            // numCar needs at least 17 characters. A shorter value makes Substring
                            // throw, and the exception is rethrown wrapped. A leading "-" in those
                            // nine characters gives a negative number and false.
                            int senal = Convert.ToInt32(Hapf00Declaraciones.Carpeta00.estado.numCar.Substring(8, 9), CultureInfo.CurrentCulture);
                            if (senal >= 0 && senal <= Convert.ToInt32("999999999"))
                            {
                                result = true;
                            }
                        }
                    }
                }
                return result;
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException( ex);
            }
        }

        /// <summary>
        /// Compruba el formato de la fecha
        /// </summary>
        /// <param name="pFecha">Fecha que se quiere comprobar</param>
        public static bool ComprobarFormatoFecha(string pFecha)
        {
            // Accepts day-month-year text separated by "-". A one-digit day or month is padded
            // first, so "d-m-yy" becomes "0d-0m-yy" with 8 characters. The year is checked only by
            // the total length of 8 or 10.
            bool result = false;
            try
            {
                // A "-" at index 1 means a one-digit day, so a "0" is prepended. A "-" at any
                // index other than 1 or 2 rejects the text.
                if (pFecha.IndexOf("-") == 1)
                {
                    pFecha = "0" + pFecha;
                }
                else if (pFecha.IndexOf("-") != 2)
                {
                    return result;
                }
                // The same rule is applied to the month, searching from index 3, just past the day
                // and its separator.
                if (pFecha.Substring(3).IndexOf("-") == 1)
                {
                    pFecha = pFecha.Substring(0, 3) + "0" + pFecha.Substring(3);
                }
                else if (pFecha.Substring(3).IndexOf("-") != 2)
                {
                    return result;
                }
                if (pFecha.Length != 8 && pFecha.Length != 10)
                    return result;
                // The month must be 1 to 12 and the day 1 to 31, with no check against the month's
                // length. Non-numeric parts make Convert throw, and the exception is rethrown
                // wrapped instead of returning false.
                if (Convert.ToInt16(pFecha.Substring(3, 2), CultureInfo.CurrentCulture) > 12 || Convert.ToInt16(pFecha.Substring(3, 2), CultureInfo.CurrentCulture) < 1)
                    return result;
                if (Convert.ToInt16(pFecha.Substring(0, 2), CultureInfo.CurrentCulture) > 31 || Convert.ToInt16(pFecha.Substring(0, 2), CultureInfo.CurrentCulture) < 1)
                    return result;
                result = true;
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex.Message + Environment.NewLine + "HAPF00UtilFunciones.ComprobarFormatoFecha@@" + HAPFUtilTratamientoErrores.Error(pFecha));
            }

            return result;
        }

        /// <summary>
        /// Comprueba la fecha de nacimiento de los contribuyentes asociados a este número de declaración
        /// </summary>
        public static bool ValidaFechaNacimiento()
        {
            // Checks FECNAC for every THAPF0FA record selected by the current estado. It stops at
            // the first invalid one, showing message 235 with its identifier, and returns false.
            // With no records, valido stays false and the result is false.
            bool result = false;

            Estado estadoActual = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);

            System.Collections.Generic.Dictionary<string, object>[] regFilaFA = new System.Collections.Generic.Dictionary<string, object>[0];
            // No estado field is changed before this call, so the selection uses estado exactly as
            // the caller left it.
            regFilaFA = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);

            bool valido = false;

            foreach (System.Collections.Generic.Dictionary<string, object> fila in regFilaFA)
            {
                valido = true;

                string fechaNacimiento = Convert.ToString(fila["FECNAC"], CultureInfo.CurrentCulture);

                if (string.IsNullOrEmpty(fechaNacimiento))
                {
                    valido = false;
                }
                else
                {
                    // The stored date is reformatted to dd-MM-yyyy, which gives 10 characters and
                    // passes ComprobarFormatoFecha's length rule. It is then checked with IsDate
                    // and compared against the current year.
                    fechaNacimiento = Convert.ToDateTime(fechaNacimiento, CultureInfo.CurrentCulture).ToString("dd-MM-yyyy");
                    if (!ComprobarFormatoFecha(fechaNacimiento))
                    {
                        valido = false;
                    }
                    else if (!HAPFUtilFunciones.IsDate(fechaNacimiento))
                    {
                        valido = false;
                    }
                    else if (Convert.ToDateTime(fechaNacimiento, CultureInfo.GetCultureInfo("es-ES")).Year > HAPFDeclaraciones.AnnyoActual)
                    {
                        valido = false;
                    }
                }

                if (!valido)
                {
                    string[] datos = new string[1];
                    // The identifier shown in message 235 is LETNIF, CODDNI and CODCTR joined with
                    // no separator.
                    datos[0] = Convert.ToString(fila["LETNIF"], CultureInfo.CurrentCulture) + Convert.ToString(fila["CODDNI"], CultureInfo.CurrentCulture) + Convert.ToString(fila["CODCTR"], CultureInfo.CurrentCulture);
                    MsgError(235, datos);
                    break;
                }
            }

            // estado is restored to the snapshot taken on entry before the result is returned.
            estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

            result = valido;
            return result;
        }
    }
}
