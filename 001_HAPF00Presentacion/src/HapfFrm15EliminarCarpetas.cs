/*
 * Removes one taxpayer's declaration from a zipped batch (lote). The user picks the .zip through
 * the browse dialog and types a DNI; the accept button validates both, then Aceptar empties the
 * EliTmp work folder, copies and unzips the batch there, and hands over to LeerFicheros.
 * LeerFicheros finds the DNI in THFPT0DE.txt and asks for confirmation. It then appends every .txt
 * line outside that record's folder to the Envios folder, summing totals into the shared
 * HAPFDeclaraciones.TablaCabeceras, updates the Thapfcab header row in the database, exports it
 * and compresses the result to the chosen path. Each step returns false to stop the chain, and
 * exceptions are rethrown unchanged.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Data.OleDb;
    using System.IO;
    using FensaFen.Logica;
    using HAPF00.Negocio;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using FensaFen.Utilidades;
    using FensaFen.Negocio;
    using System.Data;

    /// <summary>
    /// Dialog with no control box, centred on its parent; the header totals and the Puesto, Origen
    /// and Oficina values it writes live in static members of HAPFDeclaraciones and HAPFParametros,
    /// so running it replaces them.
    /// </summary>
    public class HapfFrm15EliminarCarpetas : HAPF00.Presentacion.FormBase
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private BotonConFormato btnCancelar;
        private BotonConFormato btnQuitarDeclaracion;
        /// <summary>
        /// Full path of the batch .zip; Aceptar and LeerFicheros read it directly, and the
        /// compressed result is written back to this same path.
        /// </summary>
        private TextBoxConFormato txtFichero;
        private LabelConFormato lblTitulo;
        private BotonConFormato btnBuscar;
        /// <summary>
        /// Browse dialog for the batch file, reconfigured on each click of btnBuscar.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog comDi1;
        private LabelConFormato lblDNI;
        /// <summary>
        /// DNI to remove, compared trimmed with the DNI composed from each THFPT0DE.txt record.
        /// </summary>
        private TextBoxConFormato txtDNI;
        
        // ---------------------- MÉTODOS ----------------------
        #region Constructores
        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public HapfFrm15EliminarCarpetas()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Eventos

        private void HapfFrm15EliminarCarpetasLoad(object sender, EventArgs e)
        {
            try
            {
                // Activamos los enter de control por control
                Hapf00UtilFunciones.Inicializar(this);
                // The path box cannot be typed into or tabbed to, so its text only comes from
                // btnExaminarClick.
                txtFichero.ReadOnly = true;
                txtFichero.TabStop = false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Examina y selecciona el fichero del lote
        /// </summary>
        /// <param name="sender">Parámetro normalizado</param>
        /// <param name="e">Parámetro normalizado</param>
        private void btnExaminarClick(object sender, EventArgs e)
        {
            try
            {
                // A single file only; the dialog refuses names or folders that do not exist.
                comDi1.Multiselect = false;
                comDi1.CheckFileExists = true;
                comDi1.CheckPathExists = true;
                String[] vecSep;
                String ficsel = ("");
                comDi1.FileName = "";
                // When the box already names an existing file, the dialog reopens on it, starting
                // in the path minus its last '\\'-separated segment, so C:\\A\\b.zip starts in
                // C:\\A\\ with the backslash kept.
                if (System.IO.File.Exists(this.txtFichero.Text.Trim()))
                {
                    comDi1.FileName = this.txtFichero.Text.Trim();
                    vecSep = this.txtFichero.Text.Trim().Split(new char[] { '\\' });
                    comDi1.InitialDirectory = this.txtFichero.Text.Substring(0, this.txtFichero.Text.Length - vecSep[vecSep.Length - 1].Length);
                }
                else
                {
                    // Otherwise browsing starts in the Envios folder, which is also where
                    // LeerFicheros writes its output.
                    comDi1.InitialDirectory = Hapf00Paths.Envios;
                }
                comDi1.AddExtension = true;

                // Zip files are listed first; with AddExtension, a typed name without an extension
                // gets .zip added.
                comDi1.DefaultExt = "zip";
                comDi1.Filter = "Lotes (*.zip)|*.zip|Todos los archivos (*.*)|*.*";
                // The box only changes on OK with a non-empty name, so cancelling the dialog keeps
                // the previous path.
                if (comDi1.ShowDialog() == DialogResult.OK)
                {
                    if (comDi1.FileName.Length != 0)
                    {
                        ficsel = comDi1.FileName;
                        this.txtFichero.Text = ficsel;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            try
            {
                // Closes with the same DialogResult.OK that the accept path sets.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in finally, so it resets on a false result and on an
                // exception alike.
                Hapf00UtilFunciones.CursorEspera();

                // Validar runs first so Aceptar never sees an empty, non-zip or missing path; the
                // form closes only when the whole chain returns true, otherwise it stays open for
                // another try.
                if (Validar())
                {
                    if (this.Aceptar())
                    {
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        /// Prepares the work folder and hands over to LeerFicheros. The path is split at its last
        /// '\\' into folder and name, so C:\\Lotes\\x.zip gives the name x.zip.
        /// </summary>
        private bool Aceptar()
        {
            try
            {
                String fichero;
                String[] carpeta;
                String ficArch;
                String ruta;
                fichero = this.txtFichero.Text;
                carpeta = fichero.Split(new char[] { '\\' });
                ficArch = "";
                if (carpeta.Length != 0)
                    ficArch = carpeta[carpeta.Length - 1];
                ruta = fichero.Substring(0, fichero.Length - ficArch.Length);

                // EliTmp is emptied first so files from an earlier batch are not read again.
                Hapf00UtilFunciones.BorrarFicheros(Hapf00Paths.EliTmp, "*.*");
                if (!ruta.EndsWith(Convert.ToString('\\', CultureInfo.InvariantCulture)))
                    ruta += "\\";

                // The zip is copied into EliTmp, overwriting any copy there, and extracted; a
                // failed extraction returns false before any file is read.
                File.Copy(fichero, Hapf00Paths.EliTmp + "\\" + ficArch, true);
                if (!Hapf00UtilFunciones.DescomprimirFichero(Hapf00Paths.EliTmp + "\\", ficArch, false))
                    return false;

                // The result of LeerFicheros becomes the result of Aceptar.
                if (LeerFicheros())
                {
                }
                else
                    return false;
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// Checks in order that the path is non-empty and ends in ZIP in any letter case, that the
        /// file exists, and that every control marked Obligatorio (txtDNI is) has a value. The
        /// first failure shows its message and returns false.
        /// </summary>
        private bool Validar()
        {
            try
            {
                if ((this.txtFichero.Text.Trim().Length == 0) || (this.txtFichero.Text.Trim().Substring(this.txtFichero.Text.Trim().Length - 3).ToUpper(CultureInfo.InvariantCulture) != "ZIP"))
                {
                    Hapf00UtilFunciones.MsgError(130);
                    return false;
                }            
                if (!File.Exists(this.txtFichero.Text.Trim()))
                {
                    Hapf00UtilFunciones.MsgError(29);
                    return false;
                }

                if (!Hapf00UtilFunciones.ComprobarObligatorios(this, true))
                {
                    return false;
                }                
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// Performs the removal on the files unzipped in EliTmp. It returns false if THFPT0DE.txt
        /// is absent, if the DNI is not found, if the user does not answer Yes, or if the RV check,
        /// header export or compression fails, and true only after the new zip is written.
        /// </summary>
        private bool LeerFicheros()
        {
            try
            {
                //Busca el DNI en el fichero Expd del Zip
                bool generado = true;
                // Supplies the NHibernate session for the header update and the Recuperar and
                // MethodSaveOrUpdate calls.
                GestorBase gestor = new GestorBase("A");
                StreamReader leer;
                StreamWriter exportar;
                string fichero = "";
                string reg = "";
                string dniBloq = txtDNI.Text.Trim();
                string nif2 = "";
                string nif8 = "";
                string nif1 = "";
                string dniComp = "";
                string carpeta = "";
                bool enc;
                decimal impuestoBloq = 0;
                string nifp2 = "";
                string nifp8 = "";
                string nifp1 = "";
                string dnip = "";
                string c2 = "";
                decimal cantidad = 0;
                DataSet db = null;
                // Receives one detail per kept THFPT0DE line, for the RV check.
                Collection<Hapf00DetalleLotes> colDetalle = new  Collection<Hapf00DetalleLotes>();
                Hapf00DetalleLotes event2;

                // THFPT0DE.txt is the declaration file searched for the DNI; without it the method
                // returns false and nothing is written.
                fichero = "THFPT0DE.txt";
                if (File.Exists(Hapf00Paths.EliTmp + "\\" + fichero))
                {
                    enc = false;
                    leer = new StreamReader(Hapf00Paths.EliTmp + "\\" + fichero);
                    while (!leer.EndOfStream)
                    {
                        reg = leer.ReadLine();
                        // Fixed-width record: the characters at 32, 33 to 40 and 41 (lengths 1, 8
                        // and 1) are the DNI parts that ComponerDni joins for comparison. The
                        // first matching line wins.
                        nif2 = reg.Substring(32, 1);
                        nif8 = reg.Substring(33, 8);
                        nif1 = reg.Substring(41, 1);
                        dniComp = HAPFUtilFunciones.ComponerDni(nif2, nif8, nif1);
                        if (dniBloq == dniComp)
                        {
                            // The 17 characters from offset 15 are the record's folder, and every
                            // line carrying it is later left out of all files. The amount is Signo
                            // of the character at 886 times the 15-digit value at 887, divided by
                            // 100 for two implied decimals: a value of 000000000012345 with Signo
                            // returning -1 gives -123.45.
                            carpeta = reg.Substring(15, 17);
                            impuestoBloq = Convert.ToDecimal(FensaFen.Utilidades.HAPFUtilEnvioDatosHost.Signo(reg.Substring(886, 1))) * Convert.ToDecimal(HAPFUtilFunciones.Val(reg.Substring(887, 15))) / 100;
                            enc = true;
                            break;
                        }

                    }
                    leer.Close();
                    if (enc)
                    {
                        // Called before the totals of the remaining records are accumulated into
                        // HAPFDeclaraciones.TablaCabeceras.
                        FensaFen.Utilidades.HAPFUtilFunciones.InicEstructuraCabeceras();
                        // The question shows the DNI and its amount formatted in the current
                        // culture; any answer other than Yes returns false before any file is
                        // written.
                        if (Hapf00UtilFunciones.MsgError(131, new string[] { dniBloq, impuestoBloq.ToString("#,##0.00", CultureInfo.CurrentCulture) }) == DialogResult.Yes) 
                        {
                            //1.- copiamos los demás ficheros y sumamos los totales
                            foreach (string carpe in Directory.GetFiles(Hapf00Paths.EliTmp, "*.txt"))
                            {

                                // no exportar el fichero de cabecera (solo u total)
                                String[] sep = carpe.Split(new char[] { '\\' });
                                String nomfich = sep[sep.Length - 1];
                                // THFPTCAB.TXT is skipped here because its content is rebuilt from
                                // the database in steps 2 and 3.
                                if (nomfich.ToUpper(CultureInfo.InvariantCulture) != "THFPTCAB.TXT")
                                {
                                    leer = new StreamReader(carpe);
                                    // Lines are appended to a file of the same name in Envios,
                                    // encoded with code page 28591, so a file already there keeps
                                    // its earlier content.
                                    exportar = new StreamWriter(Hapf00Paths.Envios + "\\" + nomfich, true, System.Text.Encoding.GetEncoding(28591));
                                    while (!leer.EndOfStream)
                                    {
                                        reg = leer.ReadLine();
                                        c2 = reg.Substring(15, 17);
                                        // Only lines whose folder field differs from the removed
                                        // one are copied, so the removed declaration's lines
                                        // disappear from every .txt file, not only from THFPT0DE.
                                        if (carpeta != c2)
                                        {
                                            exportar.WriteLine(reg);
                                            //Guardamos datos para totales
                                            if (nomfich.ToUpper(CultureInfo.InvariantCulture) == "THFPT0DE.TXT")
                                            {
                                                // Each kept declaration line is counted in TotDec,
                                                // and by the sign of its amount in TotDecp/TotImpp,
                                                // TotDecn/TotImpn or TotDec0. These sums use the
                                                // amount before the division by 100, while the
                                                // detail entry stores it divided by 100.
                                                nifp2 = reg.Substring(32, 1);
                                                nifp8 = reg.Substring(33, 8);
                                                nifp1 = reg.Substring(41, 1);
                                                dnip = reg.Substring(1303, 14);


                                                cantidad = Convert.ToDecimal(FensaFen.Utilidades.HAPFUtilEnvioDatosHost.Signo(reg.Substring(886, 1))) * Convert.ToDecimal(HAPFUtilFunciones.Val(reg.Substring(887, 15)));
                                                FensaFen.Negocio.HAPFDeclaraciones.TablaCabeceras.TotDec ++;
                                                if (cantidad > 0)
                                                {
                                                    FensaFen.Negocio.HAPFDeclaraciones.TablaCabeceras.TotImpp += Convert.ToDouble(cantidad);
                                                    FensaFen.Negocio.HAPFDeclaraciones.TablaCabeceras.TotDecp++;
                                                }
                                                else if (cantidad < 0)
                                                {
                                                    FensaFen.Negocio.HAPFDeclaraciones.TablaCabeceras.TotDecn++;
                                                    FensaFen.Negocio.HAPFDeclaraciones.TablaCabeceras.TotImpn += Convert.ToDouble(cantidad);
                                                }
                                                else
                                                {
                                                    FensaFen.Negocio.HAPFDeclaraciones.TablaCabeceras.TotDec0++;
                                                }

                                                event2 = new Hapf00DetalleLotes(c2, nifp2, nifp8,nifp1, dnip,
                                                                                     Convert.ToDecimal(cantidad, CultureInfo.CurrentCulture) / 100);
                                                colDetalle.Add(event2);
                                            }
                                        }
                                    }
                                    leer.Close();
                                    exportar.Close();
                                }
                            }

                            // Sets RVoluntario on each collected detail before the header is
                            // written.
                            if (!ComprobarRV(ref colDetalle))
                                return false;
                            //2.- Cabeceras
                            Thapfcab tcabNew = new FensaFen.Negocio.Thapfcab();
                            // The header step runs only when the batch contains THFPTCAB.TXT;
                            // otherwise tcabNew stays a fresh object for step 3.
                            if (File.Exists(Hapf00Paths.EliTmp + "\\THFPTCAB.TXT"))
                            {
                                // Reading and saving share one session and one transaction,
                                // committed only after the last header line is processed.
                                using (NHibernate.ISession session = gestor.GetSession("BdDatosRentaPatri"))
                                {
                                    using (NHibernate.ITransaction transaction = session.BeginTransaction())
                                    {
                                        leer = new StreamReader(Hapf00Paths.EliTmp + "\\THFPTCAB.TXT");
                                        while (!leer.EndOfStream)
                                        {
                                            reg = leer.ReadLine();
                                            // Each header line overwrites the shared Puesto,
                                            // Origen and Oficina. A new Thapfcab is filled with
                                            // year, send date (first 10 characters), puesto,
                                            // origen and tax type, then loaded with Recuperar
                                            // before the recomputed totals are copied onto it.
                                            FensaFen.Negocio.HAPFParametros.Puesto = Convert.ToInt16(reg.Substring(10, 4), CultureInfo.InvariantCulture);
                                            FensaFen.Negocio.HAPFParametros.Origen = Convert.ToInt16(reg.Substring(20, 4), CultureInfo.InvariantCulture);
                                            FensaFen.Negocio.HAPFParametros.Oficina = Convert.ToInt16(reg.Substring(25, 4), CultureInfo.InvariantCulture);
                                            tcabNew = new FensaFen.Negocio.Thapfcab();
                                            tcabNew.Ejerano = Convert.ToInt16(reg.Substring(15, 4), CultureInfo.InvariantCulture);
                                            tcabNew.Fecenv = reg.Substring(0, 10);

                                            tcabNew.Numpue = (int)FensaFen.Negocio.HAPFParametros.Puesto;
                                            tcabNew.Codori = (int)FensaFen.Negocio.HAPFParametros.Origen;
                                            if (Hapf00Declaraciones.ImpuestoActual == "PT")
                                                tcabNew.Impuesto = "PT";
                                            else
                                                tcabNew.Impuesto = "PF";
                                            gestor.Recuperar(tcabNew,session);
                                            tcabNew.Oficina = (int)FensaFen.Negocio.HAPFParametros.Oficina;
                                            tcabNew.Totdec = HAPFDeclaraciones.TablaCabeceras.TotDec;
                                            tcabNew.Totdecp = HAPFDeclaraciones.TablaCabeceras.TotDecp;
                                            tcabNew.Totdecn = HAPFDeclaraciones.TablaCabeceras.TotDecn;
                                            tcabNew.Totdec0 = HAPFDeclaraciones.TablaCabeceras.TotDec0;
                                            tcabNew.Totimpp = FensaFen.Negocio.HAPFDeclaraciones.TablaCabeceras.TotImpp;
                                            tcabNew.Totimpn = FensaFen.Negocio.HAPFDeclaraciones.TablaCabeceras.TotImpn;
                                            // Impuesto is assigned again after Recuperar so the
                                            // saved value follows ImpuestoActual; Totcar, Totdeci
                                            // and Totdecc are copied only for PF.
                                            if (Hapf00Declaraciones.ImpuestoActual == "PT")
                                                tcabNew.Impuesto = "PT";
                                            else
                                            {
                                                tcabNew.Impuesto = "PF";
                                                tcabNew.Totcar = HAPFDeclaraciones.TablaCabeceras.TotCar;
                                                tcabNew.Totdeci = HAPFDeclaraciones.TablaCabeceras.TotDeci;
                                                tcabNew.Totdecc = HAPFDeclaraciones.TablaCabeceras.TotDecc;
                                            }
                                            
                                        }
                                        leer.Close();
                                        // Only the object built from the last header line is
                                        // saved.
                                        gestor.MethodSaveOrUpdate(tcabNew, session);
                                        transaction.Commit();
                                    }
                                }                                
                            }
                            //3.- Exportamos tiazig de cabeceras
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            string tableName = "Thapfcab";
                            string fromClause = "FROM Thapfcab thapfcab";
                            string toSelect = "*";
                            string whereClause = " WHERE thapfcab.Fecenv = :FECENV";
                            dic.Add("FECENV", tcabNew.Fecenv);

                            string orderBy = null;

                            db = HAPFopLocator.GetInstance().DatosDAO.Consultar(tableName, fromClause, toSelect, whereClause, dic, orderBy, "A", "BdDatosRentaPatri");

                            // The output name is THAPFCAB for PF and THFPTCAB for any other tax.
                            // The suffix is the send date as a four-digit year, '-', a two-digit
                            // month, '-' and a two-digit day, then Numpue padded to four digits,
                            // so Numpue 7 ends it in 0007.
                            string fichCabImpuesto = (Hapf00Declaraciones.ImpuestoActual == "PF" ? "THAPFCAB" : "THFPTCAB");
                            string zzz = Convert.ToDateTime(tcabNew.Fecenv, CultureInfo.CurrentCulture).Year.ToString("0000", CultureInfo.CurrentCulture)
                                          + "-" + Convert.ToDateTime(tcabNew.Fecenv, CultureInfo.CurrentCulture).Month.ToString("00", CultureInfo.CurrentCulture)
                                          + "-" + Convert.ToDateTime(tcabNew.Fecenv, CultureInfo.CurrentCulture).Day.ToString("00", CultureInfo.CurrentCulture)
                                          + tcabNew.Numpue.ToString("0000", CultureInfo.CurrentCulture);
                            generado = Hapf00UtilFunciones.ExportarFicheros("THAPFCAB", db, fichCabImpuesto, Hapf00Paths.Envios, zzz);
                            if (!generado)
                            {
                                return false;
                            }

                            //4.- Comprimimos
                            if (Hapf00UtilFunciones.ComprimirFichero(txtFichero.Text.Substring(0,txtFichero.Text.Length -12) + "*.txt", this.txtFichero.Text, ""))
                            {
                                // Text files are cleared only after a successful compression.
                                Hapf00UtilFunciones.BorrarTxt(true);
                                Hapf00UtilFunciones.MsgError(65); //fichero(s) generado(s) / actualizado(s) correctamente
                            }
                            else 
                            {
                                return false;
                            }
                        }
                        else 
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // The DNI is not in THFPT0DE.txt: message 132 names it, and nothing is
                        // written to Envios.
                        string[] param = new string[1];
                        param[0] = dniBloq;
                        Hapf00UtilFunciones.MsgError(132, param); 
                        return false;
                    }
                }
                else
                    return false;

            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// Cancelling the Validating event keeps focus in the DNI box until ValidarDni accepts its
        /// content.
        /// </summary>
        private void txtDNIValidating(object sender, CancelEventArgs e)
        {
            try
            {
                String nif2 = "";
                String nif8 = "";
                String nif1 = "";
                String dni = "";

                if (!Hapf00UtilFunciones.ValidarDni(this.txtDNI, ref nif2, ref nif8, ref nif1, ref dni))
                {
                    // Ponermos el foco en el textbox
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// Marks each detail with RVoluntario through one Thapfaux query per detail, matching
        /// Numcar to its folder. The value is S when the first row's RV is non-blank and N when it
        /// is blank or no row comes back. The items are changed in place, and the method returns
        /// true unless a query throws.
        /// </summary>
        private static bool ComprobarRV(ref Collection<Hapf00DetalleLotes> pDetalle)
        {
            string RV = "";
            try
            {

                // Marcamos en cada detalle si la carpeta tiene RV
                int cantRV = 0;
                foreach (Hapf00DetalleLotes dl in pDetalle)
                {
                    Dictionary<string,string> dic = new Dictionary<string, string>();
                    string tableName = "Thapfaux";
                    string fromClause = "FROM Thapfaux thfptaux";
                    string toSelect = "RV";
                    string whereClause = " WHERE thfptaux.Numcar= :NUMCAR";
                    dic.Add("NUMCAR", dl.Carpeta);

                    string orderBy = null;

                    DataSet db2 = HAPFopLocator.GetInstance().DatosDAO.Consultar(tableName, fromClause, toSelect, whereClause, dic, orderBy, "A", "BdDatosRentaPatri");

                    if (db2 != null && db2.Tables.Count > 0 && db2.Tables[0].Rows.Count > 0)
                    {
                        RV = (db2.Tables[0].Rows[0]["RV"].ToString().Trim().Length == 0 ? "N" : "S");
                    }
                    else RV = "N";                    
                    dl.RVoluntario = RV;

                    cantRV += 4;
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        } 
        #endregion
// --------------------- FIN MÉTODOS ---------------------             
        #region Overrides

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components, then lets the base form dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Overrides



        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtDNI = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblDNI = new HAPF00.Presentacion.LabelConFormato();
            this.btnBuscar = new HAPF00.Presentacion.BotonConFormato();
            this.lblTitulo = new HAPF00.Presentacion.LabelConFormato();
            this.txtFichero = new HAPF00.Presentacion.TextBoxConFormato();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnCancelar = new HAPF00.Presentacion.BotonConFormato();
            this.btnQuitarDeclaracion = new HAPF00.Presentacion.BotonConFormato();
            this.comDi1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtDNI);
            this.panel1.Controls.Add(this.lblDNI);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.lblTitulo);
            this.panel1.Controls.Add(this.txtFichero);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(697, 91);
            this.panel1.TabIndex = 0;
            // 
            // txtDNI
            // 
            this.txtDNI.BackColor = System.Drawing.Color.Salmon;
            this.txtDNI.Decimals = 2;
            this.txtDNI.DecSeparator = Convert.ToChar(",");   
            this.txtDNI.Error = "";
            this.txtDNI.Format = TBFormats.Normal;
            this.txtDNI.Location = new System.Drawing.Point(227, 50);
            this.txtDNI.MaxLength = 9;
            this.txtDNI.MoveNext = true;
            this.txtDNI.Name = "txtDNI";
            this.txtDNI.Obligatorio = true;
            this.txtDNI.Size = new System.Drawing.Size(69, 20);
            this.txtDNI.TabIndex = 3;
            this.txtDNI.UserValues = "";
            this.txtDNI.Validating += new System.ComponentModel.CancelEventHandler(this.txtDNIValidating);
            // 
            // lblDNI
            // 
            this.lblDNI.AutoSize = true;
            this.lblDNI.Euskera = "Kendu nahi duzun NANa:";
            this.lblDNI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDNI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblDNI.Location = new System.Drawing.Point(14, 53);
            this.lblDNI.Name = "lblDNI";
            this.lblDNI.Size = new System.Drawing.Size(133, 13);
            this.lblDNI.TabIndex = 3;
            this.lblDNI.Text = "DNI que quiere quitar:";
            // 
            // btnBuscar
            // 
            this.btnBuscar.AutoTeclaRapida = true;
            this.btnBuscar.Euskera = "&Bilatu";
            this.btnBuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscar.Image = global::HAPF00.Presentacion.Properties.Resources.Exam_Directorios;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(580, 10);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(103, 36);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnBuscar.Text = "&Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnExaminarClick);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Euskera = "Aldatu nahi duzun sortaren bidea:";
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTitulo.Location = new System.Drawing.Point(14, 22);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(207, 13);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Ruta del Lote que quiere modificar:";
            // 
            // txtFichero
            // 
            this.txtFichero.BackColor = System.Drawing.SystemColors.Window;
            this.txtFichero.Decimals = 2;
            this.txtFichero.DecSeparator = Convert.ToChar(",");   
            this.txtFichero.Error = "";
            this.txtFichero.Format = TBFormats.Normal;
            this.txtFichero.Location = new System.Drawing.Point(227, 19);
            this.txtFichero.MaxLength = 19;
            this.txtFichero.MoveNext = true;
            this.txtFichero.Name = "txtFichero";
            this.txtFichero.Obligatorio = false;
            this.txtFichero.Size = new System.Drawing.Size(341, 20);
            this.txtFichero.TabIndex = 1;
            this.txtFichero.UserValues = "";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnCancelar);
            this.panel4.Controls.Add(this.btnQuitarDeclaracion);
            this.panel4.Location = new System.Drawing.Point(12, 113);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(697, 45);
            this.panel4.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoTeclaRapida = true;
            this.btnCancelar.Euskera = "&Kantzelatu";
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(581, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(103, 36);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // btnQuitarDeclaracion
            // 
            this.btnQuitarDeclaracion.AutoTeclaRapida = true;
            this.btnQuitarDeclaracion.Euskera = "Kendu aitorpena sortatik";
            this.btnQuitarDeclaracion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuitarDeclaracion.Image = global::HAPF00.Presentacion.Properties.Resources.aceptar;
            this.btnQuitarDeclaracion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuitarDeclaracion.Location = new System.Drawing.Point(368, 4);
            this.btnQuitarDeclaracion.Name = "btnQuitarDeclaracion";
            this.btnQuitarDeclaracion.Size = new System.Drawing.Size(205, 36);
            this.btnQuitarDeclaracion.TabIndex = 4;
            this.btnQuitarDeclaracion.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Maslargo;
            this.btnQuitarDeclaracion.Text = "&Quitar declaracion del lote";
            this.btnQuitarDeclaracion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuitarDeclaracion.UseVisualStyleBackColor = true;
            this.btnQuitarDeclaracion.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // comDi1
            // 
            this.comDi1.FileName = "openFileDialog1";
            // 
            // HapfFrm15EliminarCarpetas
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ControlBox = false;
            this.ClientSize = new System.Drawing.Size(719, 169);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HapfFrm15EliminarCarpetas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Quitar declaraciones del lote";
            this.Load += new System.EventHandler(this.HapfFrm15EliminarCarpetasLoad);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }

}
