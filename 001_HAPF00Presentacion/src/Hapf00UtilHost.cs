/*
 * Builds a declaration's data as fixed-format text chunks, sends them one at a time through the
 * shared communication session, and then acts on the code in the reply. EnvioHost reads each table
 * listed by Carpeta00.Tablas() for the current numCar. For each table it writes a header plus one
 * formatted record per row, using the table definition from DefCarpeta. It splits the text into
 * chunks kept near a 32465-character limit and prefixes every chunk with a validation block and a
 * sequence number. LlamarHost signs on, sends and closes the session once per chunk; it may then
 * show a message, return to data entry through RecuperarDeclaracion, or resend every chunk with a
 * different validation code. Both methods read and change static state in Hapf00Declaraciones and
 * HAPF00DeclaracionesValvator.comunica, so the declaration's state there must be set before
 * EnvioHost is called.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using ComuSessionW;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.DAO;
    using FensaFen.Logica;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;

    /// <summary>
    /// Utilidades para el envío de los datos de la declaración al host
    /// </summary>
    public static class Hapf00UtilHost
    {
        // Enumerado de acciones posibles
        #region CONSTANTES

        /// <summary>
        /// Acción de alta registro
        /// </summary>
        private const String accionAlta = "01";

        /// <summary>
        /// Acción de modificación registro
        /// </summary>
        private const String accionMod = "03";

        /// <summary>
        /// Cte inicializar validacion
        /// </summary>
        private const String cteInicializarValidacion = "0000";

        /// <summary>
        /// Cte validar cuenta
        /// </summary>
        private const String cteValidarCuenta = "0001";

        /// <summary>
        /// Cte validar fallecido
        /// </summary>
        private const String cteValidarFallecido = "0002";

        /// <summary>
        /// Cte no validar cuenta
        /// </summary>
        private const String cteNoValidarCuenta = "0002";

        /// <summary>
        /// Cte no validar
        /// </summary>
        private const String cteNoValidar = "0099";

        /// <summary>
        /// Cte cuenta no valida
        /// </summary>
        private const String cteCuentaNoValida = "001";

        /// <summary>
        /// Cte anular saldo
        /// </summary>
        private const String cteAnularSaldo = "002";

        /// <summary>
        /// Cte contribuyente fallecido
        /// </summary>
        private const String cteContribuyenteFallecido = "003";

        /// <summary>
        /// Cte problema cuentas rentafacil
        /// </summary>
        private const String cteProblemaCuentasRentafacil = "004";
        #endregion CONSTANTES

        /// <summary>
        /// <para>Descricpcion: El método EnvioHost </para>
        /// </summary>
        /// <param name="pDatosSalida">Parámetro pDatosSalida. Tipo HAPF00.Negocio.Hapf00SalidaProcAlma.</param>
        /// <returns>Un valor de tipo short. </returns>
        public static short EnvioHost(Hapf00SalidaProcAlma pDatosSalida)
        {
            // Variables para conmprobar el error del Host.
            short sErrHost = 0;
            // Holds a copy of Carpeta00.estado while that state is borrowed to read the auxiliary
            // table for a THAPF0CP row; the copy is written back afterwards.
            Estado estadoCabecerahapfAux = new Estado();

            // Counts every table returned by Tablas(), whether checked or not; after the loop it
            // is reused as the chunk index when the chunks are numbered.
            int iTabla = 0;
            // Variables auxiliares usadas para la variable global arrDatosHost
            string sAccion = string.Empty;
            string sBaja = string.Empty;
            // Validation block placed at the start of every chunk. It is only filled while
            // THAPF0CP rows are processed, so it stays empty if that table yields no rows, and the
            // last processed row wins.
            string sInicializarValidacion = string.Empty;
            string sPuesto = string.Empty;
            string sOrigen = string.Empty;
            string sEjercicio = string.Empty;
            string sLetFam = string.Empty;
            string sDniFam = string.Empty;
            string sCtrFam = string.Empty;

            // Variable a pasar al DAHOST
            int iInc, iAux;
            // Text of the chunk being built. Each row ends with '@' or '|', and that last
            // separator is replaced with ']' or '@@@' when the chunk is closed.
            string sCadenaaGrabar = string.Empty;
            string sCadenaError = string.Empty;

            // Tabla auxiliar de cadenas para cada tabla
            string[] arrDatos = new string[0];
            // Index 0 is the record length and index 1 the record count for the current table;
            // both are used in the header and in the size checks.
            int[] arrLongReg = new int[2];
            string sCabecera = string.Empty;
            string sCadenaEnvio = string.Empty;
            string sValidarCuenta = string.Empty;

            // Nueva traza
            string traza = string.Empty;

            // Diccionario de campos de condiciones
            Dictionary<string,string> condiciones = new Dictionary<string, string>();

            // Cadenas de la consulta
            string cadenaWhere = null;
            string unionCamposyValores = null;
            string cadenaFrom = null;
            string cadenaSelect = null;
            DataSet dsSubTabla = new DataSet();

            // Variable para literal
            InforCampo literalVariable = new InforCampo();
        try
            {
            // iAux is the index of the last closed chunk in arrDatos, so -1 means no chunk has
            // been closed yet.
            iAux = -1;
            iInc = -1;
            sCadenaaGrabar = string.Empty;

            foreach (string s in Hapf00Declaraciones.Carpeta00.Tablas())
            {
                // Tables rejected by ComprobarTabla are skipped without a header, but iTabla still
                // counts them.
                if (Hapf00Funciones.ComprobarTabla(s))
                {
                            // The trace restarts for each table, so an error message carries only
                            // the current table's columns, rows and field progress.
                            traza = s + '\r' + '\n';

                            // Obtenemos los datos de la tabla
                            condiciones = new Dictionary<string, string>();

                            // The entity name comes from ComunRepository.ObtenerTipo and is
                            // aliased as tabla so the WHERE clause can refer to tabla.Numcar.
                            cadenaFrom = "FROM " + ComunRepository.ObtenerTipo(s).Name + " tabla";

                            // THAPF0VH is read with an explicit column list and other tables with
                            // all columns; every field in the THAPF0VH definition must be in this
                            // list, because each field is later read by name from the row.
                            if (s.Trim() == "THAPF0VH")
                            {
                                cadenaSelect = "Numcar,Numper,Tipo,Numele,Porant,Valcat,Rencat,Ibi,Ibinet,Porti2,";
                                cadenaSelect += "Fadqu1,Fadqu2,Freha1,Freha2,Freha3,Direcc,Identi2,Refcat1,Refcat2,Refcat3,";
                                cadenaSelect += "Refcat4,Refcat5,Judici";
                            }
                            else
                            {
                                cadenaSelect = "*";
                            }

                            // NUMCAR is bound as a parameter holding the current declaration's
                            // numCar, so only that declaration's rows are read.
                            cadenaWhere = " WHERE tabla.Numcar= :NUMCAR";
                            condiciones.Add("NUMCAR", Hapf00Declaraciones.Carpeta00.estado.numCar);

                            unionCamposyValores = null;

                            // Consultamos la tabla
                            dsSubTabla = HAPFopLocator.GetInstance().DatosDAO.Consultar(s, cadenaFrom, cadenaSelect, cadenaWhere, condiciones, unionCamposyValores, "A", "BdDatosRentaPatri");

                            // Si número de tablas > 0 y recordcount > 0
                            if (dsSubTabla != null && dsSubTabla.Tables.Count > 0 && dsSubTabla.Tables[0].Rows.Count > 0)
                            {
                                // Primero Calculamos
                                // Longitud_Registro ===>> arrLongReg[0] = Longitud_Registro
                                // Numero_Registro   ===>> arrLongReg[1] = Numero_Registro
                                arrLongReg[0] = 0;
                                arrLongReg[1] = 0;
                                // The array is replaced by the result of
                                // CalculaLongitudyNumerodeRegistro. The header then formats both
                                // values with the pattern 0000, so a length of 120 and 3 rows give
                                // the table name followed by 01200003.
                                arrLongReg =
                                    HAPF00Host.CalculaLongitudyNumerodeRegistro(dsSubTabla.Tables[0], s);

                                // La cabecera será firma + la Longitud_Registro + Numero_Registro
                                sCabecera = s + arrLongReg[0].ToString(
                                        cteInicializarValidacion, CultureInfo.CurrentCulture)
                                    + arrLongReg[1].ToString(cteInicializarValidacion, CultureInfo.CurrentCulture);

                                // Control pasar de 32.768
                                if (sCadenaaGrabar.Length + sCabecera.Length + arrLongReg[0] + 1 > 32465)
                                {
                                    // When the header plus one more record would pass 32465
                                    // characters, the current text is closed as a chunk: its last
                                    // separator is swapped for ']' and the new chunk starts with
                                    // this header. Example: 32000 built, a 16-character header and
                                    // a 500-character record give 32517, so the chunk is closed.
                                    iAux++;
                                    Array.Resize(ref arrDatos, (iAux + 1));
                                    arrDatos[iAux] = sCadenaaGrabar.Substring(0, sCadenaaGrabar.Length - 1) + "]";

                                    sCadenaaGrabar = sCabecera;
                                }
                                else
                                {
                                    sCadenaaGrabar += sCabecera;
                                }

                                // Cargamos la definición de la tabla
                                Collection<Dictionary<string, object>[]> defTabla =
                                    Hapf00Declaraciones.ParametrosGenerales.DefCarpeta.GetTabla(s);

                                DataTable dtSubTabla = dsSubTabla.Tables[0];

                                // Column names, then each row's values, go only into the trace and
                                // play no part in the sent text.
                                foreach (DataColumn dcColumna in dtSubTabla.Columns)
                                {
                                    traza += dcColumna.ColumnName + '\t';
                                }

                                int numRow = 0;

                                foreach (DataRow drFila in dtSubTabla.Rows)
                                {
                                   traza += "\r\n";

                                    for (int i = 0; i <= dtSubTabla.Columns.Count - 1; i++)
                                    {
                                        traza += drFila[i] + "\t";
                                    }
                                }

                                traza += "\r\n";
                                traza += "tablaDef" + "\r\n";

                                // Field names are traced in definition order, which is the same
                                // order used below to format each record; DataTable column order
                                // does not matter.
                                for (int inc = 0; inc <= defTabla[0][0].Count - 1; inc++)
                                {
                                    literalVariable =
                                        (FensaFen.Negocio.InforCampo)defTabla[0][0].ElementAt(inc).Value;
                                    traza += literalVariable.Nombre + '\t';
                                }

                                foreach (DataRow dtFilas in dtSubTabla.Rows)
                                {                                    
                                    #region THAPF0CP

                                    // Partida
                                    if (s == "THAPF0CP")
                                    {
                                        // An empty Fecenv or 0001-01-01 marks a new record, sent
                                        // with action 01. Any other date is kept, padded to ten
                                        // characters, and sent with action 03.
                                        if (dtFilas["Fecenv"].ToString() ==  "0001-01-01" || string.IsNullOrEmpty(dtFilas["Fecenv"].ToString()))
                                        {
                                            sBaja = "0001-01-01";
                                            sAccion = accionAlta;

                                            // The current state is saved and cleared so that
                                            // Hapf00Puente.Tabla reads THAPFAUX for numPer1 1
                                            // instead of the declaration's tables.
                                            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCabecerahapfAux);
                                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                                            // Seleccionamos que se trata de una tabla temporal y no de la carpeta
                                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPFAUX";
                                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;

                                            Dictionary<string, object> vDatosTabla =
                                                Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapfAUX);

                                            // Comprobar si se trata de una conmutación. En caso afirmativo el tipo de envío es ‘11’
                                            if (vDatosTabla["PRECREA"].ToString() == "S")
                                            {
                                                // A PRECREA value of S overrides the action with 11.
                                                sAccion = "11";
                                            }

                                            // The saved state is restored here, before numCar is
                                            // read below for the year and the validation block.
                                            estadoCabecerahapfAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                                        }
                                        else
                                        {
                                            sBaja = dtFilas["Fecenv"].ToString().PadRight(10, ' ');
                                            sAccion = accionMod;
                                        }

                                        // PadLeft and PadRight only fill values shorter than the
                                        // width and never cut longer ones; for example, a Puesto
                                        // of 7 becomes 0007 and an empty Letfam becomes 0.
                                        sPuesto = dtFilas["Puesto"].ToString().PadLeft(4, '0');
                                        sOrigen = dtFilas["Origen"].ToString().PadLeft(4, '0');
                                        // The year is the first four characters of numCar, so
                                        // numCar must have at least four characters.
                                        sEjercicio = Hapf00Declaraciones.Carpeta00.estado.numCar.Substring(0, 4).PadLeft(4, '0');
                                        sLetFam = dtFilas["Letfam"].ToString().PadRight(1, '0');
                                        sDniFam = dtFilas["Dnifam"].ToString().PadLeft(8, '0');
                                        sCtrFam = dtFilas["Ctrfam"].ToString().PadRight(1, '0');

                                        // The block ends with 0002 when EpdfPofiIgual0002 is set
                                        // and with 0000 otherwise; LlamarHost later overwrites
                                        // positions 49 to 52 of every chunk with its own
                                        // validation code.
                                        if (Hapf00Declaraciones.EpdfPofiIgual0002)
                                        {
                                            sInicializarValidacion =
                                                sBaja + sPuesto + sOrigen + sEjercicio + sLetFam + sDniFam +
                                                sCtrFam + Hapf00Declaraciones.Carpeta00.estado.numCar + "0002";
                                        }
                                        else
                                        {
                                            sInicializarValidacion =
                                                sBaja + sPuesto + sOrigen + sEjercicio + sLetFam + sDniFam +
                                                sCtrFam + Hapf00Declaraciones.Carpeta00.estado.numCar + cteInicializarValidacion;
                                        }
                                    }

                                    #endregion
                                    
                                    // Control pasar de 32.768
                                    if (sCadenaaGrabar.Length + arrLongReg[0] + 1 > 32465)
                                    {
                                        // This is the same split as for the header, checked before
                                        // each record: the closed chunk ends in ']' and the next
                                        // chunk repeats this table's header, so one table can span
                                        // several chunks.
                                        iAux++;
                                        Array.Resize(ref arrDatos, (iAux + 1));
                                        arrDatos[iAux] =
                                            sCadenaaGrabar.Substring(0, sCadenaaGrabar.Length - 1) + "]";

                                        sCadenaaGrabar = sCabecera;
                                    }

                                    traza += "\r\n" + "@numRow: " + numRow + " @ inc: ";
                                    // Reset for each row so the first field of a record is
                                    // formatted with an empty previous value.
                                    string nombreCampoAnt = string.Empty;

                                    // Para cada campo de la tabla
                                    for (int inc = 0; inc <= defTabla[0][0].Count - 1; inc++)
                                    {
                                        traza +=  inc;
                                        literalVariable =
                                            (FensaFen.Negocio.InforCampo)defTabla[0][0].ElementAt(inc).Value;

                                        // Se forma la cadena a enviar al Host
                                            if (!string.IsNullOrEmpty(nombreCampoAnt))
                                            {
                                                // FormatearDatos receives the field value; the type
                                                // and size parsed from the definition; its
                                                // validation text; the table and field names; and
                                                // the previous field's value from the same row. A
                                                // non-numeric Tipo or Size throws, and the catch
                                                // below reports it with this field's details.
                                                sCadenaaGrabar +=
                                                    FensaFen.Utilidades.HAPFUtilEnvioDatosHost.FormatearDatos(
                                                    dtFilas[literalVariable.Nombre].ToString(),
                                                    short.Parse(literalVariable.Tipo, CultureInfo.CurrentCulture),
                                                    short.Parse(literalVariable.Size, CultureInfo.CurrentCulture),
                                                    literalVariable.ValidationText, s,
                                                    literalVariable.Nombre, dtFilas[nombreCampoAnt].ToString(),
                                                    "A");
                                            }
                                            else
                                            {
                                                sCadenaaGrabar +=
                                                    FensaFen.Utilidades.HAPFUtilEnvioDatosHost.FormatearDatos(
                                                    dtFilas[literalVariable.Nombre].ToString(),
                                                    short.Parse(literalVariable.Tipo, CultureInfo.CurrentCulture),
                                                    short.Parse(literalVariable.Size, CultureInfo.CurrentCulture),
                                                    literalVariable.ValidationText, s,
                                                    literalVariable.Nombre,
                                                        string.Empty, 
                                                    "A");
                                            }

                                            nombreCampoAnt = literalVariable.Nombre;

                                            traza += " - OK; ";
                                    }

                                    numRow++;

                                    // Rows are separated by '@', and the last row of a table ends
                                    // with '|'; a table with three rows gives
                                    // record@record@record|.
                                    if (numRow == dtSubTabla.Rows.Count)
                                    {
                                        sCadenaaGrabar += '|';
                                    }
                                    else
                                    {
                                        sCadenaaGrabar += '@';
                                    }
                                }
                            }
                }

                iTabla++;
            }

            // If no chunk was closed, all the text forms one chunk whose final separator is
            // replaced by @@@.
            if (iAux == -1)
            {
                iAux++;
                Array.Resize(ref arrDatos, (iAux + 1));
                arrDatos[iAux] = sCadenaaGrabar.Substring(0, sCadenaaGrabar.Length - 1) + "@@@";
            }
            else
            {
                // Otherwise the remaining text is appended to the last closed chunk, after its
                // ']', if it fits with the three-character end mark. If not, a new slot is added,
                // and its null value concatenates as an empty string.
                if (arrDatos[iAux].Length + sCadenaaGrabar.Length + 3 > 32465)
                {
                    iAux++;
                    Array.Resize(ref arrDatos, (iAux + 1));
                }

                arrDatos[iAux] = arrDatos[iAux] + sCadenaaGrabar.Substring(0, sCadenaaGrabar.Length - 1) + "@@@";
            }

            // Juntamos la cabecera con el numero
            if (arrDatos.GetUpperBound(0) == 0)
            {
                // A single chunk is numbered 98.
                iAux = arrDatos.GetUpperBound(0);
                iInc = 98;
                arrDatos[iAux] =
                    sInicializarValidacion + iInc.ToString("00", CultureInfo.InvariantCulture) + arrDatos[iAux];
            }
            else
            {
                // With several chunks, each is numbered by its position plus one and the last gets
                // 99, so three chunks are numbered 01, 02 and 99. iAux ends at the last index,
                // which LlamarHost uses as its upper bound.
                for (iTabla = 0; iTabla <= arrDatos.GetUpperBound(0); iTabla++)
                {
                    iAux = iTabla;

                    if (iTabla == arrDatos.GetUpperBound(0))
                    {
                        iInc = 99;
                    }
                    else
                    {
                        iInc = iTabla + 1;
                    }

                    arrDatos[iAux] =
                        sInicializarValidacion + iInc.ToString("00", CultureInfo.InvariantCulture) + arrDatos[iAux];
                }
            }

            // The prefix plus the action code (01, 03 or 11, taken from the last THAPF0CP row)
            // goes before every chunk when it is sent.
            sCadenaEnvio = "HPA9" + sAccion;

            // The code is chosen the same way as the end of the validation block: 0002 when
            // EpdfPofiIgual0002 is set, 0001 otherwise.
            if (Hapf00Declaraciones.EpdfPofiIgual0002)
            {
                sValidarCuenta = "0002";
            }
            else
            {
                sValidarCuenta = cteValidarCuenta;
            }
        
            // LLAMAMOS AL HOST
            sErrHost =
                LlamarHost(iAux, arrDatos, sValidarCuenta, sCadenaEnvio, sCadenaError, pDatosSalida);
        }
           catch (Hapf00UtilidadesException)
            {
                // Exceptions of this type are passed on unchanged so they are not wrapped twice.
                throw;
            }
            catch (Exception ex)
            {
                // Other errors are wrapped with the last field definition read, the text built so
                // far and the trace, which together point to the table, row and field being
                // processed.
                throw new
                Hapf00UtilidadesException(ex.Message + System.Environment.NewLine +
                "HAPF00Host.EnvioHost @InforCampo (Nombre, Orden, Size, Tipo, ValidationText) = " + literalVariable.Nombre + "," + literalVariable.Orden.ToString() + "," + literalVariable.Size.ToString() + "," + literalVariable.Tipo +
                "," + literalVariable.ValidationText + ") @ cadenaaGrabar = " + sCadenaaGrabar + "@ traza = " + traza);
            }            
            // The value returned comes unchanged from LlamarHost.
            return sErrHost;
        }

        /// <summary>
        /// Llamar host
        /// </summary>
        /// <param name="filaActual">indice de la fila actual</param>
        /// <param name="arrDatosHost">Datos host</param>
        /// <param name="validacion">Validación</param>
        /// <param name="cadenaEnvio">Cadena envio</param>
        /// <param name="cadenaBuffer">Cadena buffer</param>
        /// <param name="pDatosSalida">Parámetro pDatosSalida. Tipo HAPF00.Negocio.Hapf00SalidaProcAlma.</param>
        /// <returns>Cadena de envio a datos host</returns>
        private static short LlamarHost(int filaActual, string[] arrDatosHost, string validacion, string cadenaEnvio, string cadenaBuffer, Hapf00SalidaProcAlma pDatosSalida)
        {
            // Result codes set here: 0 after a communication failure or a blank reply, 1 after a
            // send where ControlErrores returns 0, 2 when the user is sent back to data entry, and
            // 3 when ControlErrores returns 2.
            short sErrHost = 0;
            string cadenaTamanyo = string.Empty;

            // Chunks from index 0 to filaActual are sent in order, each in its own sign-on, send
            // and close cycle; an error on any chunk returns at once, and later chunks are not
            // sent.
            for (int i = 0; i <= filaActual; i++)
            {
                // The four characters at positions 49 to 52 are replaced with the validation code,
                // so each chunk must be at least 53 characters long; on a resend, this is how the
                // new code reaches every chunk.
                arrDatosHost[i] =
                    arrDatosHost[i].Substring(0, 49) + validacion + arrDatosHost[i].Substring(53);
                cadenaTamanyo = cadenaEnvio + arrDatosHost[i];

                // Envia los datos
                clsComuSesionSna comunicaVariable = HAPF00DeclaracionesValvator.comunica;
                // Sign-on uses the GetUsuario and GetPalabra values held by the shared session
                // object.
                string obtengoUsuario = HAPF00DeclaracionesValvator.comunica.GetUsuario;
                string obtengoPalabra = HAPF00DeclaracionesValvator.comunica.GetPalabra;
                if (comunicaVariable.fBolEnviaSignOn(ref obtengoUsuario, ref obtengoPalabra))
                {
                    clsComuSesionSna comunicaVariable2 = HAPF00DeclaracionesValvator.comunica;
                    // The outgoing text, the prefix from EnvioHost followed by the chunk, is
                    // passed by reference as the session's parameters.
                    obtengoPalabra = cadenaTamanyo;
                    comunicaVariable2.set_SetParametros(ref obtengoPalabra);

                    clsComuSesionSna comunicaVariable3 = HAPF00DeclaracionesValvator.comunica;
                    short codigoError = 0;
                    // The session's error code is cleared before the transaction. The parameters
                    // and error are then read back and passed to fStrArrancarTransaccion, whose
                    // result is stored as the session's screen.
                    comunicaVariable3.set_SetError(ref codigoError);
                    clsComuSesionSna comunicaVariable4 = HAPF00DeclaracionesValvator.comunica;
                    clsComuSesionSna comunicaVariable5 = HAPF00DeclaracionesValvator.comunica;
                    obtengoUsuario = HAPF00DeclaracionesValvator.comunica.GetParametros;
                    codigoError = HAPF00DeclaracionesValvator.comunica.GetError;
                    obtengoPalabra = comunicaVariable5.fStrArrancarTransaccion(ref obtengoUsuario, ref codigoError);

                    comunicaVariable4.set_SetPantalla(ref obtengoPalabra);
                }
                else
                {
                    // A failed sign-on closes the session, shows message 265 and returns 0.
                    HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                    Hapf00UtilFunciones.MsgError(265);
                    return 0;
                }

                if (HAPF00DeclaracionesValvator.comunica.GetError == 0)
                {
                    // Control de errores Host del envio de ficheros
                    int codError = HAPF00Host.ControlErrores(pDatosSalida);

                    // ControlErrores decides what follows a send without a session error: 2 closes
                    // and returns 3; 1 closes, shows message 265 and returns 0; 0 keeps the screen
                    // text as the reply.
                    if (codError == 2)
                    {
                        HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                        return 3;
                    }

                    if (codError == 1)
                    {
                        HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                        Hapf00UtilFunciones.MsgError(265);
                        return 0;
                    }

                    if (codError == 0)
                    {
                        sErrHost = 1;
                        // Only the last chunk's reply is left in cadenaBuffer for the checks
                        // below.
                        cadenaBuffer = HAPF00DeclaracionesValvator.comunica.GetPantalla;

                        HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                    }
                }
                else
                {
                    HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                    Hapf00UtilFunciones.MsgError(265);
                    return 0;
                }
            }

            // Chequeo de errores en los datos de retorno del host
            string[] arrParam = new string[1];

            // Characters 11 to 13 of the reply hold the result code compared with the cte
            // constants.
            if (cadenaBuffer.Substring(11, 3) == cteCuentaNoValida)
            {
                // The message text is the trimmed reply without its last three and first fourteen
                // characters; a trimmed reply of 100 characters gives characters 14 to 96, 83 in
                // all.
                arrParam[0] = cadenaBuffer.Trim();
                arrParam[0] = arrParam[0].Substring(0, arrParam[0].Length - 3);
                arrParam[0] = arrParam[0].Substring(14);

                if (Hapf00UtilFunciones.MsgError(266, arrParam) == System.Windows.Forms.DialogResult.No)
                {
                    // Answering No to message 266 sets OpcionDeclaracion to 8, calls
                    // RecuperarDeclaracion and returns 2.
                    Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 8;
                    Hapf00UtilFunciones.RecuperarDeclaracion();
                    sErrHost = 2;
                }
                else
                {
                    // Any other answer resends every chunk with validation code 0002 at positions
                    // 49 to 52.
                    validacion = cteValidarFallecido;
                    // The result of the recursive resend is returned as the result of this call.
                    return LlamarHost(filaActual, arrDatosHost, validacion, cadenaEnvio, cadenaBuffer, pDatosSalida); 
                }
            }
            else if (cadenaBuffer.Substring(11, 3) == cteAnularSaldo)
            {
                // The warning shows characters 14 to 79 of the reply under the litAviso literal,
                // so the reply must be at least 80 characters long. The method then returns to
                // data entry with 2, with no choice for the user.
                string mensajeAviso = Hapf00Puente.ObtenerLiteral("litAviso");
                MessageBox.Show(cadenaBuffer.Substring(14, 66), mensajeAviso, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 8;
                Hapf00UtilFunciones.RecuperarDeclaracion();
                sErrHost = 2;
            }
            else if (cadenaBuffer.Substring(11, 3) == cteContribuyenteFallecido)
            {
                // The text is extracted as for code 001, except that the shortened text is trimmed
                // again before the first fourteen characters are dropped.
                arrParam[0] = cadenaBuffer.Trim();
                arrParam[0] = arrParam[0].Substring(0, arrParam[0].Length - 3).Trim();

            // Extraemos parte del texto
            arrParam[0] = arrParam[0].Substring(14);

                if (Hapf00UtilFunciones.MsgError(280, arrParam) == System.Windows.Forms.DialogResult.No) 
                {
                    // Retornamos a entrada de datos
                    Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 8;
                    Hapf00UtilFunciones.RecuperarDeclaracion();
                    sErrHost = 2;
                }
                else
                {
                    // On any answer but No to message 280, every chunk is resent with validation
                    // code 0099.
                    validacion = cteNoValidar;
                    return LlamarHost(filaActual, arrDatosHost, validacion, cadenaEnvio, cadenaBuffer, pDatosSalida); 
                }
            }
            else if (cadenaBuffer.Substring(11, 3) == cteProblemaCuentasRentafacil)
            {
                // Code 004 shows message 409 with the extracted text and always returns to data
                // entry with 2.
                arrParam[0] = cadenaBuffer.Trim();
                arrParam[0] = arrParam[0].Substring(0, arrParam[0].Length - 3).Trim();

                // Extraemos parte del texto
                arrParam[0] = arrParam[0].Substring(14);

                Hapf00UtilFunciones.MsgError(409, arrParam);
                Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 8;
                Hapf00UtilFunciones.RecuperarDeclaracion();

                sErrHost = 2;
            }

            // Unless the user was sent back to data entry, a reply that is blank after trimming
            // turns the result into 0 and shows message 265.
            if (sErrHost != 2)
            {
                // El buffer no sustituido
                if (string.IsNullOrEmpty(cadenaBuffer.Trim()))
                {
                    sErrHost = 0;
                    Hapf00UtilFunciones.MsgError(265);
                }
            }

            return sErrHost;
        }
    }
}
