/*
 * Collects a handwritten signature from each declarant of the current folder and hands the results
 * back to the calling window. On load, RellenarDeclarantes joins the folder's FA rows with its DE
 * rows into a list sorted by numPer, and the first entry whose real code does not start with "N"
 * is shown. Clicking the sign button walks that list, captures each pending signature through the
 * Florentis DynamicCapture dialog, and saves each signed or declined entry with
 * Hapf00Funciones.LlamarXhapf063. The static ResultadoDeclaracion.indexDecl is the one cursor
 * shared by the load handler, PreparaPantalla, CapturaSiguiente and the click handler, so Load
 * must run before any capture. Afterwards the public arrays and TodasFirmasOK are filled for the
 * caller and the form closes itself.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    using HAPF00.Logica;
    using HAPF00.Utilidades;
    using HAPF00.Negocio;
    using FensaFen.Negocio;
    using System.Collections.ObjectModel;
    using FensaFen.Utilidades;
    using System.Globalization;
    using Florentis;
    using System.Runtime.InteropServices;

    /// <summary>
    /// HAPF00035SolicitarFirmaDigital: clase que implementa la ventana HAPF00035SolicitarFirmaDigital
    /// </summary>
    public class HAPF00035SolicitarFirmaDigital : FormBase
    {
        /// <summary>
        /// Per-declarant record built from one FA row plus its matching DE row; CapturaSiguiente
        /// fills the signature fields and the click handler passes them to LlamarXhapf063.
        /// </summary>
        class ResultadoDeclaracion
        {
            /// <summary>
            /// Static, so a single cursor is shared by every instance and every open copy of this
            /// form; the load handler and btnFirmaDigitalClick both reset it to 0 before walking
            /// the list.
            /// </summary>
            public static int indexDecl = 0;
            public string carpeta;
            public string apeNom;
            public string nif;
            /// <summary>
            /// First character is the REAL column; an "N" entry is never offered a capture, while
            /// an "S" entry counts as done only once firmaOK is true.
            /// </summary>
            public string real;
            /// <summary>
            /// Sign selects the label: 0 is null, above 0 is the Ing text, below 0 the Dev text.
            /// Stays 0 when no DE row matches.
            /// </summary>
            public decimal resultado;
            /// <summary>
            /// "I" is the only value tested; any other value, or null when no DE row matched, takes
            /// the non-"I" branches.
            /// </summary>
            public string modalidad;
            public short numPer;
            public DateTime fecFirm;
            public string strWhat;
            public string strWho;
            public string strWhy;
            public string texfirm;
            public byte[] datfirm;
            public byte[] imgfirm;

            /// <summary>
            /// Set true only after the image file has been rendered, read and deleted without an
            /// exception.
            /// </summary>
            public bool firmaOK;
            /// <summary>
            /// Starts as "N" and is copied into the DocAdju array that the caller reads.
            /// </summary>
            public string docAdju = "N";

            public ResultadoDeclaracion() { }
        }

        /// <summary>
        /// Ordered by numPer; the parallel arrays built at the end of the click handler keep this
        /// order.
        /// </summary>
        List<ResultadoDeclaracion> listaResultadosDeclaracion = new List<ResultadoDeclaracion>();

        #region Propiedades
        /// <summary>
        /// Boolean: Valor que indica si todas las personas, que deben firmar, han firmado.
        /// </summary>
        public bool TodasFirmasOK
        {
            // Stays false until btnFirmaDigitalClick finishes its completeness check.
            get
            {
                return todasFirmasOK;
            }
            set
            {
                todasFirmasOK = value;
            }
        }

        /// <summary>
        /// Null until the sign button's handler has run; otherwise one entry per declarant, in
        /// numPer order.
        /// </summary>
        public string[] DocAdju
        {
            get
            {
                return docAdju;
            }
        }

        public string[] Real
        {
            get
            {
                return real;
            }
        }
        /// <summary>
        /// Short[]: Array de números de persona de las firmas realizadas.
        /// </summary>
        public short[] NumPers
        {
            // Same index as Firmas, so NumPers[i] tells which person the image Firmas[i] belongs
            // to.
            get
            {
                return numPers;
            }
        }

        /// <summary>
        /// Byte[][]: Array de arrays de bytes de las firmas realizadas.
        /// </summary>
        public byte[][] Firmas
        {
            // An entry is null when that person has no image or declined (1-byte placeholder); the
            // whole array is set back to null by the Cancel button.
            get
            {
                return firmas;
            }
        }
        #endregion

        #region Campos
        /// <summary>
        /// These four arrays are created together in btnFirmaDigitalClick and always have the same
        /// length as listaResultadosDeclaracion at that moment.
        /// </summary>
        private byte[][] firmas = null;
        private short[] numPers = null;
        private string[] docAdju = null;
        private string[] real = null;
        private bool todasFirmasOK = false;
        private Panel panel2;
        private System.ComponentModel.IContainer components = null;
        private Panel pnlBotonera;
        private BotonConFormato btnFirmaDigital;
        private BotonConFormato btnCancelar;
        private LabelConFormato lblDeclarante;
        private LabelConFormato lblModalidadValor;
        private LabelConFormato lblResultadoValor;
        private System.Windows.Forms.PictureBox sigImage;
        private System.Windows.Forms.TextBox txtDisplay;
        private BotonConFormato btnAceptar;
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor de la clase por defecto
        /// </summary>
        public HAPF00035SolicitarFirmaDigital(HAPF00.Presentacion.HAPFFrmVentanaMarco pFormLlamante)
        {
            try
            {
                InitializeComponent();

                FormLlamante = pFormLlamante;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion

        /// <summary>
        /// Builds the declarant list for the folder in Carpeta00.estado.numCar: one entry per FA
        /// row of that folder, with result and modality taken from the first suitable DE row of the
        /// same folder.
        /// </summary>
        private List<ResultadoDeclaracion> RellenarDeclarantes()
        {
            Estado E = new Estado();
            List<ResultadoDeclaracion> lResDecl = new List<ResultadoDeclaracion>();

            string carpeta = Hapf00Declaraciones.Carpeta00.estado.numCar;

            Dictionary<string, object>[] th0fa = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);

            foreach (Dictionary<string, object> dic_FA in th0fa)
            {
                if ((string)dic_FA["NUMCAR"] == carpeta)
                {
                    ResultadoDeclaracion rd = new ResultadoDeclaracion
                    {
                        carpeta = carpeta,
                        apeNom = (string)dic_FA["APENOM"],
                        nif = (string)dic_FA["CODDNI"] + (string)dic_FA["CODCTR"],
                        numPer = Convert.ToInt16(dic_FA["NUMPER"])
                    };

                    // A missing LETNIF becomes a single space, so real always has at least one
                    // character and the Substring(0, 1) calls elsewhere have something to read.
                    string strLet = "";
                    if (dic_FA["LETNIF"] is DBNull || string.IsNullOrEmpty((string)dic_FA["LETNIF"]))
                    {
                        strLet = " ";
                    }
                    else
                    {
                        strLet = (string)dic_FA["LETNIF"];
                    }
                    // Example: REAL "S", LETNIF empty, CODDNI "X", CODCTR "Y" gives real "S XY",
                    // while nif is just "XY".
                    rd.real = (string)dic_FA["REAL"] + strLet + (string)dic_FA["CODDNI"] + (string)dic_FA["CODCTR"];

                    rd.firmaOK = false;

                    lResDecl.Add(rd);

                    // Re-read on every FA row; the scan stops at the first DE row of this folder
                    // that applies to the person.
                    Dictionary<string, object>[] th0de = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0DE);

                    foreach (var dic_DE in th0de)
                    {
                        if ((string)dic_DE["NUMCAR"] == carpeta)
                        {
                            // An "I" row applies only to the person whose numPer equals its
                            // NUMDEC; the first non-"I" row of the folder applies to everyone.
                            // Example: rows I/1/-150 and I/2/80 give person 1 -150 and person 2
                            // 80.
                            if ((string)dic_DE["TIPDEC"] == "I")
                            {
                                if (Convert.ToInt32(dic_DE["NUMDEC"]) == rd.numPer)
                                {
                                    rd.resultado = Convert.ToDecimal(dic_DE["RESULT"]);
                                    rd.modalidad = (string)dic_DE["TIPDEC"];
                                    break;
                                }
                            }
                            else
                            {
                                rd.resultado = Convert.ToDecimal(dic_DE["RESULT"]);
                                rd.modalidad = (string)dic_DE["TIPDEC"];
                                break;
                            }
                        }
                    }
                }
            }

            // Sorting by numPer makes person 1 come first, which the click handler's docAdju
            // lookup and signing order rely on.
            lResDecl = lResDecl.OrderBy(x => x.numPer).ToList();

            return lResDecl;
        }

        /// <summary>
        /// HAPF00035SolicitarFirmaDigitalLoad: evento LOAD para HAPF00035SolicitarFirmaDigital.
        /// Realiza la inicialización del formulario y carga sus datos.
        /// </summary>
        /// <param name="sender">Objeto que desencadena el evento.</param>
        /// <param name="e">Objeto que contiene los datos del evento.</param>
        private void HAPF00035SolicitarFirmaDigitalLoad(object sender, EventArgs e)
        {
            try
            {
                // Replaces any earlier list, so all firmaOK flags start false again.
                listaResultadosDeclaracion = RellenarDeclarantes();

                ResultadoDeclaracion.indexDecl = 0;
                //buscar el primer Titular de lista de Resultados
                while (ResultadoDeclaracion.indexDecl < listaResultadosDeclaracion.Count)
                {
                    // Skips the leading "N" entries; if every entry is "N" or the list is empty,
                    // indexDecl ends at Count and the index in PreparaPantalla throws, landing in
                    // its own catch.
                    if (listaResultadosDeclaracion[ResultadoDeclaracion.indexDecl].real.Substring(0, 1).Equals("N"))
                    {
                        ResultadoDeclaracion.indexDecl++;
                    }
                    else break;
                }

                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Runs one capture for the entry at indexDecl, stores the prompt texts and, on success,
        /// the signature text, data, time and PNG bytes in that entry, and returns the capture
        /// result; a failure after a successful capture is reported as DynCaptError98.
        /// </summary>
        private DynamicCaptureResult CapturaSiguiente()
        {
            SigCtl sigCtl = new SigCtlClass();
            DynamicCapture dynCapt = new DynamicCaptureClass();
            ResultadoDeclaracion rd = listaResultadosDeclaracion[ResultadoDeclaracion.indexDecl];

            System.Text.StringBuilder headerst = new System.Text.StringBuilder(String.Empty);
            string strWho, strWhy, strWhat;
            String lit_IZE = Hapf00Puente.ObtenerLiteral("lisFirmas_t23");
            String anno = FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture);
            // Keeps the last two characters of the year's text for the header.
            anno = anno.Substring(anno.Length - 2);
            String lit_RD = Hapf00Puente.ObtenerLiteral("lisFirmas_Dev");
            String lit_RI = Hapf00Puente.ObtenerLiteral("lisFirmas_Ing");
            String lit_RN = Hapf00Puente.ObtenerLiteral("lblNula");
            String lit_RE = Hapf00Puente.ObtenerLiteral("lisFirmas_t03");
            String lit_MO = Hapf00Puente.ObtenerLiteral("lisFirmas_t22");
            String lit_MI = Hapf00Puente.ObtenerLiteral("lisFirmas_t24");
            String lit_MD = Hapf00Puente.ObtenerLiteral("lisFirmas_t25");

            string lit1 = String.Format("{0}{1}", lit_IZE, anno);
            // The amount keeps its sign here, e.g. -150 gives the Dev text followed by "-150€",
            // unlike PreparaPantalla which shows the absolute value.
            string lit2 = String.Format(" - {0} {1} {2}€", lit_RE, rd.resultado == 0 ? lit_RN : rd.resultado < 0 ? lit_RD : lit_RI, rd.resultado.ToString(CultureInfo.CurrentCulture));
            string lit3 = String.Format(" - {0} {1}", lit_MO, rd.modalidad == "I" ? lit_MI : lit_MD);

            headerst.AppendLine(lit1);
            headerst.AppendLine("-------------------------------------------");
            headerst.AppendLine(lit2);
            headerst.AppendLine(lit3);
            headerst.AppendLine("-------------------------------------------");
            strWhy = headerst.ToString();
            strWho = string.Format("{0} - {1}", rd.nif, NombrePrimero(rd.apeNom));
            strWhat = lit1;

            // Saved on the entry because the click handler passes the same three strings to
            // LlamarXhapf063 after this method returns.
            rd.strWhy = strWhy;
            rd.strWho = strWho;
            rd.strWhat = strWhat;

            DynamicCaptureResult rnDialog = dynCapt.Capture(sigCtl, strWho, strWhy, strWhat, Type.Missing);

            if (rnDialog == DynamicCaptureResult.DynCaptOK)
            {
                SigObj sigObj = (SigObj)sigCtl.Signature;
                // Relative path, so the PNG is written to the process's current directory under a
                // name built from nif and name.
                String nomFich = String.Concat(strWho, "_sig.png");
                try
                {
                    rd.texfirm = sigObj.SigText;
                    rd.datfirm = (byte[])sigObj.SigData;
                    rd.fecFirm = sigObj.get_When(Florentis.TimeZone.TimeZoneLocal);
                    sigObj.RenderBitmap(nomFich,
                                        200, 150,
                                        "image/png",
                                        0.5f,
                                        0xff0000, 0xffffff,
                                        10.0f, 10.0f,
                                        RBFlags.RenderOutputFilename | RBFlags.RenderColor | RBFlags.RenderBox);

                    // Reads the rendered file once into a 1 MiB buffer and keeps only the
                    // bytesRead prefix, so at most 1048576 bytes are stored.
                    using (var stream = new FileStream(nomFich, FileMode.Open, FileAccess.Read))
                    {
                        rd.imgfirm = new byte[1024 * 1024];
                        int bytesRead = stream.Read(rd.imgfirm, 0, rd.imgfirm.Length);

                        var dataAsBytes = new byte[bytesRead];
                        Buffer.BlockCopy(rd.imgfirm, 0, dataAsBytes, 0, bytesRead);
                        rd.imgfirm = dataAsBytes;
                    }

                    // The temporary file is removed only on this success path; an exception before
                    // this line leaves it on disk.
                    File.Delete(nomFich);
                    rd.firmaOK = true;

                }
                catch (Exception)
                {
                    // Any exception while reading or rendering turns a good capture into
                    // DynCaptError98, which the click handler reports and skips.
                    rnDialog = DynamicCaptureResult.DynCaptError98;
                    rd.firmaOK = false;
                }
            }
            else
            {
                // A non-OK result still gets a timestamp because a declined entry is saved with
                // fecFirm.
                rd.fecFirm = DateTime.Now;

                // Logs the numeric code and the enum name to txtDisplay, then one extra line
                // chosen by the result.
                print(Hapf00Puente.ObtenerLiteral("lisFirmas_t26") + ". Res=" + (int)rnDialog + "  ( " + rnDialog + " )");
                switch (rnDialog)
                {
                    case DynamicCaptureResult.DynCaptCancel:
                        print(Hapf00Puente.ObtenerLiteral("lisFirmas_t29"));
                        break;
                    case DynamicCaptureResult.DynCaptNoHardware101:
                        print(Hapf00Puente.ObtenerLiteral("lisFirmas_t28"));
                        break;
                    case DynamicCaptureResult.DynCaptError98:
                        print(Hapf00Puente.ObtenerLiteral("lisFirmas_t08"));
                        break;
                    default:
                        print(Hapf00Puente.ObtenerLiteral("lisFirmas_t30"));
                        break;
                }
                rd.firmaOK = false;
            }

            return rnDialog;
        }

        /// <summary>
        /// Appends a line to txtDisplay and moves the caret to the end so the newest line is
        /// scrolled into view.
        /// </summary>
        private void print(string txt)
        {
            txtDisplay.Text += txt + Environment.NewLine;
            txtDisplay.SelectionStart = txtDisplay.TextLength;
            txtDisplay.ScrollToCaret();
        }

        /// <summary>
        /// Reorders a comma-separated name: "X, Y, Z" gives "Z X Y". Requires at least two commas,
        /// otherwise parts[2] throws; text after a third comma is dropped.
        /// </summary>
        private string NombrePrimero(string apeNom)
        {
            string[] parts = apeNom.Split(new char[] { ',' });
            return parts[2].Trim() + " " + parts[0].Trim() + " " + parts[1].Trim();
        }

        /// <summary>
        /// Shows the entry at indexDecl; any exception, including an index equal to Count, goes to
        /// TratamientoError instead of propagating.
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                lblDeclarante.Text = listaResultadosDeclaracion[ResultadoDeclaracion.indexDecl].nif + " - " + NombrePrimero(listaResultadosDeclaracion[ResultadoDeclaracion.indexDecl].apeNom);

                decimal result = listaResultadosDeclaracion[ResultadoDeclaracion.indexDecl].resultado;
                string strResult = result == 0 ? Hapf00Puente.ObtenerLiteral("lisFirmas_Nula") : result > 0 ? Hapf00Puente.ObtenerLiteral("lisFirmas_Ing") : Hapf00Puente.ObtenerLiteral("lisFirmas_Dev");
                // Shows the absolute amount with the label carrying the sign: -150 gives the Dev
                // text and "(150 €)".
                lblResultadoValor.Text = strResult + " (" + Math.Abs(result).ToString(CultureInfo.CurrentCulture) + " €)";

                lblModalidadValor.Text = listaResultadosDeclaracion[ResultadoDeclaracion.indexDecl].modalidad == "I" ? Hapf00Puente.ObtenerLiteral("lisFirmas_t24") : Hapf00Puente.ObtenerLiteral("lisFirmas_t25");

                Collection<Control> controlesDestino = new Collection<Control>();
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Walks the list from the start, asking for each pending signature, saving signed and
        /// declined entries, then checks completeness, fills the public arrays and posts Close.
        /// </summary>
        private void btnFirmaDigitalClick(object sender, EventArgs e)
        {
            try
            {
                bool esTitular = false;
                DialogResult dialRes = DialogResult.OK;
                ResultadoDeclaracion.indexDecl = 0;
                //buscar si es Titular o Conyuge
                while (ResultadoDeclaracion.indexDecl < listaResultadosDeclaracion.Count)
                {
                    // An entry is skipped when its real starts with "N", or starts with "S" and
                    // already signed; any other first character is processed.
                    if (listaResultadosDeclaracion[ResultadoDeclaracion.indexDecl].real.Substring(0, 1).Equals("N") ||
                        (listaResultadosDeclaracion[ResultadoDeclaracion.indexDecl].real.Substring(0, 1).Equals("S") && listaResultadosDeclaracion[ResultadoDeclaracion.indexDecl].firmaOK))
                    {
                        ResultadoDeclaracion.indexDecl++;
                    }
                    else
                    {
                        // Holds its last assigned value after the loop, so the completeness check
                        // below follows the modality of the last entry processed.
                        esTitular = listaResultadosDeclaracion[ResultadoDeclaracion.indexDecl].modalidad == "I";

                        ResultadoDeclaracion rd = listaResultadosDeclaracion[ResultadoDeclaracion.indexDecl];

                        // For a non-"I" modality only persons 1 and 2 are asked to sign.
                        if (!esTitular && rd.numPer != 1 && rd.numPer != 2)
                        {
                            ResultadoDeclaracion.indexDecl++;
                            continue;
                        }

                        PreparaPantalla();
                        // Lets the labels repaint before the modal capture dialog blocks the
                        // thread.
                        Application.DoEvents();

                        Florentis.DynamicCaptureResult dcRes = CapturaSiguiente();

                        if (dcRes == Florentis.DynamicCaptureResult.DynCaptOK
                         || dcRes == Florentis.DynamicCaptureResult.DynCaptCancel)
                        {
                            if (dcRes == Florentis.DynamicCaptureResult.DynCaptCancel)
                            {
                                //no hubo firma
                                dialRes = MessageBox.Show(Hapf00Puente.ObtenerLiteral("lisFirmas_t01"), Hapf00Puente.ObtenerLiteral("litSelec"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0);
                                // Confirming the decline stores empty texts and 1-byte images,
                                // which later map to null in Firmas; answering Cancel keeps
                                // indexDecl, so the same person is captured again.
                                if (dialRes == DialogResult.OK)
                                {
                                    rd.strWhat = "";
                                    rd.texfirm = "";
                                    rd.datfirm = new byte[1];
                                    rd.imgfirm = new byte[1];
                                    rd.firmaOK = false;
                                    rd.docAdju = "N";
                                }
                                else
                                {
                                    // Goes back to the while test with the same indexDecl,
                                    // repeating this person's capture.
                                    continue;
                                }
                            }
                            else
                            {
                                // Firma Ok

                                if (esTitular || (!esTitular && rd.numPer == 1))
                                {
                                    rd.docAdju = "N";
                                }
                                else
                                {
                                    rd.docAdju = listaResultadosDeclaracion.Find(x => x.numPer == 1).docAdju;
                                }
                            }

                            // Saves the entry through LlamarXhapf063; the folder text is parsed
                            // with the invariant culture, so it must be plain digits with an
                            // optional "." decimal point.
                            Hapf00Funciones.LlamarXhapf063(Convert.ToInt16(1), decimal.Parse(rd.carpeta, System.Globalization.CultureInfo.InvariantCulture), rd.numPer, rd.fecFirm, rd.strWhat, rd.strWho, rd.strWhy, rd.texfirm, rd.datfirm, rd.imgfirm, rd.docAdju);
                            ResultadoDeclaracion.indexDecl++;
                        }
                        else if (dcRes == Florentis.DynamicCaptureResult.DynCaptError98)
                        {
                            //error undefind
                            MessageBox.Show(Hapf00Puente.ObtenerLiteral("lisFirmas_t08"), Hapf00Puente.ObtenerLiteral("lisFirmas_t07"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 0);
                            // Capture errors are reported and the person is skipped without
                            // saving; any result not handled by these branches leaves indexDecl
                            // unchanged and the capture is offered again.
                            ResultadoDeclaracion.indexDecl++;
                        }
                        else if (dcRes == Florentis.DynamicCaptureResult.DynCaptNoHardware101)
                        {
                            MessageBox.Show(Hapf00Puente.ObtenerLiteral("lisFirmas_t28"), Hapf00Puente.ObtenerLiteral("lisFirmas_t07"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 0);
                            ResultadoDeclaracion.indexDecl++;
                        }
                    }
                }

                // With "I" modality every "S" entry must be signed; otherwise only person 1 must
                // be. Example: non-"I", person 1 signed, person 2 declined still gives true.
                todasFirmasOK = true;
                foreach (ResultadoDeclaracion rd in listaResultadosDeclaracion)
                {
                    if (esTitular)
                    {
                        if (rd.real.Substring(0, 1).Equals("S") && !rd.firmaOK)
                        {
                            todasFirmasOK = false;
                            break;
                        }
                    }
                    else
                    {
                        if (rd.numPer == 1 && !rd.firmaOK)
                        {
                            todasFirmasOK = false;
                            break;
                        }
                    }
                }

                if (!todasFirmasOK)
                {
                    dialRes = MessageBox.Show(Hapf00Puente.ObtenerLiteral("lisFirmas_t10"), Hapf00Puente.ObtenerLiteral("lisFirmas_t09"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 0);
                }
                else
                {
                    dialRes = MessageBox.Show(Hapf00Puente.ObtenerLiteral("lisFirmas_t27"), Hapf00Puente.ObtenerLiteral("lisFirmas_t12"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0);
                }

                firmas = new byte[listaResultadosDeclaracion.Count][];
                numPers = new short[listaResultadosDeclaracion.Count];
                docAdju = new string[listaResultadosDeclaracion.Count];
                real = new string[listaResultadosDeclaracion.Count];

                //comprobar si firma en blanco

                int n = 0;
                foreach (ResultadoDeclaracion rd in listaResultadosDeclaracion)
                {
                    numPers[n] = rd.numPer;
                    // A 1-byte image is the decline placeholder, so it is reported as null just
                    // like a missing image.
                    if (rd.imgfirm == null || rd.imgfirm.Length == 1)
                        firmas[n] = null;
                    else
                        firmas[n] = rd.imgfirm;
                    docAdju[n] = rd.docAdju;
                    real[n] = rd.real;

                    n++;
                }

                btnFirmaDigital.Visible = false;
                btnAceptar.Visible = true;
                // Close is posted to the message queue so it runs after this handler returns.
                this.BeginInvoke((MethodInvoker)this.Close);
            }
            catch (COMException)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(Hapf00Puente.ObtenerLiteral("lisFirmas_t31") + Environment.NewLine + "HAPF00035SolicitarFirmaDigital.btnFirmaDigitalClick", false, true);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Aceptar
        /// </summary>
        private void Aceptar()
        {
            try
            {
                Dictionary<short, string> firmasPersonas = new Dictionary<short, string>();
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cleared before the confirmation, so Firmas stays null even when the user answers No.
            firmas = null;
            Cancelar();
        }

        /// <summary>
        /// Cancelar: evento Click sobre el botón Cancelar/Salir.
        /// </summary>
        private void Cancelar()
        {
            DialogResult result = MessageBox.Show(Hapf00Puente.ObtenerLiteral("msg_0544"), Hapf00Puente.ObtenerLiteral("litSelec"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0);
            switch (result)
            {
                case DialogResult.Yes:
                    this.BeginInvoke((MethodInvoker)this.Close);
                    break;
                case DialogResult.No:
                    break;
            }
        }

        /// <summary>
        /// Posts Close rather than closing inside the click handler.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            this.BeginInvoke((MethodInvoker)this.Close);
        }

        /// <summary>
        /// Releases designer components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; btnAceptar starts hidden at nearly the same spot as btnFirmaDigital
        /// and is shown in its place once signing ends, and Load is wired to
        /// HAPF00035SolicitarFirmaDigitalLoad here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HAPF00035SolicitarFirmaDigital));
            this.lblModalidadValor = new HAPF00.Presentacion.LabelConFormato();
            this.lblResultadoValor = new HAPF00.Presentacion.LabelConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.pnlBotonera = new System.Windows.Forms.Panel();
            this.btnAceptar = new HAPF00.Presentacion.BotonConFormato();
            this.btnCancelar = new HAPF00.Presentacion.BotonConFormato();
            this.btnFirmaDigital = new HAPF00.Presentacion.BotonConFormato();
            this.sigImage = new System.Windows.Forms.PictureBox();
            this.txtDisplay = new System.Windows.Forms.TextBox();
            HAPF00.Presentacion.LabelConFormato lblModalidadT;
            HAPF00.Presentacion.LabelConFormato lblResultadoD;
            this.panel2.SuspendLayout();
            this.pnlBotonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sigImage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblModalidadT
            // 
            lblModalidadT = new HAPF00.Presentacion.LabelConFormato();
            lblModalidadT.Bloqueado = false;
            lblModalidadT.Euskera = "Modua:";
            lblModalidadT.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblModalidadT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            lblModalidadT.Location = new System.Drawing.Point(64, 81);
            lblModalidadT.Name = "lblModalidad";
            lblModalidadT.Obligatorio = false;
            lblModalidadT.Size = new System.Drawing.Size(71, 28);
            lblModalidadT.TabIndex = 5;
            lblModalidadT.Text = "Modalidad:";
            lblModalidadT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblResultadoD
            // 
            lblResultadoD = new HAPF00.Presentacion.LabelConFormato();
            lblResultadoD.Bloqueado = false;
            lblResultadoD.Euskera = "Emaitza:";
            lblResultadoD.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblResultadoD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            lblResultadoD.Location = new System.Drawing.Point(64, 43);
            lblResultadoD.Name = "lblResultado";
            lblResultadoD.Obligatorio = false;
            lblResultadoD.Size = new System.Drawing.Size(71, 28);
            lblResultadoD.TabIndex = 3;
            lblResultadoD.Text = "Resultado:";
            lblResultadoD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModalidadValor
            // 
            this.lblModalidadValor.Bloqueado = false;
            this.lblModalidadValor.Euskera = "";
            this.lblModalidadValor.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModalidadValor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblModalidadValor.Location = new System.Drawing.Point(141, 81);
            this.lblModalidadValor.Name = "lblModalidadValor";
            this.lblModalidadValor.Obligatorio = false;
            this.lblModalidadValor.Size = new System.Drawing.Size(458, 28);
            this.lblModalidadValor.TabIndex = 7;
            this.lblModalidadValor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblResultadoValor
            // 
            this.lblResultadoValor.Bloqueado = false;
            this.lblResultadoValor.Euskera = "";
            this.lblResultadoValor.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResultadoValor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblResultadoValor.Location = new System.Drawing.Point(141, 43);
            this.lblResultadoValor.Name = "lblResultadoValor";
            this.lblResultadoValor.Obligatorio = false;
            this.lblResultadoValor.Size = new System.Drawing.Size(458, 28);
            this.lblResultadoValor.TabIndex = 6;
            this.lblResultadoValor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(lblResultadoD);
            this.panel2.Controls.Add(this.lblModalidadValor);
            this.panel2.Controls.Add(this.lblResultadoValor);
            this.panel2.Controls.Add(lblModalidadT);
            this.panel2.Controls.Add(this.lblDeclarante);
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(994, 131);
            this.panel2.TabIndex = 2;
            // 
            // lblDeclarante
            // 
            this.lblDeclarante.Bloqueado = false;
            this.lblDeclarante.Euskera = "";
            this.lblDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDeclarante.Location = new System.Drawing.Point(3, 10);
            this.lblDeclarante.Name = "lblDeclarante";
            this.lblDeclarante.Obligatorio = false;
            this.lblDeclarante.Size = new System.Drawing.Size(485, 33);
            this.lblDeclarante.TabIndex = 4;
            this.lblDeclarante.Text = "NOMBRE + DNI";
            this.lblDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBotonera
            // 
            this.pnlBotonera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotonera.Controls.Add(this.btnAceptar);
            this.pnlBotonera.Controls.Add(this.btnCancelar);
            this.pnlBotonera.Controls.Add(this.btnFirmaDigital);
            this.pnlBotonera.Location = new System.Drawing.Point(12, 149);
            this.pnlBotonera.Name = "pnlBotonera";
            this.pnlBotonera.Size = new System.Drawing.Size(994, 46);
            this.pnlBotonera.TabIndex = 3;
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoTeclaRapida = true;
            this.btnAceptar.BackColor = System.Drawing.Color.White;
            this.btnAceptar.Euskera = "Onhartu";
            this.btnAceptar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnAceptar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnAceptar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnAceptar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnAceptar.Image = ((System.Drawing.Image)(resources.GetObject("btnAceptar.Image")));
            this.btnAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceptar.Location = new System.Drawing.Point(608, 2);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(135, 40);
            this.btnAceptar.TabIndex = 139;
            this.btnAceptar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Visible = false;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoTeclaRapida = true;
            this.btnCancelar.BackColor = System.Drawing.Color.White;
            this.btnCancelar.Euskera = "Kantzelatu";
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnCancelar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnCancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCancelar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(821, 3);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(135, 40);
            this.btnCancelar.TabIndex = 138;
            this.btnCancelar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnFirmaDigital
            // 
            this.btnFirmaDigital.AutoTeclaRapida = true;
            this.btnFirmaDigital.BackColor = System.Drawing.Color.White;
            this.btnFirmaDigital.Euskera = "Sinadura eskatu";
            this.btnFirmaDigital.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnFirmaDigital.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnFirmaDigital.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnFirmaDigital.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnFirmaDigital.Image = ((System.Drawing.Image)(resources.GetObject("btnFirmaDigital.Image")));
            this.btnFirmaDigital.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFirmaDigital.Location = new System.Drawing.Point(609, 3);
            this.btnFirmaDigital.Margin = new System.Windows.Forms.Padding(2);
            this.btnFirmaDigital.Name = "btnFirmaDigital";
            this.btnFirmaDigital.Size = new System.Drawing.Size(135, 40);
            this.btnFirmaDigital.TabIndex = 137;
            this.btnFirmaDigital.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnFirmaDigital.Text = "Solicitar Firma";
            this.btnFirmaDigital.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFirmaDigital.UseVisualStyleBackColor = true;
            this.btnFirmaDigital.Click += new System.EventHandler(this.btnFirmaDigitalClick);
            // 
            // sigImage
            // 
            this.sigImage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.sigImage.Location = new System.Drawing.Point(12, 211);
            this.sigImage.Name = "sigImage";
            this.sigImage.Size = new System.Drawing.Size(200, 150);
            this.sigImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.sigImage.TabIndex = 4;
            this.sigImage.TabStop = false;
            // 
            // txtDisplay
            // 
            this.txtDisplay.Location = new System.Drawing.Point(244, 211);
            this.txtDisplay.Multiline = true;
            this.txtDisplay.Name = "txtDisplay";
            this.txtDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisplay.Size = new System.Drawing.Size(392, 150);
            this.txtDisplay.TabIndex = 5;
            // 
            // HAPF00035SolicitarFirmaDigital
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1011, 204);
            this.ControlBox = false;
            this.Controls.Add(this.txtDisplay);
            this.Controls.Add(this.sigImage);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlBotonera);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPF00035SolicitarFirmaDigital";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Solicitar Firma Digital";
            this.Load += new System.EventHandler(this.HAPF00035SolicitarFirmaDigitalLoad);
            this.panel2.ResumeLayout(false);
            this.pnlBotonera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sigImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
