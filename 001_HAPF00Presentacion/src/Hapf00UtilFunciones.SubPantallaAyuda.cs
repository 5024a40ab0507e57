/*
 * Static helpers for the presentation layer of a tax-return program: renumbering records after a
 * deletion, existence queries against the data database, a bank-account control-digit check,
 * navigation between sub-screens inside a frame panel, screen-type and title lookup,
 * required-field toggling, string padding, year-based configuration of database file names,
 * opening the help file at a topic, building the path of a history file, and centering buttons.
 * OrdenarRegistrosVivienda, TipoPantalla and LabelTipo all read the shared state in
 * Hapf00Declaraciones.Carpeta00.estado. BotonAyuda gets its help topic from ClaveAyuda using
 * Hapf00Declaraciones.SubPantalla. Most methods catch exceptions, pass them to
 * HAPF00UtilErrores.TratamientoError and return a fallback value; Existe and ExisteTipo8 let
 * exceptions reach the caller.
 */
namespace HAPF00.Presentacion
{
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Logica;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        /// Reordena todos los registros situados tras el que se acaba de borrar (han bajado un secuencial)
        /// </summary>
        public static void OrdenarRegistrosVivienda(Int16 pNumSecVH)
        {
            // pNumSecVH -> si se borra una Vivienda habitual hay que buscar y cambiar en los datos de imagen (TL, tipo 24) el lugar donde estaba. -1
            String lSecDestino = "";
            // Holds the name of the column used as the sequential key. It is chosen once below and
            // then read from every row, so all rows are renumbered on the same column.
            String lCampoComprobar = "";
            Int32 lBusqueda = 0;
            Collection<Dictionary<String, Object>[]> lResultado;
            Dictionary<String, Object>[] lArrayConceptos;
            try
            {
                // Loads the table named in estado.nomTabla and turns it into an array of row
                // dictionaries indexed by column name (NUMPER, TIPO, NUMACT and the key column).
                lResultado = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                lArrayConceptos = HAPFUtilDiccionario.TablaCorrespondiente(lResultado);
                // The key column is picked in priority order: NUMSEC, then NUMELE, then NUMACT.
                // For example, with numSec 0, numEle 4 and numAct 2, NUMELE is used with 4 as the
                // deleted position.
                if (Hapf00Declaraciones.Carpeta00.estado.numSec != 0)
                {
                    lCampoComprobar = "NUMSEC";
                    lBusqueda = Hapf00Declaraciones.Carpeta00.estado.numSec;
                }
                else if (Hapf00Declaraciones.Carpeta00.estado.numEle != 0)
                {
                    lCampoComprobar = "NUMELE";
                    lBusqueda = Hapf00Declaraciones.Carpeta00.estado.numEle;
                }
                else if (Hapf00Declaraciones.Carpeta00.estado.numAct != 0)
                {
                    lCampoComprobar = "NUMACT";
                    lBusqueda = Hapf00Declaraciones.Carpeta00.estado.numAct;
                }
                else
                {
                    // None of the three positions is set, so there is no deleted position to close
                    // up and no row is changed.
                    return;
                }
                // Only rows for the current person (NUMPER equal to estado.numPer1) whose key is
                // above the deleted one are moved down. For example, after deleting NUMSEC 3, rows
                // 4 and 5 become 3 and 4, and rows 1 and 2 are not touched.
                for (int i = 0; i < lArrayConceptos.GetLength(0); i++)
                {
                    if ((Convert.ToInt16(lArrayConceptos[i]["NUMPER"], CultureInfo.CurrentCulture) == Hapf00Declaraciones.Carpeta00.estado.numPer1) &&
                        (Convert.ToInt32(lArrayConceptos[i][lCampoComprobar], CultureInfo.CurrentCulture) > lBusqueda))
                    {
                        // Branch for typed records outside the THAPF0VH and THAPF0VD tables: only
                        // rows whose TIPO equals the type being deleted are renumbered, and their
                        // entries in the TL data are moved along with them.
                        if ((Hapf00Declaraciones.Carpeta00.estado.tipo != 0) &&
                            (Hapf00Declaraciones.Carpeta00.estado.nomTabla != "THAPF0VH") &&
                            (Hapf00Declaraciones.Carpeta00.estado.nomTabla != "THAPF0VD"))
                        {
                            // Tipo de imagen que se borra
                            if (Convert.ToInt16(lArrayConceptos[i]["TIPO"], CultureInfo.CurrentCulture) == Hapf00Declaraciones.Carpeta00.estado.tipo)
                            {   // Modificar sólo los seleccionados en la tabla TL
                                // Cálculo nuevo secuencial del dato afectado
                                lSecDestino = (Convert.ToInt32(lArrayConceptos[i][lCampoComprobar], CultureInfo.CurrentCulture) - 1).ToString(CultureInfo.CurrentCulture);
                                // Runs only for the row whose current key equals pNumSecVH. It
                                // moves the TL entries linked to that position, using type 1 and
                                // the arrays {24} and {25}, to the new key, and it happens before
                                // the general TL call for the same row.
                                if (Convert.ToInt16(lArrayConceptos[i][lCampoComprobar], CultureInfo.CurrentCulture) == pNumSecVH)
                                {
                                    // Si se ha borrado una VH hay que buscar una VH que corresponda con el secuencial de la tabla de viviendas habituales que había sido borrado.
                                    // Encontrado, cambiar
                                    ModificarSecRegistro0TL(pNumSecVH, Convert.ToInt16(lSecDestino), 1, new Int16[] { 24 }, new Int16[] { 25 });
                                }
                                // Passes the row's old key and its new key (one lower) to the TL
                                // update for the current type, so the TL data keeps pointing at
                                // the same record after the renumbering.
                                ModificarSecRegistro0TL(Convert.ToInt16(lArrayConceptos[i][lCampoComprobar], CultureInfo.CurrentCulture), Convert.ToInt16(lSecDestino), Hapf00Declaraciones.Carpeta00.estado.tipo, new Int16[] { 30 }, null);
                                // Writes the decremented key back into the row of the source
                                // table. This is the step that actually closes the gap left by the
                                // deleted record.
                                Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, lArrayConceptos[i], lCampoComprobar, lSecDestino);
                            }
                        }
                        
                        else if ((Hapf00Declaraciones.Carpeta00.estado.numAct != 0) && (lCampoComprobar != "NUMACT"))
                        {   // Actividades relacionadas.
                            // Branch for records tied to an activity while the key is NUMSEC or
                            // NUMELE: only rows whose NUMACT matches the current activity are
                            // renumbered, so records of other activities keep their numbering.
                            if (Convert.ToInt16(lArrayConceptos[i]["NUMACT"], CultureInfo.CurrentCulture) == Hapf00Declaraciones.Carpeta00.estado.numAct)
                            {   // Modificar sólo los seleccionados en la tabla TL
                                // Cálculo nuevo secuencial del dato afectado
                                lSecDestino = (Convert.ToInt32(lArrayConceptos[i][lCampoComprobar], CultureInfo.CurrentCulture) - 1).ToString(CultureInfo.CurrentCulture);
                                Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, lArrayConceptos[i], lCampoComprobar, lSecDestino);
                            }
                        }
                        else
                        {   // Actualizamos el número de secuencial de las tablas HAPF0VH y HAPF0VD.
                            // Fallback branch, covering the THAPF0VH and THAPF0VD tables, records
                            // with type 0, and keys on NUMACT: every row that passed the person
                            // and position filter is decremented.
                            lSecDestino = (Convert.ToInt32(lArrayConceptos[i][lCampoComprobar], CultureInfo.CurrentCulture) - 1).ToString(CultureInfo.CurrentCulture);
                            Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, lArrayConceptos[i], lCampoComprobar, lSecDestino);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, such as a missing column or a value that cannot be converted, ends
                // the loop and shows an error message. Rows already updated before the failure are
                // not reverted by this method.
                MessageBox.Show("Hapf00UtilFunciones.OrdenarRegistros: El registro que origina la ordenación, no ha sido borrado", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
            
        public static bool Existe(string pCarpeta)
        {
            try
            {
                // Parameter values are passed as strings keyed by the placeholder name (:NUMCAR)
                // used in the WHERE clause.
                Dictionary<string, string> lDicdatosCalculo = new Dictionary<string, string>();
                string lnomTabla = "Thfpt0DE";
                string lstrFrom = "FROM Thfpt0DE thfpt0de";
                string lstrNombreColumnaOrderBy = "thfpt0de.Fecenv";
                string lstrSQLWhere = " WHERE thfpt0de.Numcar= :NUMCAR";
                lDicdatosCalculo.Add("NUMCAR", pCarpeta);
                string lOperacionConsultar = null;
                DataSet lDS = HAPFopLocator.GetInstance().DatosDAO.Consultar(lnomTabla, lstrFrom, lstrNombreColumnaOrderBy, lstrSQLWhere, lDicdatosCalculo, lOperacionConsultar, "A", "BdDatosRentaPatri");
                // Returns true only when the query returned at least one table with at least one
                // row for the folder. A null DataSet or an empty result gives false.
                if (lDS != null && lDS.Tables.Count > 0 && lDS.Tables[0].Rows.Count > 0) return true; else return false;
            }
            catch (PresentacionException)
            {
                // Both catch blocks rethrow unchanged, so a database failure reaches the caller
                // instead of being read as "not found".
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool ExisteTipo8(string pCarpeta)
        {
            try
            {
                Dictionary<string, string> lDicdatosCalculo = new Dictionary<string, string>();
                string lnomTabla = "Thapf0TL";
                string lstrFrom = "FROM Thapf0TL thapf0tl";
                string lstrNombreColumnaOrderBy = "thapf0tl.Textoc";
                string lstrSQLWhere = " WHERE thapf0tl.Numcar= :NUMCAR and thapf0tl.Tipo = :TIPO";
                lDicdatosCalculo.Add("NUMCAR", pCarpeta);
                // The type filter is sent as the text "8", in the same string form as the folder
                // number.
                lDicdatosCalculo.Add("TIPO", ((short)8).ToString());
                string lOperacionConsultar = null;
                DataSet lDS = HAPFopLocator.GetInstance().DatosDAO.Consultar(lnomTabla, lstrFrom, lstrNombreColumnaOrderBy, lstrSQLWhere, lDicdatosCalculo, lOperacionConsultar, "A", "BdDatosRentaPatri");
                // True when the folder has at least one TL record of type 8. Failures are rethrown
                // by the catch blocks below, as in Existe.
                if (lDS != null && lDS.Tables.Count > 0 && lDS.Tables[0].Rows.Count > 0) return true; else return false;
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Comprueba que los datos de la cuenta son correctos (entidad de depósito). Les aplica el alogritmo de comprobación del Ministerio.
        /// </summary>
        public static Int32 ValidarDigCtrlEeff(String pBanco, String pSucursal, String pDigito, String pCuenta)
        {
	        /*
	         Cálculo del dígito de control (virtualmente para obtener el segundo)*/
	        Int32   iSumatorio, iRestoAux;
	        Int32   iCtrlS;
	        // 0 means both control digits match, 1 means they don't, and 2 (returned from the
	        // catch) means the input could not be processed.
	        Int32	iRdo = 0;
	        string	strAux;

	        try
	        {
	            // Bank and branch are left-padded to 4 digits and the account to 10. For example,
	            // bank "49" becomes "0049". Longer values are not cut, and only the first 8 and 10
	            // characters are weighted.
	            pBanco = pBanco.PadLeft(4, '0');
	            pSucursal = pSucursal.PadLeft(4, '0');
	            pCuenta = pCuenta.PadLeft(10, '0');
            
	            //Comprobar el dígito de control para el número de cuenta
                iSumatorio = (Convert.ToInt32(pCuenta.Substring(0, 1), CultureInfo.CurrentCulture) +
                             (Convert.ToInt32(pCuenta.Substring(1, 1), CultureInfo.CurrentCulture) * 2) +
                             (Convert.ToInt32(pCuenta.Substring(2, 1), CultureInfo.CurrentCulture) * 4) +
                             (Convert.ToInt32(pCuenta.Substring(3, 1), CultureInfo.CurrentCulture) * 8) +
                             (Convert.ToInt32(pCuenta.Substring(4, 1), CultureInfo.CurrentCulture) * 5) +
                             (Convert.ToInt32(pCuenta.Substring(5, 1), CultureInfo.CurrentCulture) * 10) +
                             (Convert.ToInt32(pCuenta.Substring(6, 1), CultureInfo.CurrentCulture) * 9) +
                             (Convert.ToInt32(pCuenta.Substring(7, 1), CultureInfo.CurrentCulture) * 7) +
                             (Convert.ToInt32(pCuenta.Substring(8, 1), CultureInfo.CurrentCulture) * 3) +
                             (Convert.ToInt32(pCuenta.Substring(9, 1), CultureInfo.CurrentCulture) * 6));
                // The account digits, from left to right, were weighted 1, 2, 4, 8, 5, 10, 9, 7,
                // 3, 6. The digit is 11 minus the sum modulo 11, where 11 becomes 0 and 10 becomes
                // 1. For example, a sum of 25 gives 25 % 11 = 3 and 11 − 3 = 8.
                iRestoAux = iSumatorio % 11;
                iRestoAux = (11 - iRestoAux);
                if (iRestoAux == 11) iRestoAux = 0;
                if (iRestoAux == 10) iRestoAux = 1;
                iCtrlS = iRestoAux;

                // Comprobar el dígito de control en el código del banco + sucursal
                strAux = pBanco + pSucursal;
                // Bank plus branch form 8 digits weighted 4, 8, 5, 10, 9, 7, 3, 6. These are the
                // last eight weights of the account sequence, which acts as if two leading zeros
                // were present.
                iSumatorio = (Convert.ToInt32(strAux.Substring(0, 1), CultureInfo.CurrentCulture) * 4 + Convert.ToInt32(strAux.Substring(1, 1), CultureInfo.CurrentCulture) * 8 + Convert.ToInt32(strAux.Substring(2, 1), CultureInfo.CurrentCulture) * 5 + Convert.ToInt32(strAux.Substring(3, 1), CultureInfo.CurrentCulture) * 10 + Convert.ToInt32(strAux.Substring(4, 1), CultureInfo.CurrentCulture) * 9 + Convert.ToInt32(strAux.Substring(5, 1), CultureInfo.CurrentCulture) * 7 + Convert.ToInt32(strAux.Substring(6, 1), CultureInfo.CurrentCulture) * 3 + Convert.ToInt32(strAux.Substring(7, 1), CultureInfo.CurrentCulture) * 6);
                iRestoAux = iSumatorio % 11;
                iRestoAux = (11 - iRestoAux);
                if (iRestoAux == 11) iRestoAux = 0;
                if (iRestoAux == 10) iRestoAux = 1;

                // pDigito must equal the bank-branch digit followed by the account digit. For
                // example, digits 4 and 5 require "45". A one-character or padded pDigito never
                // matches.
                if (pDigito != (iRestoAux.ToString(CultureInfo.CurrentCulture) + iCtrlS.ToString(CultureInfo.CurrentCulture))) iRdo = 1;

                return (iRdo);
	        }
            catch (Exception lException)
            {
                // A non-numeric character makes Convert.ToInt32 throw, which lands here. The error
                // is reported with the four inputs joined by "@", and the method returns 2.
                Utilidades.HAPF00UtilErrores.TratamientoError(lException, HAPFUtilTratamientoErrores.Error(pBanco) + "@" + HAPFUtilTratamientoErrores.Error(pSucursal) + "@" + HAPFUtilTratamientoErrores.Error(pDigito) + "@" + HAPFUtilTratamientoErrores.Error(pCuenta));
    	        return 2;
	        }
        }

        /// <summary>
        /// Short form that always asks for a new navigation level (pGenerarNivel true).
        /// </summary>
        public static Boolean IraSubPantalla(HAPFFrmVentanaMarco pFormLlamante, PantallaMarco pActual, PantallaMarco pDestino, Boolean pModal) 
        {
            return Hapf00UtilFunciones.IraSubPantalla(pFormLlamante, pActual, pDestino, pModal, true);
        }
        /// <summary>
        /// Pasa a otro subpantalla.
        /// </summary>
        public static Boolean IraSubPantalla(HAPFFrmVentanaMarco pFormLlamante, PantallaMarco pActual, PantallaMarco pDestino, Boolean pModal, Boolean pGenerarNivel)
        {
            // Stays false if the current screen refuses to be saved or if an exception occurs, so
            // the caller can tell that no navigation took place.
            Boolean lblnResultado = false;
            try
            {
                // The current screen is saved before it is left (a screen with unsaved changes must
                // pass its required-field check there). With no current screen this is skipped.
                if (pActual == null || Hapf00UtilPuente.GuardarCancelar(pActual, 0, false, string.Empty, true, false))
                {
                    // The frame panel is emptied before either mode, so in modal mode it stays
                    // empty while the dialog is open.
                    pFormLlamante.pnlMarco.Controls.Clear();
                    lblnResultado = true;
                    // Set before the destination is shown or added, so the flag already holds the
                    // new value when the destination screen appears.
                    Hapf00Declaraciones.GenerarNivel = pGenerarNivel;                                    // generamos nuevo nivel
                    if (pModal)
                    {
                        VentanaPantallaMarco lfrmVentana = new VentanaPantallaMarco(pDestino);
                        // ShowDialog blocks until the dialog closes. The result is true even
                        // though the destination was shown in its own window rather than in the
                        // panel.
                        lfrmVentana.ShowDialog(pFormLlamante);
                    }
                    else
                    {
                        // The destination takes the panel's size before it is added, and is then
                        // docked to fill the panel so it follows later resizes.
                        pDestino.Size = pFormLlamante.pnlMarco.Size;
                        pFormLlamante.pnlMarco.Controls.Add(pDestino);
                        pDestino.Dock = DockStyle.Fill;
                    }
                }
            }
            catch (Exception lException)
            {
                // Only pModal is added to the error context. The result remains whatever was set
                // before the failure.
                Utilidades.HAPF00UtilErrores.TratamientoError(lException, HAPFUtilTratamientoErrores.Error(pModal) + "@");
            }
            return lblnResultado;
        }

        /// <summary>
        /// Devuelve el tipo de pantalla en el que nos encontramos
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Situación válida en este caso, manejo de errores")]
        public static int TipoPantalla()
        {
            try
            {
                // Maps the record type in estado.tipo to a screen group. For example, types 2, 5,
                // 6 and 9 give group 1, type 14 gives group 5, and type 25 gives group 3.
                switch (Hapf00Declaraciones.Carpeta00.estado.tipo)
                {
                    case 1:
                        return 7;
                    case 2:
                    case 5:
                    case 6:
                    case 9:
                        return 1;
                    case 3:
                        return 2;
                    case 11:
                        return 4;
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                        return 5;
                    case 16:
                        return 6;
                    case 8:
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                    case 21:
                    case 22:
                    case 23:
                    case 25:
                    case 90:
                    case 91:
                        return 3;
                    default:
                        // Types not listed, such as 4, 7, 10 or 24, give 0. The catch also returns
                        // 0.
                        return 0;
                }
            }
            catch (Exception lException)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(lException);
                return 0;
            }
        }
       
        /// <summary>
        /// Devuelve el title que debe llevar el formulario actual
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Situación válida en este caso, manejo de errores")]
        public static String LabelTipo()
        {
            try
            {
                // Builds a two-digit literal key from the type. For example, type 7 gives "Tipo07"
                // and type 12 gives "Tipo12". The key is then resolved through ObtenerLiteral.
                String lLabelTipo = "Tipo" + (Hapf00Declaraciones.Carpeta00.estado.tipo < 10 ? "0" : "") + (Hapf00Declaraciones.Carpeta00.estado.tipo).ToString(CultureInfo.CurrentCulture);
                return Hapf00Puente.ObtenerLiteral(lLabelTipo);
            }
            catch (Exception lException)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(lException);
                // On failure the title is an empty string instead of an exception.
                return "";
            }
        }

        /// <summary>
        /// Comprueba el contenido de ambos textbox y lo pone obligatorios si ambos estan vacíos
        /// </summary>
        /// <param name="pControl1">El primer textbox a comprobar</param>
        /// <param name="pControl2">El segundo textbox a comprobar</param>
        public static void PonerObligatorio(TextBoxConFormato pControl1, TextBoxConFormato pControl2)
        {
            try
            {
                // The two boxes switch together: both are required only while both are empty, and
                // as soon as either has text both become optional.
                if ((pControl1.Text.Length == 0) && (pControl2.Text.Length == 0))
                {
                    pControl1.Obligatorio = true;
                    pControl2.Obligatorio = true;
                }
                else
                {
                    pControl1.Obligatorio = false;
                    pControl2.Obligatorio = false;
                }
            }
            catch (Exception lException)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(lException);
            }
        }

        public static String RellenaString(String pTexto, int pTamanno, char pRelleno)
        {
            try
            {
                // Appends pTamanno fill characters and then cuts to pTamanno, which both pads and
                // truncates. For example, ("AB", 5, '*') gives "AB***" and ("ABCDEFG", 3, '*')
                // gives "ABC".
                pTexto += "".PadLeft(pTamanno, pRelleno);
                return pTexto.Substring(0, pTamanno);
            }
            catch (Exception)
            {
                // If padding or cutting fails, the result is pTamanno fill characters with the
                // input text dropped.
                return "".PadLeft(pTamanno, pRelleno);
            }
        }

        /// <summary>
        /// Lee los datos de configuración con los diferentes elementos MSAccess. Dan nombre a las copias del fichero maestro, de datos, o los fuentes.
        /// Además, les añade la ruta en la que se encuentran.
        /// Comprueba que los datos del año son correctos.
        /// </summary>
        public static bool LeerConfiguracion()
        {
            bool lblnresultado = true;
            try
            {
                // For years from 2011 on, the main database names are set from templates. For
                // earlier years an error is reported and the names keep whatever values they
                // already held.
                if (HAPFDeclaraciones.AnnyoActual < 2011)
                    Utilidades.HAPF00UtilErrores.TratamientoError("El año es anterior a 2011.", true, true);
	            else
                {
                    HAPFNegocioConfig.ConfigBDName = "BdRentaPatrimonioXX.accdb";
                    HAPFNegocioConfig.ConfigBDNameNH = "BdRentaPatrimonioXX.sqlite";
                }
	            // "XX" is replaced by the last two digits of the year. For example, 2023 gives
	            // "23" and "BdRentaPatrimonio23.accdb". This needs a year with at least four
	            // digits.
	            HAPFNegocioConfig.ConfigBDName = HAPFNegocioConfig.ConfigBDName.Replace("XX", HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture).Substring(2, 2));
                HAPFNegocioConfig.ConfigBDNameNH = HAPFNegocioConfig.ConfigBDNameNH.Replace("XX", HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture).Substring(2, 2));

                if (HAPFDeclaraciones.AnnyoActual < 2011)
                    Utilidades.HAPF00UtilErrores.TratamientoError("El año es anterior a 2011.", true, true);
                else
                    HAPFNegocioConfig.DatosBDName = "BdDatosRentaPatrimonioXX.accdb";

                // The SQLite data-file name is set regardless of the year check, unlike the .accdb
                // name above it.
                HAPFNegocioConfig.DatosBDNameNH = "BdDatosRentaPatrimonioXX.sqlite";

                HAPFNegocioConfig.DatosBDName = HAPFNegocioConfig.DatosBDName.Replace("XX", HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture).Substring(2, 2));
                HAPFNegocioConfig.DatosBDNameNH = HAPFNegocioConfig.DatosBDNameNH.Replace("XX", HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture).Substring(2, 2));

                // With no multi-user path, the data folder is the application folder plus
                // DirBDConfig with a trailing delimiter. Otherwise BDMultipuesto is expected to
                // end with the SQLite data-file name, which is cut off. For example,
                // "X\BdDatosRentaPatrimonio23.sqlite" gives "X\". A shorter value makes Substring
                // throw, which is handled by the catch.
                if (HAPFParametros.BDMultipuesto.Trim().Length == 0)
	                HAPFNegocioConfig.DirBDDatos = HAPFUtilFunciones.AddPathDelimiter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HAPFNegocioConfig.DirBDConfig));
                else
                    HAPFNegocioConfig.DirBDDatos = HAPFParametros.BDMultipuesto.Substring(0, HAPFParametros.BDMultipuesto.Length - HAPFNegocioConfig.DatosBDNameNH.Length);

