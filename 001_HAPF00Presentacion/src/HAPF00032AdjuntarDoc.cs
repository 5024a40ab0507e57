/*
 * Attaches files to a tax return, lists them in a grid, and opens or deletes a chosen one, for the
 * active taxpayer or, in the user origin, for the first taxpayer who presents a return. Every
 * operation sends an action letter. The database path through HAPF00LogicaSQL.Phapf134 uses C, A,
 * V and E. The WHAPFI011 service uses C, A, V and B, together with the CodSede/CodConexion pair
 * kept in Hapf00Declaraciones. Load builds the declarant list, sets which controls are visible,
 * builds the grid, and then CargarPantalla identifies the user and runs the first query. Attach,
 * view and delete all build the identity fields the same way: they split the DNI, default the
 * first part to "0", and pick the representative NIFs from chk0RV, txt0Autorizado and
 * dniAutorizado. In the user origin, the flags CargandoPantalla, validar and mensajeRV decide
 * whether these actions are allowed.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Presentacion.Properties;
    using HAPF00.Utilidades;
    using HAPF00.Utilidades.WHAPFI011WCF;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using CORPImagenCcasa.Presentacion.Escaneo;
    using CORPImagenCcasa.Utilidades.Imagen;

    /// <summary>
    /// Screen to attach, list, view and delete the documents of a return. It goes through the web
    /// service, or through the local database when OrigenValvator is set. Scanning is available only in
    /// the database case.
    /// </summary>
    public class HAPF00032AdjuntarDoc : FormBase
    {
        /// <summary>
        /// Esta clase se usa para esta pantalla.
        /// </summary>
        [XmlType("Table")]
        public class DocAdjuntado
        {
            /// <summary>
            /// Gets or sets the NombreFichero
            /// </summary>
            [XmlElement("TNOMFICD")]
            public string NombreFichero { get; set; }

            /// <summary>
            /// Gets or sets the EsFirma
            /// </summary>
            [XmlElement("TSTAHOJA")]
            public string EsFirma { get; set; }

            /// <summary>
            /// Gets or sets the DescCasBD
            /// </summary>
            [XmlElement("TDESCAS")]
            public string DescCasBD { get; set; }

            /// <summary>
            /// Gets or sets the DescEusBD
            /// </summary>
            [XmlElement("TDESEUS")]
            public string DescEusBD { get; set; }

            /// <summary>
            /// Gets or sets the NumSec
            /// </summary>
            [XmlElement("SECUEN")]
            public short NumSec { get; set; }

            /// <summary>
            /// Gets the Descripcion
            /// </summary>
            [XmlIgnore]
            public string Descripcion { get { return Hapf00Declaraciones.ESEuskera ? DescEusBD.Trim() : DescCasBD.Trim(); } }
        }

        /// <summary>
        /// Index of the hidden NumSec column, counted in the order InicializarGrid adds columns:
        /// NombreFichero 0, EsFirma 1, EsFirmaDesc 2, Descripcion 3, NumSec 4, then the view button
        /// 5 and the delete button 6. Msg0DocumentacionCellContentClick reads the sequence from
        /// this index and picks the action from the hard-coded 5 and 6. Any change to the column
        /// order in InicializarGrid must keep all three numbers in step.
        /// </summary>
        const short colNumSec = 4;
        /// <summary>
        /// True from the start of Load until CargarPantalla has run. While it is set, the tab
        /// handler does not query and the checkbox handlers neither show message 510 nor set
        /// validar. The three document actions and the query also skip the mandatory-field and
        /// validar checks, and query errors in the user origin are not shown.
        /// </summary>
        bool CargandoPantalla;
        /// <summary>
        /// Registration year read by ObtenerAnnoNumeRegi from the THAPF0TL text, in the user origin
        /// only. Outside that origin it stays 0. Every service call sends it.
        /// </summary>
        int annoRegi;
        /// <summary>
        /// Registration number, read together with annoRegi from the second part of the same "a/b"
        /// text. It stays 0 when the text has no '/' separator.
        /// </summary>
        int numeRegi;
        /// <summary>
        /// The same provider is handed to the tab control on load and is used by the DNI
        /// validations and the mandatory-field checks, so every error mark appears on this form.
        /// </summary>
        private ErrorProviderConFormato epResultadoError;
        private TabControlContribuyentes tabControlContribuyentes;
        private Panel panel1;
        private Panel pnlModalidadIdentificacion;
        private Panel panel3;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;
        private OpenFileDialog openFileDialog1;
        private BotonConFormato btnSalir;
        private LabelConFormato lblAccion;
        private LabelConFormato lblInfoIndex0;
        private LabelConFormato lblInfoIndex1;
        private BotonConFormato btnInfoIndex1;
        private LabelConFormato lblModalidadIdent;
        private BotonConFormato btnCambiar;
        private BotonConFormato btnRuta;
        private CheckBoxConFormato chk0Firmas;
        private LabelConFormato lblFirmas;
        private BotonConFormato btnAdjuntar;
        private TextBoxConFormato txt0Archivo;
        private LabelConFormato lblDocAdjuntada;
        private LabelConFormato lblNumDeclaracion;
        private TextBoxConFormato txt0NumDeclaracion;
        private SortedDataGridView msg0Documentacion;
        private BotonConFormato btnEscanear;
        private TableLayoutPanel tableLayoutPanel9;
        private CheckBoxConFormato chk0RV;
        private LabelConFormato lblRV;
        private Panel pnlAutorizado;
        private TableLayoutPanel tableLayoutPanel8;
        private CheckBoxConFormato chk0Autorizado;
        private LabelConFormato lblAutorizado;
        private LabelConFormato lblDNIAutorizado;
        private TextBoxConFormato txt0Autorizado;
        private Panel pnlUsuarioClave;
        private TableLayoutPanel tableLayoutPanel4;
        private LabelConFormato lblUsuario;
        private TextBoxConFormato txt0Usuario;
        private LabelConFormato lblContrasena;
        private TextBoxConFormato txt0Contrasena;
        private BotonConFormato btnValidar;
        private BotonConFormato btnActualizar;
        private BotonConFormato btnInfoIndex2;
        private LabelConFormato lblAviso;
        private BotonConFormato btnVerMas;
        /// <summary>
        /// Makes message 510 appear only once per form instance. The first change to chk0RV,
        /// chk0Autorizado or txt0Autorizado after load sets it.
        /// </summary>
        bool mensajeRV = false;
        /// <summary>
        /// While true, attach, view, delete and query in the user origin stop with message 510.
        /// Only BtnActualizarClick sets it back to false, after a new validation.
        /// </summary>
        bool validar = false;
        /// <summary>
        /// CIF of the last user validated through CargarPantalla, Reconectado (mode 2),
        /// BtnConsultarClick or BtnActualizarClick. It is sent as nifRepre1 or nifRepre2, and
        /// unchecking chk0Autorizado clears it.
        /// </summary>
        string dniAutorizado = string.Empty;
        /// <summary>
        /// Filled once on load with the THAPF0FA rows whose REAL is "S". Every service call sends
        /// it as an array.
        /// </summary>
        List<Declarantes> declarantes = new List<Declarantes>();
        private IContainer components = null;

        /// <summary>
        /// Creates an instance of HAPF00032AdjuntarDoc
        /// </summary>
        /// <param name="pFormLlamante">Form that calls to this window</param>
        public HAPF00032AdjuntarDoc(HAPFFrmVentanaMarco pFormLlamante)
        {
            // The designer controls must exist before FormLlamante is set and before Load wires
            // events to them.
            try
            {
                this.InitializeComponent();

                this.FormLlamante = pFormLlamante;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Does a linear search of ListaContribuyentes for the entry whose NumPer equals
        /// NumPerActivo and returns the first match. It returns null when nothing matches, and
        /// callers use the result directly.
        /// </summary>
        private Contribuyente ContribuyenteSeleccionado
        {
            get
            {
                Contribuyente contribuyenteSeleccionado = null;
                foreach (Contribuyente cdatos in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (cdatos.NumPer == Hapf00Declaraciones.NumPerActivo)
                    {
                        contribuyenteSeleccionado = cdatos;
                        break;
                    }
                }

                return contribuyenteSeleccionado;
            }
        }

        /// <summary>
        /// In the user origin, returns the first taxpayer with a non-empty LiteralC for which
        /// PresentaDeclaracion holds. In any other origin it returns the tab-selected taxpayer. It
        /// returns null when no entry qualifies.
        /// </summary>
        private Contribuyente ObtenerContribuyente
        {
            get
            {
                Contribuyente hay = null;
                if (Hapf00Declaraciones.OrigenUsuario)
                {
                    foreach (Contribuyente item in Hapf00Declaraciones.ListaContribuyentes)
                    {
                        if (!string.IsNullOrEmpty(item.LiteralC))
                        {
                            if (Hapf00UtilFunciones.PresentaDeclaracion(item.NumPer))
                            {
                                hay = item;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    hay = this.ContribuyenteSeleccionado;
                }

                return hay;
            }
        }

        /// <summary>
        /// The load order matters. The declarant list comes first, then the tab wiring, then
        /// PreparaPantalla, which fills the return number, and only after that CargarPantalla. The
        /// first query sends that number.
        /// </summary>
        private void HAPF00032AdjuntarDocLoad(object sender, EventArgs e)
        {
            try
            {
                this.CargandoPantalla = true;
                // Runs before anything touches Carpeta00.estado. It saves and restores that state
                // itself, and the declarants must be ready before CargarPantalla may call the
                // service.
                RellenarListaDeclarantes();
                if (!Hapf00Declaraciones.OrigenUsuario)
                {
                    // The handler is attached before RellenarTabDeclarantes and
                    // SeleccionarContribuyente, so any index change those raise during load
                    // arrives while CargandoPantalla is true and triggers no query.
                    this.tabControlContribuyentes.SelectedIndexChanged += new EventHandler(this.TabContribuyenteSelectedIndexChanged);
                    this.tabControlContribuyentes.EpResultadoError = this.epResultadoError;
                    this.tabControlContribuyentes.EstablecerPanelDatos(this.panel1);
                }
                else
                {
                    // In the user origin there are no tabs. ObtenerContribuyente finds the
                    // taxpayer by LiteralC and PresentaDeclaracion instead.
                    this.tabControlContribuyentes.Visible = false;
                }

                bool noObtenido = false;
                // An identification mode of 0 means none is configured yet. The screen shows
                // message 427, and noObtenido makes CargarPantalla open the preferences dialog
                // before it tries to connect.
                if (HAPFParametros.IdentificacionSedeElectronica == 0)
                {
                    Hapf00UtilFunciones.MsgError(427);
                    noObtenido = true;
                }

                if (!Hapf00Declaraciones.OrigenUsuario)
                {
                    Hapf00UtilFunciones.RellenarTabDeclarantes(this, this.tabControlContribuyentes, false, false);
                }

                // PreparaPantalla has to fill txt0NumDeclaracion before CargarPantalla, because
                // every query sends that text as the return number.
                PreparaPantalla();
                Hapf00UtilFunciones.InicializarSinConsulta(this);
                CargarPantalla(noObtenido);
                // Cleared only after CargarPantalla. The automatic first query therefore skips the
                // mandatory checks, and in the user origin it stays silent about errors.
                this.CargandoPantalla = false;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void PreparaPantalla()
        {
            try
            {
                // Selecting the taxpayer first lets the tab control show the right page before the
                // grid is filled for that taxpayer.
                if (!Hapf00Declaraciones.OrigenUsuario)
                {
                    this.tabControlContribuyentes.SeleccionarContribuyente();
                }

                // The return number in estado.numCar wins. If it is empty, NumCarGuardada is used.
                // If both are empty, the field stays empty and that empty value is sent as the
                // return number.
                if (!string.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.estado.numCar))
                {
                    this.txt0NumDeclaracion.Text = Hapf00Declaraciones.Carpeta00.estado.numCar;
                }
                else if (!string.IsNullOrEmpty(Hapf00Declaraciones.NumCarGuardada))
                {
                    this.txt0NumDeclaracion.Text = Hapf00Declaraciones.NumCarGuardada;
                }

                InicializarGrid();
                this.lblAccion.Visible = false;
                string[] files;
                // The user origin hides the signature option and its info button. It also hides
                // the authorised panel, which the chk0RV handler shows again when representation
                // is on.
                if (Hapf00Declaraciones.OrigenUsuario)
                {
                    this.chk0Firmas.Visible = false;
                    this.lblFirmas.Visible = false;
                    this.btnInfoIndex2.Visible = false;
                    this.pnlAutorizado.Visible = false;
                    if (Hapf00Declaraciones.RepresentacionVoluntaria)
                    {
                        // The stored authoriser NIF is copied to a local first. Checking chk0RV on
                        // the next line fires Chk0RVCheckedChanged, which empties txt0Autorizado
                        // and DniAutorizador.
                        string dniAutorizado = Hapf00Declaraciones.DniAutorizador;
                        this.chk0RV.Checked = true;
                        if (!string.IsNullOrEmpty(dniAutorizado))
                        {
                            this.chk0Autorizado.Checked = true;
                            this.txt0Autorizado.Text = dniAutorizado;
                            Hapf00Declaraciones.DniAutorizador = dniAutorizado;
                        }
                        else
                        {
                            // With representation on but no stored authoriser, the checkbox stays
                            // unchecked and the NIF label and box stay hidden.
                            this.lblDNIAutorizado.Visible = false;
                            this.txt0Autorizado.Visible = false;
                        }
                    }

                    // Only the user origin reads the registration year and number. Elsewhere both
                    // stay 0 in every call.
                    this.ObtenerAnnoNumeRegi();
                }
                else
                {
                    // Outside the user origin, the representation checkbox and the revalidate
                    // button have no use, so they are hidden.
                    this.chk0RV.Visible = false;
                    this.lblRV.Visible = false;
                    this.btnActualizar.Visible = false;
                    this.pnlAutorizado.Visible = false;
                }

                if (Hapf00Declaraciones.OrigenValvator)
                {
                    // The database origin needs no remote identification, so the identification
                    // panel is hidden and the scan button stays visible.
                    this.pnlModalidadIdentificacion.Visible = false;
                }
                else
                {
                    this.btnEscanear.Visible = false;
                    this.lblAviso.Visible = false;
                }

                // Removes every .tiff file left in Envios. BtnEscanearClick writes its scans there
                // as "e" plus a timestamp plus ".tiff", so earlier scans are gone each time the
                // screen opens.
                files = Directory.GetFiles(Hapf00Paths.Envios, "*.tiff");
                foreach (string file in files)
                {
                    File.Delete(file);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rebuilds the grid columns from scratch, so calling it twice does not duplicate them. The
        /// order of the Add calls sets the indexes that colNumSec and the click handler rely on.
        /// </summary>
        private void InicializarGrid()
        {
            this.msg0Documentacion.Columns.Clear();
            Hapf00UtilFunciones.ConfigurarGrid(this.msg0Documentacion, false);
            // Each column is bound by property name, so the same layout serves both DocAdjuntado
            // lists from the service and the Phapf134 collection from the database.
            Hapf00UtilFunciones.AddColumnRejilla(this.msg0Documentacion, Hapf00Puente.ObtenerLiteral("HAPF00032_t05"), 540, true, true, DataGridViewContentAlignment.MiddleLeft, "NombreFichero", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            // EsFirma is hidden with width 0 but still holds the raw "S" flag.
            // Msg0DocumentacionCellFormatting reads it to produce the visible EsFirmaDesc text.
            Hapf00UtilFunciones.AddColumnRejilla(this.msg0Documentacion, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "EsFirma", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(this.msg0Documentacion, Hapf00Puente.ObtenerLiteral("HAPF00032_t04"), 175, true, true, DataGridViewContentAlignment.MiddleCenter, "EsFirmaDesc", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            Hapf00UtilFunciones.AddColumnRejilla(this.msg0Documentacion, Hapf00Puente.ObtenerLiteral("HAPF00032_t06"), 130, true, true, DataGridViewContentAlignment.MiddleLeft, "Descripcion", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            // NumSec is hidden but holds the sequence that is passed to the view and delete
            // actions. The initial sort also uses it.
            Hapf00UtilFunciones.AddColumnRejilla(this.msg0Documentacion, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "NumSec", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            this.msg0Documentacion.Columns.Add(new ColumnaVer());
            this.msg0Documentacion.Columns.Add(new ColumnaBorrar());
            // The signature column appears only outside the user origin. In the user origin,
            // NombreFichero takes part of the freed space: its width goes from 540 to 540 + 135 =
            // 675.
            this.msg0Documentacion.Columns["EsFirmaDesc"].Visible = !Hapf00Declaraciones.OrigenUsuario;
            this.msg0Documentacion.Columns["NombreFichero"].Width = !Hapf00Declaraciones.OrigenUsuario ?
                this.msg0Documentacion.Columns["NombreFichero"].Width :
                this.msg0Documentacion.Columns["NombreFichero"].Width + 135;
            // Sorting by NumSec ascending lists the documents in sequence order.
            this.msg0Documentacion.Sort(this.msg0Documentacion.Columns["NumSec"], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Turns the XML string returned by the service into DocAdjuntado rows and binds them. The
        /// root must be NewDataSet, each row a Table element, with child elements TNOMFICD,
        /// TSTAHOJA, TDESCAS, TDESEUS and SECUEN as named in the XmlElement attributes.
        /// </summary>
        private void RellenarGrid(string registrosGrid)
        {
            List<DocAdjuntado> declaraciones = new List<DocAdjuntado>();
            using (MemoryStream ms = new MemoryStream(Encoding.Unicode.GetBytes(registrosGrid)))
            {
                // The XmlRootAttribute overrides the default root name, so a payload such as
                // <NewDataSet><Table>...<SECUEN>2</SECUEN></Table></NewDataSet> becomes a single
                // row with NumSec 2.
                XmlSerializer ser = new XmlSerializer(typeof(List<DocAdjuntado>), new XmlRootAttribute("NewDataSet"));
                declaraciones = (List<DocAdjuntado>)ser.Deserialize(ms);
            }

            this.msg0Documentacion.DataSource = declaraciones;
            // The signature checkbox is re-enabled and then disabled as soon as one row has
            // EsFirma "S". A new file can be marked as the signature document only while the list
            // holds none.
            this.chk0Firmas.Enabled = true;
            if (declaraciones.Count > 0)
            {
                foreach (DocAdjuntado item in declaraciones)
                {
                    if (item.EsFirma == "S")
                    {
                        this.chk0Firmas.Enabled = false;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Lists the documents through the database. Phapf134 is called with action "C", the return
        /// number and the selected taxpayer, and it fills listadeDocumentosPres.
        /// </summary>
        private void RellenarGridVALVATOR()
        {
            Contribuyente hay = this.ContribuyenteSeleccionado;
            Collection<Hapf00NegocioPhapf134> listadeDocumentosPres = new Collection<Hapf00NegocioPhapf134>();
            HAPF00LogicaSQL logica = new HAPF00LogicaSQL();
            Hapf00SalidaProcAlma salida = new Hapf00SalidaProcAlma();
            bool soyPosible = logica.Phapf134("C", this.txt0NumDeclaracion.Text, hay.NumPer, string.Empty, string.Empty, string.Empty, DateTime.Now, string.Empty, string.Empty, new byte[0], 0, string.Empty, listadeDocumentosPres, salida);
            // The grid is emptied first and rebound only when Phapf134 returns false, which is the
            // value every caller in this form treats as success.
            this.msg0Documentacion.DataSource = null;
            if (!soyPosible)
            {
                this.msg0Documentacion.DataSource = listadeDocumentosPres;
            }

            // This signature check runs over the collection even when the call returned true. It
            // uses the same rule as RellenarGrid: one "S" row disables chk0Firmas.
            this.chk0Firmas.Enabled = true;
            if (listadeDocumentosPres.Count > 0)
            {
                foreach (Hapf00NegocioPhapf134 item in listadeDocumentosPres)
                {
                    if (item.EsFirma == "S")
                    {
                        this.chk0Firmas.Enabled = false;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Picks the identification mode, connects if needed and sets up the mode's controls. Load
        /// calls it with true when no mode is configured, and BtnCambiarClick always calls it with
        /// true. True opens the preferences dialog first.
        /// </summary>
        private void CargarPantalla(bool cargarConfiguracion)
        {
            int modalidadIdentificacion = 0;
            try
            {
                if (cargarConfiguracion)
                {
                    PantallaConfiguracionModalidadIden();
                }

                Hapf00UtilFunciones.CursorEspera();
                // The database origin skips identification completely and only lists the
                // documents.
                if (Hapf00Declaraciones.OrigenValvator)
                {
                    RellenarGridVALVATOR();
                }
                else
                {
                    // The user origin always uses mode 1. Other origins use the configured mode: 1
                    // for ValidarUsuarioSedeElectronicaCE, 2 for user and password.
                    if (Hapf00Declaraciones.OrigenUsuario)
                    {
                        modalidadIdentificacion = 1;
                    }
                    else
                    {
                        modalidadIdentificacion = HAPFParametros.IdentificacionSedeElectronica;
                    }

                    // If the mode is still 0 after the preferences dialog, a close is queued with
                    // BeginInvoke, so it runs after the current handler returns. The rest of this
                    // method still runs first.
                    if (HAPFParametros.IdentificacionSedeElectronica == 0)
                    {
                        this.BeginInvoke(new MethodInvoker(() => this.Close()));
                    }

                    // Mode 1 validates automatically, and only when no connection codes are held.
                    // A successful validation stores the codes and dniAutorizado and then queries.
                    if (Hapf00Declaraciones.CodSede == 0 && Hapf00Declaraciones.CodConexion == 0 && modalidadIdentificacion == 1)
                    {
                        HAPF00ValidacionUsuarioSede ccasa = Hapf00UtilFunciones.ValidarUsuarioSedeElectronicaCE("HAPF04", 2);
                        if (ccasa.UsuarioValido)
                        {
                            Hapf00Declaraciones.CodSede = ccasa.CodigoSede;
                            Hapf00Declaraciones.CodConexion = ccasa.CodigoConexion;
                            this.dniAutorizado = ccasa.CifUsuario;
                            // A false result from the query comes from a failed pre-check, a
                            // service exception, or code 31 in a gestoria or banco origin. In
                            // those cases the connection is dropped and the form is queued to
                            // close.
                            if (!ConsultarDocumentacionAdjunta())
                            {
                                Hapf00Declaraciones.CodSede = 0;
                                Hapf00Declaraciones.CodConexion = 0;
                                this.BeginInvoke(new MethodInvoker(() => this.Close()));
                            }

                        }
                        else
                        {
                            // A rejected validation closes the form only during load. Coming from
                            // BtnCambiarClick, the form stays open.
                            if (this.CargandoPantalla)
                                this.BeginInvoke(new MethodInvoker(() => this.Close()));
                        }
                    }

                    switch (modalidadIdentificacion)
                    {
                        case 1:
                            // Mode 1 needs no credentials, so the user/password panel is hidden
                            // and attaching is allowed right away. The user origin also hides
                            // btnCambiar, because its mode is fixed.
                            this.lblModalidadIdent.Text = string.Format("{0} {1}", Hapf00Puente.ObtenerLiteral("HAPF00032_t01"), Hapf00Puente.ObtenerLiteral("HAPF00032_t02"));
                            this.pnlUsuarioClave.Visible = false;
                            this.btnAdjuntar.Enabled = true;
                            if (Hapf00Declaraciones.OrigenUsuario)
                            {
                                this.btnCambiar.Visible = false;
                            }

                            break;
                        case 2:
                            // Mode 2 fills the boxes with the stored TecnicoEC and ClaveEC and
                            // keeps btnAdjuntar disabled until BtnConsultarClick validates them.
                            this.lblModalidadIdent.Text = string.Format("{0} {1}", Hapf00Puente.ObtenerLiteral("HAPF00032_t01"), Hapf00Puente.ObtenerLiteral("HAPF00032_t03"));
                            this.txt0Usuario.Text = Hapf00Declaraciones.TecnicoEC;
                            this.txt0Contrasena.Text = Hapf00Declaraciones.ClaveEC;
                            this.pnlUsuarioClave.Visible = true;
                            this.btnAdjuntar.Enabled = false;
                            break;
                        case 0:
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        /// Clears the connection codes so the next CargarPantalla step validates again. The modal
        /// dialog returns before CargarPantalla reads IdentificacionSedeElectronica.
        /// </summary>
        private void PantallaConfiguracionModalidadIden()
        {
            Hapf00Declaraciones.CodSede = 0;
            Hapf00Declaraciones.CodConexion = 0;
            HAPF00033Preferencias preferencias = new HAPF00033Preferencias();
            preferencias.ShowDialog(this);
        }

        /// <summary>
        /// Opens a new connection when a service call returns 47. It clears the codes, revalidates
        /// in the current mode, and returns true only for a valid user.
        /// </summary>
        private bool Reconectado()
        {
            bool logica = false;
            Hapf00Declaraciones.CodSede = 0;
            Hapf00Declaraciones.CodConexion = 0;
            HAPF00ValidacionUsuarioSede validaciondeUsario = null;
            // The user origin counts as mode 1, as in CargarPantalla. Mode 0 leaves
            // validaciondeUsario null, so the method returns false with both codes at 0.
            switch (Hapf00Declaraciones.OrigenUsuario ? 1 : HAPFParametros.IdentificacionSedeElectronica)
            {
                case 1:
                    validaciondeUsario = Hapf00UtilFunciones.ValidarUsuarioSedeElectronicaCE("HAPF04", 2);
                    break;
                case 2:
                    // Mode 2 reuses the credentials in the boxes. On success it stores them as
                    // TecnicoEC and ClaveEC and updates dniAutorizado. Mode 1 leaves dniAutorizado
                    // unchanged.
                    validaciondeUsario = Hapf00UtilFunciones.ValidarUsuarioSedeElectronicaUP("HAPF04", this.txt0Usuario.Text.Trim(), this.txt0Contrasena.Text.Trim());
                    if (validaciondeUsario.UsuarioValido)
                    {
                        Hapf00Declaraciones.TecnicoEC = this.txt0Usuario.Text;
                        Hapf00Declaraciones.ClaveEC = this.txt0Contrasena.Text;
                        this.dniAutorizado = validaciondeUsario.CifUsuario;
                    }

                    break;
                case 0:
                default:
                    break;
            }

            // When this returns true, the loops in AdjuntarDocumentacion and
            // ConsultarDocumentacionAdjunta repeat the call with the new codes. False ends the
            // loop, and code 47 goes to the error branch.
            if (validaciondeUsario != null && validaciondeUsario.UsuarioValido)
            {
                logica = true;
                Hapf00Declaraciones.CodSede = validaciondeUsario.CodigoSede;
                Hapf00Declaraciones.CodConexion = validaciondeUsario.CodigoConexion;
            }

            return logica;
        }

        /// <summary>
        /// Sends the file in txt0Archivo to the service or to the database. BtnAdjuntarClick checks
        /// path, size, extension and taxpayer before calling it.
        /// </summary>
        private void AdjuntarDocumentacion()
        {
            try
            {
                // In the user origin, outside load, mandatory fields must pass and validar must be
                // false. Otherwise the method stops before disabling the form, and message 510
                // asks the user to revalidate.
                if (Hapf00Declaraciones.OrigenUsuario && !this.CargandoPantalla)
                {
                    if (!Hapf00UtilFunciones.ComprobarObligatoriosRenta(this, true, this.epResultadoError))
                    {
                        return;
                    }

                    if (this.validar)
                    {
                        Hapf00UtilFunciones.MsgError(510);
                        return;
                    }
                }

                // DoEvents lets the progress label paint before the form is disabled for the
                // blocking call. The finally block hides the label and re-enables the form on
                // every path, including the early returns inside the loop.
                this.lblAccion.Text = Hapf00Puente.ObtenerLiteral("HAPF00032_t07");
                this.lblAccion.Visible = true;
                Application.DoEvents();
                this.Enabled = false;
                Contribuyente eso = this.ObtenerContribuyente;
                string nombVia = string.Empty;
                string nombPrimApel = string.Empty;
                string nombSegApel = string.Empty;
                // DividirDni fills three parts from the taxpayer's DNI through ref arguments. A
                // blank first part is sent as "0".
                HAPFUtilFunciones.DividirDni(eso.Dni, ref nombVia, ref nombPrimApel, ref nombSegApel);
                nombVia = string.IsNullOrEmpty(nombVia.Trim()) ? "0" : nombVia.Trim();
                string resultado = Hapf00Funciones.ArreglarDniAlHost(nombPrimApel, 8, "THAPF0FA", "CODDNI", nombVia, "LETNIF");
                // Unless ArreglarDniAlHost answers "VACIO", its result replaces the second part
                // before it is sent.
                if (resultado != "VACIO")
                {
                    nombPrimApel = resultado;
                }

                // Empty outside the user origin. In the user origin it is "S" or "N" from chk0RV.
                string representanteVoluntario = string.Empty;
                if (Hapf00Declaraciones.OrigenUsuario)
                {
                    representanteVoluntario = this.chk0RV.Checked ? "S" : "N";
                }

                string nifRepre1 = string.Empty;
                string nifRepre2 = string.Empty;
                // Worked cases. With representation off, nifRepre1 = dniAutorizado. With
                // representation on and the box holding X, nifRepre1 = X and nifRepre2 =
                // dniAutorizado. With representation on and the box empty, nifRepre1 =
                // dniAutorizado and nifRepre2 = "".
                if (representanteVoluntario != "S")
                {
                    nifRepre1 = this.dniAutorizado;
                }
                else
                {
                    nifRepre1 = !string.IsNullOrEmpty(this.txt0Autorizado.Text) ? this.txt0Autorizado.Text : this.dniAutorizado;
                }

                // nifRepre2 depends only on the box, even with representation off. The chk0RV
                // handler empties the box on every change, though.
                nifRepre2 = !string.IsNullOrEmpty(this.txt0Autorizado.Text) ? this.dniAutorizado : string.Empty;
                string nombreFichero = Path.GetFileName(txt0Archivo.Text);
                string ext = Path.GetExtension(txt0Archivo.Text);
                // Names over 100 characters are cut while keeping the extension. A 120-character
                // name ending ".pdf" keeps its first 96 characters plus ".pdf", which is 100 in
                // total.
                if (nombreFichero.Length > 100)
                {
                    nombreFichero = nombreFichero.Substring(0, 100 - ext.Length) + ext;
                }

                // The whole file is loaded into memory. BtnAdjuntarClick has already limited its
                // size to TamanioMaximoFichero.
                var fileContent = File.ReadAllBytes(txt0Archivo.Text);

                if (!Hapf00Declaraciones.OrigenValvator)
                {
                    var service = HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<IWHAPFI011, WHAPFI011Client>(HAPFParametros.RutaWhapfI011);
                    int vnRetCode;
                    string vnRetErr, vnRetDat;
                    bool reenviar = false;
                    // Each pass resets the three outputs, so a retry never shows stale data. A
                    // transport exception is logged, message 80 is shown and the method returns.
                    // The loop repeats only when code 47 is followed by a successful reconnection.
                    do
                    {
                        reenviar = false;
                        vnRetCode = 0;
                        vnRetErr = string.Empty;
                        vnRetDat = string.Empty;
                        try
                        {
                            // The language flag is "E" when ESEuskera is true and "C" otherwise.
                            // The signature flag is "S"/"N" here, while the database path uses
                            // "F"/"D".
                            service.AdjuntarDocumentoEC(
                                "A",
                                Convert.ToString(HAPFDeclaraciones.AnnyoActual, CultureInfo.InvariantCulture),
                                Hapf00Declaraciones.ESEuskera ? "E" : "C",
                                HAPFParametros.Origen,
                                HAPFParametros.Puesto,
                                Hapf00Declaraciones.CodSede,
                                Hapf00Declaraciones.CodConexion,
                                representanteVoluntario,
                                this.txt0NumDeclaracion.Text,
                                eso.NumPer,
                                nombVia,
                                nombPrimApel,
                                nombSegApel,
                                eso.ApeNom,
                                this.chk0Firmas.Checked ? "S" : "N",
                                this.annoRegi,
                                this.numeRegi,
                                nifRepre1,
                                nifRepre2,
                                this.declarantes.ToArray(),
                                nombreFichero,
                                fileContent,
                                ref vnRetCode,
                                ref vnRetErr,
                                ref vnRetDat);
                        }
                        catch (Exception exc)
                        {
                            HAPF00UtilErrores.TratamientoError(exc, string.Empty, false, false, true);
                            Hapf00UtilFunciones.MsgError(80);
                            return;
                        }

                        if (vnRetCode == 47)
                            reenviar = this.Reconectado();
                    }
                    while (reenviar);

                    // For codes 93 and 94, vnRetErr holds two texts separated by ';'. The first is
                    // shown when ESEuskera is false and the second when it is true, as a warning.
                    if (vnRetCode == 93 || vnRetCode == 94)
                    {
                        string[] textos = vnRetErr.Split(';');
                        if (!Hapf00Declaraciones.ESEuskera)
                            MessageBox.Show(textos[0], "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else
                            MessageBox.Show(textos[1], "OHARRA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (vnRetCode != 0)
                        MessageBox.Show(vnRetErr, Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // The grid is refreshed on 0 and on 51. A 51 has already shown its text
                    // through the general error branch. Any other code leaves the grid as it was.
                    if (vnRetCode == 0 || vnRetCode == 51)
                        RellenarGrid(vnRetDat);

                    // The selection and the signature mark are cleared whatever the service
                    // answered, so a retry means choosing the file again.
                    this.txt0Archivo.Text = string.Empty;
                    this.chk0Firmas.Checked = false;
                }
                else
                {
                    HAPF00LogicaSQL logica = new HAPF00LogicaSQL();
                    Hapf00SalidaProcAlma salida = new Hapf00SalidaProcAlma();
                    // Action "A" with sequence 0. The signature flag is "F" or "D", and
                    // DateTime.Now is passed as the date. The list is reloaded only when the call
                    // returns false.
                    bool soyPosible = logica.Phapf134("A", this.txt0NumDeclaracion.Text, eso.NumPer, nombVia, nombPrimApel, nombSegApel, DateTime.Now, string.Empty, nombreFichero, fileContent, 0, this.chk0Firmas.Checked ? "F" : "D", salida);
                    if (!soyPosible)
                    {
                        this.RellenarGridVALVATOR();
                    }

                    this.txt0Archivo.Text = string.Empty;
                    this.chk0Firmas.Checked = false;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                this.lblAccion.Visible = false;
                Application.DoEvents();
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Fetches the document with sequence numSec, writes it to DocAdjunta and opens it with the
        /// program associated with its extension. The guard and the identity fields are the same as
        /// in AdjuntarDocumentacion.
        /// </summary>
        private void VisualizarDocumento(short numSec)
        {
            try
            {
                if (Hapf00Declaraciones.OrigenUsuario && !this.CargandoPantalla)
                {
                    if (!Hapf00UtilFunciones.ComprobarObligatoriosRenta(this, true, this.epResultadoError))
                    {
                        return;
                    }

                    if (this.validar)
                    {
                        Hapf00UtilFunciones.MsgError(510);
                        return;
                    }
                }

                this.lblAccion.Text = Hapf00Puente.ObtenerLiteral("HAPF00032_t09");
                this.lblAccion.Visible = true;
                Application.DoEvents();
                this.Enabled = false;
                Contribuyente epa = this.ObtenerContribuyente;
                string nombVia = string.Empty;
                string nombPrimApel = string.Empty;
                string nombSegApel = string.Empty;
                HAPFUtilFunciones.DividirDni(epa.Dni, ref nombVia, ref nombPrimApel, ref nombSegApel);
                nombVia = string.IsNullOrEmpty(nombVia.Trim()) ? "0" : nombVia.Trim();
                string resultado = Hapf00Funciones.ArreglarDniAlHost(nombPrimApel, 8, "THAPF0FA", "CODDNI", nombVia, "LETNIF");
                if (resultado != "VACIO")
                {
                    nombPrimApel = resultado;
                }

                string representanteVoluntario = string.Empty;
                if (Hapf00Declaraciones.OrigenUsuario)
                {
                    representanteVoluntario = this.chk0RV.Checked ? "S" : "N";
                }

                string nifRepre1 = string.Empty;
                string nifRepre2 = string.Empty;
                if (representanteVoluntario != "S")
                {
                    nifRepre1 = this.dniAutorizado;
                }
                else
                {
                    nifRepre1 = !string.IsNullOrEmpty(this.txt0Autorizado.Text) ? this.txt0Autorizado.Text : this.dniAutorizado;
                }

                nifRepre2 = !string.IsNullOrEmpty(this.txt0Autorizado.Text) ? this.dniAutorizado : string.Empty;
                // This path makes a single call with no reconnect loop, so a code 47 goes to the
                // general error branch.
                if (!Hapf00Declaraciones.OrigenValvator)
                {
                    int vnRetCode = 0;
                    string vnRetErr = string.Empty;
                    string vnRetDat = string.Empty;
                    byte[] PDF = null;

                    var service = HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<IWHAPFI011, WHAPFI011Client>(HAPFParametros.RutaWhapfI011);

                    try
                    {
                        service.VisualizarDocumentoEC(
                               "V",
                               Convert.ToString(HAPFDeclaraciones.AnnyoActual, CultureInfo.InvariantCulture),
                               Hapf00Declaraciones.ESEuskera ? "E" : "C",
                               HAPFParametros.Origen,
                               HAPFParametros.Puesto,
                               Hapf00Declaraciones.CodSede,
                               Hapf00Declaraciones.CodConexion,
                               representanteVoluntario,
                               this.txt0NumDeclaracion.Text,
                               epa.NumPer,
                               numSec,
                               nombVia,
                               nombPrimApel,
                               nombSegApel,
                               this.annoRegi,
                               this.numeRegi,
                               nifRepre1,
                               nifRepre2,
                               this.declarantes.ToArray(),
                               ref vnRetCode,
                               ref vnRetErr,
                               ref vnRetDat,
                               ref PDF);
                    }
                    catch (Exception exc)
                    {
                        HAPF00UtilErrores.TratamientoError(exc, string.Empty, false, false, true);
                        Hapf00UtilFunciones.MsgError(80);
                        return;
                    }

                    if (vnRetCode == 93 || vnRetCode == 94)
                    {
                        string[] textos = vnRetErr.Split(';');
                        if (!Hapf00Declaraciones.ESEuskera)
                            MessageBox.Show(textos[0], "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else
                            MessageBox.Show(textos[1], "OHARRA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (vnRetCode != 0)
                        MessageBox.Show(vnRetErr, Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        // vnRetDat carries the file name, and the extension is whatever follows
                        // its last '.': "scan.final.pdf" gives "pdf". A name with no dot gives the
                        // whole string.
                        string[] ext = vnRetDat.Split('.');
                        string exte = ext[ext.Length - 1];
                        // The local name is a 17-digit stamp (year, month, day, hour, minute,
                        // second, millisecond) plus that extension. BtnSalirClick later deletes
                        // the files whose name contains today's yyyyMMdd.
                        string RecPDF = Path.Combine(Hapf00Paths.DocAdjunta, DateTime.Now.ToString("yyyyMMddHHmmssfff", CultureInfo.GetCultureInfo("es-ES")) + "." + exte);

                        // FileMode.CreateNew throws if the name already exists. The outer catch
                        // then reports it and nothing is opened.
                        using (FileStream fs = new FileStream(RecPDF, FileMode.CreateNew))
                        {
                            fs.Write(PDF, 0, PDF.Length);
                        }

                        Process process = Process.Start(RecPDF);
                    }
                }
                else
                {
                    // Action "V" with numSec fills collectiondedocs. On success only the first
                    // item is written and opened, because of the break.
                    Collection<Hapf00NegocioPhapf134> collectiondedocs = new Collection<Hapf00NegocioPhapf134>();
                    HAPF00LogicaSQL logica = new HAPF00LogicaSQL();
                    Hapf00SalidaProcAlma salida = new Hapf00SalidaProcAlma();
                    bool soyPosible = logica.Phapf134("V", this.txt0NumDeclaracion.Text, epa.NumPer, string.Empty, string.Empty, string.Empty, DateTime.Now, string.Empty, string.Empty, new byte[0], numSec, string.Empty, collectiondedocs, salida);
                    if (!soyPosible)
                    {
                        foreach (Hapf00NegocioPhapf134 item in collectiondedocs)
                        {
                            string nombre = item.NombreFichero;
                            string[] ext = nombre.Split('.');
                            string exte = ext[ext.Length - 1];
                            string RecPDF = Path.Combine(Hapf00Paths.DocAdjunta, DateTime.Now.ToString("yyyyMMddHHmmssfff", CultureInfo.GetCultureInfo("es-ES")) + "." + exte);

                            using (FileStream fs = new FileStream(RecPDF, FileMode.CreateNew))
                            {
                                fs.Write(item.Fichero, 0, item.Fichero.Length);
                            }

                            Process process = Process.Start(RecPDF);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                this.lblAccion.Visible = false;
                Application.DoEvents();
                this.Enabled = true;
            }
        }

        /// <summary>
        /// After confirmation through message 499, removes the document with sequence numSec and
        /// reloads the list. The guard in the user origin matches the one in AdjuntarDocumentacion.
        /// </summary>
        private void BorrarDocumento(short numSec)
        {
            try
            {
                if (Hapf00Declaraciones.OrigenUsuario && !this.CargandoPantalla)
                {
                    if (!Hapf00UtilFunciones.ComprobarObligatoriosRenta(this, true, this.epResultadoError))
                    {
                        return;
                    }

                    if (this.validar)
                    {
                        Hapf00UtilFunciones.MsgError(510);
                        return;
                    }
                }

                // Any answer other than Yes skips everything. The finally block still hides the
                // label and enables the form.
                if (Hapf00UtilFunciones.MsgError(499) == DialogResult.Yes)
                {
                    this.lblAccion.Text = Hapf00Puente.ObtenerLiteral("HAPF00032_t12");
                    this.lblAccion.Visible = true;
                    Application.DoEvents();
                    this.Enabled = false;
                    Contribuyente eso = this.ObtenerContribuyente;
                    if (!Hapf00Declaraciones.OrigenValvator)
                    {
                        string nomVia = string.Empty;
                        string nomPriApel = string.Empty;
                        string nomSegApel = string.Empty;
                        HAPFUtilFunciones.DividirDni(eso.Dni, ref nomVia, ref nomPriApel, ref nomSegApel);
                        nomVia = string.IsNullOrEmpty(nomVia.Trim()) ? "0" : nomVia.Trim();
                        string resultado = Hapf00Funciones.ArreglarDniAlHost(nomPriApel, 8, "THAPF0FA", "CODDNI", nomVia, "LETNIF");
                        if (resultado != "VACIO")
                        {
                            nomPriApel = resultado;
                        }

                        string representanteVoluntario = string.Empty;
                        if (Hapf00Declaraciones.OrigenUsuario)
                        {
                            representanteVoluntario = this.chk0RV.Checked ? "S" : "N";
                        }

                        string nifRepre1 = string.Empty;
                        string nifRepre2 = string.Empty;
                        if (representanteVoluntario != "S")
                        {
                            nifRepre1 = this.dniAutorizado;
                        }
                        else
                        {
                            nifRepre1 = !string.IsNullOrEmpty(this.txt0Autorizado.Text) ? this.txt0Autorizado.Text : this.dniAutorizado;
                        }

                        nifRepre2 = !string.IsNullOrEmpty(this.txt0Autorizado.Text) ? this.dniAutorizado : string.Empty;
                        int vnRetCode = 0;
                        string vnRetErr = string.Empty;
                        string vnRetDat = string.Empty;

                        var service = HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<IWHAPFI011, WHAPFI011Client>(HAPFParametros.RutaWhapfI011);

                        try
                        {
                            // Unlike the other calls, this one takes an extra empty string before
                            // the representation flag and the current tax, ImpuestoActual. It is
                            // also a single call without the reconnect loop.
                            service.BorrarDocumentoEC(
                                "B",
                                Convert.ToString(HAPFDeclaraciones.AnnyoActual, CultureInfo.InvariantCulture),
                                Hapf00Declaraciones.ESEuskera ? "E" : "C",
                                HAPFParametros.Origen,
                                HAPFParametros.Puesto,
                                Hapf00Declaraciones.CodSede,
                                Hapf00Declaraciones.CodConexion,
                                string.Empty,
                                representanteVoluntario,
                                this.txt0NumDeclaracion.Text,
                                eso.NumPer,
                                numSec,
                                nomVia,
                                nomPriApel,
                                nomSegApel,
                                Hapf00Declaraciones.ImpuestoActual,
                                this.annoRegi,
                                this.numeRegi,
                                nifRepre1,
                                nifRepre2,
                                this.declarantes.ToArray(),
                                ref vnRetCode,
                                ref vnRetErr,
                                ref vnRetDat);
                        }
                        catch (Exception exc)
                        {
                            HAPF00UtilErrores.TratamientoError(exc, string.Empty, false, false, true);
                            Hapf00UtilFunciones.MsgError(80);
                            return;
                        }

                        if (vnRetCode != 0)
                        {
                            // Codes 10 and 55 show a warning and still rebind the grid from
                            // vnRetDat. Codes 93 and 94 use the ';' split described for
                            // AdjuntarDocumentacion. Other non-zero codes only show the error.
                            if (vnRetCode == 10 || vnRetCode == 55)
                            {
                                MessageBox.Show(vnRetErr, Hapf00Puente.ObtenerLiteral("litAviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                RellenarGrid(vnRetDat);
                            }
                            else if (vnRetCode == 93 || vnRetCode == 94)
                            {
                                string[] textos = vnRetErr.Split(';');
                                if (!Hapf00Declaraciones.ESEuskera)
                                    MessageBox.Show(textos[0], "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else
                                    MessageBox.Show(textos[1], "OHARRA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                MessageBox.Show(vnRetErr, Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            RellenarGrid(vnRetDat);
                        }
                    }
                    else
                    {
                        HAPF00LogicaSQL logica = new HAPF00LogicaSQL();
                        Hapf00SalidaProcAlma salida = new Hapf00SalidaProcAlma();
                        // Database delete uses action "E" with numSec. The list reloads when the
                        // call returns false.
                        bool soyPosible = logica.Phapf134("E", this.txt0NumDeclaracion.Text, eso.NumPer, string.Empty, string.Empty, string.Empty, DateTime.Now, string.Empty, string.Empty, new byte[0], numSec, string.Empty, salida);
                        if (!soyPosible)
                        {
                            this.RellenarGridVALVATOR();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                this.lblAccion.Visible = false;
                Application.DoEvents();
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Reloads the grid and tells the caller whether the connection can be kept. CargarPantalla
        /// closes the form when this returns false.
        /// </summary>
        private bool ConsultarDocumentacionAdjunta()
        {
            bool logica = true;
            try
            {
                // A failed mandatory check or a set validar returns false before the grid is
                // touched.
                if (Hapf00Declaraciones.OrigenUsuario && !this.CargandoPantalla)
                {
                    if (!Hapf00UtilFunciones.ComprobarObligatoriosRenta(this, true, this.epResultadoError))
                        return false;

                    if (this.validar)
                    {
                        Hapf00UtilFunciones.MsgError(510);
                        return false;
                    }
                }

                // CurrentCell is cleared before the data source changes, and the grid is emptied
                // to a blank list, so old rows do not stay visible during the call.
                this.msg0Documentacion.CurrentCell = null;
                this.msg0Documentacion.DataSource = new List<DocAdjuntado>();
                this.lblAccion.Text = Hapf00Puente.ObtenerLiteral("HAPF00032_t08");
                this.lblAccion.Visible = true;
                Application.DoEvents();
                this.Enabled = false;
                if (!Hapf00Declaraciones.OrigenValvator)
                {
                    Contribuyente eso = this.ObtenerContribuyente;
                    string nombVia = string.Empty;
                    string nombPrimApel = string.Empty;
                    string nombSegApel = string.Empty;
                    // Here the second DNI part is sent exactly as DividirDni gives it. There is no
                    // ArreglarDniAlHost step as in attach, view and delete.
                    HAPFUtilFunciones.DividirDni(eso.Dni, ref nombVia, ref nombPrimApel, ref nombSegApel);
                    nombVia = string.IsNullOrEmpty(nombVia.Trim()) ? "0" : nombVia.Trim();
                    string representanteVoluntario = string.Empty;
                    if (Hapf00Declaraciones.OrigenUsuario)
                    {
                        representanteVoluntario = this.chk0RV.Checked ? "S" : "N";
                    }

                    string nifRepre1 = string.Empty;
                    string nifRepre2 = string.Empty;
                    if (representanteVoluntario != "S")
                    {
                        nifRepre1 = this.dniAutorizado;
                    }
                    else
                    {
                        nifRepre1 = !string.IsNullOrEmpty(this.txt0Autorizado.Text) ? this.txt0Autorizado.Text : this.dniAutorizado;
                    }

                    nifRepre2 = !string.IsNullOrEmpty(this.txt0Autorizado.Text) ? this.dniAutorizado : string.Empty;
                    int vnRetCode;
                    string vnRetErr;
                    string vnRetDat;

                    var service = HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<IWHAPFI011, WHAPFI011Client>(HAPFParametros.RutaWhapfI011);
                    bool reenviar = false;
                    do
                    {
                        reenviar = false;
                        vnRetCode = 0;
                        vnRetErr = string.Empty;
                        vnRetDat = string.Empty;
                        try
                        {
                            service.ConsultarDocAdjuntaEC(
                                  "C",
                                  Convert.ToString(HAPFDeclaraciones.AnnyoActual, CultureInfo.InvariantCulture),
                                  Hapf00Declaraciones.ESEuskera ? "E" : "C",
                                  HAPFParametros.Origen,
                                  HAPFParametros.Puesto,
                                  Hapf00Declaraciones.CodSede,
                                  Hapf00Declaraciones.CodConexion,
                                  representanteVoluntario,
                                  this.txt0NumDeclaracion.Text,
                                  eso.NumPer,
                                  nombVia,
                                  nombPrimApel,
                                  nombSegApel,
                                  this.annoRegi,
                                  this.numeRegi,
                                  nifRepre1,
                                  nifRepre2,
                                  this.declarantes.ToArray(),
                                  ref vnRetCode,
                                  ref vnRetErr,
                                  ref vnRetDat);
                        }
                        catch (Exception exc)
                        {
                            HAPF00UtilErrores.TratamientoError(exc, string.Empty, false, false, true);
                            Hapf00UtilFunciones.MsgError(80);
                            return false;
                        }

                        // Code 47 reconnects and, on success, repeats the call. Code 31 in a
                        // gestoria or banco origin ends the loop with the result false, without
                        // retrying.
                        if (vnRetCode == 47)
                        {
                            reenviar = this.Reconectado();
                        }
                        else if (vnRetCode == 31 && (Hapf00Declaraciones.OrigenGestoria || Hapf00Declaraciones.OrigenBanco))
                        {
                            logica = false;
                        }
                        else if (vnRetCode == 0)
                        {
                            reenviar = false;
                        }
                    }
                    while (reenviar);

                    // Only code 0 binds the data. During load in the user origin, a non-zero code
                    // is not shown, so the screen opens with an empty grid.
                    if (vnRetCode == 0)
                    {
                        RellenarGrid(vnRetDat);
                    }
                    else
                    {
                        if (this.CargandoPantalla && Hapf00Declaraciones.OrigenUsuario)
                        {
                        }
                        else
                        {
                            // The same ';' pair as in the other calls, but shown here as an error
                            // with ERROR/ERROREA titles instead of a warning.
                            if (vnRetCode == 93 || vnRetCode == 94)
                            {
                                string[] textos = vnRetErr.Split(';');
                                if (!Hapf00Declaraciones.ESEuskera)
                                    MessageBox.Show(textos[0], "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else
                                    MessageBox.Show(textos[1], "ERROREA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                MessageBox.Show(vnRetErr, Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                else
                {
                    // The database origin has no connection step, so the result stays true.
                    this.RellenarGridVALVATOR();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                this.lblAccion.Visible = false;
                Application.DoEvents();
                this.Enabled = true;
            }

            // The outer catch leaves the result as it was, so an exception outside the service
            // call still returns true.
            return logica;
        }

        /// <summary>
        /// Click handler of btnValidar for mode 2. Both boxes must be filled (messages 115 and 451,
        /// with focus moved to the empty box). It validates only while no connection is held, then
        /// queries.
        /// </summary>
        private void BtnConsultarClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                if (string.IsNullOrWhiteSpace(this.txt0Usuario.Text))
                {
                    Hapf00UtilFunciones.MsgError(115);
                    this.txt0Usuario.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(this.txt0Contrasena.Text))
                {
                    Hapf00UtilFunciones.MsgError(451);
                    this.txt0Contrasena.Focus();
                    return;
                }

                if (Hapf00Declaraciones.CodSede == 0)
                {
                    // A valid login stores the codes, the credentials and dniAutorizado, and
                    // enables btnAdjuntar. A rejected one disables btnAdjuntar and leaves CodSede
                    // at 0, so no query follows.
                    HAPF00ValidacionUsuarioSede ccasa = Hapf00UtilFunciones.ValidarUsuarioSedeElectronicaUP("HAPF04", this.txt0Usuario.Text.Trim(), this.txt0Contrasena.Text.Trim());
                    if (!ccasa.UsuarioValido)
                    {
                        this.btnAdjuntar.Enabled = false;
                    }
                    else
                    {
                        Hapf00Declaraciones.CodSede = ccasa.CodigoSede;
                        Hapf00Declaraciones.CodConexion = ccasa.CodigoConexion;
                        Hapf00Declaraciones.TecnicoEC = this.txt0Usuario.Text;
                        Hapf00Declaraciones.ClaveEC = this.txt0Contrasena.Text;
                        this.dniAutorizado = ccasa.CifUsuario;
                        this.btnAdjuntar.Enabled = true;
                    }
                }

                // With a connection already held, the stored codes are reused and no new
                // validation happens.
                if (Hapf00Declaraciones.CodSede != 0)
                {
                    ConsultarDocumentacionAdjunta();
                }
                else
                {
                    Hapf00Declaraciones.CodSede = 0;
                    Hapf00Declaraciones.CodConexion = 0;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        /// Leaving with a file still selected asks through message 454. Only Yes, or an empty
        /// selection, clears the connection and closes.
        /// </summary>
        private void BtnSalirClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txt0Archivo.Text) || Hapf00UtilFunciones.MsgError(454) == DialogResult.Yes)
                {
                    Hapf00Declaraciones.CodSede = 0;
                    Hapf00Declaraciones.CodConexion = 0;
                    // The box content is saved globally, so PreparaPantalla can restore the
                    // authoriser NIF the next time the screen opens.
                    Hapf00Declaraciones.DniAutorizador = this.txt0Autorizado.Text;
                    string[] files = Directory.GetFiles(Hapf00Paths.DocAdjunta);
                    foreach (string file in files)
                    {
                        // Deletes only the files in DocAdjunta whose name contains today's
                        // yyyyMMdd, which are the copies VisualizarDocumento wrote today. Copies
                        // from earlier days stay.
                        if (Path.GetFileNameWithoutExtension(file).Contains(DateTime.Now.ToString("yyyyMMdd", CultureInfo.GetCultureInfo("es-ES"))))
                        {
                            HAPFUtilFunciones.Borrar(file);
                        }
                    }

                    this.Close();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnCambiarClick(object sender, EventArgs e)
        {
            try
            {
                // Reopens the preferences dialog and runs the whole identification again.
                // CargandoPantalla is false here, so a rejected mode 1 validation does not close
                // the form.
                CargarPantalla(true);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnVerMasClick(object sender, EventArgs e)
        {
            Hapf00UtilFunciones.MsgError(425);
        }

        private void BtnInfoIndexClick(object sender, EventArgs e)
        {
            try
            {
                string labelAux = string.Empty;
                int resultado = 0;
                // ObtenerNombreIndex turns the clicked button's name into resultado, which selects
                // the message.
                Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref labelAux, ref resultado);
                switch (resultado)
                {
                    case 0:
                        break;
                    case 1:
                        // Integer division into whole megabytes: 5242880 bytes gives 5, and
                        // 5000000 gives 4. The value fills the placeholder of message 429.
                        int mb = HAPFParametros.TamanioMaximoFichero / 1048576;
                        Hapf00UtilFunciones.MsgError(429, mb.ToString(CultureInfo.InvariantCulture));
                        break;
                    case 2:
                        Hapf00UtilFunciones.MsgError(504);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnRutaClick(object sender, EventArgs e)
        {
            try
            {
                // The dialog starts in the application folder each time, with the previous name
                // cleared, and a chosen path goes into the read-only txt0Archivo.
                this.openFileDialog1.InitialDirectory = Application.StartupPath;
                this.openFileDialog1.FileName = string.Empty;
                this.openFileDialog1.Filter = "PDF and Pictures (*.PDF; *.JPG; *JPEG; *.BMP; *.TIF; *.TIFF)|*.PDF; *.JPG; *JPEG; *.BMP; *.TIF; *.TIFF";
                if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    this.txt0Archivo.Text = this.openFileDialog1.FileName;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Checks the file before sending it: non-empty path (452), size at most
        /// TamanioMaximoFichero (453), extension in the list (503), and a taxpayer who presents a
        /// return (505). Only then does it attach.
        /// </summary>
        private void BtnAdjuntarClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                if (string.IsNullOrWhiteSpace(this.txt0Archivo.Text))
                {
                    Hapf00UtilFunciones.MsgError(452);
                    return;
                }

                // FileInfo.Length throws when the path no longer exists. The catch below reports
                // that and nothing is sent.
                if ((new FileInfo(this.txt0Archivo.Text)).Length > HAPFParametros.TamanioMaximoFichero)
                {
                    Hapf00UtilFunciones.MsgError(453);
                    return;
                }

                List<string> tiposPermitidos = new List<string>() { ".PDF", ".JPG", ".JPEG", ".BMP", ".TIF", ".TIFF" };
                // The extension is compared in upper case, so "scan.Tiff" gives ".TIFF" and
                // passes.
                if (!tiposPermitidos.Contains(new FileInfo(this.txt0Archivo.Text).Extension.ToString().ToUpper()))
                {
                    Hapf00UtilFunciones.MsgError(503);
                    return;
                }

                Contribuyente eso = this.ObtenerContribuyente;
                // Uses the same taxpayer that AdjuntarDocumentacion will send, so the two cannot
                // disagree.
                if (!PresentaDeclaracion(eso.NumPer))
                {
                    Hapf00UtilFunciones.MsgError(505);
                    return;
                }

                AdjuntarDocumentacion();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        /// Tells whether taxpayer pNumPer presents a return, that is, whether their THAPF0FA row
        /// has REAL "S". Carpeta00.estado is shared, so it is copied into nave first and restored
        /// in finally on every path.
        /// </summary>
        private bool PresentaDeclaracion(short pNumPer)
        {
            bool logica = false;
            Estado nave = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(nave);
            try
            {
                // The state is cleared and set to filter THAPF0FA by numPer1 with numDec 0, so
                // Tabla reads that taxpayer's row.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = pNumPer;
                Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0FA) != 0)
                {
                    Dictionary<string, object> doc = new Dictionary<string, object>();
                    doc = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                    if (Convert.ToString(doc["REAL"], CultureInfo.CurrentCulture) == "S")
                    {
                        logica = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // On error the location is appended to the message and the result stays false.
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HAPF00032AdjuntarDoc.PresentaDeclaracion");
            }
            finally
            {
                nave.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return logica;
        }

        /// <summary>
        /// Wired only outside the user origin, where chk0RV is hidden. Setting it to false fires
        /// its handler only if it was checked. After load, each change of tab reloads the grid for
        /// the new taxpayer.
        /// </summary>
        private void TabContribuyenteSelectedIndexChanged(Object sender, EventArgs e)
        {
            if (!this.CargandoPantalla)
            {
                this.chk0RV.Checked = false;
                this.chk0Firmas.Checked = false;
                this.ConsultarDocumentacionAdjunta();
            }
        }

        private void Msg0DocumentacionCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            SortedDataGridView dgv = (SortedDataGridView)sender;
            // Only button columns on data rows act. Header clicks come with RowIndex -1 and are
            // ignored.
            if (dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 5)
                    {
                        // The sequence is read from the hidden column at colNumSec in the clicked
                        // row and converted to short for the view and delete calls.
                        this.VisualizarDocumento(Convert.ToInt16(dgv.Rows[e.RowIndex].Cells[colNumSec].Value, CultureInfo.InvariantCulture));
                    }
                    else if (e.ColumnIndex == 6)
                    {
                        this.BorrarDocumento(Convert.ToInt16(dgv.Rows[e.RowIndex].Cells[colNumSec].Value, CultureInfo.InvariantCulture));
                    }
                }
            }
        }

        /// <summary>
        /// Validates the user box as a DNI/NIF when it is not empty. On failure, Cancel keeps focus
        /// in the box. On success the error mark is cleared and the text becomes the normalised
        /// DniNif. An empty box is left for BtnConsultarClick to reject.
        /// </summary>
        private void Txt0UsuarioValidating(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.txt0Usuario.Text.Length != 0)
                {
                    Hapf00DniNif datos = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(this.txt0Usuario, datos, this.epResultadoError))
                    {
                        e.Cancel = true;
                        return;
                    }

                    this.epResultadoError.SetError(this.txt0Usuario, string.Empty);
                    this.txt0Usuario.Text = datos.DniNif;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// EsFirmaDesc is bound to no property in DocAdjuntado, so its text comes only from here:
        /// literal t10 when the hidden EsFirma is "S", and t11 otherwise, including empty or null.
        /// </summary>
        private void Msg0DocumentacionCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                SortedDataGridView dgv = (SortedDataGridView)sender;
                switch (dgv.Columns[e.ColumnIndex].Name)
                {
                    case "EsFirmaDesc":

                        e.Value = (Convert.ToString(dgv.Rows[e.RowIndex].Cells["EsFirma"].Value, CultureInfo.InvariantCulture) == "S") ? Hapf00Puente.ObtenerLiteral("HAPF00032_t10") : Hapf00Puente.ObtenerLiteral("HAPF00032_t11");
                        break;

                    default:
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Solo para Origen VALVATOR
        #region Escanear
        private void BtnEscanearClick(object sender, EventArgs e)
        {
            // Scans a document and stores it through the database. The button is hidden outside
            // the database origin, and the early return covers that case as well.
            try
            {
                if (!Hapf00Declaraciones.OrigenValvator)
                    return;

                this.txt0Archivo.Text = string.Empty;

                Escaner escaner = new Escaner();
                // The scan is saved to Envios as "e" plus a 17-digit timestamp plus ".tiff".
                // PreparaPantalla deletes these files the next time the screen opens.
                string fich = "e" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff", CultureInfo.GetCultureInfo("es-ES")) + ".tiff";
                string direccion = HAPFUtilFunciones.AddPathDelimiter(Hapf00Paths.Envios) + fich;
                // One multi-page colour TIFF with JPEG compression, scanned on both sides, without
                // the WIA interface and with no PDF output. The UI culture sets the scanner dialog
                // language.
                escaner.Escanear(new Escanear.EntradaEscanear
                {
                    Compresion = Compresion.Jpeg,
                    FicheroPorPagina = false,
                    FormatoSalida = FormatoFichero.Tiff,
                    Idioma = CultureInfo.CurrentUICulture.Name,
                    NombreFichero = direccion,
                    Paleta = Paleta.Color,
                    SalidaFinalPdf = false,
                    UtilizarInterfazWia = false,
                    EscaneoDobleCara = true
                });

                // If no file was produced, for example because the scan was cancelled, the method
                // returns without a message.
                if (!File.Exists(direccion))
                    return;

                if (string.IsNullOrWhiteSpace(direccion))
                {
                    Hapf00UtilFunciones.MsgError(452);
                    return;
                }

                // The same size limit as the file picker path, with message 453.
                if ((new FileInfo(direccion)).Length > HAPFParametros.TamanioMaximoFichero)
                {
                    Hapf00UtilFunciones.MsgError(453);
                    return;
                }

                var fileContent = File.ReadAllBytes(direccion);

                // Uses the tab-selected taxpayer, which matches ObtenerContribuyente in the
                // non-user origins.
                Contribuyente eso = this.ContribuyenteSeleccionado;
                string nombVia = string.Empty;
                string nombPrimApel = string.Empty;
                string nombSegApel = string.Empty;
                HAPFUtilFunciones.DividirDni(eso.Dni, ref nombVia, ref nombPrimApel, ref nombSegApel);
                nombVia = string.IsNullOrEmpty(nombVia.Trim()) ? "0" : nombVia.Trim();
                string resultado = Hapf00Funciones.ArreglarDniAlHost(nombPrimApel, 8, "THAPF0FA", "CODDNI", nombVia, "LETNIF");
                if (resultado != "VACIO")
                {
                    nombPrimApel = resultado;
                }

                HAPF00LogicaSQL logica = new HAPF00LogicaSQL();
                Hapf00SalidaProcAlma salida = new Hapf00SalidaProcAlma();
                // Sends only the generated file name, not the full path, with action "A" and
                // sequence 0, and reloads the list when the call returns false.
                bool soyPosible = logica.Phapf134("A", this.txt0NumDeclaracion.Text, eso.NumPer, nombVia, nombPrimApel, nombSegApel, DateTime.Now, string.Empty, fich, fileContent, 0, this.chk0Firmas.Checked ? "F" : "D", salida);
                if (!soyPosible)
                {
                    this.RellenarGridVALVATOR();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion
        #region Representante Voluntario
        // Solo para Origen Usuario
        private void Chk0RVCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Both branches set validar here, so the first change of this checkbox already
                // blocks actions. The authoriser NIF box handler sets validar only from its
                // second change onward.
                if (!this.mensajeRV && !this.CargandoPantalla)
                {
                    Hapf00UtilFunciones.MsgError(510);
                    this.mensajeRV = true;
                    this.validar = true;
                }
                else if (!this.CargandoPantalla)
                    this.validar = true;

                // The global RepresentacionVoluntaria follows the checkbox, and PreparaPantalla
                // reads it the next time the screen opens.
                if (this.chk0RV.Checked)
                {
                    this.pnlAutorizado.Visible = true;
                    Hapf00Declaraciones.RepresentacionVoluntaria = true;
                }
                else
                {
                    this.pnlAutorizado.Visible = false;
                    Hapf00Declaraciones.RepresentacionVoluntaria = false;
                }

                // Every change resets the authoriser option. Unchecking chk0Autorizado fires its
                // own handler if it was checked, and the box, the local text and the global NIF
                // are emptied.
                this.chk0Autorizado.Checked = false;
                this.lblDNIAutorizado.Visible = false;
                this.txt0Autorizado.Visible = false;
                this.txt0Autorizado.Text = string.Empty;
                Hapf00Declaraciones.DniAutorizador = string.Empty;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Chk0AutorizadoCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The first change of this checkbox shows message 510 and also sets validar.
                if (!this.mensajeRV && !this.CargandoPantalla)
                {
                    Hapf00UtilFunciones.MsgError(510);
                    this.mensajeRV = true;
                    this.validar = true;
                }
                else if (!this.CargandoPantalla)
                    this.validar = true;

                // When checked, the label and the box become visible and mandatory, so the
                // mandatory-field check in the actions requires the box to be filled.
                if (this.chk0Autorizado.Checked)
                {
                    this.lblDNIAutorizado.Visible = true;
                    this.lblDNIAutorizado.Obligatorio = true;
                    this.txt0Autorizado.Visible = true;
                    this.txt0Autorizado.Obligatorio = true;
                }
                else
                {
                    // Unchecking also clears dniAutorizado. Until the next validation, the
                    // representative NIFs are built from an empty value.
                    this.lblDNIAutorizado.Visible = false;
                    this.lblDNIAutorizado.Obligatorio = false;
                    this.txt0Autorizado.Visible = false;
                    this.txt0Autorizado.Text = string.Empty;
                    this.txt0Autorizado.Obligatorio = false;
                    this.dniAutorizado = string.Empty;
                    Hapf00Declaraciones.DniAutorizador = string.Empty;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// The global authoriser NIF is cleared first and set only after ValidarDniRenta passes, to
        /// the normalised value. On failure, Cancel keeps focus in the box and the global stays
        /// empty.
        /// </summary>
        private void Txt0AutorizadoValidating(object sender, CancelEventArgs e)
        {
            try
            {
                if (!this.mensajeRV && !this.CargandoPantalla)
                {
                    Hapf00UtilFunciones.MsgError(510);
                    this.mensajeRV = true;
                }
                else if (!this.CargandoPantalla)
                    this.validar = true;

                Hapf00Declaraciones.DniAutorizador = string.Empty;
                if (this.txt0Autorizado.Text.Length != 0)
                {
                    Hapf00DniNif datos = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(this.txt0Autorizado, datos, this.epResultadoError))
                    {
                        e.Cancel = true;
                        return;
                    }

                    this.epResultadoError.SetError(this.txt0Autorizado, string.Empty);
                    this.txt0Autorizado.Text = datos.DniNif;
                    Hapf00Declaraciones.DniAutorizador = this.txt0Autorizado.Text;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                // The error is reported and then rethrown, so it also reaches whoever raised
                // validation.
                throw;
            }
        }
        #endregion
        /// <summary>
        /// Reads the THAPF0TL entry of type 35 and splits its TEXTOC text on '/'. For "123/456",
        /// annoRegi becomes 123 and numeRegi 456. With no '/', or with empty text, both keep their
        /// values.
        /// </summary>
        private void ObtenerAnnoNumeRegi()
        {
            try
            {
                // Carpeta00.estado is left with these filter values after the read.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 35;
                Dictionary<string, object> tlp = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);
                if (tlp != null && tlp.Count > 0)
                {
                    if (!string.IsNullOrEmpty(tlp["TEXTOC"].ToString()))
                    {
                        string[] tlpAlm = tlp["TEXTOC"].ToString().Split('/');
                        if (tlpAlm.Length > 1)
                        {
                            // Convert.ToInt32 throws on a non-numeric part, and the catch reports
                            // it. If only the second part fails, annoRegi has already been set.
                            annoRegi = Convert.ToInt32(tlpAlm[0], CultureInfo.CurrentCulture);
                            numeRegi = Convert.ToInt32(tlpAlm[1], CultureInfo.CurrentCulture);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Revalidate button in the user origin. It identifies again with
        /// ValidarUsuarioSedeElectronicaCE, stores the codes and dniAutorizado, and clears validar
        /// before querying, so the query's guard lets it through.
        /// </summary>
        private void BtnActualizarClick(object sender, EventArgs e)
        {
            HAPF00ValidacionUsuarioSede ccasa = Hapf00UtilFunciones.ValidarUsuarioSedeElectronicaCE("HAPF04", 2);
            if (ccasa.UsuarioValido)
            {
                Hapf00Declaraciones.CodSede = ccasa.CodigoSede;
                Hapf00Declaraciones.CodConexion = ccasa.CodigoConexion;
                this.dniAutorizado = ccasa.CifUsuario;
                this.validar = false;
                this.ConsultarDocumentacionAdjunta();
            }
            else
            {
                if (this.CargandoPantalla)
                    this.BeginInvoke(new MethodInvoker(() => this.Close()));
            }
        }

        /// <summary>
        /// Collects the declarants sent with every service call: the THAPF0FA rows with REAL "S",
        /// each copied as LETNIF, CODDNI and CODCTR. The state is saved before the read and
        /// restored in finally. It appends to the list and runs once, on load.
        /// </summary>
        private void RellenarListaDeclarantes()
        {
            Estado nave = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(nave);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                Dictionary<string, object>[] tablaDoc = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                foreach (Dictionary<string, object> item in tablaDoc)
                {
                    if (item["REAL"].ToString() == "S")
                    {
                        Declarantes decla = new Declarantes();
                        decla.LetNif = Convert.ToString(item["LETNIF"], CultureInfo.InvariantCulture);
                        decla.CodDni = Convert.ToString(item["CODDNI"], CultureInfo.InvariantCulture);
                        decla.CodCtr = Convert.ToString(item["CODCTR"], CultureInfo.InvariantCulture);
                        this.declarantes.Add(decla);
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                nave.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// The components container holds the error provider, so disposing it releases that
        /// provider along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing controls, it wires the handlers this form depends on:
        /// btnValidar runs BtnConsultarClick, both info buttons share BtnInfoIndexClick, the grid
        /// sends CellContentClick and CellFormatting, and the form's Load runs
        /// HAPF00032AdjuntarDocLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HAPF00032AdjuntarDoc));
            this.openFileDialog1 = new OpenFileDialog();
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.pnlModalidadIdentificacion = new Panel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnVerMas = new BotonConFormato();
            this.lblInfoIndex0 = new LabelConFormato();
            this.panel3 = new Panel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.lblModalidadIdent = new LabelConFormato();
            this.btnCambiar = new BotonConFormato();
            this.pnlUsuarioClave = new Panel();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.lblUsuario = new LabelConFormato();
            this.txt0Usuario = new TextBoxConFormato();
            this.lblContrasena = new LabelConFormato();
            this.txt0Contrasena = new TextBoxConFormato();
            this.btnValidar = new BotonConFormato();
            this.tableLayoutPanel9 = new TableLayoutPanel();
            this.btnActualizar = new BotonConFormato();
            this.pnlAutorizado = new Panel();
            this.tableLayoutPanel8 = new TableLayoutPanel();
            this.txt0Autorizado = new TextBoxConFormato();
            this.chk0Autorizado = new CheckBoxConFormato();
            this.lblAutorizado = new LabelConFormato();
            this.lblDNIAutorizado = new LabelConFormato();
            this.lblRV = new LabelConFormato();
            this.chk0RV = new CheckBoxConFormato();
            this.panel5 = new Panel();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.btnInfoIndex2 = new BotonConFormato();
            this.lblInfoIndex1 = new LabelConFormato();
            this.btnInfoIndex1 = new BotonConFormato();
            this.txt0Archivo = new TextBoxConFormato();
            this.btnRuta = new BotonConFormato();
            this.chk0Firmas = new CheckBoxConFormato();
            this.lblFirmas = new LabelConFormato();
            this.btnAdjuntar = new BotonConFormato();
            this.btnEscanear = new BotonConFormato();
            this.panel6 = new Panel();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.lblAviso = new LabelConFormato();
            this.lblDocAdjuntada = new LabelConFormato();
            this.lblNumDeclaracion = new LabelConFormato();
            this.txt0NumDeclaracion = new TextBoxConFormato();
            this.msg0Documentacion = new SortedDataGridView();
            this.panel7 = new Panel();
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.lblAccion = new LabelConFormato();
            this.btnSalir = new BotonConFormato();
            this.tabControlContribuyentes = new TabControlContribuyentes();
            this.epResultadoError = new ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlModalidadIdentificacion.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.pnlUsuarioClave.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.pnlAutorizado.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((ISupportInitialize)this.msg0Documentacion).BeginInit();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((ISupportInitialize)this.epResultadoError).BeginInit();
            this.SuspendLayout();

            // openFileDialog1
            this.openFileDialog1.FileName = "openFileDialog1";

            // panel1
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(953, 640);
            this.panel1.TabIndex = 0;

            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.pnlModalidadIdentificacion, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel7, 1, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new Size(951, 638);
            this.tableLayoutPanel1.TabIndex = 0;

            // pnlModalidadIdentificacion
            this.pnlModalidadIdentificacion.AutoSize = true;
            this.pnlModalidadIdentificacion.BorderStyle = BorderStyle.FixedSingle;
            this.pnlModalidadIdentificacion.Controls.Add(this.tableLayoutPanel2);
            this.pnlModalidadIdentificacion.Dock = DockStyle.Fill;
            this.pnlModalidadIdentificacion.Location = new Point(23, 3);
            this.pnlModalidadIdentificacion.Name = "pnlModalidadIdentificacion";
            this.pnlModalidadIdentificacion.Size = new Size(905, 261);
            this.pnlModalidadIdentificacion.TabIndex = 0;

            // tableLayoutPanel2
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 108F));
            this.tableLayoutPanel2.Controls.Add(this.btnVerMas, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblInfoIndex0, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(903, 259);
            this.tableLayoutPanel2.TabIndex = 0;

            // btnVerMas
            this.btnVerMas.AutoTeclaRapida = true;
            this.btnVerMas.BackColor = Color.White;
            this.btnVerMas.Dock = DockStyle.Left;
            this.btnVerMas.Euskera = "Ikus gehiago";
            this.btnVerMas.FlatAppearance.BorderColor = Color.FromArgb(102, 102, 102);
            this.btnVerMas.FlatAppearance.MouseDownBackColor = Color.White;
            this.btnVerMas.FlatAppearance.MouseOverBackColor = Color.White;
            this.btnVerMas.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnVerMas.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnVerMas.Location = new Point(795, 0);
            this.btnVerMas.Margin = new Padding(0);
            this.btnVerMas.Name = "btnVerMas";
            this.btnVerMas.Size = new Size(105, 40);
            this.btnVerMas.TabIndex = 1;
            this.btnVerMas.Tamanio = BotonConFormato.TipoTamanio.LibreC;
            this.btnVerMas.Text = "Ver más";
            this.btnVerMas.UseVisualStyleBackColor = true;
            this.btnVerMas.Click += new EventHandler(this.BtnVerMasClick);

            // lblInfoIndex0
            this.lblInfoIndex0.Bloqueado = false;
            this.lblInfoIndex0.Dock = DockStyle.Fill;
            this.lblInfoIndex0.Euskera = "Dokumentazio erantsiaren kudeaketa Adibide Erakundearen egoitza elektronikoaren bidez egiten da, eta sistema horren berezko berme guztiak ditu.";
            this.lblInfoIndex0.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblInfoIndex0.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblInfoIndex0.Location = new Point(3, 0);
            this.lblInfoIndex0.Name = "lblInfoIndex0";
            this.lblInfoIndex0.Obligatorio = false;
            this.lblInfoIndex0.Size = new Size(789, 40);
            this.lblInfoIndex0.TabIndex = 0;
            this.lblInfoIndex0.Text = "La gestión de la documentación adjunta se realiza a través de la Sede Electrónica de la Entidad Ejemplo, y cuenta con todas las garantías propias de este sistema.";
            this.lblInfoIndex0.TextAlign = ContentAlignment.MiddleLeft;

            // panel3
            this.panel3.AutoSize = true;
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.panel3, 2);
            this.panel3.Controls.Add(this.tableLayoutPanel3);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 43);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(897, 213);
            this.panel3.TabIndex = 0;

            // tableLayoutPanel3
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 105F));
            this.tableLayoutPanel3.Controls.Add(this.lblModalidadIdent, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnCambiar, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.pnlUsuarioClave, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel9, 0, 2);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.Size = new Size(895, 211);
            this.tableLayoutPanel3.TabIndex = 0;

            // lblModalidadIdent
            this.lblModalidadIdent.Bloqueado = false;
            this.lblModalidadIdent.Dock = DockStyle.Fill;
            this.lblModalidadIdent.Euskera = "Identifikatzeko modua:";
            this.lblModalidadIdent.Font = new Font("Roboto", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModalidadIdent.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblModalidadIdent.Location = new Point(3, 0);
            this.lblModalidadIdent.Name = "lblModalidadIdent";
            this.lblModalidadIdent.Obligatorio = false;
            this.tableLayoutPanel3.SetRowSpan(this.lblModalidadIdent, 2);
            this.lblModalidadIdent.Size = new Size(784, 48);
            this.lblModalidadIdent.TabIndex = 0;
            this.lblModalidadIdent.Text = "Modalidad de Identificación:";
            this.lblModalidadIdent.TextAlign = ContentAlignment.MiddleCenter;

            // btnCambiar
            this.btnCambiar.AutoTeclaRapida = true;
            this.btnCambiar.Dock = DockStyle.Left;
            this.btnCambiar.Euskera = "Aldatu";
            this.btnCambiar.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCambiar.Image = Resources.Ico_CambiarIdentificacion;
            this.btnCambiar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCambiar.Location = new Point(793, 9);
            this.btnCambiar.Name = "btnCambiar";
            this.btnCambiar.Size = new Size(99, 36);
            this.btnCambiar.TabIndex = 5;
            this.btnCambiar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnCambiar.Text = "Cambiar";
            this.btnCambiar.TextAlign = ContentAlignment.MiddleRight;
            this.btnCambiar.UseVisualStyleBackColor = true;
            this.btnCambiar.Click += new EventHandler(this.BtnCambiarClick);

            // pnlUsuarioClave
            this.pnlUsuarioClave.AutoSize = true;
            this.pnlUsuarioClave.BorderStyle = BorderStyle.FixedSingle;
            this.tableLayoutPanel3.SetColumnSpan(this.pnlUsuarioClave, 2);
            this.pnlUsuarioClave.Controls.Add(this.tableLayoutPanel4);
            this.pnlUsuarioClave.Dock = DockStyle.Fill;
            this.pnlUsuarioClave.Location = new Point(3, 163);
            this.pnlUsuarioClave.Name = "pnlUsuarioClave";
            this.pnlUsuarioClave.Size = new Size(889, 45);
            this.pnlUsuarioClave.TabIndex = 0;

            // tableLayoutPanel4
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 7;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 105F));
            this.tableLayoutPanel4.Controls.Add(this.lblUsuario, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.txt0Usuario, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblContrasena, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.txt0Contrasena, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnValidar, 6, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            this.tableLayoutPanel4.Size = new Size(887, 43);
            this.tableLayoutPanel4.TabIndex = 0;

            // lblUsuario
            this.lblUsuario.Bloqueado = false;
            this.lblUsuario.Dock = DockStyle.Fill;
            this.lblUsuario.Euskera = "Erabiltzailea";
            this.lblUsuario.Font = new Font("Roboto", 9.75F, FontStyle.Bold);
            this.lblUsuario.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblUsuario.Location = new Point(83, 0);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Obligatorio = false;
            this.lblUsuario.Size = new Size(144, 43);
            this.lblUsuario.TabIndex = 0;
            this.lblUsuario.Text = "Usuario";
            this.lblUsuario.TextAlign = ContentAlignment.MiddleRight;

            // txt0Usuario
            this.txt0Usuario.BackColor = SystemColors.Window;
            this.txt0Usuario.Decimals = 2;
            this.txt0Usuario.DecSeparator = ',';
            this.txt0Usuario.Dock = DockStyle.Left;
            this.txt0Usuario.Error = "";
            this.txt0Usuario.Font = new Font("Roboto", 10F);
            this.txt0Usuario.Format = TBFormats.Normal;
            this.txt0Usuario.Guardar = true;
            this.txt0Usuario.Location = new Point(233, 9);
            this.txt0Usuario.Margin = new Padding(3, 9, 3, 3);
            this.txt0Usuario.MaxLength = 9;
            this.txt0Usuario.MoveNext = true;
            this.txt0Usuario.Name = "txt0Usuario";
            this.txt0Usuario.Obligatorio = false;
            this.txt0Usuario.PermitirGuardarCero = false;
            this.txt0Usuario.Size = new Size(155, 24);
            this.txt0Usuario.TabIndex = 1;
            this.txt0Usuario.UserValues = "";
            this.txt0Usuario.Validating += new CancelEventHandler(this.Txt0UsuarioValidating);

            // lblContrasena
            this.lblContrasena.Bloqueado = false;
            this.lblContrasena.Dock = DockStyle.Fill;
            this.lblContrasena.Euskera = "Sarbide gakoa";
            this.lblContrasena.Font = new Font("Roboto", 9.75F, FontStyle.Bold);
            this.lblContrasena.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblContrasena.Location = new Point(394, 0);
            this.lblContrasena.Name = "lblContrasena";
            this.lblContrasena.Obligatorio = false;
            this.lblContrasena.Size = new Size(144, 43);
            this.lblContrasena.TabIndex = 2;
            this.lblContrasena.Text = "Contraseña";
            this.lblContrasena.TextAlign = ContentAlignment.MiddleRight;

            // txt0Contrasena
            this.txt0Contrasena.BackColor = SystemColors.Window;
            this.txt0Contrasena.Decimals = 2;
            this.txt0Contrasena.DecSeparator = ',';
            this.txt0Contrasena.Dock = DockStyle.Left;
            this.txt0Contrasena.Error = "";
            this.txt0Contrasena.Font = new Font("Roboto", 10F);
            this.txt0Contrasena.Format = TBFormats.Normal;
            this.txt0Contrasena.Guardar = true;
            this.txt0Contrasena.Location = new Point(544, 9);
            this.txt0Contrasena.Margin = new Padding(3, 9, 3, 3);
            this.txt0Contrasena.MaxLength = 8;
            this.txt0Contrasena.MoveNext = true;
            this.txt0Contrasena.Name = "txt0Contrasena";
            this.txt0Contrasena.Obligatorio = false;
            this.txt0Contrasena.PermitirGuardarCero = false;
            this.txt0Contrasena.Size = new Size(155, 24);
            this.txt0Contrasena.TabIndex = 3;
            this.txt0Contrasena.UserValues = "";
            this.txt0Contrasena.UseSystemPasswordChar = true;

            // btnValidar
            this.btnValidar.AutoTeclaRapida = true;
            this.btnValidar.Cursor = Cursors.Default;
            this.btnValidar.Dock = DockStyle.Left;
            this.btnValidar.Euskera = "Balidatu";
            this.btnValidar.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnValidar.Image = Resources.Ico_Validar;
            this.btnValidar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnValidar.Location = new Point(785, 3);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new Size(99, 37);
            this.btnValidar.TabIndex = 5;
            this.btnValidar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnValidar.Text = "Validar";
            this.btnValidar.TextAlign = ContentAlignment.MiddleRight;
            this.btnValidar.UseVisualStyleBackColor = true;
            this.btnValidar.Click += new EventHandler(this.BtnConsultarClick);

            // tableLayoutPanel9
            this.tableLayoutPanel9.AutoSize = true;
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel9, 2);
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 105F));
            this.tableLayoutPanel9.Controls.Add(this.btnActualizar, 2, 0);
            this.tableLayoutPanel9.Controls.Add(this.pnlAutorizado, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.lblRV, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.chk0RV, 0, 0);
            this.tableLayoutPanel9.Dock = DockStyle.Fill;
            this.tableLayoutPanel9.Location = new Point(0, 48);
            this.tableLayoutPanel9.Margin = new Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel9.Size = new Size(895, 106);
            this.tableLayoutPanel9.TabIndex = 6;

            // btnActualizar
            this.btnActualizar.AutoTeclaRapida = true;
            this.btnActualizar.Cursor = Cursors.Default;
            this.btnActualizar.Dock = DockStyle.Left;
            this.btnActualizar.Euskera = "Balidatu";
            this.btnActualizar.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnActualizar.Image = Resources.Ico_Validar;
            this.btnActualizar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnActualizar.Location = new Point(793, 3);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new Size(99, 36);
            this.btnActualizar.TabIndex = 6;
            this.btnActualizar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnActualizar.Text = "Validar";
            this.btnActualizar.TextAlign = ContentAlignment.MiddleRight;
            this.btnActualizar.UseVisualStyleBackColor = true;
            this.btnActualizar.Click += new EventHandler(this.BtnActualizarClick);

            // pnlAutorizado
            this.pnlAutorizado.AutoSize = true;
            this.pnlAutorizado.BorderStyle = BorderStyle.FixedSingle;
            this.tableLayoutPanel9.SetColumnSpan(this.pnlAutorizado, 3);
            this.pnlAutorizado.Controls.Add(this.tableLayoutPanel8);
            this.pnlAutorizado.Dock = DockStyle.Fill;
            this.pnlAutorizado.Location = new Point(3, 45);
            this.pnlAutorizado.Name = "pnlAutorizado";
            this.pnlAutorizado.Size = new Size(889, 58);
            this.pnlAutorizado.TabIndex = 4;

            // tableLayoutPanel8
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.ColumnCount = 6;
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 155F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel8.Controls.Add(this.txt0Autorizado, 4, 1);
            this.tableLayoutPanel8.Controls.Add(this.chk0Autorizado, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.lblAutorizado, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.lblDNIAutorizado, 3, 1);
            this.tableLayoutPanel8.Dock = DockStyle.Fill;
            this.tableLayoutPanel8.Location = new Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel8.Size = new Size(887, 56);
            this.tableLayoutPanel8.TabIndex = 0;

            // txt0Autorizado
            this.txt0Autorizado.BackColor = SystemColors.Window;
            this.txt0Autorizado.Decimals = 2;
            this.txt0Autorizado.DecSeparator = ',';
            this.txt0Autorizado.Dock = DockStyle.Left;
            this.txt0Autorizado.Error = "";
            this.txt0Autorizado.Font = new Font("Roboto", 10F);
            this.txt0Autorizado.Format = TBFormats.Normal;
            this.txt0Autorizado.Guardar = true;
            this.txt0Autorizado.Location = new Point(652, 28);
            this.txt0Autorizado.Margin = new Padding(0);
            this.txt0Autorizado.MaxLength = 9;
            this.txt0Autorizado.MoveNext = true;
            this.txt0Autorizado.Name = "txt0Autorizado";
            this.txt0Autorizado.Obligatorio = false;
            this.txt0Autorizado.PermitirGuardarCero = false;
            this.txt0Autorizado.Size = new Size(155, 24);
            this.txt0Autorizado.TabIndex = 5;
            this.txt0Autorizado.UserValues = "";
            this.txt0Autorizado.Validating += new CancelEventHandler(this.Txt0AutorizadoValidating);

            // chk0Autorizado
            this.chk0Autorizado.BolPrimeraVez = true;
            this.chk0Autorizado.Dock = DockStyle.Left;
            this.chk0Autorizado.Euskera = "";
            this.chk0Autorizado.Location = new Point(23, 3);
            this.chk0Autorizado.Name = "chk0Autorizado";
            this.chk0Autorizado.Obligatorio = false;
            this.chk0Autorizado.Size = new Size(14, 22);
            this.chk0Autorizado.StrTextoAMostrar = "";
            this.chk0Autorizado.TabIndex = 2;
            this.chk0Autorizado.Texto = "";
            this.chk0Autorizado.CheckedChanged += new EventHandler(this.Chk0AutorizadoCheckedChanged);

            // lblAutorizado
            this.lblAutorizado.Bloqueado = false;
            this.tableLayoutPanel8.SetColumnSpan(this.lblAutorizado, 2);
            this.lblAutorizado.Dock = DockStyle.Fill;
            this.lblAutorizado.Euskera = "Ziurtagiri digitala borondatezko ordezkari baimendu bati dagokio.";
            this.lblAutorizado.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAutorizado.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblAutorizado.Location = new Point(43, 0);
            this.lblAutorizado.Name = "lblAutorizado";
            this.lblAutorizado.Obligatorio = false;
            this.lblAutorizado.Size = new Size(606, 28);
            this.lblAutorizado.TabIndex = 3;
            this.lblAutorizado.Text = "El certificado digital corresponde a un autorizado del Representante Voluntario";
            this.lblAutorizado.TextAlign = ContentAlignment.MiddleLeft;

            // lblDNIAutorizado
            this.lblDNIAutorizado.Bloqueado = false;
            this.lblDNIAutorizado.Dock = DockStyle.Fill;
            this.lblDNIAutorizado.Euskera = "Baimen emailearen NANa/IFZ (Borondatezko Ordezkaria)";
            this.lblDNIAutorizado.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDNIAutorizado.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblDNIAutorizado.Location = new Point(83, 28);
            this.lblDNIAutorizado.Name = "lblDNIAutorizado";
            this.lblDNIAutorizado.Obligatorio = false;
            this.lblDNIAutorizado.Size = new Size(566, 28);
            this.lblDNIAutorizado.TabIndex = 4;
            this.lblDNIAutorizado.Text = "DNI/NIF del autorizador (Representante Voluntario)";
            this.lblDNIAutorizado.TextAlign = ContentAlignment.MiddleLeft;

            // lblRV
            this.lblRV.Bloqueado = false;
            this.lblRV.Dock = DockStyle.Fill;
            this.lblRV.Euskera = "Balidatu Borondatezko Ordezkaritza";
            this.lblRV.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblRV.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblRV.Location = new Point(23, 0);
            this.lblRV.Name = "lblRV";
            this.lblRV.Obligatorio = false;
            this.lblRV.Size = new Size(764, 42);
            this.lblRV.TabIndex = 2;
            this.lblRV.Text = "Validación Representación Voluntaria";
            this.lblRV.TextAlign = ContentAlignment.MiddleLeft;

            // chk0RV
            this.chk0RV.BolPrimeraVez = true;
            this.chk0RV.Dock = DockStyle.Left;
            this.chk0RV.Euskera = "";
            this.chk0RV.Location = new Point(3, 3);
            this.chk0RV.Name = "chk0RV";
            this.chk0RV.Obligatorio = false;
            this.chk0RV.Size = new Size(14, 36);
            this.chk0RV.StrTextoAMostrar = "";
            this.chk0RV.TabIndex = 1;
            this.chk0RV.Texto = "";
            this.chk0RV.CheckedChanged += new EventHandler(this.Chk0RVCheckedChanged);

            // panel5
            this.panel5.AutoSize = true;
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.tableLayoutPanel5);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(23, 270);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(905, 132);
            this.panel5.TabIndex = 0;

            // tableLayoutPanel5
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.ColumnCount = 7;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 350F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 181F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel5.Controls.Add(this.btnInfoIndex2, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblInfoIndex1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnInfoIndex1, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.txt0Archivo, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.btnRuta, 6, 1);
            this.tableLayoutPanel5.Controls.Add(this.chk0Firmas, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblFirmas, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.btnAdjuntar, 5, 2);
            this.tableLayoutPanel5.Controls.Add(this.btnEscanear, 5, 3);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new Size(903, 130);
            this.tableLayoutPanel5.TabIndex = 0;

            // btnInfoIndex2
            this.btnInfoIndex2.AutoTeclaRapida = true;
            this.btnInfoIndex2.BackColor = Color.White;
            this.btnInfoIndex2.Dock = DockStyle.Fill;
            this.btnInfoIndex2.Euskera = "";
            this.btnInfoIndex2.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex2.FlatAppearance.MouseDownBackColor = Color.White;
            this.btnInfoIndex2.FlatAppearance.MouseOverBackColor = Color.White;
            this.btnInfoIndex2.FlatStyle = FlatStyle.Flat;
            this.btnInfoIndex2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnInfoIndex2.Image = (Image)resources.GetObject("btnInfoIndex2.Image");
            this.btnInfoIndex2.Location = new Point(370, 52);
            this.btnInfoIndex2.Margin = new Padding(0);
            this.btnInfoIndex2.Name = "btnInfoIndex2";
            this.btnInfoIndex2.Size = new Size(20, 42);
            this.btnInfoIndex2.TabIndex = 25;
            this.btnInfoIndex2.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex2.TextAlign = ContentAlignment.MiddleRight;
            this.btnInfoIndex2.UseVisualStyleBackColor = true;
            this.btnInfoIndex2.Click += new EventHandler(this.BtnInfoIndexClick);

            // lblInfoIndex1
            this.lblInfoIndex1.Bloqueado = false;
            this.tableLayoutPanel5.SetColumnSpan(this.lblInfoIndex1, 4);
            this.lblInfoIndex1.Dock = DockStyle.Fill;
            this.lblInfoIndex1.Euskera = "Hautatu erantsi nahi duzun fitxategia (PDF, JPG, JPEG, BMP, TIF edo TIFF)";
            this.lblInfoIndex1.Font = new Font("Roboto", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblInfoIndex1.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblInfoIndex1.Location = new Point(3, 0);
            this.lblInfoIndex1.Name = "lblInfoIndex1";
            this.lblInfoIndex1.Obligatorio = false;
            this.lblInfoIndex1.Size = new Size(662, 20);
            this.lblInfoIndex1.TabIndex = 0;
            this.lblInfoIndex1.Text = "Seleccione el archivo que desea adjuntar (PDF, JPG, JPEG, BMP, TIF o TIFF)";

            // btnInfoIndex1
            this.btnInfoIndex1.AutoTeclaRapida = true;
            this.btnInfoIndex1.BackColor = Color.White;
            this.btnInfoIndex1.Dock = DockStyle.Fill;
            this.btnInfoIndex1.Euskera = "";
            this.btnInfoIndex1.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex1.FlatAppearance.MouseDownBackColor = Color.White;
            this.btnInfoIndex1.FlatAppearance.MouseOverBackColor = Color.White;
            this.btnInfoIndex1.FlatStyle = FlatStyle.Flat;
            this.btnInfoIndex1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnInfoIndex1.Image = (Image)resources.GetObject("btnInfoIndex1.Image");
            this.btnInfoIndex1.Location = new Point(668, 0);
            this.btnInfoIndex1.Margin = new Padding(0);
            this.btnInfoIndex1.Name = "btnInfoIndex1";
            this.btnInfoIndex1.Size = new Size(20, 20);
            this.btnInfoIndex1.TabIndex = 22;
            this.btnInfoIndex1.Tamanio = BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex1.TextAlign = ContentAlignment.MiddleRight;
            this.btnInfoIndex1.UseVisualStyleBackColor = true;
            this.btnInfoIndex1.Click += new EventHandler(this.BtnInfoIndexClick);

            // txt0Archivo
            this.txt0Archivo.BackColor = Color.FromArgb(224, 224, 224);
            this.tableLayoutPanel5.SetColumnSpan(this.txt0Archivo, 6);
            this.txt0Archivo.Decimals = 2;
            this.txt0Archivo.DecSeparator = ',';
            this.txt0Archivo.Dock = DockStyle.Fill;
            this.txt0Archivo.Error = "";
            this.txt0Archivo.Font = new Font("Roboto", 10F);
            this.txt0Archivo.Format = TBFormats.Normal;
            this.txt0Archivo.Guardar = true;
            this.txt0Archivo.Location = new Point(3, 24);
            this.txt0Archivo.Margin = new Padding(3, 4, 3, 3);
            this.txt0Archivo.MaxLength = 250;
            this.txt0Archivo.MoveNext = true;
            this.txt0Archivo.Name = "txt0Archivo";
            this.txt0Archivo.Obligatorio = false;
            this.txt0Archivo.PermitirGuardarCero = false;
            this.txt0Archivo.ReadOnly = true;
            this.txt0Archivo.Size = new Size(863, 24);
            this.txt0Archivo.TabIndex = 23;
            this.txt0Archivo.TabStop = false;
            this.txt0Archivo.UserValues = "";

            // btnRuta
            this.btnRuta.AutoTeclaRapida = true;
            this.btnRuta.Dock = DockStyle.Left;
            this.btnRuta.Euskera = "...";
            this.btnRuta.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnRuta.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRuta.Location = new Point(872, 23);
            this.btnRuta.Name = "btnRuta";
            this.btnRuta.Size = new Size(28, 26);
            this.btnRuta.TabIndex = 2;
            this.btnRuta.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnRuta.Text = "...";
            this.btnRuta.TextAlign = ContentAlignment.MiddleRight;
            this.btnRuta.UseVisualStyleBackColor = true;
            this.btnRuta.Click += new EventHandler(this.BtnRutaClick);

            // chk0Firmas
            this.chk0Firmas.BolPrimeraVez = true;
            this.chk0Firmas.Dock = DockStyle.Left;
            this.chk0Firmas.Euskera = "";
            this.chk0Firmas.Location = new Point(3, 55);
            this.chk0Firmas.Name = "chk0Firmas";
            this.chk0Firmas.Obligatorio = false;
            this.chk0Firmas.Size = new Size(14, 36);
            this.chk0Firmas.StrTextoAMostrar = "";
            this.chk0Firmas.TabIndex = 0;
            this.chk0Firmas.Texto = "";

            // lblFirmas
            this.lblFirmas.Bloqueado = false;
            this.lblFirmas.Dock = DockStyle.Left;
            this.lblFirmas.Euskera = "Identifikazio datuekiko dokumentu baimenduna";
            this.lblFirmas.Font = new Font("Roboto", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFirmas.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblFirmas.Location = new Point(23, 52);
            this.lblFirmas.Name = "lblFirmas";
            this.lblFirmas.Obligatorio = false;
            this.lblFirmas.Size = new Size(332, 42);
            this.lblFirmas.TabIndex = 24;
            this.lblFirmas.Text = "Documento Datos Identificativos con autorización";
            this.lblFirmas.TextAlign = ContentAlignment.MiddleLeft;

            // btnAdjuntar
            this.btnAdjuntar.AutoTeclaRapida = true;
            this.tableLayoutPanel5.SetColumnSpan(this.btnAdjuntar, 2);
            this.btnAdjuntar.Dock = DockStyle.Left;
            this.btnAdjuntar.Euskera = "Erantsi dokumentazioa";
            this.btnAdjuntar.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnAdjuntar.Image = Resources.Ico_AdjuntarDocumentacion;
            this.btnAdjuntar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAdjuntar.Location = new Point(691, 55);
            this.btnAdjuntar.Name = "btnAdjuntar";
            this.btnAdjuntar.Size = new Size(209, 36);
            this.btnAdjuntar.TabIndex = 0;
            this.btnAdjuntar.Tamanio = BotonConFormato.TipoTamanio.LibreR;
            this.btnAdjuntar.Text = "Adjuntar documentación";
            this.btnAdjuntar.TextAlign = ContentAlignment.MiddleRight;
            this.btnAdjuntar.UseVisualStyleBackColor = true;
            this.btnAdjuntar.Click += new EventHandler(this.BtnAdjuntarClick);

            // btnEscanear
            this.btnEscanear.AutoTeclaRapida = true;
            this.tableLayoutPanel5.SetColumnSpan(this.btnEscanear, 2);
            this.btnEscanear.Dock = DockStyle.Fill;
            this.btnEscanear.Euskera = "Eskaneatu dokumentazioa";
            this.btnEscanear.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnEscanear.Image = Resources.Ico_Escanear;
            this.btnEscanear.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEscanear.Location = new Point(691, 94);
            this.btnEscanear.Margin = new Padding(3, 0, 3, 0);
            this.btnEscanear.Name = "btnEscanear";
            this.btnEscanear.Size = new Size(209, 36);
            this.btnEscanear.TabIndex = 1;
            this.btnEscanear.Tamanio = BotonConFormato.TipoTamanio.LibreR;
            this.btnEscanear.Text = "Escanear documentación";
            this.btnEscanear.TextAlign = ContentAlignment.MiddleRight;
            this.btnEscanear.UseVisualStyleBackColor = true;
            this.btnEscanear.Click += new EventHandler(this.BtnEscanearClick);

            // panel6
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.tableLayoutPanel6);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new Point(23, 408);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(905, 177);
            this.panel6.TabIndex = 0;

            // tableLayoutPanel6
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.lblAviso, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.lblDocAdjuntada, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblNumDeclaracion, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.txt0NumDeclaracion, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.msg0Documentacion, 0, 3);
            this.tableLayoutPanel6.Dock = DockStyle.Fill;
            this.tableLayoutPanel6.Location = new Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 4;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new Size(903, 175);
            this.tableLayoutPanel6.TabIndex = 0;

            // lblAviso
            this.lblAviso.Bloqueado = false;
            this.tableLayoutPanel6.SetColumnSpan(this.lblAviso, 3);
            this.lblAviso.Dock = DockStyle.Fill;
            this.lblAviso.Euskera = resources.GetString("lblAviso.Euskera");
            this.lblAviso.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAviso.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblAviso.Location = new Point(3, 50);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Obligatorio = false;
            this.lblAviso.Size = new Size(897, 40);
            this.lblAviso.TabIndex = 25;
            this.lblAviso.Text = resources.GetString("lblAviso.Text");
            this.lblAviso.TextAlign = ContentAlignment.MiddleLeft;

            // lblDocAdjuntada
            this.lblDocAdjuntada.AutoSize = true;
            this.lblDocAdjuntada.Bloqueado = false;
            this.lblDocAdjuntada.Dock = DockStyle.Left;
            this.lblDocAdjuntada.Euskera = "Dokumentazio erantsia";
            this.lblDocAdjuntada.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDocAdjuntada.ForeColor = Color.FromArgb(206, 6, 102);
            this.lblDocAdjuntada.Location = new Point(3, 0);
            this.lblDocAdjuntada.Name = "lblDocAdjuntada";
            this.lblDocAdjuntada.Obligatorio = false;
            this.lblDocAdjuntada.Size = new Size(164, 20);
            this.lblDocAdjuntada.TabIndex = 0;
            this.lblDocAdjuntada.Text = "Documentación adjunta";
            this.lblDocAdjuntada.TextAlign = ContentAlignment.MiddleLeft;

            // lblNumDeclaracion
            this.lblNumDeclaracion.Bloqueado = false;
            this.lblNumDeclaracion.Dock = DockStyle.Fill;
            this.lblNumDeclaracion.Euskera = "Aitorpen zk.";
            this.lblNumDeclaracion.Font = new Font("Roboto", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblNumDeclaracion.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblNumDeclaracion.Location = new Point(3, 20);
            this.lblNumDeclaracion.Name = "lblNumDeclaracion";
            this.lblNumDeclaracion.Obligatorio = false;
            this.lblNumDeclaracion.Size = new Size(244, 30);
            this.lblNumDeclaracion.TabIndex = 0;
            this.lblNumDeclaracion.Text = "Número declaración";
            this.lblNumDeclaracion.TextAlign = ContentAlignment.MiddleLeft;

            // txt0NumDeclaracion
            this.txt0NumDeclaracion.BackColor = Color.FromArgb(224, 224, 224);
            this.txt0NumDeclaracion.Decimals = 2;
            this.txt0NumDeclaracion.DecSeparator = ',';
            this.txt0NumDeclaracion.Dock = DockStyle.Left;
            this.txt0NumDeclaracion.Error = "";
            this.txt0NumDeclaracion.Font = new Font("Roboto", 10F);
            this.txt0NumDeclaracion.Format = TBFormats.Normal;
            this.txt0NumDeclaracion.Guardar = true;
            this.txt0NumDeclaracion.Location = new Point(253, 23);
            this.txt0NumDeclaracion.MaxLength = 100;
            this.txt0NumDeclaracion.MoveNext = true;
            this.txt0NumDeclaracion.Name = "txt0NumDeclaracion";
            this.txt0NumDeclaracion.Obligatorio = false;
            this.txt0NumDeclaracion.PermitirGuardarCero = false;
            this.txt0NumDeclaracion.ReadOnly = true;
            this.txt0NumDeclaracion.Size = new Size(159, 24);
            this.txt0NumDeclaracion.TabIndex = 0;
            this.txt0NumDeclaracion.TabStop = false;
            this.txt0NumDeclaracion.UserValues = "";

            // msg0Documentacion
            this.msg0Documentacion.BackgroundColor = Color.White;
            this.tableLayoutPanel6.SetColumnSpan(this.msg0Documentacion, 3);
            this.msg0Documentacion.Dock = DockStyle.Fill;
            this.msg0Documentacion.Location = new Point(3, 93);
            this.msg0Documentacion.Name = "msg0Documentacion";
            this.msg0Documentacion.Size = new Size(897, 79);
            this.msg0Documentacion.TabIndex = 0;
            this.msg0Documentacion.CellContentClick += new DataGridViewCellEventHandler(this.Msg0DocumentacionCellContentClick);
            this.msg0Documentacion.CellFormatting += new DataGridViewCellFormattingEventHandler(this.Msg0DocumentacionCellFormatting);

            // panel7
            this.panel7.BorderStyle = BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.tableLayoutPanel7);
            this.panel7.Dock = DockStyle.Fill;
            this.panel7.Location = new Point(23, 591);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(905, 44);
            this.panel7.TabIndex = 0;

            // tableLayoutPanel7
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 105F));
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Controls.Add(this.lblAccion, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnSalir, 1, 0);
            this.tableLayoutPanel7.Dock = DockStyle.Fill;
            this.tableLayoutPanel7.Location = new Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new Size(903, 42);
            this.tableLayoutPanel7.TabIndex = 0;

            // lblAccion
            this.lblAccion.Bloqueado = false;
            this.lblAccion.Dock = DockStyle.Fill;
            this.lblAccion.Euskera = "";
            this.lblAccion.Font = new Font("Roboto", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAccion.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblAccion.Location = new Point(3, 0);
            this.lblAccion.Name = "lblAccion";
            this.lblAccion.Obligatorio = false;
            this.lblAccion.Size = new Size(792, 42);
            this.lblAccion.TabIndex = 0;
            this.lblAccion.Text = "Ejecutando WS";
            this.lblAccion.TextAlign = ContentAlignment.MiddleCenter;

            // btnSalir
            this.btnSalir.AutoTeclaRapida = true;
            this.btnSalir.Dock = DockStyle.Left;
            this.btnSalir.Euskera = "Itzuli";
            this.btnSalir.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSalir.Image = Resources.ico_Volver;
            this.btnSalir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new Point(801, 3);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new Size(99, 36);
            this.btnSalir.TabIndex = 5;
            this.btnSalir.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnSalir.Text = "Volver";
            this.btnSalir.TextAlign = ContentAlignment.MiddleRight;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new EventHandler(this.BtnSalirClick);

            // tabControlContribuyentes
            this.tabControlContribuyentes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControlContribuyentes.Campo = "";
            this.tabControlContribuyentes.EpResultadoError = null;
            this.tabControlContribuyentes.Location = new Point(2, 3);
            this.tabControlContribuyentes.Name = "tabControlContribuyentes";
            this.tabControlContribuyentes.PaginasConAutoScroll = false;
            this.tabControlContribuyentes.SinGestionAutomatica = true;
            this.tabControlContribuyentes.Size = new Size(981, 701);
            this.tabControlContribuyentes.TabIndex = 0;

            // epResultadoError
            this.epResultadoError.ContainerControl = this;

            // HAPF00032AdjuntarDoc
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 702);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPF00032AdjuntarDoc";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Documentación adjunta";
            this.Load += new EventHandler(this.HAPF00032AdjuntarDocLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlModalidadIdentificacion.ResumeLayout(false);
            this.pnlModalidadIdentificacion.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.pnlUsuarioClave.ResumeLayout(false);
            this.pnlUsuarioClave.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.pnlAutorizado.ResumeLayout(false);
            this.pnlAutorizado.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((ISupportInitialize)this.msg0Documentacion).EndInit();
            this.panel7.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            ((ISupportInitialize)this.epResultadoError).EndInit();
            this.ResumeLayout(false);
        }
    }
}
