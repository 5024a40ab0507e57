/*
 * Runs the DB2 stored procedure XHFPT008 for a folder number and an option, checks its status
 * output parameters, and then either returns the open reader or copies its result sets into
 * in-memory tables. OpenReader works on a connection the caller already holds and hands back the
 * reader for the caller to read and close. LoadFolder opens and closes its own connection, reads
 * five result sets in a fixed order and writes each row into the table descriptions kept in
 * Hapf00Declaraciones. Both methods treat status 1 as a message for the user, returned through
 * pTextoError without logging. Any other nonzero status, and any exception, is logged and turned
 * into a null or false result. LoadFolder changes static state in Hapf00Declaraciones
 * (Carpeta00.estado.nomTabla, TablaActual, AutoConInteresesoRecargo), so its results are only
 * visible through those members.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using IBM.Data.DB2;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.DAO;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.DAO
{
    /// <summary>
    /// Has no fields; everything that LoadFolder loads ends up in Hapf00Declaraciones rather than
    /// in this object.
    /// </summary>
    public class FolderLoadDao
    {
        /// <summary>
        /// Runs XHFPT008 on the caller's connection and, on status 0, returns the reader before its
        /// first row with pResto filled in; the connection is left open for the caller. On status 1
        /// the reader is closed, pTextoError gets the message and the result is null. Any other
        /// failure also returns null, is logged, and leaves pTextoError and pResto as they were.
        /// </summary>
        public DB2DataReader OpenReader(HapfDaoConexionDB2 db2, string pNumCar, string pOpcion, ref string pResto, ref string pTextoError)
        {
            string procedimiento = "XHFPT008";
            DB2DataReader dr = null;

            String msgError = String.Empty;
            try
            {
                DB2Command cmd = new DB2Command();
                cmd.Connection = db2.Conexion;
                cmd.CommandText = procedimiento;
                cmd.CommandType = CommandType.StoredProcedure;
                // The timeout is 90 seconds for the whole procedure call, not for each result set.
                cmd.CommandTimeout = 90;
                // Input sizes are 17 characters for the folder number and 1 for the option; the
                // values are passed as given, without trimming or padding.
                cmd.Parameters.Add(db2.AnadirParametro("@EPROCARPETA", DB2Type.VarChar, pNumCar, 17, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@EPROOPCION", DB2Type.VarChar, pOpcion, 1, ParameterDirection.Input));

                // The status output is a one-character VarChar, so it can only carry a single
                // digit; the other outputs hold diagnostics that are read only when that status is
                // not 0.
                cmd.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.VarChar, String.Empty, 1, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROMENSAJE", DB2Type.VarChar, String.Empty, 100, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.Integer, String.Empty, 4, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.VarChar, String.Empty, 40, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.VarChar, String.Empty, 10, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPRORESTO", DB2Type.VarChar, String.Empty, 200, ParameterDirection.Output));

                dr = cmd.ExecuteReader();
                // The status is read right after ExecuteReader, before any row is read; text that
                // cannot be parsed throws, and that exception ends up in the generic catch and is
                // logged.
                int codigoError = Convert.ToInt32(cmd.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);
                if (codigoError != 0)
                {
                    // Status 1 is a business message, not a technical failure: msgError stays
                    // empty, so the finally block logs nothing.
                    if (codigoError == 1)
                    {
                        pTextoError = "Mensaje: " + cmd.Parameters["@SPROMENSAJE"].Value.ToString().Trim();
                        dr.Close();
                        return null;
                    }
                    // Any other code is turned into one line, for example "Error: 2 | Código: 100
                    // | Tabla: T1 | Acción: SELECT", and thrown so that the catch below logs it.
                    string msg = "Error: " + codigoError + " | Código: " + cmd.Parameters["@SPROSQLCODE"].Value.ToString().Trim() + " | Tabla: " + cmd.Parameters["@SPROSQLTABL"].Value.ToString().Trim() + " | Acción: " + cmd.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                    // The exception never reaches the caller; the generic catch turns it into a
                    // null return plus a log entry.
                    throw new Exception(msg);
                }
                // pResto is written only on this success path; every failure path keeps the
                // caller's earlier value.
                pResto = cmd.Parameters["@SPRORESTO"].Value.ToString().Trim();
                return dr;
            }
            catch (FaultException<ValidationFault> exFaultComun)
            {
                // Each validation detail adds "Key - Message." to msgError, so several failures
                // end up joined in one text.
                foreach (ValidationDetail detalle in exFaultComun.Detail.Details)
                    msgError += detalle.Key + " - " + detalle.Message + ".";
                return null;
            }
            catch (Exception ex)
            {
                msgError = ex.Message;
                return null;
            }
            finally
            {
                // Logging depends only on msgError being non-empty. The text gets the procedure
                // tag and HAPFUtilTratamientoErrores.Error(pNumCar), framed by '@' separators,
                // before it is passed on.
                if (msgError.Length != 0)
                {
                    msgError = msgError + Environment.NewLine + "Hapf00DAOXhfpt008.XHFPT008@@" + HAPFUtilTratamientoErrores.Error(pNumCar) + "@";
                    HAPF00UtilErrores.TratamientoError(msgError, false, true);
                }
            }
        }

        /// <summary>
        /// Loads a folder into the shared tables and returns true as soon as any row of any of the
        /// five result sets has been read. It returns false when there are no rows, on status 1
        /// (with pTextoError set) and on any logged failure. numenl is filled only if it is null or
        /// empty on entry, and pOpcion "1" applies the new-folder resets.
        /// </summary>
        public bool LoadFolder(string pNumCar, string pOpcion, string pTipoEntrada, ref string numenl, ref string pResto, ref string pTextoError)
        {
            bool ret = false;
            // Como la función es llamada por varios sitios, no continuar trabajando
            // con el db2 que lleve el sitio que la llama, porque cuando el sitio que
            // la llama lo cierre, los que sigan luego se quedarán sin acceso a base de datos.
            HapfDaoConexionDB2 db2 = new HapfDaoConexionDB2();
            db2.AbrirConexion(pTipoEntrada);

            string procedimiento = "XHFPT008";
            DB2DataReader dr = null;

            String msgError = String.Empty;
            try
            {
                DB2Command cmd = new DB2Command();

                cmd.Connection = db2.Conexion;
                cmd.CommandText = procedimiento;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 90;
                cmd.Parameters.Add(db2.AnadirParametro("@EPROCARPETA", DB2Type.VarChar, pNumCar, 17, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@EPROOPCION", DB2Type.VarChar, pOpcion, 1, ParameterDirection.Input));

                cmd.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.VarChar, String.Empty, 1, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROMENSAJE", DB2Type.VarChar, String.Empty, 100, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.Integer, String.Empty, 4, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.VarChar, String.Empty, 40, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.VarChar, String.Empty, 10, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPRORESTO", DB2Type.VarChar, String.Empty, 200, ParameterDirection.Output));

                dr = cmd.ExecuteReader();
                // The status handling matches OpenReader: 1 returns false with the message, other
                // codes are thrown, logged and turned into false.
                int codigoError = Convert.ToInt32(cmd.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);
                if (codigoError != 0)
                {
                    if (codigoError == 1)
                    {
                        pTextoError = "Mensaje: " + cmd.Parameters["@SPROMENSAJE"].Value.ToString().Trim();
                        return false;
                    }
                    string msg = "Error: " + codigoError + " | Código: " + cmd.Parameters["@SPROSQLCODE"].Value.ToString().Trim() + " | Tabla: " + cmd.Parameters["@SPROSQLTABL"].Value.ToString().Trim() + " | Acción: " + cmd.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                    throw new Exception(msg);
                }
                pResto = cmd.Parameters["@SPRORESTO"].Value.ToString().Trim();

                // HasRows applies to the current result set, which is the first one. When that set
                // is empty, the other four are not read and the method returns false.
                if (dr != null && dr.HasRows)
                {
                    string campo = String.Empty;
                    string valor = String.Empty;

                    int posCampo = 0;
                    int corelt = 0;
                    int corele = 0;
                    string nomTabla = String.Empty;

                    // These starting collections are replaced on every row, so their initial
                    // contents are never used.
                    Collection<Dictionary<string, object>[]> aDescTabla = new Collection<Dictionary<string, object>[]>();
                    Collection<Dictionary<string, object>[]> aDescTablaPais = new Collection<Dictionary<string, object>[]>();

                    // First result set: folder header rows for THFPT0DE. Their columns are named
                    // "V0DE" plus the field name.
                    while (dr.Read())
                    {
                        ret = true;
                        nomTabla = @"THFPT0DE";
                        // The first three fields of the description are skipped here, while the
                        // other tables below skip only one.
                        posCampo = 3;
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = nomTabla;
                        // There are two descriptions. aDescTabla is the folder's own table and
                        // receives the rows, while aDescTablaPais from the general parameters
                        // gives the field order, names and types that the loop walks.
                        aDescTabla = Hapf00Declaraciones.Carpeta00.GetTabla(nomTabla);
                        aDescTablaPais = Hapf00Declaraciones.ParametrosGenerales.DefCarpeta.GetTabla(nomTabla);
                        // TablaActual is rebuilt from the folder table on every row. corele is the
                        // old record count (the index of the new record) and corelt is that count
                        // plus one; for example, 2 existing records give corele 2 and corelt 3.
                        // The loop writes to the last record and the fixed fields below write to
                        // index corele, so the two match when CrearRegistros leaves corelt
                        // records.
                        Hapf00Declaraciones.TablaActual = HAPFUtilFunciones.ToCollection((Dictionary<string, object>[])HAPFUtilDiccionario.TablaCorrespondiente(aDescTabla));
                        corele = Hapf00Declaraciones.TablaActual.Count;
                        corelt = Hapf00Declaraciones.TablaActual.Count + 1;
                        HAPFUtilFunciones.CrearRegistros(Hapf00Declaraciones.ParametrosGenerales, aDescTabla, Hapf00Declaraciones.Carpeta00.estado, corelt, ref Hapf00Declaraciones.TablaActual);

                        // Fields are visited in the enumeration order of the description's first
                        // dictionary, starting at posCampo; each value is an InforCampo whose
                        // Nombre forms both the column name and the record key.
                        for (int i = posCampo; i < aDescTablaPais[0][0].Count(); i++)
                        {
                            InforCampo campoDesc = (InforCampo)aDescTablaPais[0][0].ElementAt(i).Value;
                            campo = "V0DE" + campoDesc.Nombre;

                            // Any field whose name contains CLAVE is left empty here and may be
                            // numbered below. Fields whose Tipo converts to 130 are trimmed; all
                            // others keep their padding.
                            if (campo.IndexOf("CLAVE") > -1)
                                valor = String.Empty;
                            else
                                if (Convert.ToInt16(campoDesc.Tipo, CultureInfo.CurrentCulture) == 130)
                                    valor = dr[campo].ToString().Trim();
                                else
                                    valor = dr[campo].ToString();
 
                            // A database NULL arrives as DBNull, whose ToString gives an empty
                            // string, so null columns are stored as "".
                            Hapf00Declaraciones.TablaActual[Hapf00Declaraciones.TablaActual.Count - 1][campoDesc.Nombre] = valor;
                        }

                        Hapf00Declaraciones.TablaActual[corele]["NUMCAR"] = pNumCar;
                        // Sets CLAVE01 to CLAVE63 to their own number in three digits, for example
                        // CLAVE05 = "005" and CLAVE39 = "039". CLAVE32 to CLAVE38 are skipped and
                        // keep the empty value from the loop above.
                        for (int i = 1; i < 64; i++)
                        {
                            if (i < 32 || i > 38)
                                Hapf00Declaraciones.TablaActual[corele]["CLAVE" + i.ToString("00", CultureInfo.CurrentCulture)] = i.ToString("000", CultureInfo.CurrentCulture);
                        }
                        // NUMPUEW is copied without trimming, unlike the type-130 fields.
                        Hapf00Declaraciones.TablaActual[corele]["NUMPUEW"] = dr["V0DEPUESTO"].ToString();
                        // Puts the rebuilt records back into slot 0 of the collection that
                        // GetTabla returned.
                        aDescTabla[0] = Hapf00Declaraciones.TablaActual.ToArray();
                        // For a new folder, InicializarNueva reads IMPOR64, IMPOR65 and NUMENL
                        // from the database row, so resetting the record's amounts afterwards does
                        // not change its decision.
                        if (pOpcion == "1") // Nueva
                        {
                           InicializarNueva(dr);
                           Hapf00Declaraciones.TablaActual[corele]["IMPOR62"] = "0"; //importe resto del puesto de frontera por daños
                           Hapf00Declaraciones.TablaActual[corele]["IMPOR64"] = "0"; // importe resto del puesto de frontera por transportista responsable
                           Hapf00Declaraciones.TablaActual[corele]["IMPOR65"] = "0"; // Resto del puesto en aduana delegada
                           Hapf00Declaraciones.TablaActual[corele]["IMPOR68"] = "0"; // importe base imponible interes de demora
                           Hapf00Declaraciones.TablaActual[corele]["IMPOR69"] = "0"; // importe recargo
                           Hapf00Declaraciones.TablaActual[corele]["FECVUE"] = "0001-01-01";  // fecha de confirmacion de salida, por si acaso antes esta a cero
                           Hapf00Declaraciones.TablaActual[corele]["FECENV"] = "0001-01-01";  // fecha de envio a la tercera aduana, por si acaso antes esta a cero 
                        }
                        // Only the first header row fills numenl, and only when the caller passed
                        // none; later rows and non-empty input leave it unchanged.
                        if (string.IsNullOrEmpty(numenl))
                            numenl = dr["V0DENUMENL"].ToString();
                    }

                    // Moves on to the second result set, THFPT0TL rows with "V0TL" columns; the
                    // procedure must return the sets in this order.
                    dr.NextResult();
                    while (dr.Read())
                    {
                        ret = true;
                        nomTabla = @"THFPT0TL";
                        // Only the first description field is skipped for this table.
                        posCampo = 1;
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = nomTabla;
                        aDescTabla = Hapf00Declaraciones.Carpeta00.GetTabla(nomTabla);
                        aDescTablaPais = Hapf00Declaraciones.ParametrosGenerales.DefCarpeta.GetTabla(nomTabla);
                        Hapf00Declaraciones.TablaActual = HAPFUtilFunciones.ToCollection((Dictionary<string, object>[])HAPFUtilDiccionario.TablaCorrespondiente(aDescTabla));
                        corele = Hapf00Declaraciones.TablaActual.Count;
                        corelt = Hapf00Declaraciones.TablaActual.Count + 1;
                        HAPFUtilFunciones.CrearRegistros(Hapf00Declaraciones.ParametrosGenerales, aDescTabla, Hapf00Declaraciones.Carpeta00.estado, corelt, ref Hapf00Declaraciones.TablaActual);

                        for (int i = posCampo; i < aDescTablaPais[0][0].Count(); i++)
                        {
                            InforCampo campoDesc = (InforCampo)aDescTablaPais[0][0].ElementAt(i).Value;
                            campo = "V0TL" + campoDesc.Nombre;
                            if (Convert.ToInt16(campoDesc.Tipo, CultureInfo.CurrentCulture) == 130)
                                valor = dr[campo].ToString().Trim();
                            else
                                valor = dr[campo].ToString();
                            // In TEXTOC every '*' becomes '@' after the trim, for example "A*B"
                            // becomes "A@B".
                            if (campo == "V0TLTEXTOC")
                            {
                                valor = valor.Replace("*", "@");
                            }
                            Hapf00Declaraciones.TablaActual[Hapf00Declaraciones.TablaActual.Count - 1][campoDesc.Nombre] = valor;
                        }

                        // Records of this table and of the three below only get NUMCAR; the CLAVE
                        // numbering and the new-folder resets apply only to THFPT0DE.
                        Hapf00Declaraciones.TablaActual[corele]["NUMCAR"] = pNumCar;
                        aDescTabla[0] = Hapf00Declaraciones.TablaActual.ToArray();
                    }

                    // Third result set: THFPTPER rows with "VPER" columns.
                    dr.NextResult();
                    while (dr.Read())
                    {
                        ret = true;
                        nomTabla = @"THFPTPER";
                        posCampo = 1;
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = nomTabla;
                        aDescTabla = Hapf00Declaraciones.Carpeta00.GetTabla(nomTabla);
                        aDescTablaPais = Hapf00Declaraciones.ParametrosGenerales.DefCarpeta.GetTabla(nomTabla);
                        Hapf00Declaraciones.TablaActual = HAPFUtilFunciones.ToCollection((Dictionary<string, object>[])HAPFUtilDiccionario.TablaCorrespondiente(aDescTabla));
                        corele = Hapf00Declaraciones.TablaActual.Count;
                        corelt = Hapf00Declaraciones.TablaActual.Count + 1;
                        HAPFUtilFunciones.CrearRegistros(Hapf00Declaraciones.ParametrosGenerales, aDescTabla, Hapf00Declaraciones.Carpeta00.estado, corelt, ref Hapf00Declaraciones.TablaActual);

                        for (int i = posCampo; i < aDescTablaPais[0][0].Count(); i++)
                        {
                            InforCampo campoDesc = (InforCampo)aDescTablaPais[0][0].ElementAt(i).Value;
                            campo = "VPER" + campoDesc.Nombre;
                            if (Convert.ToInt16(campoDesc.Tipo, CultureInfo.CurrentCulture) == 130)
                                valor = dr[campo].ToString().Trim();
                            else
                                valor = dr[campo].ToString();
                            Hapf00Declaraciones.TablaActual[Hapf00Declaraciones.TablaActual.Count - 1][campoDesc.Nombre] = valor;
                        }

                        Hapf00Declaraciones.TablaActual[corele]["NUMCAR"] = pNumCar;
                        aDescTabla[0] = Hapf00Declaraciones.TablaActual.ToArray();
                    }

                    // Fourth result set: THFPTBIE rows with "VBIE" columns.
                    dr.NextResult();
                    while (dr.Read())
                    {
                        ret = true;
                        nomTabla = @"THFPTBIE";
                        posCampo = 1;
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = nomTabla;
                        aDescTabla = Hapf00Declaraciones.Carpeta00.GetTabla(nomTabla);
                        aDescTablaPais = Hapf00Declaraciones.ParametrosGenerales.DefCarpeta.GetTabla(nomTabla);
                        Hapf00Declaraciones.TablaActual = HAPFUtilFunciones.ToCollection((Dictionary<string, object>[])HAPFUtilDiccionario.TablaCorrespondiente(aDescTabla));
                        corele = Hapf00Declaraciones.TablaActual.Count;
                        corelt = Hapf00Declaraciones.TablaActual.Count + 1;
                        HAPFUtilFunciones.CrearRegistros(Hapf00Declaraciones.ParametrosGenerales, aDescTabla, Hapf00Declaraciones.Carpeta00.estado, corelt, ref Hapf00Declaraciones.TablaActual);

                        for (int i = posCampo; i < aDescTablaPais[0][0].Count(); i++)
                        {
                            InforCampo campoDesc = (InforCampo)aDescTablaPais[0][0].ElementAt(i).Value;
                            campo = "VBIE" + campoDesc.Nombre;
                            if (Convert.ToInt16(campoDesc.Tipo, CultureInfo.CurrentCulture) == 130)
                                valor = dr[campo].ToString().Trim();
                            else
                                valor = dr[campo].ToString();
                            Hapf00Declaraciones.TablaActual[Hapf00Declaraciones.TablaActual.Count - 1][campoDesc.Nombre] = valor;
                        }

                        Hapf00Declaraciones.TablaActual[corele]["NUMCAR"] = pNumCar;
                        aDescTabla[0] = Hapf00Declaraciones.TablaActual.ToArray();
                    }

                    // Fifth result set: THFPTVAL rows with "VVAL" columns.
                    dr.NextResult();
                    while (dr.Read())
                    {
                        ret = true;
                        nomTabla = @"THFPTVAL";
                        posCampo = 1;
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = nomTabla;
                        aDescTabla = Hapf00Declaraciones.Carpeta00.GetTabla(nomTabla);
                        aDescTablaPais = Hapf00Declaraciones.ParametrosGenerales.DefCarpeta.GetTabla(nomTabla);
                        Hapf00Declaraciones.TablaActual = HAPFUtilFunciones.ToCollection((Dictionary<string, object>[])HAPFUtilDiccionario.TablaCorrespondiente(aDescTabla));
                        corele = Hapf00Declaraciones.TablaActual.Count;
                        corelt = Hapf00Declaraciones.TablaActual.Count + 1;
                        HAPFUtilFunciones.CrearRegistros(Hapf00Declaraciones.ParametrosGenerales, aDescTabla, Hapf00Declaraciones.Carpeta00.estado, corelt, ref Hapf00Declaraciones.TablaActual);

                        for (int i = posCampo; i < aDescTablaPais[0][0].Count(); i++)
                        {
                            InforCampo campoDesc = (InforCampo)aDescTablaPais[0][0].ElementAt(i).Value;
                            campo = "VVAL" + campoDesc.Nombre;
                            if (Convert.ToInt16(campoDesc.Tipo, CultureInfo.CurrentCulture) == 130)
                                valor = dr[campo].ToString().Trim();
                            else
                                valor = dr[campo].ToString();
                            Hapf00Declaraciones.TablaActual[Hapf00Declaraciones.TablaActual.Count - 1][campoDesc.Nombre] = valor;
                        }

                        Hapf00Declaraciones.TablaActual[corele]["NUMCAR"] = pNumCar;
                        aDescTabla[0] = Hapf00Declaraciones.TablaActual.ToArray();
                    }
                }
                // ret is set inside each read loop, so a single row in any of the five sets is
                // enough for true.
                return ret;
            }
            catch (FaultException<ValidationFault> exFaultComun)
            {
                foreach (ValidationDetail detalle in exFaultComun.Detail.Details)
                    msgError += detalle.Key + " - " + detalle.Message + ".";
                return false;
            }
            catch (Exception ex)
            {
                msgError = ex.Message;
                return false;
            }
            finally
            {
                // The connection is closed on every path, including the early returns and caught
                // exceptions, and before anything is logged.
                db2.CerrarConexion();
                if (msgError.Length != 0)
                {
                    msgError = msgError + Environment.NewLine + "Hapf00DAOXhfpt008.XHFPT008@@" + HAPFUtilTratamientoErrores.Error(pNumCar) + "@";
                    HAPF00UtilErrores.TratamientoError(msgError, false, true);
                }
            }
        }

        /// <summary>
        /// Sets AutoConInteresesoRecargo to "S" when NUMENL is numeric and positive, the six
        /// characters at index 7 of NUMENL (left-padded to 15) form a value below 300000, and
        /// IMPOR64 or IMPOR65 is not zero. For example, "000000012999999" gives "299999", which
        /// passes the check. The flag is never cleared here, so an earlier "S" stays in place.
        /// </summary>
        private void InicializarNueva(DB2DataReader datos)
        {
            string numenl = "";
            double valor64 = 0;
            double valor65 = 0;
            numenl = datos["V0DENUMENL"].ToString().Trim();
            valor64 = HAPFUtilFunciones.Val(datos["V0DEIMPOR64"].ToString().Trim());
            valor65 = HAPFUtilFunciones.Val(datos["V0DEIMPOR65"].ToString().Trim());
            bool carpetaAnterior2007 = false;
            // The nested ifs stop early, so Convert.ToInt64 is only reached when IsNumeric accepts
            // the text, and Substring only when the value is positive.
            if (HAPFUtilFunciones.IsNumeric(numenl))
                if (Convert.ToInt64(numenl) > 0)
                        if (HAPFUtilFunciones.Val(numenl.PadLeft(15).Substring(7, 6)) < 300000)
                            carpetaAnterior2007 = true;
            bool importesNoCero = false;
            if (valor64 != 0 || valor65 != 0)
                importesNoCero = true;
            // Both conditions must hold; either one alone leaves the flag as it was.
            if ( carpetaAnterior2007 && importesNoCero )
            {
                //se pone una S en la variable global AutoConInteresesoRecargo
                Hapf00Declaraciones.AutoConInteresesoRecargo = "S";
            }
        }
    }
}
