/*
 * Windows Forms dialog that copies declaration data from a prior-year Access database, picked by
 * the user, into the application's own database through NHibernate. On Load, PreparaPantalla
 * derives the prior-year suffix, the exact file name required and a default path from
 * HAPFDeclaraciones.AnnyoActual, storing them in anioAnterior and nombreBdAnterior. Because
 * ImportarTablas checks against those two fields, PreparaPantalla has to run first. ImportarTablas
 * validates the file name and the NUMCAR year prefix, opens an OleDb connection to read the
 * source, and writes through one session and transaction. Inside that transaction it empties four
 * local tables, copies each THFPT0DE record with its THFPTPER, THFPTBIE, THFPTVAL and THFPT0TL
 * rows, runs ReordenarNUMORD and commits.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.DAO;
    using FensaFen.Logica;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;

    public class HapfFrm11Importar : FormBase
    {
        /// <summary>
        /// Two-digit suffix of the prior year, for example "12" when the current year is 2013;
        /// ImportarTablas requires the source NUMCAR to start with "20" plus this value.
        /// </summary>
        private string anioAnterior = string.Empty;
        private IContainer components = null;
        private Panel panel1;
        private Panel panel4;
        private BotonConFormato btnCancelar;
        private BotonConFormato btnImportar;
        /// <summary>
        /// File picker whose extension and filter PreparaPantalla sets for the current year;
        /// BtnExaminarClick opens it.
        /// </summary>
        private OpenFileDialog comDi1;
        /// <summary>
        /// Holds the full path of the source database; its text is both the picker's starting point
        /// and the file that ImportarTablas opens.
        /// </summary>
        private TextBoxConFormato txt0BDREMOTA;
        private LabelConFormato lblTitulo;
        private LabelConFormato lblProceso;
        private BotonConFormato btnExaminar;
        /// <summary>
        /// Progress text of the form "(n / total)", shown only while the record loop runs.
        /// </summary>
        private LabelConFormato lblContador;
        /// <summary>
        /// Exact file name, without folder, that the chosen database must have; if PreparaPantalla
        /// matches neither year branch it stays empty, and any existing file then fails the name
        /// check.
        /// </summary>
        private string nombreBdAnterior = string.Empty;

        /// <summary>
        /// FormLlamante is set only after InitializeComponent succeeds; any failure is passed to
        /// TratamientoError instead of being thrown to the caller.
        /// </summary>
        public HapfFrm11Importar(HAPFFrmVentanaMarco pFormLlamante)
        {
            try
            {
                InitializeComponent();
                FormLlamante = pFormLlamante;
            }
            catch (Exception objException)
            {
                HAPF00UtilErrores.TratamientoError(objException);
            }
        }

        /// <summary>
        /// Load handler wired in InitializeComponent; it centres the form, calls Inicializar and
        /// then PreparaPantalla, which fills the fields that the import depends on.
        /// </summary>
        private void HapfFrm11ImportarLoad(object sender, EventArgs e)
        {
            // Centramos la pantalla
            try
            {
                this.CentrarPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                this.PreparaPantalla();
            }
            catch (Exception objException)
            {
                HAPF00UtilErrores.TratamientoError(objException);
            }
        }

        /// <summary>
        /// Sets the prior-year values, the picker's filter and a default path according to
        /// AnnyoActual; it also hides both progress labels until an import starts.
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                // For 2011 the prior year is fixed to the 2007 .mdb file, and the title text is
                // set here for the Spanish or the other language depending on ESEuskera.
                if (HAPFDeclaraciones.AnnyoActual==2011)
                {
                    anioAnterior = "07";
                    nombreBdAnterior = "BdDatosPatrimonio07.mdb";
                    if (!Hapf00Declaraciones.ESEuskera) lblTitulo.Text = "Base de datos de patrimonio 2007 para importar.";
                    else lblTitulo.Text = "Inportatzeko Ondarearen 2007ko datu-basea.";
                    comDi1.DefaultExt = "mdb";
                    comDi1.Filter = "Archivo MDB(*.mdb)|*.mdb";

                    txt0BDREMOTA.Text = @"C:\Mivemex\Patrimonio2007\Aplicacion\bd\BdDatosPatrimonio07.mdb";

                }
                else if (HAPFDeclaraciones.AnnyoActual>2011)
                {
                    // For 2013, "2012".Substring(2, 2) gives "12", so the expected name becomes
                    // BdDatosRentaPatrimonio12.accdb.
                    anioAnterior = (HAPFDeclaraciones.AnnyoActual - 1).ToString(CultureInfo.CurrentCulture).Substring(2, 2);
                    nombreBdAnterior = "BdDatosRentaPatrimonio" + anioAnterior + ".accdb";
                    comDi1.DefaultExt = "accdb";
                    comDi1.Filter = "Bases de Datos 2007(*.accdb)|*.accdb";


                    // Default path built from the same suffix; "XX" in the template file name is
                    // replaced, so 2013 gives
                    // ...\Patrimonio2012\Aplicacion\bd\BdDatosRentaPatrimonio12.accdb.
                    txt0BDREMOTA.Text = @"C:\Mivemex\Patrimonio20" + anioAnterior + @"\Aplicacion\bd\" +
                        "BdDatosRentaPatrimonioXX.accdb".Replace("XX", anioAnterior);

                }
                lblProceso.Visible = false;
                lblContador.Visible = false;

            }
            catch (Exception objException)
            {
                HAPF00UtilErrores.TratamientoError(objException);
            }
        }

        /// <summary>
        /// Opens the picker, preselecting the typed file if it exists or starting in the typed
        /// folder if that exists; only a non-empty OK result overwrites the text box.
        /// </summary>
        private void BtnExaminarClick(object sender, EventArgs e)
        {
            try
            {
                comDi1.Title = lblTitulo.Text;
                comDi1.Multiselect = false;
                comDi1.CheckFileExists = true;
                comDi1.CheckPathExists = true;
                string[] aTexto;
                string strNombreArchivo = string.Empty;
                comDi1.FileName = string.Empty;
                if (System.IO.File.Exists(txt0BDREMOTA.Text.Trim()))
                {
                    comDi1.FileName = txt0BDREMOTA.Text.Trim();
                    // The folder is found by cutting off the last backslash-separated segment; for
                    // C:\a\b\f.mdb the last segment "f.mdb" has 5 characters, which leaves
                    // C:\a\b\.
                    aTexto = txt0BDREMOTA.Text.Trim().Split('\\');
                    comDi1.InitialDirectory = txt0BDREMOTA.Text.Substring(0, (txt0BDREMOTA.Text.Length) - aTexto[aTexto.Length - 1].Length);
                }
                else
                {
                    // Here the text is not a file, so it is used as the starting folder only when
                    // it names an existing directory; otherwise the dialog keeps its own default.
                    if (System.IO.Directory.Exists(txt0BDREMOTA.Text)) comDi1.InitialDirectory = txt0BDREMOTA.Text;

                }
                comDi1.AddExtension = true;
                if (comDi1.ShowDialog() == DialogResult.OK)
                {
                    if (comDi1.FileName.Length != 0)
                    {
                        strNombreArchivo = comDi1.FileName;
                        txt0BDREMOTA.Text = strNombreArchivo;
                    }

                }
            }
            catch (Exception objException)
            {
                HAPF00UtilErrores.TratamientoError(objException);
            }
        }

        /// <summary>
        /// Closes the dialog without importing; nothing has been written at this point.
        /// </summary>
        private void BtnCancelarClick(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception objException)
            {
                HAPF00UtilErrores.TratamientoError(objException);
            }
        }

        /// <summary>
        /// An empty path only moves focus back to the text box. Otherwise the three buttons are
        /// disabled while ImportarTablas runs, so a second click cannot start another import, and
        /// they are enabled again once it returns.
        /// </summary>
        private void BtnImportarClick(object sender, EventArgs e)
        {
            try
            {

                if (txt0BDREMOTA.Text.Length == 0)
                {
                    txt0BDREMOTA.Focus();
                    return;
                }
                btnExaminar.Enabled = false;
                btnImportar.Enabled = false;
                btnCancelar.Enabled = false;
                
                this.ImportarTablas();
                
                btnExaminar.Enabled = true;
                btnImportar.Enabled = true;
                btnCancelar.Enabled = true;
            }
            catch (Exception objException)
            {
                HAPF00UtilErrores.TratamientoError(objException);
            }
        }

        /// <summary>
        /// Does the whole import. It checks that the file exists and has the expected name, reads
        /// the THFPT0DE master rows and checks their year, then writes all target rows inside one
        /// transaction and closes the form on success. Early checks show numbered messages and
        /// return without writing anything.
        /// </summary>
        private void ImportarTablas()
        {
            string strTabla = null;
            string strTablaHijos = null;
            string strJoinHijos = null;
            string strClausulaHijos = null;
            string strSql = null;
            string strOrderBy = null;
            // This parameter dictionary is empty for the four bulk DELETEs below; each source
            // record later gets a fresh one.
            Dictionary<string, string> parametros = new Dictionary<string, string>();

            if (!System.IO.File.Exists(txt0BDREMOTA.Text))
            {
                Hapf00UtilFunciones.MsgError(21);
                txt0BDREMOTA.Focus();
                return;
            }

            // Only the file name is compared, so a correctly named file in any folder passes.
            string nombreBD = System.IO.Path.GetFileName(txt0BDREMOTA.Text);

            if (nombreBD != nombreBdAnterior)
            {
                Hapf00UtilFunciones.MsgError(8);
                txt0BDREMOTA.Focus();
                return;
            }

            System.Data.OleDb.OleDbConnection conex = new System.Data.OleDb.OleDbConnection();
            try
            {
                // Source connection with the "A" argument; all source reads go through
                // importarOp.Consultar with this connection, while all writes go through the
                // NHibernate session opened below.
                conex = HapfDaoConexionAccess.ConectarBD(txt0BDREMOTA.Text, "A");
                HapfDaoConexionAccess.AbrirConexion(conex);

                HAPFImportarOP importarOp = new HAPFImportarOP();
                Hapf00UtilFunciones.CursorEspera();
                // Reads every master row of the source; each row drives one THFPTWPE record and
                // its child rows.
                DataSet ds = importarOp.Consultar(conex, "THFPT0DE", "*", "", "");
                // comprobamos que el fichero contiene datos de la Renta correcta
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is checked, and its first four NUMCAR characters must
                    // equal "20" plus anioAnterior, for example "2012". A NUMCAR shorter than four
                    // characters throws, and the general catch below reports it.
                    if (ds.Tables[0].Rows[0]["NUMCAR"].ToString().Substring(0, 4) != "20" + anioAnterior)
                    {
                        Hapf00UtilFunciones.CursorDefecto();
                        Hapf00UtilFunciones.MsgError(22);
                        return;
                    }
                }


                // Target side: a session on BdDatosRentaPatri. If an exception leaves the
                // transaction uncommitted, disposing it rolls back every delete and insert made in
                // this method.
                GestorBase accesoDatos = new GestorBase("A");
                using (NHibernate.ISession session = accesoDatos.GetSession("BdDatosRentaPatri"))
                {
                    using (NHibernate.ITransaction tx = session.BeginTransaction())
                    {

                        #region Borramos las tablas
                        // The four target tables are emptied before any copy, all inside the same
                        // transaction, so a failed run leaves them as they were.
                        strSql = "DELETE FROM Thfptwpe";
                        HAPFopLocator.GetInstance().DatosDAO.Ejecutar(session, strSql, parametros, "A");

                        strSql = "DELETE FROM Thfptwbi";
                        HAPFopLocator.GetInstance().DatosDAO.Ejecutar(session, strSql, parametros, "A");

                        strSql = "DELETE FROM Thfptwva";
                        HAPFopLocator.GetInstance().DatosDAO.Ejecutar(session, strSql, parametros, "A");

                        strSql = "DELETE FROM Thfptwtl";
                        HAPFopLocator.GetInstance().DatosDAO.Ejecutar(session, strSql, parametros, "A");

                        DataSet vDatosRentaEco;

                        #endregion

                        // The progress labels appear only if there is at least one record; Refresh
                        // repaints them because the loop runs on the UI thread and the form gets
                        // no chance to redraw otherwise.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            lblProceso.Visible = true;
                            lblProceso.Refresh();
                            lblContador.Visible = true;
                        }

                        int numReg = 0;
                        foreach (DataRow r in ds.Tables[0].Rows)
                        {
                            numReg++;
                            // With 120 master rows, the third pass shows "(3 / 120)".
                            lblContador.Text = "(" + numReg.ToString(CultureInfo.CurrentCulture) + " / " + ds.Tables[0].Rows.Count.ToString(CultureInfo.CurrentCulture) + ")";
                            lblContador.Refresh();

                            #region Actualizacion de THFPTWPE
                            // A new dictionary per record is needed because Dictionary.Add throws
                            // on a duplicate key, and LETNIF, CODDNI and CODCTR are added again
                            // for every row.
                            parametros = new Dictionary<string, string>();

                            strTabla = "Thfptwpe";
                            strTablaHijos = "FROM Thfptwpe tabla";
                            strJoinHijos = "tabla.Coddni";
                            // The taxpayer key is LETNIF plus CODDNI plus CODCTR; the same WHERE
                            // text is reused below to delete that key's rows from all four tables.
                            strClausulaHijos = " WHERE tabla.Letnif= :LETNIF AND tabla.Coddni= :CODDNI AND tabla.Codctr= :CODCTR";
                            parametros.Add("LETNIF", r["LETNIF"].ToString());
                            parametros.Add("CODDNI", r["CODDNI"].ToString());
                            parametros.Add("CODCTR", r["CODCTR"].ToString());
                            strOrderBy = null;
                            DataSet retorno = HAPFopLocator.GetInstance().DatosDAO.Consultar(session, strTabla, strTablaHijos, strJoinHijos, strClausulaHijos, parametros, strOrderBy, "A");
                            bool importar = true;
                            // If a Thfptwpe row with this key already exists, message 23 shows the
                            // identifier built by ComponerDni. Answering Yes deletes the key's
                            // rows in all four tables and imports again; any other answer skips
                            // this record and its children.
                            if ((retorno != null) && (retorno.Tables.Count > 0) && (retorno.Tables[0].Rows.Count > 0))
                            {
                                string[] vDatosExtra=new string[1];
                                vDatosExtra[0] = HAPFUtilFunciones.ComponerDni(r["LETNIF"].ToString(), r["CODDNI"].ToString(), r["CODCTR"].ToString());

                                if (Hapf00UtilFunciones.MsgError(23,vDatosExtra) == DialogResult.Yes)
                                {
                                    strSql = "DELETE FROM Thfptwpe tabla" + strClausulaHijos;
                                    HAPFopLocator.GetInstance().DatosDAO.Ejecutar(session, strSql, parametros, "A");

                                    // actualizamos el resto de tablas
                                    strSql = "DELETE FROM Thfptwbi tabla" + strClausulaHijos;
                                    HAPFopLocator.GetInstance().DatosDAO.Ejecutar(session, strSql, parametros, "A");

                                    strSql = "DELETE FROM Thfptwva tabla" + strClausulaHijos;
                                    HAPFopLocator.GetInstance().DatosDAO.Ejecutar(session, strSql, parametros, "A");

                                    strSql = "DELETE FROM Thfptwtl tabla" + strClausulaHijos;
                                    HAPFopLocator.GetInstance().DatosDAO.Ejecutar(session, strSql, parametros, "A");
                                }
                                else importar = false;
                            }

                            if (importar)
                            {

                                Thfptwpe entidad = new Thfptwpe();
                                entidad.Letnif = r["LETNIF"].ToString();
                                entidad.Coddni = r["CODDNI"].ToString();
                                entidad.Codctr = r["CODCTR"].ToString();
                                entidad.Numcar = r["NUMCAR"].ToString();
                                // Amounts are divided by 100 on the way in, so a source value of
                                // 123456 is stored as 1234.56.
                                entidad.Impor40 = Convert.ToDouble(r["IMPOR40"], CultureInfo.CurrentCulture) / 100;
                                entidad.Impor43 = Convert.ToDouble(r["IMPOR43"], CultureInfo.CurrentCulture) / 100;
                                entidad.Impor47 = Convert.ToDouble(r["IMPOR47"], CultureInfo.CurrentCulture) / 100;
                                entidad.Impor45 = Convert.ToDouble(r["IMPOR45"], CultureInfo.CurrentCulture) / 100;
                                entidad.Impor53 = Convert.ToDouble(r["IMPOR53"], CultureInfo.CurrentCulture) / 100;
                                entidad.Impor55 = Convert.ToDouble(r["IMPOR55"], CultureInfo.CurrentCulture) / 100;
                                entidad.Impor58 = Convert.ToDouble(r["IMPOR58"], CultureInfo.CurrentCulture) / 100;
                                entidad.Sexo = r["SEXO"].ToString();

                                // NUMCAR is put in quotes, with each single quote doubled, so ab'c
                                // becomes NUMCAR = 'ab''c'.
                                string pExterno = "NUMCAR = '" + r["NUMCAR"].ToString().Replace("'", "''") + "'";

                                DataSet vDatosPer = importarOp.Consultar(conex, "THFPTPER", "*", pExterno, "");
                                // Personal data comes from the first THFPTPER row with this
                                // NUMCAR; NUMPER must parse as an integer or the whole import
                                // fails into the catch.
                                if ((vDatosPer != null) && (vDatosPer.Tables.Count > 0) && (vDatosPer.Tables[0].Rows.Count > 0))
                                {
                                    DataRow row = vDatosPer.Tables[0].Rows[0];
                                    entidad.Numcar = row["NUMCAR"].ToString();
                                    entidad.Numper = Convert.ToInt32(row["NUMPER"].ToString(), CultureInfo.CurrentCulture);
                                    entidad.Apell1 = row["APELL1"].ToString();
                                    entidad.Apell2 = row["APELL2"].ToString();
                                    entidad.Nombre = row["NOMBRE"].ToString();
                                    entidad.Nompro = row["NOMPRO"].ToString();
                                    entidad.Codpos = row["CODPOS"].ToString();
                                    entidad.Nommun = row["NOMMUN"].ToString();
                                    entidad.Noment = row["NOMENT"].ToString();
                                    entidad.Nomcal = row["NOMCAL"].ToString();
                                    entidad.Portal = row["PORTAL"].ToString();
                                    entidad.Letpor = row["LETPOR"].ToString();
                                    entidad.Escale = row["ESCALE"].ToString();
                                    entidad.Piso = row["PISO"].ToString();
                                    entidad.Mano = row["MANO"].ToString();
                                    entidad.Numtel = row["NUMTEL"].ToString();
                                    entidad.Decinco = row["DECINCO"].ToString();
                                    entidad.Patrst2 = row["PATRST2"].ToString();
                                    entidad.Idioma = row["IDIOMA"].ToString();
                                }
                                else
                                {
                                    // When there is no THFPTPER row, the record is still inserted,
                                    // with zero and empty strings instead of personal data.
                                    entidad.Numper = 0;
                                    entidad.Apell1 = string.Empty;
                                    entidad.Apell2 = string.Empty;
                                    entidad.Nombre = string.Empty;
                                    entidad.Nompro = string.Empty;
                                    entidad.Codpos = string.Empty;
                                    entidad.Nommun = string.Empty;
                                    entidad.Noment = string.Empty;
                                    entidad.Nomcal = string.Empty;
                                    entidad.Portal = string.Empty;
                                    entidad.Letpor = string.Empty;
                                    entidad.Escale = string.Empty;
                                    entidad.Piso = string.Empty;
                                    entidad.Mano = string.Empty;
                                    entidad.Numtel = string.Empty;
                                    entidad.Decinco = string.Empty;
                                    entidad.Patrst2 = string.Empty;
                                    entidad.Idioma = string.Empty;

                                }

                                // Any instance with the same identity already held by the session
                                // is evicted first, so inserting this new object does not clash
                                // with a cached one; the same pattern is repeated for every table
                                // below.
                                object objeto = session.Get("Thfptwpe", entidad);
                                if (objeto != null) session.Evict(objeto);
                                accesoDatos.Insertar(entidad, session);

                                #endregion


                                #region TABLA DE BIENES
                                // Only THFPTBIE rows with TIPO 1 to 9 or 17 to 91 are copied,
                                // ordered by TIPO and NUMSEC. TIPO becomes Tipbien and NUMSEC
                                // becomes Numord.
                                pExterno = "NUMCAR = '" + r["NUMCAR"].ToString().Replace("'", "''") + "' and ((TIPO >= 1 AND TIPO <= 9) OR (TIPO >= 17 AND TIPO <= 91))";
                                DataSet vDatosBI = importarOp.Consultar(conex, "THFPTBIE", "*", pExterno, "NUMCAR, TIPO, NUMSEC");
                                if ((vDatosBI != null) && (vDatosBI.Tables.Count > 0) && (vDatosBI.Tables[0].Rows.Count > 0))
                                {
                                    foreach (DataRow row in vDatosBI.Tables[0].Rows)
                                    {
                                        Thfptwbi entidad1 = new Thfptwbi();
                                        entidad1.Letnif = r["LETNIF"].ToString();
                                        entidad1.Coddni = r["CODDNI"].ToString();
                                        entidad1.Codctr = r["CODCTR"].ToString();
                                        entidad1.Tipbien = Convert.ToInt32(row["TIPO"].ToString(), CultureInfo.CurrentCulture);
                                        entidad1.Numord = Convert.ToInt32(row["NUMSEC"].ToString(), CultureInfo.CurrentCulture);
                                        entidad1.Descrip = row["DESCRIP"].ToString();
                                        entidad1.Refcat = row["REFCAT"].ToString();
                                        entidad1.Portit = Convert.ToDouble(row["PORTIT"], CultureInfo.CurrentCulture);
                                        // VALPAR is scaled by 100 as on the master record, and
                                        // FECCON is reformatted by FormatearFechaBD after
                                        // trimming.
                                        entidad1.Valpar = Convert.ToDouble(row["VALPAR"], CultureInfo.CurrentCulture) / 100;
                                        entidad1.Feccon = Hapf00UtilFunciones.FormatearFechaBD(row["feccon"].ToString().Trim());
                                        objeto = session.Get("Thfptwbi", entidad1);
                                        if (objeto != null) session.Evict(objeto);
                                        accesoDatos.Insertar(entidad1, session);
                                    }
                                }
                                #endregion
                                #region TABLA DE VALORES
                                // Only THFPTVAL rows with TIPO 11 to 16 are copied into Thfptwva,
                                // with the same TIPO and NUMSEC mapping as the goods table.
                                pExterno = "NUMCAR = '" + r["NUMCAR"].ToString().Replace("'", "''") + "' and (TIPO >= 11 AND TIPO <= 16)";
                                DataSet vDatosVA = importarOp.Consultar(conex, "THFPTVAL", "*", pExterno, "NUMCAR, TIPO, NUMSEC");

                                if ((vDatosVA != null) && (vDatosVA.Tables.Count > 0) && (vDatosVA.Tables[0].Rows.Count > 0))
                                {
                                    foreach (DataRow row in vDatosVA.Tables[0].Rows)
                                    {
                                        Thfptwva entidad2 = new Thfptwva();
                                        entidad2.Letnif = r["LETNIF"].ToString();
                                        entidad2.Coddni = r["CODDNI"].ToString();
                                        entidad2.Codctr = r["CODCTR"].ToString();
                                        entidad2.Tipbien = Convert.ToInt32(row["TIPO"].ToString(), CultureInfo.CurrentCulture);
                                        entidad2.Numord = Convert.ToInt32(row["NUMSEC"].ToString(), CultureInfo.CurrentCulture);
                                        entidad2.Descrip = row["DESCRIP"].ToString();
                                        // NUMCUEN is turned into a number by Cuenta, which
                                        // replaces each non-numeric character with 0 instead of
                                        // failing.
                                        entidad2.Numcuen = Cuenta(row["NUMCUEN"].ToString());
                                        entidad2.Numtit = Convert.ToDouble(row["NUMTIT"], CultureInfo.CurrentCulture);
                                        entidad2.Valuni = Convert.ToDouble(row["VALUNI"], CultureInfo.CurrentCulture);
                                        entidad2.Numpol = row["NUMPOL"].ToString();
                                        entidad2.Portit = Convert.ToDouble(row["PORTIT"], CultureInfo.CurrentCulture);
                                        entidad2.Valpar = Convert.ToDouble(row["VALPAR"], CultureInfo.CurrentCulture);
                                        //insertamos en la base de datos del pc
                                        objeto = session.Get("Thfptwva", entidad2);
                                        if (objeto != null) session.Evict(objeto);
                                        accesoDatos.Insertar(entidad2, session);
                                    }

                                }
                                #endregion

                                #region TABLA DE DEMAS PREGUNTAS
                                // THFPT0TL rows are copied except for the ten TIPO values listed,
                                // ordered by NUMDEC, TIPO and NUMSEC.
                                pExterno = "NUMCAR = '" + r["NUMCAR"].ToString().Replace("'", "''") +
                                           "' and (TIPO <> 7 AND TIPO <> 8 AND TIPO <> 9 AND TIPO <> 10 AND TIPO <> 15 AND TIPO <> 16 AND TIPO <> 22 AND TIPO <> 28 AND TIPO <> 29 AND TIPO <> 31)";
                                vDatosRentaEco = importarOp.Consultar(conex, "THFPT0TL", "*", pExterno, "NUMCAR, NUMDEC, TIPO, NUMSEC");
                                if ((vDatosRentaEco != null) && (vDatosRentaEco.Tables.Count > 0) && (vDatosRentaEco.Tables[0].Rows.Count > 0))
                                {
                                    foreach (DataRow row in vDatosRentaEco.Tables[0].Rows)
                                    {
                                        Thfptwtl entidad3 = new Thfptwtl();
                                        entidad3.Letnif = r["LETNIF"].ToString();
                                        entidad3.Coddni = r["CODDNI"].ToString();
                                        entidad3.Codctr = r["CODCTR"].ToString();
                                        // NUMDEC, TIPO and NUMSEC are converted to 16-bit
                                        // integers, so a value outside the Int16 range throws and
                                        // aborts the whole transaction.
                                        entidad3.Numdec = Convert.ToInt16(row["NUMDEC"], CultureInfo.CurrentCulture);
                                        entidad3.Tipo = Convert.ToInt16(row["TIPO"].ToString(), CultureInfo.CurrentCulture);
                                        entidad3.Numsec = Convert.ToInt16(row["NUMSEC"].ToString(), CultureInfo.CurrentCulture);
                                        entidad3.Textoc = row["TEXTOC"].ToString();
                                        entidad3.Textoe = row["TEXTOE"].ToString();
                                        objeto = session.Get("Thfptwtl", entidad3);
                                        if (objeto != null) session.Evict(objeto);
                                        accesoDatos.Insertar(entidad3, session);


                                    }
                                }
                            }
                            #endregion

                        }  // fin registros de la temporal ------------------

                        // se reordena la tabla de valores y los bienes para el firmado en el mismo orden que al declarar
                        this.ReordenarNUMORD(session, accesoDatos);

                        // The commit comes after ReordenarNUMORD, so the deletes, inserts and
                        // updates take effect together or not at all; Clear then drops all cached
                        // entities from the session.
                        tx.Commit();
                        session.Clear();
                    }
                }


                // Success path: restores the cursor, hides the progress labels, shows message 25
                // and closes the form.
                Hapf00UtilFunciones.CursorDefecto();
                lblProceso.Visible = false;
                lblContador.Visible = false;

                Hapf00UtilFunciones.MsgError(25);
                this.Close();

            }
            catch (PresentacionException)
            {
                // PresentacionException goes up to BtnImportarClick's handler; any other exception
                // is shown in a message box titled with the litError literal, and the form stays
                // open.
                throw;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Hapf00Puente.ObtenerLiteral("litError"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
                Hapf00UtilFunciones.CursorDefecto();
                lblProceso.Visible = false;
                lblContador.Visible = false;
            }
        }

        /// <summary>
        /// Builds a long from a string by copying digit characters and writing 0 for each character
        /// that IsNumeric rejects, so "12A4" gives "1204" and then 1204. An empty or too long input
        /// makes Convert.ToInt64 throw; the error is reported with the value and 0 is returned.
        /// </summary>
        private long Cuenta(string pValor)
        {
            try
            {
                string strValor = String.Empty;
                for (int i=0; i<pValor.Length; i++)
                {
                    if (!HAPFUtilFunciones.IsNumeric(pValor.Substring(i,1))) strValor += "0";
                    else strValor += pValor.Substring(i, 1);
                }
                return Convert.ToInt64(strValor, CultureInfo.CurrentCulture);
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e, HAPFUtilTratamientoErrores.Error(pValor));
                return 0;
            }
        }

        /// <summary>
        /// Runs inside the import transaction. It reads all Thfptwbi rows and then all Thfptwva
        /// rows, ordered by taxpayer key, Tipbien and Numord, and writes each row back through
        /// Actualizar. Exceptions other than PresentacionException are reported and swallowed, so
        /// the caller still commits.
        /// </summary>
        private void ReordenarNUMORD(NHibernate.ISession session, GestorBase accesoDatos)
        {
            try
            {
                Dictionary<string, string> parametros = new Dictionary<string, string>();

                string pTablaConsultar = "Thfptwbi";
                string pTablaHijos = "FROM Thfptwbi thfptwbi";
                // The same generic DAO query used for the per-record check is used here, with no
                // WHERE clause and an empty parameter set, so every row in the table is returned.
                string pJoinHijos = "*";
                string pClausulaHijos = null;
                string pOrderBy = " ORDER BY thfptwbi.Letnif, thfptwbi.Coddni, thfptwbi.Codctr, thfptwbi.Tipbien, thfptwbi.Numord";
                DataSet dsTablaGenerica = HAPFopLocator.GetInstance().DatosDAO.Consultar(session, pTablaConsultar, pTablaHijos, pJoinHijos, pClausulaHijos, parametros, pOrderBy, "A");

                string strOld = string.Empty;
                int numReg = 0;
                if ((dsTablaGenerica != null) && (dsTablaGenerica.Tables.Count > 0) && (dsTablaGenerica.Tables[0].Rows.Count > 0))
                {
                    foreach (DataRow row in dsTablaGenerica.Tables[0].Rows)
                    {
                        // The grouping key is the concatenation of LETNIF, CODDNI, CODCTR and
                        // TIPBIEN; the counter restarts at 1 whenever the key differs from the
                        // previous row's.
                        string strNew = row["LETNIF"].ToString() + row["CODDNI"].ToString() + row["CODCTR"].ToString() + row["TIPBIEN"].ToString();
                        if (strNew != strOld)
                        {
                            numReg = 1;
                            strOld = strNew;
                        }
                        Thfptwbi entidad = new Thfptwbi();
                        entidad.Letnif = row["LETNIF"].ToString();
                        entidad.Coddni = row["CODDNI"].ToString();
                        entidad.Codctr = row["CODCTR"].ToString();
                        entidad.Tipbien = Convert.ToInt32(row["TIPBIEN"], CultureInfo.CurrentCulture);
                        entidad.Numord = Convert.ToInt32(row["NUMORD"], CultureInfo.CurrentCulture);
                        entidad.Descrip = row["DESCRIP"].ToString();
                        entidad.Refcat = row["REFCAT"].ToString();
                        entidad.Feccon = row["FECCON"].ToString();
                        entidad.Portit = Convert.ToDouble(row["PORTIT"], CultureInfo.CurrentCulture);
                        entidad.Valpar = Convert.ToDouble(row["VALPAR"], CultureInfo.CurrentCulture);
                        // The cached instance is evicted before Actualizar, for the same reason as
                        // before the inserts: an object with the same identity may already be in
                        // the session from the import loop.
                        object objeto = session.Get("Thfptwbi", entidad);
                        if (objeto != null) session.Evict(objeto);
                        accesoDatos.Actualizar(entidad, session);
                        numReg++;
                    }
                }

                // The second pass repeats the same read, group and update sequence on Thfptwva,
                // with the key and counter reset first.
                pTablaConsultar = "Thfptwva";
                pTablaHijos = "FROM Thfptwva thfptwva";
                pJoinHijos = "*";
                pClausulaHijos = null;
                pOrderBy = " ORDER BY thfptwva.Letnif, thfptwva.Coddni, thfptwva.Codctr, thfptwva.Tipbien, thfptwva.Numord";
                DataSet dsTablaGenericaValores = HAPFopLocator.GetInstance().DatosDAO.Consultar(session, pTablaConsultar, pTablaHijos, pJoinHijos, pClausulaHijos, parametros, pOrderBy, "A");

                strOld = string.Empty;
                numReg = 0;
                if ((dsTablaGenericaValores != null) && (dsTablaGenericaValores.Tables.Count > 0) && (dsTablaGenericaValores.Tables[0].Rows.Count > 0))
                {
                    foreach (DataRow row in dsTablaGenericaValores.Tables[0].Rows)
                    {
                        string strNew = row["LETNIF"].ToString() + row["CODDNI"].ToString() + row["CODCTR"].ToString() + row["TIPBIEN"].ToString();
                        if (strNew != strOld)
                        {
                            numReg = 1;
                            strOld = strNew;
                        }
                        Thfptwva entidad = new Thfptwva();
                        entidad.Letnif = row["LETNIF"].ToString();
                        entidad.Coddni = row["CODDNI"].ToString();
                        entidad.Codctr = row["CODCTR"].ToString();
                        entidad.Tipbien = Convert.ToInt32(row["TIPBIEN"], CultureInfo.CurrentCulture);
                        entidad.Numord = Convert.ToInt32(row["NUMORD"], CultureInfo.CurrentCulture);
                        entidad.Descrip = row["DESCRIP"].ToString();
                        entidad.Numcuen = Convert.ToInt64(row["NUMCUEN"], CultureInfo.CurrentCulture);
                        entidad.Numtit = Convert.ToDouble(row["NUMTIT"], CultureInfo.CurrentCulture);
                        entidad.Valuni = Convert.ToDouble(row["VALUNI"], CultureInfo.CurrentCulture);
                        entidad.Numpol = row["NUMPOL"].ToString();
                        entidad.Portit = Convert.ToDouble(row["PORTIT"], CultureInfo.CurrentCulture);
                        entidad.Valpar = Convert.ToDouble(row["VALPAR"], CultureInfo.CurrentCulture);
                        object objeto = session.Get("Thfptwva", entidad);
                        if (objeto != null) session.Evict(objeto);
                        accesoDatos.Actualizar(entidad, session);
                        numReg++;
                    }
                }

            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }

        /// <summary>
        /// Disposes the designer container when called from Dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: two bordered panels, the path box with its browse button, and the
        /// Importar and Cancelar buttons. It wires the three Click handlers and the Load handler;
        /// each formatted control carries an Euskera caption alongside its Text.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblContador = new LabelConFormato();
            this.lblProceso = new LabelConFormato();
            this.btnExaminar = new BotonConFormato();
            this.lblTitulo = new LabelConFormato();
            this.txt0BDREMOTA = new TextBoxConFormato();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnCancelar = new BotonConFormato();
            this.btnImportar = new BotonConFormato();
            this.comDi1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblContador);
            this.panel1.Controls.Add(this.lblProceso);
            this.panel1.Controls.Add(this.btnExaminar);
            this.panel1.Controls.Add(this.lblTitulo);
            this.panel1.Controls.Add(this.txt0BDREMOTA);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 105);
            this.panel1.TabIndex = 0;
            // 
            // lblContador
            // 
            this.lblContador.AutoSize = true;
            this.lblContador.Euskera = "(9999 / 9999)";
            this.lblContador.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContador.Location = new System.Drawing.Point(177, 70);
            this.lblContador.Name = "lblContador";
            this.lblContador.Size = new System.Drawing.Size(72, 13);
            this.lblContador.TabIndex = 4;
            this.lblContador.Text = "(9999 / 9999)";
            // 
            // lblProceso
            // 
            this.lblProceso.AutoSize = true;
            this.lblProceso.Euskera = "Inportatzen. Mesedez itxaron ...";
            this.lblProceso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProceso.Location = new System.Drawing.Point(15, 70);
            this.lblProceso.Name = "lblProceso";
            this.lblProceso.Size = new System.Drawing.Size(156, 13);
            this.lblProceso.TabIndex = 3;
            this.lblProceso.Text = "Importando. Espere por favor ...";
            // 
            // btnExaminar
            // 
            this.btnExaminar.AutoTeclaRapida = true;
            this.btnExaminar.Euskera = "&Fitxategia bilatu";
            this.btnExaminar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExaminar.Image = global::HAPF00.Presentacion.Properties.Resources.Exam_Directorios;
            this.btnExaminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExaminar.Location = new System.Drawing.Point(554, 29);
            this.btnExaminar.Name = "btnExaminar";
            this.btnExaminar.Size = new System.Drawing.Size(138, 36);
            this.btnExaminar.TabIndex = 2;
            this.btnExaminar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Intermedio;
            this.btnExaminar.Text = "&Buscar Archivo";
            this.btnExaminar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExaminar.UseVisualStyleBackColor = true;
            this.btnExaminar.Click += new System.EventHandler(this.BtnExaminarClick);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Euskera = "Inportatzeko Ondarearen <EJER-1>ko datu-basea.";
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(15, 15);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(310, 13);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Base de datos de patrimonio <EJER-1> para importar.";
            // 
            // txt0BDREMOTA
            // 
            this.txt0BDREMOTA.BackColor = System.Drawing.SystemColors.Window;
            this.txt0BDREMOTA.Decimals = 2;
            this.txt0BDREMOTA.DecSeparator = ',';
            this.txt0BDREMOTA.Error = "";
            this.txt0BDREMOTA.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0BDREMOTA.Location = new System.Drawing.Point(18, 38);
            this.txt0BDREMOTA.MaxLength = 0;
            this.txt0BDREMOTA.MoveNext = true;
            this.txt0BDREMOTA.Name = "txt0BDREMOTA";
            this.txt0BDREMOTA.Obligatorio = false;
            this.txt0BDREMOTA.Size = new System.Drawing.Size(520, 20);
            this.txt0BDREMOTA.TabIndex = 1;
            this.txt0BDREMOTA.UserValues = "";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnCancelar);
            this.panel4.Controls.Add(this.btnImportar);
            this.panel4.Location = new System.Drawing.Point(12, 124);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(700, 45);
            this.panel4.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoTeclaRapida = true;
            this.btnCancelar.Euskera = "&Kantzelatu";
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(572, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(103, 36);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // btnImportar
            // 
            this.btnImportar.AutoTeclaRapida = true;
            this.btnImportar.Euskera = "&Inportatu";
            this.btnImportar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportar.Image = global::HAPF00.Presentacion.Properties.Resources.aceptar;
            this.btnImportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportar.Location = new System.Drawing.Point(463, 4);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(103, 36);
            this.btnImportar.TabIndex = 0;
            this.btnImportar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnImportar.Text = "&Importar";
            this.btnImportar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImportar.UseVisualStyleBackColor = true;
            this.btnImportar.Click += new System.EventHandler(this.BtnImportarClick);
            // 
            // comDi1
            // 
            this.comDi1.FileName = "openFileDialog1";
            // 
            // HapfFrm11Importar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 179);
            this.ControlBox = false;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HapfFrm11Importar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Importar";
            this.Load += new System.EventHandler(this.HapfFrm11ImportarLoad);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
