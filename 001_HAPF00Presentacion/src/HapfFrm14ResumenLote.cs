/*
 * Shows the ID, full name and zip path of one declaration read from two shared tables, and records
 * whether that file goes out by web service or is saved to a chosen folder. On load the shared
 * working state is reset first, then the screen is laid out and filled, the instruction text is
 * chosen and both transmission flags are cleared. The two visible buttons get their look by
 * copying images from hidden PictureBoxes whose names combine button, language and state, and the
 * mouse handlers swap those images. A click reads the button index from the sender's name, updates
 * the shared EnvioInternet flags and the NombresFichero list, and then closes the form.
 * Hapf00Paths.Envios is read to build the default path and is rewritten when a folder is chosen,
 * so the choice carries over to later loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using System.IO;
using HAPF00.Presentacion.Properties;
using HAPF00.Utilidades;


namespace HAPF00.Presentacion
{
    /// <summary>
    /// Summary screen for one declaration. It shows the ID, name and result, and the user either
    /// sends the file online or saves the zip to a chosen folder.
    /// </summary>
    public class HapfFrm14ResumenLote : FormBase
    {
        #region Constructor
        /// <summary>
        /// Only stores FormLlamante and frmPT13; no data is read here, because all loading waits
        /// for the Load event.
        /// </summary>
        public HapfFrm14ResumenLote(HAPFFrmVentanaMarco pFormLlamante, HapfFrm13CerrarDeclaracion pFrmPT13)
        {
            // Any exception from InitializeComponent is rethrown unchanged to the code that
            // creates the form.
            try
            {                
                InitializeComponent();
                FormLlamante = pFormLlamante;
                frmPT13 = pFrmPT13;                            
            }
            catch { throw; }
        }
        #endregion

        #region General
            /// <summary>
            /// RellenarDatosCarga runs first so the state is set before the screen is filled.
            /// Inicializar runs last, after the controls hold their data.
            /// </summary>
            private void HapfFrm14ResumenLoteLoad(object sender, EventArgs e)
            {
                // Nothing in this handler catches an exception for good, so a failure in any step
                // leaves the Load handler and skips the steps after it.
                try
                {                    
                    //las tablas de trabajo estan vacias
                    RellenarDatosCarga();

                    //Ajusta la resolución de pantalla y la interfaz.
                    Hapf00UtilFunciones.CargarPantalla(this, true);
                    //Preparaciones previas de la pantalla.
                    PreparaPantalla();
                    //Inicializa los controles y variables comunes para todos los formularios.
                    Hapf00UtilFunciones.Inicializar(this);
                }
                catch { throw; }
            }            
                      
            /// <summary>
            /// Called from the Load handler after RellenarDatosCarga and CargarPantalla. The text
            /// fields are filled before the message is chosen and before the button images are set.
            /// </summary>
            private void PreparaPantalla()
            {
                try
                {                    
                    //Centra la pantalla
                    CentrarPantalla();

                    //Carga el fondo de la pantalla
                    Hapf00UtilFunciones.CargarFondo(this, Resources.FondoBase1024);                    

                    //Carga los datos                    
                    CargarPantalla();
                    // The pasarela result only decides which instruction text lblMensaje shows.
                    pasarela = Hapf00UtilFunciones.Pasarela(Id);
                    // The literal looked up here replaces the Spanish text that the designer puts
                    // in lblMensaje, so that designer text is never seen once the screen has
                    // loaded.
                    if (pasarela)
                        lblMensaje.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM14_t02");
                    else
                        lblMensaje.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM14_t01");
                    // Both flags start false, so closing without clicking a button leaves nothing
                    // marked for transmission. Only ImgInternetClick sets them.
                    Hapf00Declaraciones.EnvioInternet.TrasmitirFichero = false;
                    // NombresFichero is not cleared here. Paths that earlier clicks added stay in
                    // the list, and the click handlers only append to it.
                    Hapf00Declaraciones.EnvioInternet.UsarServicioWeb = false;
                    //Inicia los botones
                    InicializarImagenesBotones();                           
                }
                catch { throw; }
            }

            /// <summary>
            /// Puts both visible buttons back to the Off image in the current language.
            /// </summary>
            private bool InicializarImagenesBotones()
            {
                // Each RellenarImagenBoton call returns true unless it throws, so this method
                // returns true or lets the exception out.
                bool resultado = false;
                try
                {                                        
                    // Only indexes 0 and 1 are reset. imgInternetIndex2 is hidden in the designer
                    // and keeps its designer image.
                    if (!RellenarImagenBoton(1, 0, false)) //Rellena la imagen del botón SIConectado
                        return resultado;
                    if (!RellenarImagenBoton(1, 1, false)) //Rellena la imagen del botón NOConectado
                        return resultado;
                    
                    resultado = true;                    
                }
                catch { throw; }
                return resultado;
            }

            /// <summary>
            /// Builds the name of a hidden PictureBox and copies its image to the visible button.
            /// pValor selects the state: 1 is Off, 2 is Over and 3 is On. pIndex 0 and 1 select the
            /// button. Any other value leaves the name without that part, so nothing matches and no
            /// image changes. The method returns true even when nothing matched.
            /// </summary>
            private bool RellenarImagenBoton(int pValor, int pIndex, bool pComun)
            {
                bool resultado = false;
                string nombre = "";

                try
                {
                    // Worked example: pValor 2, pIndex 1, pComun false and ESEuskera false build
                    // "imgNoConectado" + "Cas" + "Over" = "imgNoConectadoCasOver". That matches
                    // the hidden PictureBox of that name, and its image goes to imgInternetIndex1.
                    if (pIndex == 0)
                    { nombre = "imgSiConectado"; }
                    else if (pIndex == 1)
                    { nombre = "imgNoConectado"; }

                    // Without pComun, the suffix follows the chosen language: "Eus" when ESEuskera
                    // is set, otherwise "Cas".
                    if (!pComun)
                    {
                        // ESEuskera is read on each call, so a language change shows up at the
                        // next mouse event on the buttons.
                        if (!Hapf00Declaraciones.ESEuskera)
                            nombre += "Cas";
                        else
                            nombre += "Eus";
                    }
                    switch (pValor)
                    {
                        case 1: // Off
                            nombre += "Off";
                            break;
                        case 3: //On
                            nombre += "On";
                            break;
                        case 2: // Over
                            nombre += "Over";
                            break;
                    }

                    // The lookup goes by control name, so the hidden designer PictureBoxes must
                    // keep names such as "imgNoConectadoCasOver". Renaming one leaves its button
                    // image unchanged, with no error.
                    foreach (Control hijo in Controles)
                    {
                        // Only PictureBox children are compared, and the comparison is exact and
                        // case-sensitive.
                        if (hijo is PictureBox)
                        {
                            if (nombre == hijo.Name)
                            {
                                // The visible target comes from pIndex, not from the matched name.
                                // A pIndex other than 0, 1 or 2 finds a match but changes no
                                // image.
                                switch (pIndex)
                                {
                                    case 0:
                                        imgInternetIndex0.Image = ((PictureBox)hijo).Image;
                                        break;
                                    case 1:
                                        imgInternetIndex1.Image = ((PictureBox)hijo).Image;
                                        break;
                                    case 2:
                                        imgInternetIndex2.Image = ((PictureBox)hijo).Image;
                                        break;
                                }
                                // Names are unique, so stop at the first match.
                                break;
                            }
                        }
                    }
                    resultado = true;
                }
                catch { throw; }
                return resultado;
            }

            /// <summary>
            /// Static, and it touches only the shared estado object, not the form's controls. The
            /// Load handler calls it before the screen is filled.
            /// </summary>
            private static void RellenarDatosCarga()
            {
                try
                {
                    //las tablas de trabajo estan vacias
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    // Set these after BorrarEstado so the clear step does not overwrite them.
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
                    Hapf00Declaraciones.Carpeta00.estado.numDec = 0;                    
                }
                catch { throw; }
            }

            /// <summary>
            /// Carga los valores en los controles correspondientes.
            /// </summary>
            private void CargarPantalla()
            {
                try
                {
                    // These dictionaries must hold every key read below. A missing key throws
                    // KeyNotFoundException, and a null value fails on ToString.
                    Dictionary<string, Object> thfpt0De = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                    Dictionary<string, Object> thfptPER = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptPER);

                    // CODDNI is read twice. The zip name uses the value after AjustarD, while the
                    // displayed ID further down uses the stored value, so the two can differ.
                    string nombreFichero = thfpt0De["CODDNI"].ToString();
                    // The zip name is CODDNI after AjustarD with length 8 and "0", followed by
                    // ".zip".
                    nombreFichero = FensaFen.Utilidades.HAPFUtilFunciones.AjustarD(nombreFichero, 8, "0") + ".zip";

                    // LETNIF "0" means there is no letter. For example, "X", "1234567" and "L"
                    // give "X-1234567-L", while "0", "1234567" and "L" give "1234567-L".
                    string dni = thfpt0De["LETNIF"].ToString();
                    if (dni == "0")
                        dni = "";
                    else
                        dni += "-";
                    // The CODDNI and CODCTR parts are always joined with "-". Only the LETNIF part
                    // can be left out.
                    dni = dni + thfpt0De["CODDNI"].ToString() + "-";
                    dni += thfpt0De["CODCTR"].ToString();

                    // The result takes the form "APELL1 APELL2, NOMBRE", and each part is trimmed.
                    // An empty APELL2 leaves "A , C".
                    string nombre = thfptPER["APELL1"].ToString().Trim() + " " + thfptPER["APELL2"].ToString().Trim() + ", " + thfptPER["NOMBRE"].ToString().Trim();
                    txt0DNI.Text = dni;
                    txt0Nombre.Text = nombre;

                    // txt0Fichero is hidden and read-only. It stores the full path that
                    // ImgInternetClick later splits and adds to NombresFichero. Path.Combine
                    // inserts a separator when Envios lacks one.
                    txt0Fichero.Text = System.IO.Path.Combine(Hapf00Paths.Envios, nombreFichero);  
                }
                catch { throw; }                              
            }
        #endregion

    #region Eventos

        /// <summary>
        /// All three visible buttons share this handler, and only the sender's name tells them
        /// apart.
        /// </summary>
        private void ImgInternetClick(object sender, EventArgs e)
        {
            try
            {                    
                // Obtener el control que ha produció el evento.
                string nombreOriginal = "";
                // The index starts at 0, so if ObtenerNombreIndex leaves it unchanged, the web
                // service branch runs.
                int index = 0;                
                // The index is parsed from the sender's name. This relies on imgInternetIndex0
                // giving 0 and imgInternetIndex1 giving 1.
                Hapf00UtilFunciones.ObtenerNombreIndex(((PictureBox)sender).Name, ref nombreOriginal, ref index);

                // Index 1 saves the file to a folder and index 0 sends it by web service. Any
                // other index only closes the screen.
                if (index == 1)
                {
                    // error collects both failure paths, a cancelled folder choice and a refused
                    // overwrite, into one decision on TrasmitirFichero.
                    bool error = false;
                     
                    //Obtiene el nombre del fichero.
                    string nombreFichero = new FileInfo(txt0Fichero.Text).Name;
                    string pathDestino = Directory.GetParent(txt0Fichero.Text).ToString();
                    //Abre la ventana para seleccionar el directorio.
                    pathDestino = Hapf00UtilFunciones.ObtenerRuta(Hapf00Puente.ObtenerLiteral("HAPFFRM14_t03"), pathDestino);
                    // An empty path means no folder was chosen. It is handled like a refused
                    // overwrite.
                    if (!String.IsNullOrEmpty(pathDestino))
                    {                       
                        // Envios is shared, so CargarPantalla builds the default path from the
                        // chosen folder the next time this screen loads.
                        Hapf00Paths.Envios = FensaFen.Utilidades.HAPFUtilFunciones.AddPathDelimiter(pathDestino);
                        // The file name is joined to Envios by plain concatenation, so Envios has
                        // to go through AddPathDelimiter first.
                        txt0Fichero.Text = Hapf00Paths.Envios + nombreFichero;
                        //Si el fichero existe pregunta si desea sustituirlo.
                        if (File.Exists(txt0Fichero.Text))
                        {
                            // A No to the overwrite question keeps the existing file and cancels
                            // the transmission.
                            if ((Hapf00UtilFunciones.MsgError(59)) == DialogResult.No)
                            {
                                // The same message 60 ends both failure paths, and the refused
                                // overwrite shows it after the question 59.
                                Hapf00UtilFunciones.MsgError(60);
                                error = true;
                            }                            
                        }
                    }
                    else
                    {
                        Hapf00UtilFunciones.MsgError(60);
                        error = true;                        
                    }
                    // UsarServicioWeb is not set in this branch and stays false from
                    // PreparaPantalla, so a saved file is never marked for the web service.
                    if (error)
                        Hapf00Declaraciones.EnvioInternet.TrasmitirFichero = false;
                    else
                        Hapf00Declaraciones.EnvioInternet.TrasmitirFichero = true;

                    // The path is added even when error is true, so NombresFichero can hold an
                    // entry while TrasmitirFichero is false. If no folder was chosen, the entry is
                    // the unchanged default path.
                    Hapf00Declaraciones.EnvioInternet.NombresFichero.Add(txt0Fichero.Text);
                }
                else if (index == 0)
                {
                    bool resultado = true;

                    //Si la respuesta ha sido si trasmite la/s declaracion/es.
                    if (resultado)
                    {
                        // This branch does not ask for a folder, change Envios or check that the
                        // file exists. It adds the default path built in CargarPantalla.
                        Hapf00Declaraciones.EnvioInternet.TrasmitirFichero = true;
                        Hapf00Declaraciones.EnvioInternet.UsarServicioWeb = true;
                        Hapf00Declaraciones.EnvioInternet.NombresFichero.Add(txt0Fichero.Text);
                        Hapf00Declaraciones.ParametrosGenerales.ESConsulta = false;
                    }
                    else
                        return;                        
                }                
                // Close also runs after message 60, so the screen always closes once either button
                // is clicked.
                Close();
            }
            catch
            {
                // Exceptions from the click go to the caller unchanged, unlike the hover and press
                // handlers, which hand them to TratamientoError.
                throw;
            }
        }
        
        /// <summary>
        /// MouseMove fires again and again while the pointer moves over a button, so the Over image
        /// is looked up and reassigned on each event.
        /// </summary>
        private void ImgInternetMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Obtener el control que ha produció el evento.
                string nombreOriginal = "";
                int index = 0;
                // The index parsing is the same as in the click handler, so a button's name
                // decides both its action and which visible image changes.
                Hapf00UtilFunciones.ObtenerNombreIndex(((PictureBox)sender).Name, ref nombreOriginal, ref index);

                // Errors while hovering are handled here rather than rethrown, so a failed image
                // swap does not stop the screen.
                RellenarImagenBoton(2, index, false); //Ponerlo en modo Over
            }
            catch (Exception ex) { HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex); }
        }

        private void ImgInternetMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Obtener el control que ha produció el evento.
                string nombreOriginal = "";
                int index = 0;
                Hapf00UtilFunciones.ObtenerNombreIndex(((PictureBox)sender).Name, ref nombreOriginal, ref index);
                // The On image stays while the button is held. MouseUp resets it, and then Click
                // runs the action.
                RellenarImagenBoton(3, index, false); //Ponerlo en modo On
            }
            catch (Exception ex) { HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex); }
        }

        private void ImgInternetMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Obtener el control que ha produció el evento.
                string nombreOriginal = "";
                int index = 0;
                Hapf00UtilFunciones.ObtenerNombreIndex(((PictureBox)sender).Name, ref nombreOriginal, ref index);
                // The release sets Off rather than Over even though the pointer is still on the
                // button. The next MouseMove over it brings back Over.
                RellenarImagenBoton(1, index, false); //Ponerlo en modo Off
            }
            catch { throw; }
        }
        
        /// <summary>
        /// panel1, panel2 and panel4 send their MouseMove here too. Moving anywhere off the buttons
        /// resets both to Off, which undoes the Over and On images.
        /// </summary>
        private void HapfFrm14ResumenLoteMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // This runs on every pointer move over the form and its three panels, and each
                // time it walks the whole control list twice through RellenarImagenBoton.
                InicializarImagenesBotones();
                Hapf00UtilFunciones.CursorDefecto();
            }
            catch { throw; }
        }
        #endregion

        #region Variables globales
        /// <summary>
        /// Set once, in the constructor, from the pFrmPT13 argument.
        /// </summary>
        private HapfFrm13CerrarDeclaracion frmPT13;
        //Indica si se ha pulsado el boton de pasarela
        private bool pasarela = false;
        #endregion
        #region Codigo generado
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components is released here, together with what base.Dispose releases.
            // InitializeComponent never assigns components, so this branch is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt0Fichero = new HAPF00.Presentacion.TextBoxConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblApellidosNombre = new HAPF00.Presentacion.LabelConFormato();
            this.txt0Nombre = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1IMPOR66 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNI = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblResult = new HAPF00.Presentacion.LabelConFormato();
            this.lblDNI = new HAPF00.Presentacion.LabelConFormato();
            this.lblMensaje = new HAPF00.Presentacion.LabelConFormato();
            this.panel4 = new System.Windows.Forms.Panel();
            this.imgSiConectadoEusOff = new System.Windows.Forms.PictureBox();
            this.imgNoConectadoCasOff = new System.Windows.Forms.PictureBox();
            this.imgSiConectadoCasOff = new System.Windows.Forms.PictureBox();
            this.imgVolverCasOff = new System.Windows.Forms.PictureBox();
            this.imgSiConectadoCasOver = new System.Windows.Forms.PictureBox();
            this.imgSiConectadoCasOn = new System.Windows.Forms.PictureBox();
            this.imgNoConectadoEusOff = new System.Windows.Forms.PictureBox();
            this.imgSiConectadoEusOn = new System.Windows.Forms.PictureBox();
            this.imgSiConectadoEusOver = new System.Windows.Forms.PictureBox();
            this.imgVolverCasOver = new System.Windows.Forms.PictureBox();
            this.imgNoConectadoEusOver = new System.Windows.Forms.PictureBox();
            this.imgVolverEusOff = new System.Windows.Forms.PictureBox();
            this.imgNoConectadoEusOn = new System.Windows.Forms.PictureBox();
            this.imgVolverEusOn = new System.Windows.Forms.PictureBox();
            this.imgVolverCasOn = new System.Windows.Forms.PictureBox();
            this.imgNoConectadoCasOver = new System.Windows.Forms.PictureBox();
            this.imgVolverEusOver = new System.Windows.Forms.PictureBox();
            this.imgNoConectadoCasOn = new System.Windows.Forms.PictureBox();
            this.imgInternetIndex1 = new System.Windows.Forms.PictureBox();
            this.imgInternetIndex0 = new System.Windows.Forms.PictureBox();
            this.imgInternetIndex2 = new System.Windows.Forms.PictureBox();
            this.imgSiguienteBlancoEusOff = new System.Windows.Forms.PictureBox();
            this.imgSiguienteBlancoCasOff = new System.Windows.Forms.PictureBox();
            this.imgSiguienteBlancoCasOver = new System.Windows.Forms.PictureBox();
            this.imgSiguienteBlancoCasOn = new System.Windows.Forms.PictureBox();
            this.imgSiguienteBlancoEusOn = new System.Windows.Forms.PictureBox();
            this.imgSiguienteBlancoEusOver = new System.Windows.Forms.PictureBox();
            this.imgAnteriorBlancoEusOff = new System.Windows.Forms.PictureBox();
            this.imgAnteriorBlancoCasOff = new System.Windows.Forms.PictureBox();
            this.imgAnteriorBlancoCasOver = new System.Windows.Forms.PictureBox();
            this.imgAnteriorBlancoCasOn = new System.Windows.Forms.PictureBox();
            this.imgAnteriorBlancoEusOn = new System.Windows.Forms.PictureBox();
            this.imgAnteriorBlancoEusOver = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiConectadoEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoConectadoCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiConectadoCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVolverCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiConectadoCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiConectadoCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoConectadoEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiConectadoEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiConectadoEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVolverCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoConectadoEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVolverEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoConectadoEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVolverEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVolverCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoConectadoCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVolverEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoConectadoCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInternetIndex1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInternetIndex0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInternetIndex2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguienteBlancoEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguienteBlancoCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguienteBlancoCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguienteBlancoCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguienteBlancoEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguienteBlancoEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnteriorBlancoEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnteriorBlancoCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnteriorBlancoCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnteriorBlancoCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnteriorBlancoEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnteriorBlancoEusOver)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.txt0Fichero);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lblMensaje);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(728, 405);
            this.panel1.TabIndex = 0;
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HapfFrm14ResumenLoteMouseMove);
            // 
            // txt0Fichero
            // 
            this.txt0Fichero.BackColor = System.Drawing.Color.LightGray;
            this.txt0Fichero.Decimals = ((byte)(2));
            this.txt0Fichero.DecSeparator = ',';
            this.txt0Fichero.Error = "";
            this.txt0Fichero.ForeColor = System.Drawing.Color.Blue;
            this.txt0Fichero.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0Fichero.Location = new System.Drawing.Point(560, 3);
            this.txt0Fichero.MaxLength = 19;
            this.txt0Fichero.MoveNext = true;
            this.txt0Fichero.Name = "txt0Fichero";
            this.txt0Fichero.Obligatorio = false;
            this.txt0Fichero.ReadOnly = true;
            this.txt0Fichero.Size = new System.Drawing.Size(130, 20);
            this.txt0Fichero.TabIndex = 5;
            this.txt0Fichero.TabStop = false;
            this.txt0Fichero.UserValues = "";
            this.txt0Fichero.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblApellidosNombre);
            this.panel2.Controls.Add(this.txt0Nombre);
            this.panel2.Controls.Add(this.txt1IMPOR66);
            this.panel2.Controls.Add(this.txt0DNI);
            this.panel2.Controls.Add(this.lblResult);
            this.panel2.Controls.Add(this.lblDNI);
            this.panel2.Location = new System.Drawing.Point(187, 129);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(530, 230);
            this.panel2.TabIndex = 2;
            this.panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HapfFrm14ResumenLoteMouseMove);
            // 
            // lblApellidosNombre
            // 
            this.lblApellidosNombre.AutoSize = true;
            this.lblApellidosNombre.Euskera = "Izen Abizenak";
            this.lblApellidosNombre.Location = new System.Drawing.Point(1, 104);
            this.lblApellidosNombre.Name = "lblApellidosNombre";
            this.lblApellidosNombre.Size = new System.Drawing.Size(97, 13);
            this.lblApellidosNombre.TabIndex = 5;
            this.lblApellidosNombre.Text = "Apellidos y Nombre";
            // 
            // txt0Nombre
            // 
            this.txt0Nombre.BackColor = System.Drawing.Color.LightGray;
            this.txt0Nombre.Decimals = ((byte)(2));
            this.txt0Nombre.DecSeparator = ',';
            this.txt0Nombre.Error = "";
            this.txt0Nombre.ForeColor = System.Drawing.Color.Blue;
            this.txt0Nombre.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0Nombre.Location = new System.Drawing.Point(145, 101);
            this.txt0Nombre.MaxLength = 19;
            this.txt0Nombre.MoveNext = true;
            this.txt0Nombre.Name = "txt0Nombre";
            this.txt0Nombre.Obligatorio = false;
            this.txt0Nombre.ReadOnly = true;
            this.txt0Nombre.Size = new System.Drawing.Size(376, 20);
            this.txt0Nombre.TabIndex = 4;
            this.txt0Nombre.TabStop = false;
            this.txt0Nombre.UserValues = "";
            // 
            // txt1IMPOR66
            // 
            this.txt1IMPOR66.BackColor = System.Drawing.Color.LightGray;
            this.txt1IMPOR66.Decimals = ((byte)(2));
            this.txt1IMPOR66.DecSeparator = ',';
            this.txt1IMPOR66.Error = "";
            this.txt1IMPOR66.ForeColor = System.Drawing.Color.Blue;
            this.txt1IMPOR66.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IMPOR66.Location = new System.Drawing.Point(145, 156);
            this.txt1IMPOR66.MaxLength = 15;
            this.txt1IMPOR66.MoveNext = true;
            this.txt1IMPOR66.Name = "txt1IMPOR66";
            this.txt1IMPOR66.Obligatorio = false;
            this.txt1IMPOR66.ReadOnly = true;
            this.txt1IMPOR66.Size = new System.Drawing.Size(160, 20);
            this.txt1IMPOR66.TabIndex = 3;
            this.txt1IMPOR66.TabStop = false;
            this.txt1IMPOR66.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR66.UserValues = "";
            // 
            // txt0DNI
            // 
            this.txt0DNI.BackColor = System.Drawing.Color.LightGray;
            this.txt0DNI.Decimals = ((byte)(2));
            this.txt0DNI.DecSeparator = ',';
            this.txt0DNI.Error = "";
            this.txt0DNI.ForeColor = System.Drawing.Color.Blue;
            this.txt0DNI.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNI.Location = new System.Drawing.Point(145, 47);
            this.txt0DNI.MaxLength = 9;
            this.txt0DNI.MoveNext = true;
            this.txt0DNI.Name = "txt0DNI";
            this.txt0DNI.Obligatorio = false;
            this.txt0DNI.ReadOnly = true;
            this.txt0DNI.Size = new System.Drawing.Size(69, 20);
            this.txt0DNI.TabIndex = 1;
            this.txt0DNI.TabStop = false;
            this.txt0DNI.UserValues = "";
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Euskera = "Aitorpenaren emaitza";
            this.lblResult.Location = new System.Drawing.Point(1, 160);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(141, 13);
            this.lblResult.TabIndex = 2;
            this.lblResult.Text = "Resultado de la Declaración";
            // 
            // lblDNI
            // 
            this.lblDNI.AutoSize = true;
            this.lblDNI.Euskera = "NAN";
            this.lblDNI.Location = new System.Drawing.Point(1, 50);
            this.lblDNI.Name = "lblDNI";
            this.lblDNI.Size = new System.Drawing.Size(26, 13);
            this.lblDNI.TabIndex = 0;
            this.lblDNI.Text = "DNI";
            // 
            // lblMensaje
            // 
            this.lblMensaje.Euskera = "Fitxategiaren izena eta bidea:";
            this.lblMensaje.Location = new System.Drawing.Point(184, 47);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(531, 53);
            this.lblMensaje.TabIndex = 0;
            this.lblMensaje.Text = "Compruebe los datos y si está de acuerdo, remita la/s declaracion/es seleccionando" +
                " la opción \'Estoy conectado a internet\' o \'No estoy conectado a internet\' según" +
                " corresponda.";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.imgInternetIndex1);
            this.panel4.Controls.Add(this.imgInternetIndex0);
            this.panel4.Controls.Add(this.imgInternetIndex2);
            this.panel4.Location = new System.Drawing.Point(12, 430);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(728, 45);
            this.panel4.TabIndex = 1;
            this.panel4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HapfFrm14ResumenLoteMouseMove);
            // 
            // imgSiConectadoEusOff
            // 
            this.imgSiConectadoEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.SIConectadoE_OFF;
            this.imgSiConectadoEusOff.Location = new System.Drawing.Point(284, 157);
            this.imgSiConectadoEusOff.Name = "imgSiConectadoEusOff";
            this.imgSiConectadoEusOff.Size = new System.Drawing.Size(140, 37);
            this.imgSiConectadoEusOff.TabIndex = 39;
            this.imgSiConectadoEusOff.TabStop = false;
            this.imgSiConectadoEusOff.Visible = false;
            // 
            // imgNoConectadoCasOff
            // 
            this.imgNoConectadoCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.NOConectadoC_OFF;
            this.imgNoConectadoCasOff.Location = new System.Drawing.Point(141, 28);
            this.imgNoConectadoCasOff.Name = "imgNoConectadoCasOff";
            this.imgNoConectadoCasOff.Size = new System.Drawing.Size(137, 37);
            this.imgNoConectadoCasOff.TabIndex = 32;
            this.imgNoConectadoCasOff.TabStop = false;
            this.imgNoConectadoCasOff.Visible = false;
            // 
            // imgSiConectadoCasOff
            // 
            this.imgSiConectadoCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.SIConectadoC_OFF;
            this.imgSiConectadoCasOff.Location = new System.Drawing.Point(284, 28);
            this.imgSiConectadoCasOff.Name = "imgSiConectadoCasOff";
            this.imgSiConectadoCasOff.Size = new System.Drawing.Size(140, 37);
            this.imgSiConectadoCasOff.TabIndex = 35;
            this.imgSiConectadoCasOff.TabStop = false;
            this.imgSiConectadoCasOff.Visible = false;
            // 
            // imgVolverCasOff
            // 
            this.imgVolverCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.VolverC_OFF;
            this.imgVolverCasOff.Location = new System.Drawing.Point(18, 28);
            this.imgVolverCasOff.Name = "imgVolverCasOff";
            this.imgVolverCasOff.Size = new System.Drawing.Size(117, 37);
            this.imgVolverCasOff.TabIndex = 23;
            this.imgVolverCasOff.TabStop = false;
            this.imgVolverCasOff.Visible = false;
            // 
            // imgSiConectadoCasOver
            // 
            this.imgSiConectadoCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.SIConectadoC_OVER;
            this.imgSiConectadoCasOver.Location = new System.Drawing.Point(284, 114);
            this.imgSiConectadoCasOver.Name = "imgSiConectadoCasOver";
            this.imgSiConectadoCasOver.Size = new System.Drawing.Size(140, 37);
            this.imgSiConectadoCasOver.TabIndex = 37;
            this.imgSiConectadoCasOver.TabStop = false;
            this.imgSiConectadoCasOver.Visible = false;
            // 
            // imgSiConectadoCasOn
            // 
            this.imgSiConectadoCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.SIConectadoC_ON;
            this.imgSiConectadoCasOn.Location = new System.Drawing.Point(284, 71);
            this.imgSiConectadoCasOn.Name = "imgSiConectadoCasOn";
            this.imgSiConectadoCasOn.Size = new System.Drawing.Size(140, 37);
            this.imgSiConectadoCasOn.TabIndex = 36;
            this.imgSiConectadoCasOn.TabStop = false;
            this.imgSiConectadoCasOn.Visible = false;
            // 
            // imgNoConectadoEusOff
            // 
            this.imgNoConectadoEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.NOConectadoE_OFF;
            this.imgNoConectadoEusOff.Location = new System.Drawing.Point(141, 157);
            this.imgNoConectadoEusOff.Name = "imgNoConectadoEusOff";
            this.imgNoConectadoEusOff.Size = new System.Drawing.Size(137, 37);
            this.imgNoConectadoEusOff.TabIndex = 31;
            this.imgNoConectadoEusOff.TabStop = false;
            this.imgNoConectadoEusOff.Visible = false;
            // 
            // imgSiConectadoEusOn
            // 
            this.imgSiConectadoEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.SIConectadoE_ON;
            this.imgSiConectadoEusOn.Location = new System.Drawing.Point(284, 200);
            this.imgSiConectadoEusOn.Name = "imgSiConectadoEusOn";
            this.imgSiConectadoEusOn.Size = new System.Drawing.Size(140, 37);
            this.imgSiConectadoEusOn.TabIndex = 38;
            this.imgSiConectadoEusOn.TabStop = false;
            this.imgSiConectadoEusOn.Visible = false;
            // 
            // imgSiConectadoEusOver
            // 
            this.imgSiConectadoEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.SIConectadoE_OVER;
            this.imgSiConectadoEusOver.Location = new System.Drawing.Point(284, 243);
            this.imgSiConectadoEusOver.Name = "imgSiConectadoEusOver";
            this.imgSiConectadoEusOver.Size = new System.Drawing.Size(140, 37);
            this.imgSiConectadoEusOver.TabIndex = 40;
            this.imgSiConectadoEusOver.TabStop = false;
            this.imgSiConectadoEusOver.Visible = false;
            // 
            // imgVolverCasOver
            // 
            this.imgVolverCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.VolverC_OVER;
            this.imgVolverCasOver.Location = new System.Drawing.Point(18, 114);
            this.imgVolverCasOver.Name = "imgVolverCasOver";
            this.imgVolverCasOver.Size = new System.Drawing.Size(117, 37);
            this.imgVolverCasOver.TabIndex = 25;
            this.imgVolverCasOver.TabStop = false;
            this.imgVolverCasOver.Visible = false;
            // 
            // imgNoConectadoEusOver
            // 
            this.imgNoConectadoEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.NOConectadoE_OVER;
            this.imgNoConectadoEusOver.Location = new System.Drawing.Point(141, 243);
            this.imgNoConectadoEusOver.Name = "imgNoConectadoEusOver";
            this.imgNoConectadoEusOver.Size = new System.Drawing.Size(137, 37);
            this.imgNoConectadoEusOver.TabIndex = 34;
            this.imgNoConectadoEusOver.TabStop = false;
            this.imgNoConectadoEusOver.Visible = false;
            // 
            // imgVolverEusOff
            // 
            this.imgVolverEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.VolverE_OFF;
            this.imgVolverEusOff.Location = new System.Drawing.Point(18, 157);
            this.imgVolverEusOff.Name = "imgVolverEusOff";
            this.imgVolverEusOff.Size = new System.Drawing.Size(117, 37);
            this.imgVolverEusOff.TabIndex = 26;
            this.imgVolverEusOff.TabStop = false;
            this.imgVolverEusOff.Visible = false;
            // 
            // imgNoConectadoEusOn
            // 
            this.imgNoConectadoEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.NOConectadoE_ON;
            this.imgNoConectadoEusOn.Location = new System.Drawing.Point(141, 200);
            this.imgNoConectadoEusOn.Name = "imgNoConectadoEusOn";
            this.imgNoConectadoEusOn.Size = new System.Drawing.Size(137, 37);
            this.imgNoConectadoEusOn.TabIndex = 33;
            this.imgNoConectadoEusOn.TabStop = false;
            this.imgNoConectadoEusOn.Visible = false;
            // 
            // imgVolverEusOn
            // 
            this.imgVolverEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.VolverE_ON;
            this.imgVolverEusOn.Location = new System.Drawing.Point(18, 200);
            this.imgVolverEusOn.Name = "imgVolverEusOn";
            this.imgVolverEusOn.Size = new System.Drawing.Size(117, 37);
            this.imgVolverEusOn.TabIndex = 27;
            this.imgVolverEusOn.TabStop = false;
            this.imgVolverEusOn.Visible = false;
            // 
            // imgVolverCasOn
            // 
            this.imgVolverCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.VolverC_ON;
            this.imgVolverCasOn.Location = new System.Drawing.Point(18, 71);
            this.imgVolverCasOn.Name = "imgVolverCasOn";
            this.imgVolverCasOn.Size = new System.Drawing.Size(117, 37);
            this.imgVolverCasOn.TabIndex = 24;
            this.imgVolverCasOn.TabStop = false;
            this.imgVolverCasOn.Visible = false;
            // 
            // imgNoConectadoCasOver
            // 
            this.imgNoConectadoCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.NOConectadoC_OVER;
            this.imgNoConectadoCasOver.Location = new System.Drawing.Point(141, 114);
            this.imgNoConectadoCasOver.Name = "imgNoConectadoCasOver";
            this.imgNoConectadoCasOver.Size = new System.Drawing.Size(137, 37);
            this.imgNoConectadoCasOver.TabIndex = 29;
            this.imgNoConectadoCasOver.TabStop = false;
            this.imgNoConectadoCasOver.Visible = false;
            // 
            // imgVolverEusOver
            // 
            this.imgVolverEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.VolverE_OVER;
            this.imgVolverEusOver.Location = new System.Drawing.Point(18, 243);
            this.imgVolverEusOver.Name = "imgVolverEusOver";
            this.imgVolverEusOver.Size = new System.Drawing.Size(117, 37);
            this.imgVolverEusOver.TabIndex = 30;
            this.imgVolverEusOver.TabStop = false;
            this.imgVolverEusOver.Visible = false;
            // 
            // imgNoConectadoCasOn
            // 
            this.imgNoConectadoCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.NOConectadoC_ON;
            this.imgNoConectadoCasOn.Location = new System.Drawing.Point(141, 71);
            this.imgNoConectadoCasOn.Name = "imgNoConectadoCasOn";
            this.imgNoConectadoCasOn.Size = new System.Drawing.Size(137, 37);
            this.imgNoConectadoCasOn.TabIndex = 28;
            this.imgNoConectadoCasOn.TabStop = false;
            this.imgNoConectadoCasOn.Visible = false;
            // 
            // imgInternetIndex1
            // 
            this.imgInternetIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.NOConectadoE_OFF;
            this.imgInternetIndex1.Location = new System.Drawing.Point(429, 6);
            this.imgInternetIndex1.Name = "imgInternetIndex1";
            this.imgInternetIndex1.Size = new System.Drawing.Size(134, 32);
            this.imgInternetIndex1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgInternetIndex1.TabIndex = 12;
            this.imgInternetIndex1.TabStop = false;
            this.imgInternetIndex1.Click += new System.EventHandler(this.ImgInternetClick);
            this.imgInternetIndex1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgInternetMouseDown);
            this.imgInternetIndex1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgInternetMouseMove);
            this.imgInternetIndex1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgInternetMouseUp);
            // 
            // imgInternetIndex0
            // 
            this.imgInternetIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.SIConectadoC_OFF;
            this.imgInternetIndex0.Location = new System.Drawing.Point(583, 6);
            this.imgInternetIndex0.Name = "imgInternetIndex0";
            this.imgInternetIndex0.Size = new System.Drawing.Size(134, 32);
            this.imgInternetIndex0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgInternetIndex0.TabIndex = 11;
            this.imgInternetIndex0.TabStop = false;
            this.imgInternetIndex0.Click += new System.EventHandler(this.ImgInternetClick);
            this.imgInternetIndex0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgInternetMouseDown);
            this.imgInternetIndex0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgInternetMouseMove);
            this.imgInternetIndex0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgInternetMouseUp);
            // 
            // imgInternetIndex2
            // 
            this.imgInternetIndex2.Image = global::HAPF00.Presentacion.Properties.Resources.VolverC_OFF;
            this.imgInternetIndex2.Location = new System.Drawing.Point(187, 6);
            this.imgInternetIndex2.Name = "imgInternetIndex2";
            this.imgInternetIndex2.Size = new System.Drawing.Size(113, 31);
            this.imgInternetIndex2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgInternetIndex2.TabIndex = 10;
            this.imgInternetIndex2.TabStop = false;
            this.imgInternetIndex2.Visible = false;
            this.imgInternetIndex2.Click += new System.EventHandler(this.ImgInternetClick);
            this.imgInternetIndex2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgInternetMouseDown);
            this.imgInternetIndex2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgInternetMouseMove);
            this.imgInternetIndex2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgInternetMouseUp);
            // 
            // imgSiguienteBlancoEusOff
            // 
            this.imgSiguienteBlancoEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoE_OFF;
            this.imgSiguienteBlancoEusOff.Location = new System.Drawing.Point(580, 157);
            this.imgSiguienteBlancoEusOff.Name = "imgSiguienteBlancoEusOff";
            this.imgSiguienteBlancoEusOff.Size = new System.Drawing.Size(140, 37);
            this.imgSiguienteBlancoEusOff.TabIndex = 51;
            this.imgSiguienteBlancoEusOff.TabStop = false;
            this.imgSiguienteBlancoEusOff.Visible = false;
            // 
            // imgSiguienteBlancoCasOff
            // 
            this.imgSiguienteBlancoCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoC_OFF;
            this.imgSiguienteBlancoCasOff.Location = new System.Drawing.Point(580, 28);
            this.imgSiguienteBlancoCasOff.Name = "imgSiguienteBlancoCasOff";
            this.imgSiguienteBlancoCasOff.Size = new System.Drawing.Size(140, 37);
            this.imgSiguienteBlancoCasOff.TabIndex = 47;
            this.imgSiguienteBlancoCasOff.TabStop = false;
            this.imgSiguienteBlancoCasOff.Visible = false;
            // 
            // imgSiguienteBlancoCasOver
            // 
            this.imgSiguienteBlancoCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoC_OVER;
            this.imgSiguienteBlancoCasOver.Location = new System.Drawing.Point(580, 114);
            this.imgSiguienteBlancoCasOver.Name = "imgSiguienteBlancoCasOver";
            this.imgSiguienteBlancoCasOver.Size = new System.Drawing.Size(140, 37);
            this.imgSiguienteBlancoCasOver.TabIndex = 49;
            this.imgSiguienteBlancoCasOver.TabStop = false;
            this.imgSiguienteBlancoCasOver.Visible = false;
            // 
            // imgSiguienteBlancoCasOn
            // 
            this.imgSiguienteBlancoCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoC_ON;
            this.imgSiguienteBlancoCasOn.Location = new System.Drawing.Point(580, 71);
            this.imgSiguienteBlancoCasOn.Name = "imgSiguienteBlancoCasOn";
            this.imgSiguienteBlancoCasOn.Size = new System.Drawing.Size(140, 37);
            this.imgSiguienteBlancoCasOn.TabIndex = 48;
            this.imgSiguienteBlancoCasOn.TabStop = false;
            this.imgSiguienteBlancoCasOn.Visible = false;
            // 
            // imgSiguienteBlancoEusOn
            // 
            this.imgSiguienteBlancoEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoE_ON;
            this.imgSiguienteBlancoEusOn.Location = new System.Drawing.Point(580, 200);
            this.imgSiguienteBlancoEusOn.Name = "imgSiguienteBlancoEusOn";
            this.imgSiguienteBlancoEusOn.Size = new System.Drawing.Size(140, 37);
            this.imgSiguienteBlancoEusOn.TabIndex = 50;
            this.imgSiguienteBlancoEusOn.TabStop = false;
            this.imgSiguienteBlancoEusOn.Visible = false;
            // 
            // imgSiguienteBlancoEusOver
            // 
            this.imgSiguienteBlancoEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoE_OVER;
            this.imgSiguienteBlancoEusOver.Location = new System.Drawing.Point(580, 243);
            this.imgSiguienteBlancoEusOver.Name = "imgSiguienteBlancoEusOver";
            this.imgSiguienteBlancoEusOver.Size = new System.Drawing.Size(140, 37);
            this.imgSiguienteBlancoEusOver.TabIndex = 52;
            this.imgSiguienteBlancoEusOver.TabStop = false;
            this.imgSiguienteBlancoEusOver.Visible = false;
            // 
            // imgAnteriorBlancoEusOff
            // 
            this.imgAnteriorBlancoEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoE_OFF;
            this.imgAnteriorBlancoEusOff.Location = new System.Drawing.Point(430, 157);
            this.imgAnteriorBlancoEusOff.Name = "imgAnteriorBlancoEusOff";
            this.imgAnteriorBlancoEusOff.Size = new System.Drawing.Size(140, 37);
            this.imgAnteriorBlancoEusOff.TabIndex = 45;
            this.imgAnteriorBlancoEusOff.TabStop = false;
            this.imgAnteriorBlancoEusOff.Visible = false;
            // 
            // imgAnteriorBlancoCasOff
            // 
            this.imgAnteriorBlancoCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoC_OFF;
            this.imgAnteriorBlancoCasOff.Location = new System.Drawing.Point(430, 28);
            this.imgAnteriorBlancoCasOff.Name = "imgAnteriorBlancoCasOff";
            this.imgAnteriorBlancoCasOff.Size = new System.Drawing.Size(140, 37);
            this.imgAnteriorBlancoCasOff.TabIndex = 41;
            this.imgAnteriorBlancoCasOff.TabStop = false;
            this.imgAnteriorBlancoCasOff.Visible = false;
            // 
            // imgAnteriorBlancoCasOver
            // 
            this.imgAnteriorBlancoCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoC_OVER;
            this.imgAnteriorBlancoCasOver.Location = new System.Drawing.Point(430, 114);
            this.imgAnteriorBlancoCasOver.Name = "imgAnteriorBlancoCasOver";
            this.imgAnteriorBlancoCasOver.Size = new System.Drawing.Size(140, 37);
            this.imgAnteriorBlancoCasOver.TabIndex = 43;
            this.imgAnteriorBlancoCasOver.TabStop = false;
            this.imgAnteriorBlancoCasOver.Visible = false;
            // 
            // imgAnteriorBlancoCasOn
            // 
            this.imgAnteriorBlancoCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoC_ON;
            this.imgAnteriorBlancoCasOn.Location = new System.Drawing.Point(430, 71);
            this.imgAnteriorBlancoCasOn.Name = "imgAnteriorBlancoCasOn";
            this.imgAnteriorBlancoCasOn.Size = new System.Drawing.Size(140, 37);
            this.imgAnteriorBlancoCasOn.TabIndex = 42;
            this.imgAnteriorBlancoCasOn.TabStop = false;
            this.imgAnteriorBlancoCasOn.Visible = false;
            // 
            // imgAnteriorBlancoEusOn
            // 
            this.imgAnteriorBlancoEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoE_ON;
            this.imgAnteriorBlancoEusOn.Location = new System.Drawing.Point(430, 200);
            this.imgAnteriorBlancoEusOn.Name = "imgAnteriorBlancoEusOn";
            this.imgAnteriorBlancoEusOn.Size = new System.Drawing.Size(140, 37);
            this.imgAnteriorBlancoEusOn.TabIndex = 44;
            this.imgAnteriorBlancoEusOn.TabStop = false;
            this.imgAnteriorBlancoEusOn.Visible = false;
            // 
            // imgAnteriorBlancoEusOver
            // 
            this.imgAnteriorBlancoEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoE_OVER;
            this.imgAnteriorBlancoEusOver.Location = new System.Drawing.Point(430, 243);
            this.imgAnteriorBlancoEusOver.Name = "imgAnteriorBlancoEusOver";
            this.imgAnteriorBlancoEusOver.Size = new System.Drawing.Size(140, 37);
            this.imgAnteriorBlancoEusOver.TabIndex = 46;
            this.imgAnteriorBlancoEusOver.TabStop = false;
            this.imgAnteriorBlancoEusOver.Visible = false;
            // 
            // HapfFrm14ResumenLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(752, 484);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.imgSiConectadoEusOff);
            this.Controls.Add(this.imgNoConectadoCasOff);
            this.Controls.Add(this.imgSiConectadoCasOff);
            this.Controls.Add(this.imgVolverCasOff);
            this.Controls.Add(this.imgSiConectadoCasOver);
            this.Controls.Add(this.imgSiConectadoCasOn);
            this.Controls.Add(this.imgNoConectadoEusOff);
            this.Controls.Add(this.imgSiConectadoEusOn);
            this.Controls.Add(this.imgSiConectadoEusOver);
            this.Controls.Add(this.imgVolverCasOver);
            this.Controls.Add(this.imgNoConectadoEusOver);
            this.Controls.Add(this.imgVolverEusOff);
            this.Controls.Add(this.imgNoConectadoEusOn);
            this.Controls.Add(this.imgVolverEusOn);
            this.Controls.Add(this.imgVolverCasOn);
            this.Controls.Add(this.imgNoConectadoCasOver);
            this.Controls.Add(this.imgVolverEusOver);
            this.Controls.Add(this.imgNoConectadoCasOn);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.imgSiguienteBlancoEusOff);
            this.Controls.Add(this.imgSiguienteBlancoCasOff);
            this.Controls.Add(this.imgSiguienteBlancoCasOver);
            this.Controls.Add(this.imgSiguienteBlancoCasOn);
            this.Controls.Add(this.imgSiguienteBlancoEusOn);
            this.Controls.Add(this.imgSiguienteBlancoEusOver);
            this.Controls.Add(this.imgAnteriorBlancoEusOff);
            this.Controls.Add(this.imgAnteriorBlancoCasOff);
            this.Controls.Add(this.imgAnteriorBlancoCasOver);
            this.Controls.Add(this.imgAnteriorBlancoCasOn);
            this.Controls.Add(this.imgAnteriorBlancoEusOn);
            this.Controls.Add(this.imgAnteriorBlancoEusOver);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HapfFrm14ResumenLote";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Resumen Lote Particular";
            this.Load += new System.EventHandler(this.HapfFrm14ResumenLoteLoad);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HapfFrm14ResumenLoteMouseMove);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiConectadoEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoConectadoCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiConectadoCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVolverCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiConectadoCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiConectadoCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoConectadoEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiConectadoEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiConectadoEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVolverCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoConectadoEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVolverEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoConectadoEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVolverEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVolverCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoConectadoCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVolverEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoConectadoCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInternetIndex1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInternetIndex0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInternetIndex2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguienteBlancoEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguienteBlancoCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguienteBlancoCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguienteBlancoCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguienteBlancoEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguienteBlancoEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnteriorBlancoEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnteriorBlancoCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnteriorBlancoCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnteriorBlancoCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnteriorBlancoEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnteriorBlancoEusOver)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private LabelConFormato lblMensaje;
        private System.Windows.Forms.Panel panel2;
        private LabelConFormato lblResult;
        private LabelConFormato lblDNI;
        private TextBoxConFormato txt1IMPOR66;
        private TextBoxConFormato txt0DNI;
        private LabelConFormato lblApellidosNombre;
        private TextBoxConFormato txt0Nombre;
        /// <summary>
        /// imgInternetIndex1 saves the file to a chosen folder and imgInternetIndex0 sends it by
        /// web service. The digit at the end of each name is the index that the handlers parse.
        /// </summary>
        private System.Windows.Forms.PictureBox imgInternetIndex1;
        private System.Windows.Forms.PictureBox imgInternetIndex0;
        /// <summary>
        /// imgInternetIndex2 is hidden in the designer, and RellenarImagenBoton never builds a name
        /// that sets its image.
        /// </summary>
        private System.Windows.Forms.PictureBox imgInternetIndex2;
        /// <summary>
        /// These hidden PictureBoxes are image sources only. Of them, only the SiConectado and
        /// NoConectado sets have names that RellenarImagenBoton can build. The Volver, Anterior and
        /// Siguiente images are never copied by the shown code.
        /// </summary>
        private System.Windows.Forms.PictureBox imgSiConectadoEusOff;
        private System.Windows.Forms.PictureBox imgNoConectadoCasOff;
        private System.Windows.Forms.PictureBox imgSiConectadoCasOff;
        private System.Windows.Forms.PictureBox imgVolverCasOff;
        private System.Windows.Forms.PictureBox imgSiConectadoCasOver;
        private System.Windows.Forms.PictureBox imgSiConectadoCasOn;
        private System.Windows.Forms.PictureBox imgNoConectadoEusOff;
        private System.Windows.Forms.PictureBox imgSiConectadoEusOn;
        private System.Windows.Forms.PictureBox imgSiConectadoEusOver;
        private System.Windows.Forms.PictureBox imgVolverCasOver;
        private System.Windows.Forms.PictureBox imgNoConectadoEusOver;
        private System.Windows.Forms.PictureBox imgVolverEusOff;
        private System.Windows.Forms.PictureBox imgNoConectadoEusOn;
        private System.Windows.Forms.PictureBox imgVolverEusOn;
        private System.Windows.Forms.PictureBox imgVolverCasOn;
        private System.Windows.Forms.PictureBox imgNoConectadoCasOver;
        private System.Windows.Forms.PictureBox imgVolverEusOver;
        private System.Windows.Forms.PictureBox imgNoConectadoCasOn;
        private System.Windows.Forms.PictureBox imgAnteriorBlancoEusOff;
        private System.Windows.Forms.PictureBox imgAnteriorBlancoCasOff;
        private System.Windows.Forms.PictureBox imgAnteriorBlancoCasOver;
        private System.Windows.Forms.PictureBox imgAnteriorBlancoCasOn;
        private System.Windows.Forms.PictureBox imgAnteriorBlancoEusOn;
        private System.Windows.Forms.PictureBox imgAnteriorBlancoEusOver;
        private System.Windows.Forms.PictureBox imgSiguienteBlancoEusOff;
        private System.Windows.Forms.PictureBox imgSiguienteBlancoCasOff;
        private System.Windows.Forms.PictureBox imgSiguienteBlancoCasOver;
        private System.Windows.Forms.PictureBox imgSiguienteBlancoCasOn;
        private System.Windows.Forms.PictureBox imgSiguienteBlancoEusOn;
        private System.Windows.Forms.PictureBox imgSiguienteBlancoEusOver;
        /// <summary>
        /// Hidden holder of the full zip path, written by CargarPantalla and by the folder branch
        /// of ImgInternetClick.
        /// </summary>
        private TextBoxConFormato txt0Fichero;
    }
}