                // Only the SQLite data file is checked. If it is missing, error message 50 is
                // shown and the method returns false, but the names set above are kept.
                if (!File.Exists(Path.Combine(HAPFNegocioConfig.DirBDDatos, HAPFNegocioConfig.DatosBDNameNH)))
                {
	                lblnresultado = false;
	                Hapf00UtilFunciones.MsgError(50);
                }
	        }
            catch (Exception lException)
            {
	         	// Newlines in the exception message are removed, and the method name is appended
	         	// on its own line before the error is reported. Any exception makes the method
	         	// return false.
	         	Utilidades.HAPF00UtilErrores.TratamientoError(lException.Message.Replace(Environment.NewLine, "") + Environment.NewLine + "Hapf00UtilFunciones.LeerConfiguracion", false, true);
		        return false;
	        }
            return lblnresultado;
        }

        /// <summary>
        /// Lanzar la Ayuda del programa
        /// </summary>
        public static void BotonAyuda(FormBase pForm, Boolean pAyudaDatosFiscales)
        {
            // Short form with no topic key. For the PT tax and for the non-fiscal help the key is
            // recomputed below anyway.
            BotonAyuda(pForm, pAyudaDatosFiscales, string.Empty);
        }

        public static void BotonAyuda(FormBase pForm, Boolean pAyudaDatosFiscales, String clave)
        {
            try
            {
                String lstrNomAyuda = "";
                // For the PT tax the help file depends on pAyudaDatosFiscales and on the Euskera
                // flag. The caller's key is always replaced by the topic for the current
                // sub-screen.
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    if (pAyudaDatosFiscales)
                        lstrNomAyuda = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "AyuPatriRedEuskera.chm" : "AyuPatriRedCastellano.chm";
                    else
                        lstrNomAyuda = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "AYUDAPATRIEUSKERA.chm" : "AYUDAPATRICASTELLANO.chm";
                    clave = ClaveAyuda(Hapf00Declaraciones.SubPantalla);
                }
                else
                {
                    // For any other tax, the general help uses the rentaraba file with the
                    // sub-screen topic. The fiscal-data help keeps the caller's key unchanged.
                    if (!pAyudaDatosFiscales)
                    {
                        lstrNomAyuda = (HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "ERRENTARABA" : "rentaraba") + ".chm";
                        clave = ClaveAyuda(Hapf00Declaraciones.SubPantalla);
                    }
                    else
                    {
                        // OrigenUsuario chooses between the help file for private users and the
                        // one for collaborating entities, each available in Euskera or Spanish.
                        if (Hapf00Declaraciones.OrigenUsuario)
                        {
                            // Usuario particular
                            lstrNomAyuda = (HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "RENTAREDPARTICULARE" : "RENTAREDPARTICULAR") + ".chm";
                        }
                        else
                        {
                            // Usuario Entidad Colaboradora
                            lstrNomAyuda = (HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "RENTAREDENTCOLE" : "RENTAREDENTCOL") + ".chm";
                        }
                    }
                }
                String lstrFicAyuda = Path.Combine(Hapf00Paths.Ayuda, lstrNomAyuda);
                // If the help file is missing, error message 103 is shown and no help is opened.
                if (!File.Exists(lstrFicAyuda) || lstrFicAyuda.Length == 0) MsgError(103);
                else
                {
                    // The Mono.Runtime type exists only when running on Mono. Elsewhere
                    // Help.ShowHelp opens the topic when a key is present, or the table of
                    // contents when the key is empty. On Mono the file is started through the
                    // shell in quotes and the key is not used.
                    if (Type.GetType("Mono.Runtime") == null)
                    {
                        if (!string.IsNullOrEmpty(clave))
                            Help.ShowHelp(pForm, lstrFicAyuda, HelpNavigator.TopicId, clave);
                        else
                            Help.ShowHelp(pForm, lstrFicAyuda, HelpNavigator.TableOfContents);
                    }
                    else
                        Process.Start(string.Format("\"{0}\"", lstrFicAyuda));
                }
            }
            catch (Exception lException)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(lException);
            }
        }

        /// <summary>
        /// Turns a sub-screen number into the help topic text in Euskera or Spanish, following the
        /// Euskera flag. BotonAyuda passes this value to Help.ShowHelp as the topic.
        /// </summary>
        private static String ClaveAyuda(Int32 pPantalla)
        {
            String lRdo = "";

            try
            {
                switch (pPantalla)
                {
                    // Screen 0 and any number not listed below, such as 4, 7 or 24, return an
                    // empty string. That makes BotonAyuda open the table of contents.
                    case 0:
                        break;

                    case 1:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Errentan ez diren hiri ondasun higiezinak" : "Inmuebles urbanos no arrendados.";
                        break;

                    case 2:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Errentan diren hiri ondasun higiezinak" : "Inmuebles urbanos arrendados.";
                        break;

                    case 3:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Eraikitzen ari diren hiri ondasun higiezinak" : "Inmuebles urbanos en construcción.";
                        break;

                    case 5:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Errentan ez diren landa ondasun higiezinak" : "Inmuebles rústicos no arrendados.";
                        break;

                    case 6:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Errentan diren landa ondasun higiezinak" : "Inmuebles rústicos arrendados";
                        break;

                    case 8:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Enpresa eta lanbide jarduerei lotutako ondasun eta eskubideak (lotutako higiezinak izan ezik)." : "Bienes y derechos afectos a actividades empresariales y profesionales (excepto inmuebles afectos)";
                        break;

                    case 9:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Enpresa eta lanbide jarduerei lotutako ondasun higiezinak" : "Bienes inmuebles afectos a actividades empresariales y profesionales.";
                        break;

                    case 11:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Kontu korronte edo aurrezki kontuetako  ageriko edo eperako gordailuak" : "Depósitos en cuenta corriente o de ahorro  a la vista o a plazo";
                        break;

                    case 12:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Norbere kapitalak beste batzuei lagatzearen adierazgarri diren balioak  merkatu antolatuetan negoziatuak" : "Valores representativos de la cesión a terceros de capitales propios  negociados en mercados organizados";
                        break;

                    case 13:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Norbere kapitalak beste batzuei lagatzearen adierazgarri diren gainerako balioak" : "Demás valores representativos de la cesión a terceros de capitales propios";
                        break;

                    case 14:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Edozein motatako entitateen funts propioetako partaidetzaren adierazgarri diren balioak  antolatutako merkatuetan negoziatuak" : "Valores representativos de la participación en fondos propios de cualquier tipo de entidad  negociados en mercados organizados";
                        break;

                    case 15:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Edozein motatako entitateen funts propioetako partaidetzaren adierazgarri diren gainerako balioak" : "Demás valores representativos de la participación en fondos propios de cualquier tipo de entidad";
                        break;

                    case 16:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Bizitza aseguruak eta aldi baterako edo bizi arteko errentak" : "Seguros de vida y rentas temporales o vitalicias";
                        break;

                    case 17:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Bitxiak  luxuzko larruak eta ibilgailu  ontzi eta hegazkinak" : "Joyas  pieles de carácter suntuario y vehículos  embarcaciones y aeronaves";
                        break;

                    case 18:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Artelanak eta antzinako gauzak" : "Objetos de arte y antigüedades";
                        break;

                    case 19:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Eskubide errealak" : "Derechos reales";
                        break;

                    case 20:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Administrazio emakidak" : "Concesiones administrativas";
                        break;

                    case 21:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Jabetza intelektual eta industrialaren ondoriozko eskubideak" : "Derechos derivados de la propiedad intelectual e industrial";
                        break;

                    case 22:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Kontratuko aukerak" : "Opciones contractuales";
                        break;

                    case 23:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Gainerako ondasun eta eskubide ekonomikoak" : "Demás bienes y derechos de contenido económico";
                        break;

                    case 25:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Zorrak" : "Deudas";
                        break;

                    case 50:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Kuotaren gutxiketa pfez-ko zerga-oinarriaren %60ko mugarengatik" : "Minoración de la cuota por límite del 70% de la base imponible del irpf";
                        break;

                    case 57:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Kenkaria atzerrian ordaindutako zergengatik" : "Deducción por impuesto satisfechos en el extranjero";
                        break;

                    case 60:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Ceuta eta Melillako kuotako hobaria" : "Bonificación de la cuota en Ceuta y Melilla";
                        break;

                    case 90:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Salbuetsitako ondasun eta eskubideak" : "Bienes y derechos exentos";
                        break;

                    case 91:
                        lRdo = HAPF00.Negocio.Hapf00Declaraciones.ESEuskera ? "Salbuetsitako ondasun eta eskubideen gaineko kargak" : "Cargas y gravámenes sobre bienes y derechos exentos";
                        break;
                }
            }
            catch (Exception lException)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(lException);
            }
            // Also returns an empty string when the lookup throws, since the catch leaves lRdo
            // unchanged.
            return lRdo;
        }
        /// <summary>
        /// Carga la imagen indicada en el formulario
        /// </summary>
        public static void CargarFondo(Control formulario, Bitmap imagen)
        {
            // Assigns the image directly, with no error handling. A null image clears the
            // background.
            formulario.BackgroundImage = imagen;
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Situación válida en este caso, manejo de errores")]
        public static string RutaFicheroAntecedentes(string letra, string numero)
        {
            string resultado = "";

            try
            {
                // The first AjustarD call decides the form: a letter that doesn't come out as "0"
                // is kept as a prefix before the number adjusted to width 7. Otherwise only the
                // number is used, adjusted to width 8.
                if (FensaFen.Utilidades.HAPFUtilFunciones.AjustarD(letra.Trim(), 1, "0") != "0")
                    resultado = letra + FensaFen.Utilidades.HAPFUtilFunciones.AjustarD(numero, 7, "0");
                else
                    resultado = FensaFen.Utilidades.HAPFUtilFunciones.AjustarD(numero, 8, "0");

                // The name gets a .zip extension and is placed in the history folder from
                // Hapf00Paths.Antecedentes.
                resultado = Path.Combine(Hapf00Paths.Antecedentes, resultado + ".zip");
            }
            catch (Exception lException)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(lException);
            }

            // After a failure, this holds whatever was built so far: an empty string, or a bare
            // name without folder if only Path.Combine failed.
            return resultado;
        }
        /// <summary>
        /// Centra los botones en un formulario
        /// </summary>
        public static void CentrarBotones(Panel ppanPanel, Collection<Control> pcolBotones)
        {
            // Short form that starts the layout at the left edge of the panel (offset 0).
            CentrarBotones(ppanPanel, pcolBotones, 0);
        }

        /// <summary>
        /// Centra los botones en un formulario
        /// </summary>
        public static void CentrarBotones(Panel ppanPanel, Collection<Control> pcolBotones, int posicionInicial)
        {
            int margen = 0;
            int posicion = 0;
            int i = 0;
            int anchura = 0;

            // Adds up the widths of all buttons. Every element must be a Button, because the cast
            // throws for any other control and there is no catch here.
            for (int j = 0; j < pcolBotones.Count; j++)
            {
                anchura = anchura + ((Button)pcolBotones[j]).Width;
            }

            // With an empty collection no button is moved.
            if (pcolBotones.Count > 0)
            {
                //calculo del margen
                margen = ppanPanel.Width - anchura - posicionInicial;
                // The free space is shared among count + 1 gaps using integer division. For
                // example, a 400-wide panel with two 100-wide buttons and offset 0 gives (400 −
                // 200) / 3 = 66.
                margen = margen / int.Parse((pcolBotones.Count + 1).ToString(), null);

                // The first button starts one pixel after the first gap. In the example above it
                // is placed at 0 + 66 + 1 = 67.
                posicion = posicionInicial + margen + 1;

                ((Button)pcolBotones[0]).Left = posicion;
                posicion = posicion + ((Button)pcolBotones[0]).Width + margen;

                // Each following button starts one gap after the end of the previous one. In the
                // example the second button goes to 67 + 100 + 66 = 233 and ends at 333. When the
                // buttons are wider than the panel the gap is negative and they overlap.
                for (i = 1; i < pcolBotones.Count; i++)
                {
                    ((Button)pcolBotones[i]).Left = posicion;
                    posicion = posicion + ((Button)pcolBotones[i]).Width + margen;
                }

            }
        }
    }
}
