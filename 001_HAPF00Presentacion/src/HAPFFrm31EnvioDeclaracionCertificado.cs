/*
 * A fixed-size dialog that sends a declaration with a certificate, or lets the user put the
 * sending off until later. On load it refreshes the payment state, fills the paragraph labels from
 * literal keys, and shows the NIF prompt and field only when
 * Hapf00Declaraciones.RepresentacionVoluntaria is set. Its three image buttons take their OFF,
 * OVER and ON images from hidden picture boxes, chosen by language and state through PonerImagen.
 * Continuing validates the NIF, checks the user against the electronic office and calls
 * GestionEnvios, and the form closes on success. Cancelling asks for confirmation and flags
 * EnviarENOtroMomento before closing.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using HAPF00.Negocio;
using HAPF00.Logica;
using HAPF00.Utilidades;
using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
  public partial class HAPFFrm31EnvioDeclaracionCertificado : FormBase
  {
    private Collection <Hapf00DatosCertificado> listaCertificadosServidor = new Collection<Hapf00DatosCertificado>();
    public int certificadoSeleccionado = -1;

    /// <summary>
    /// If InitializeComponent throws, the error goes to TratamientoError instead of propagating, so
    /// the form is still built, possibly with some controls left unset.
    /// </summary>
    public HAPFFrm31EnvioDeclaracionCertificado()
    {
      try
      {
        InitializeComponent();
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }

    /// <summary>
    /// A false result from RefrescarEstadoPago only shows message 89, and loading goes on anyway.
    /// The finally block restores the cursor even when preparation throws.
    /// </summary>
    private void HAPFFrm31EnvioDeclaracionCertificadoLoad(object sender, EventArgs e)
    {
      try
      {
        Hapf00UtilFunciones.CursorEspera();
        if (!HAPF00UtilPasarela.RefrescarEstadoPago(this))
          Hapf00UtilFunciones.MsgError(89);

        Hapf00UtilFunciones.Inicializar(this);        
        PreparaPantalla();
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
      finally
      {
        Hapf00UtilFunciones.CursorDefecto();
      }
    }

    /// <summary>
    /// Parrafo(5) must run after lblParrafo_3 is positioned, because it copies that label's Left.
    /// The designer creates lblParrafo_5, lblDniRv and txt0Nif hidden, and the visibility set here
    /// is the only thing that reveals them.
    /// </summary>
    private void PreparaPantalla()
    {
      try
      {
        CentrarPantalla();
        Hapf00UtilFunciones.CargarFondo(this, Properties.Resources.FondoBase1024);
        lblProceso.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM31_00");
        lblProceso.Visible = false;
        // Index 2 falls through to the default branch and changes no label.
        Parrafo(0);
        Parrafo(1);
        Parrafo(2);
        Parrafo(3);
        Parrafo(4);
        Parrafo(5);

        //Muestra el párrafo y el campo del DNI si hay representación voluntaria
        lblParrafo_5.Visible = Hapf00Declaraciones.RepresentacionVoluntaria;

        lblDniRv.Visible = Hapf00Declaraciones.RepresentacionVoluntaria;
        lblDniRv.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM31_10");
        txt0Nif.Visible = Hapf00Declaraciones.RepresentacionVoluntaria;

        // lblDirWeb gets its text here but stays hidden, as the designer left it, until a failed
        // send sets VisibleDirWeb.
        lblDirWeb.Text = HAPFParametros.TexAlavanet;

        InicializarBotones();
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }

    /// <summary>
    /// Pone en la etiqueta correspondiente el texto del párrafo indicado.
    /// </summary>
    /// <param name="indice">El indice de la etiqueta a cumplimentar con el texto indicado.</param> 
    private void Parrafo(int indice)
    {
      try
      {
        // Any index without a case, such as 2, leaves every label unchanged.
        switch (indice)
        {
          case 0:
            // With voluntary representation, paragraph 0 joins two literals with a space.
            // Otherwise it uses a single literal.
            if (Hapf00Declaraciones.RepresentacionVoluntaria)
            {
              //Se añade el texto del poder
              lblParrafo_0.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM31_07_RV1") + " " + Hapf00Puente.ObtenerLiteral("HAPFFRM31_07_RV2");

            }
            else  
            {lblParrafo_0.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM31_07");}
            break;
          case 1:
            lblParrafo_1.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM31_02");
            break;
          case 3:
            if (Hapf00Declaraciones.RepresentacionVoluntaria)
            {
              lblParrafo_3.Text = ""; 
            }
            else
            {
              lblParrafo_3.Text = ""; 
            }
            break;
            case 4:
            if (Hapf00Declaraciones.RepresentacionVoluntaria)
            {
              lblParrafo_4.Text = ""; 
            }
            else
            {
              lblParrafo_4.Text = ""; 
            }
            break;
          case 5:
            lblParrafo_5.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM31_09");
            // This moves paragraph 5 from its designer X of 200 to paragraph 3's left edge, which
            // is 166 in the designer.
            lblParrafo_5.Left = lblParrafo_3.Left;
            break;
          default:
            break;
        }
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }


    /// <summary>
    /// Configura la imagen de los botones en su estado inicial.
    /// </summary>
    /// 
    private void InicializarBotones()
    {
      try
      {
        PonerImagen(imgAyuda, "OFF");
        PonerImagen(imgContinuar, "OFF");
        PonerImagen(imgCancelar, "OFF");
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }

    /// <summary>
    /// Configura la imagen del botón indicado, en función del idioma y el estado del mismo.
    /// </summary>
    /// <param name="control">El control a configurar.</param>
    /// <param name="modo">El estado del control: "ON", "OFF" o "OVER".</param> 
    private void PonerImagen(PictureBox control, String modo)
    {
      try
      {
        String elControl = "";
        // The cancel and continue buttons use the image sets named imgOtroMomento and imgEnviar,
        // and any other button uses its own Name.
        if (control == imgCancelar)
          elControl = "imgOtroMomento";
        else
          if (control == imgContinuar)
            elControl = "imgEnviar";
          else
            elControl = control.Name;
        // For example, imgContinuar in Basque with modo "over" builds the key "imgEnviarEusOVER",
        // because modo is upper-cased first. A key with no entry in Imagenes ends in
        // TratamientoError.
        String control2 = elControl + (Hapf00Declaraciones.ESEuskera ? "Eus" : "Cas") + modo.ToUpper(System.Globalization.CultureInfo.CurrentCulture);
        control.Image = Imagenes[control2].Image;
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }

    /// <summary>
    /// Evento MouseMove del objeto.
    /// </summary>
    /// 
    private void InicializarBotones_MouseMove(object sender, MouseEventArgs e)
    {
      try
      {
        InicializarBotones();
        lblDirWeb.ForeColor = Color.Blue;
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }

    /// <summary>
    /// Evento MouseMove del objeto.
    /// </summary>
    /// 
    private void imgAyuda_MouseMove(object sender, MouseEventArgs e)
    {
      try
      {
        PonerImagen(imgAyuda, "OVER");
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }

    /// <summary>
    /// Evento MouseDown del objeto.
    /// </summary>
    /// 
    private void imgAyuda_MouseDown(object sender, MouseEventArgs e)
    {
      try
      {
        PonerImagen(imgAyuda, "ON");
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }

    /// <summary>
    /// Evento Click del objeto.
    /// </summary>
    /// 
    private void imgAyuda_Click(object sender, EventArgs e)
    {
      try
      {
        // This hands the help request to the shared helper, with this form as owner.
        Hapf00UtilFunciones.BotonAyuda(this, true);
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }

    /// <summary>
    /// Evento MouseMove del objeto.
    /// </summary>
    /// 
    private void imgContinuar_MouseMove(object sender, MouseEventArgs e)
    {
      try
      {
        PonerImagen(imgContinuar, "OVER");
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }

    /// <summary>
    /// Evento MouseDown del objeto.
    /// </summary>
    /// 
    private void imgContinuar_MouseDown(object sender, MouseEventArgs e)
    {
      try
      {
        PonerImagen(imgContinuar, "ON");
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }

    /// <summary>
    /// Evento Click del objeto.
    /// </summary>
    /// 
    private void imgContinuar_Click(object sender, EventArgs e)
    {
      try
      { 
        // All three buttons are disabled while the send runs, so a second click cannot start
        // another one. The finally block re-enables them on every exit, including the early return
        // after a failed NIF check.
        Hapf00InOut resValidacion = new Hapf00InOut();
        Hapf00UtilFunciones.CursorEspera();
        imgAyuda.Enabled = false;
        imgContinuar.Enabled = false;
        imgCancelar.Enabled = false;

        //Respuesta Validación del Nif                
        if (!Hapf00UtilFunciones.VerificarDni(txt0Nif))
          return;
        // The Refresh calls repaint at once, because the validation and send run synchronously on
        // the UI thread. Without them the NIF box and processing label would not redraw until the
        // handler ends.
        txt0Nif.Refresh();
        // mostramos la etiqueta con el mensaje de PROCESANDO

        lblProceso.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM31_00");
        lblProceso.Visible = true;
        lblProceso.Refresh();
        lblDirWeb.Visible = false;
        // Paragraph 0 is rebuilt because an earlier failed attempt may have overwritten it with an
        // error description.
        Parrafo(0);
        Parrafo(4);        
        lblParrafo_3.Visible = true;


        //Valida que el usuario este en la lista
        resValidacion = Hapf00UtilAccesoDatos.ValidarUsuarioSedeElectronicaCE("HFPT01");

        this.Refresh();
        if (resValidacion.Ok)
        {

          // The send receives the office and connection codes returned by the validation, together
          // with the NIF with surrounding spaces trimmed.
          Hapf00InOut resEnvios = Hapf00UtilAccesoDatos.GestionEnvios(resValidacion.UsuarioCodigoSede, resValidacion.UsuarioCodigoConexion, txt0Nif.Text.Trim());                            
          if (resEnvios.Ok)
          {
            Hapf00UtilFunciones.CursorDefecto();                                  
            Close();
          }
          else
          {
            // An empty DescripcionError leaves the current paragraph 0 text in place. The web link
            // is shown only when the result asks for it.
            if (resEnvios.DescripcionError != "")
              lblParrafo_0.Text = resEnvios.DescripcionError;
            lblDirWeb.Visible = resEnvios.VisibleDirWeb;
          }
        }        
      } //fin try

      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
      finally
      {
        // lblProceso is hidden here on every path, so the processing message never outlives the
        // click.
        Hapf00UtilFunciones.CursorDefecto();
        imgAyuda.Enabled = true;
        imgContinuar.Enabled = true;
        imgCancelar.Enabled = true;
        lblProceso.Visible = false;
      }
    }

    /// <summary>
    /// Evento MouseMove del objeto.
    /// </summary>
    /// 
    private void imgCancelar_MouseMove(object sender, MouseEventArgs e)
    {
      try
      {
        PonerImagen(imgCancelar, "OVER");
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }

    /// <summary>
    /// Evento MouseDown del objeto.
    /// </summary>
    /// 
    private void imgCancelar_MouseDown(object sender, MouseEventArgs e)
    {
      try
      {
        PonerImagen(imgCancelar, "ON");
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }

    /// <summary>
    /// Evento Click del objeto.
    /// </summary>
    /// 
    private void imgCancelar_Click(object sender, EventArgs e)
    {
      try
      {
        // Only a Yes answer to message 70 sets the flag and closes the form. Any other answer
        // leaves the dialog open and the flag untouched.
        Int32 idMsg = 70;
        if (Hapf00UtilFunciones.MsgError(idMsg) == DialogResult.Yes) 
        {          
          Hapf00Declaraciones.EnvioInternet.EnviarENOtroMomento = true;
          Close();
        }
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }

    /// <summary>
    /// Evento Click del objeto.
    /// </summary>
    /// 
    private void lblDirWeb_Click(object sender, EventArgs e)
    {      
        try
        {
          // Process.Start opens the configured link with the shell's default handler. A failure to
          // launch is passed to TratamientoError.
          System.Diagnostics.Process.Start(HAPFParametros.LinkDDInicioCert);          
        }
        catch (Exception exp)
        {
          HAPF00UtilErrores.TratamientoError(exp);
        }
      
    }

    /// <summary>
    /// Evento MouseMove del objeto.
    /// </summary>
    /// 
    private void lblDirWeb_MouseMove(object sender, MouseEventArgs e)
    {
      try
      {
        // The hover colour and hand cursor stay until the pointer reaches the form or a label,
        // where InicializarBotones_MouseMove sets the colour back to blue.
        lblDirWeb.ForeColor = Color.Magenta;
        Cursor.Current = Cursors.Hand;
      }
      catch (Exception exp)
      {
        HAPF00UtilErrores.TratamientoError(exp);
      }
    }

    #region Designer generated code

    System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Components are released only on an explicit dispose. The base form then releases its own
    /// resources in every case.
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
    /// Creates 36 hidden picture boxes, six states and languages for each image family, that only
    /// hold images. The visible imgAyuda, imgContinuar and imgCancelar start with no image and get
    /// one from PonerImagen during load.
    /// </summary>
    private void InitializeComponent()
    {
      this.lblParrafo_0 = new LabelConFormato();
      this.lblDirWeb = new LabelConFormato();
      this.imgCertificadosEusOVER = new System.Windows.Forms.PictureBox();
      this.imgCertificadosEusON = new System.Windows.Forms.PictureBox();
      this.imgCertificadosEusOFF = new System.Windows.Forms.PictureBox();
      this.imgCertificadosCasOVER = new System.Windows.Forms.PictureBox();
      this.imgCertificadosCasON = new System.Windows.Forms.PictureBox();
      this.imgCertificadosCasOFF = new System.Windows.Forms.PictureBox();
      this.imgContinuarEusOVER = new System.Windows.Forms.PictureBox();
      this.imgContinuarEusON = new System.Windows.Forms.PictureBox();
      this.imgContinuarEusOFF = new System.Windows.Forms.PictureBox();
      this.imgContinuarCasOVER = new System.Windows.Forms.PictureBox();
      this.imgContinuarCasON = new System.Windows.Forms.PictureBox();
      this.imgContinuarCasOFF = new System.Windows.Forms.PictureBox();
      this.imgCancelarEusOVER = new System.Windows.Forms.PictureBox();
      this.imgCancelarEusON = new System.Windows.Forms.PictureBox();
      this.imgCancelarEusOFF = new System.Windows.Forms.PictureBox();
      this.imgCancelarCasOVER = new System.Windows.Forms.PictureBox();
      this.imgCancelarCasON = new System.Windows.Forms.PictureBox();
      this.imgCancelarCasOFF = new System.Windows.Forms.PictureBox();
      this.imgOtroMomentoEusOVER = new System.Windows.Forms.PictureBox();
      this.imgOtroMomentoEusON = new System.Windows.Forms.PictureBox();
      this.imgOtroMomentoEusOFF = new System.Windows.Forms.PictureBox();
      this.imgOtroMomentoCasOVER = new System.Windows.Forms.PictureBox();
      this.imgOtroMomentoCasON = new System.Windows.Forms.PictureBox();
      this.imgOtroMomentoCasOFF = new System.Windows.Forms.PictureBox();
      this.imgEnviarEusOVER = new System.Windows.Forms.PictureBox();
      this.imgEnviarEusON = new System.Windows.Forms.PictureBox();
      this.imgEnviarEusOFF = new System.Windows.Forms.PictureBox();
      this.imgEnviarCasOVER = new System.Windows.Forms.PictureBox();
      this.imgEnviarCasON = new System.Windows.Forms.PictureBox();
      this.imgEnviarCasOFF = new System.Windows.Forms.PictureBox();
      this.imgAyudaEusOVER = new System.Windows.Forms.PictureBox();
      this.imgAyudaEusON = new System.Windows.Forms.PictureBox();
      this.imgAyudaEusOFF = new System.Windows.Forms.PictureBox();
      this.imgAyudaCasOVER = new System.Windows.Forms.PictureBox();
      this.imgAyudaCasON = new System.Windows.Forms.PictureBox();
      this.imgAyudaCasOFF = new System.Windows.Forms.PictureBox();
      this.imgAyuda = new System.Windows.Forms.PictureBox();
      this.lblProceso = new LabelConFormato();
      this.imgContinuar = new System.Windows.Forms.PictureBox();
      this.imgCancelar = new System.Windows.Forms.PictureBox();
      this.lblParrafo_1 = new LabelConFormato();
      this.lblParrafo_3 = new LabelConFormato();
      this.lblParrafo_4 = new LabelConFormato();
      this.lblParrafo_5 = new LabelConFormato();
      this.lblDniRv = new LabelConFormato();
      this.txt0Nif = new TextBoxConFormato();
      ((System.ComponentModel.ISupportInitialize)(this.imgCertificadosEusOVER)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCertificadosEusON)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCertificadosEusOFF)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCertificadosCasOVER)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCertificadosCasON)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCertificadosCasOFF)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgContinuarEusOVER)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgContinuarEusON)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgContinuarEusOFF)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgContinuarCasOVER)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgContinuarCasON)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgContinuarCasOFF)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCancelarEusOVER)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCancelarEusON)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCancelarEusOFF)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCancelarCasOVER)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCancelarCasON)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCancelarCasOFF)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoEusOVER)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoEusON)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoEusOFF)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoCasOVER)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoCasON)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoCasOFF)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgEnviarEusOVER)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgEnviarEusON)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgEnviarEusOFF)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgEnviarCasOVER)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgEnviarCasON)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgEnviarCasOFF)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusOVER)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusON)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusOFF)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasOVER)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasON)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasOFF)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgContinuar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCancelar)).BeginInit();
      this.SuspendLayout();
      // 
      // lblParrafo_0
      // 
      this.lblParrafo_0.BackColor = System.Drawing.Color.Transparent;
      this.lblParrafo_0.Euskera = "lblParrafo_0";
      this.lblParrafo_0.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblParrafo_0.Location = new System.Drawing.Point(166, 69);
      this.lblParrafo_0.Name = "lblParrafo_0";
      this.lblParrafo_0.Size = new System.Drawing.Size(501, 122);
      this.lblParrafo_0.TabIndex = 1;
      this.lblParrafo_0.Text = "lblParrafo_0";
      this.lblParrafo_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InicializarBotones_MouseMove);
      // 
      // lblDirWeb
      // 
      this.lblDirWeb.AutoSize = true;
      this.lblDirWeb.BackColor = System.Drawing.Color.Transparent;
      this.lblDirWeb.Euskera = "Nahi izanez gero, laguntza kontsultatu dezakezu informazio gehiago eskuratzeko.";
      this.lblDirWeb.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDirWeb.ForeColor = System.Drawing.Color.Blue;
      this.lblDirWeb.Location = new System.Drawing.Point(174, 196);
      this.lblDirWeb.Name = "lblDirWeb";
      this.lblDirWeb.Size = new System.Drawing.Size(199, 13);
      this.lblDirWeb.TabIndex = 85;
      this.lblDirWeb.Text = "(Dirección Diputación Digital)";
      this.lblDirWeb.Visible = false;
      this.lblDirWeb.Click += new System.EventHandler(this.lblDirWeb_Click);
      this.lblDirWeb.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblDirWeb_MouseMove);
      // 
      // imgCertificadosEusOVER
      // 
      this.imgCertificadosEusOVER.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosE_OVER;
      this.imgCertificadosEusOVER.Location = new System.Drawing.Point(12, 12);
      this.imgCertificadosEusOVER.Name = "imgCertificadosEusOVER";
      this.imgCertificadosEusOVER.Size = new System.Drawing.Size(162, 32);
      this.imgCertificadosEusOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgCertificadosEusOVER.TabIndex = 84;
      this.imgCertificadosEusOVER.TabStop = false;
      this.imgCertificadosEusOVER.Visible = false;
      // 
      // imgCertificadosEusON
      // 
      this.imgCertificadosEusON.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosE_ON;
      this.imgCertificadosEusON.Location = new System.Drawing.Point(12, 12);
      this.imgCertificadosEusON.Name = "imgCertificadosEusON";
      this.imgCertificadosEusON.Size = new System.Drawing.Size(162, 32);
      this.imgCertificadosEusON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgCertificadosEusON.TabIndex = 83;
      this.imgCertificadosEusON.TabStop = false;
      this.imgCertificadosEusON.Visible = false;
      // 
      // imgCertificadosEusOFF
      // 
      this.imgCertificadosEusOFF.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosE_OFF;
      this.imgCertificadosEusOFF.Location = new System.Drawing.Point(12, 12);
      this.imgCertificadosEusOFF.Name = "imgCertificadosEusOFF";
      this.imgCertificadosEusOFF.Size = new System.Drawing.Size(162, 32);
      this.imgCertificadosEusOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgCertificadosEusOFF.TabIndex = 82;
      this.imgCertificadosEusOFF.TabStop = false;
      this.imgCertificadosEusOFF.Visible = false;
      // 
      // imgCertificadosCasOVER
      // 
      this.imgCertificadosCasOVER.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosC_OVER;
      this.imgCertificadosCasOVER.Location = new System.Drawing.Point(12, 12);
      this.imgCertificadosCasOVER.Name = "imgCertificadosCasOVER";
      this.imgCertificadosCasOVER.Size = new System.Drawing.Size(162, 32);
      this.imgCertificadosCasOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgCertificadosCasOVER.TabIndex = 81;
      this.imgCertificadosCasOVER.TabStop = false;
      this.imgCertificadosCasOVER.Visible = false;
      // 
      // imgCertificadosCasON
      // 
      this.imgCertificadosCasON.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosC_ON;
      this.imgCertificadosCasON.Location = new System.Drawing.Point(12, 12);
      this.imgCertificadosCasON.Name = "imgCertificadosCasON";
      this.imgCertificadosCasON.Size = new System.Drawing.Size(162, 32);
      this.imgCertificadosCasON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgCertificadosCasON.TabIndex = 80;
      this.imgCertificadosCasON.TabStop = false;
      this.imgCertificadosCasON.Visible = false;
      // 
      // imgCertificadosCasOFF
      // 
      this.imgCertificadosCasOFF.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosC_OFF;
      this.imgCertificadosCasOFF.Location = new System.Drawing.Point(12, 12);
      this.imgCertificadosCasOFF.Name = "imgCertificadosCasOFF";
      this.imgCertificadosCasOFF.Size = new System.Drawing.Size(162, 32);
      this.imgCertificadosCasOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgCertificadosCasOFF.TabIndex = 79;
      this.imgCertificadosCasOFF.TabStop = false;
      this.imgCertificadosCasOFF.Visible = false;
      // 
      // imgContinuarEusOVER
      // 
      this.imgContinuarEusOVER.Image = global::HAPF00.Presentacion.Properties.Resources.ContinuarE_OVER;
      this.imgContinuarEusOVER.Location = new System.Drawing.Point(12, 87);
      this.imgContinuarEusOVER.Name = "imgContinuarEusOVER";
      this.imgContinuarEusOVER.Size = new System.Drawing.Size(113, 31);
      this.imgContinuarEusOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgContinuarEusOVER.TabIndex = 77;
      this.imgContinuarEusOVER.TabStop = false;
      this.imgContinuarEusOVER.Visible = false;
      // 
      // imgContinuarEusON
      // 
      this.imgContinuarEusON.Image = global::HAPF00.Presentacion.Properties.Resources.ContinuarE_ON;
      this.imgContinuarEusON.Location = new System.Drawing.Point(12, 87);
      this.imgContinuarEusON.Name = "imgContinuarEusON";
      this.imgContinuarEusON.Size = new System.Drawing.Size(113, 31);
      this.imgContinuarEusON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgContinuarEusON.TabIndex = 76;
      this.imgContinuarEusON.TabStop = false;
      this.imgContinuarEusON.Visible = false;
      // 
      // imgContinuarEusOFF
      // 
      this.imgContinuarEusOFF.Image = global::HAPF00.Presentacion.Properties.Resources.ContinuarE_OFF;
      this.imgContinuarEusOFF.Location = new System.Drawing.Point(12, 87);
      this.imgContinuarEusOFF.Name = "imgContinuarEusOFF";
      this.imgContinuarEusOFF.Size = new System.Drawing.Size(113, 31);
      this.imgContinuarEusOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgContinuarEusOFF.TabIndex = 75;
      this.imgContinuarEusOFF.TabStop = false;
      this.imgContinuarEusOFF.Visible = false;
      // 
      // imgContinuarCasOVER
      // 
      this.imgContinuarCasOVER.Image = global::HAPF00.Presentacion.Properties.Resources.ContinuarC_OVER;
      this.imgContinuarCasOVER.Location = new System.Drawing.Point(12, 87);
      this.imgContinuarCasOVER.Name = "imgContinuarCasOVER";
      this.imgContinuarCasOVER.Size = new System.Drawing.Size(113, 31);
      this.imgContinuarCasOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgContinuarCasOVER.TabIndex = 74;
      this.imgContinuarCasOVER.TabStop = false;
      this.imgContinuarCasOVER.Visible = false;
      // 
      // imgContinuarCasON
      // 
      this.imgContinuarCasON.Image = global::HAPF00.Presentacion.Properties.Resources.ContinuarC_ON;
      this.imgContinuarCasON.Location = new System.Drawing.Point(12, 87);
      this.imgContinuarCasON.Name = "imgContinuarCasON";
      this.imgContinuarCasON.Size = new System.Drawing.Size(113, 31);
      this.imgContinuarCasON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgContinuarCasON.TabIndex = 73;
      this.imgContinuarCasON.TabStop = false;
      this.imgContinuarCasON.Visible = false;
      // 
      // imgContinuarCasOFF
      // 
      this.imgContinuarCasOFF.Image = global::HAPF00.Presentacion.Properties.Resources.ContinuarC_OFF;
      this.imgContinuarCasOFF.Location = new System.Drawing.Point(12, 87);
      this.imgContinuarCasOFF.Name = "imgContinuarCasOFF";
      this.imgContinuarCasOFF.Size = new System.Drawing.Size(113, 31);
      this.imgContinuarCasOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgContinuarCasOFF.TabIndex = 72;
      this.imgContinuarCasOFF.TabStop = false;
      this.imgContinuarCasOFF.Visible = false;
      // 
      // imgCancelarEusOVER
      // 
      this.imgCancelarEusOVER.Image = global::HAPF00.Presentacion.Properties.Resources.CancelarE_OVER;
      this.imgCancelarEusOVER.Location = new System.Drawing.Point(12, 50);
      this.imgCancelarEusOVER.Name = "imgCancelarEusOVER";
      this.imgCancelarEusOVER.Size = new System.Drawing.Size(113, 31);
      this.imgCancelarEusOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgCancelarEusOVER.TabIndex = 71;
      this.imgCancelarEusOVER.TabStop = false;
      this.imgCancelarEusOVER.Visible = false;
      // 
      // imgCancelarEusON
      // 
      this.imgCancelarEusON.Image = global::HAPF00.Presentacion.Properties.Resources.CancelarE_ON;
      this.imgCancelarEusON.Location = new System.Drawing.Point(12, 50);
      this.imgCancelarEusON.Name = "imgCancelarEusON";
      this.imgCancelarEusON.Size = new System.Drawing.Size(113, 31);
      this.imgCancelarEusON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgCancelarEusON.TabIndex = 70;
      this.imgCancelarEusON.TabStop = false;
      this.imgCancelarEusON.Visible = false;
      // 
      // imgCancelarEusOFF
      // 
      this.imgCancelarEusOFF.Image = global::HAPF00.Presentacion.Properties.Resources.CancelarE_OFF;
      this.imgCancelarEusOFF.Location = new System.Drawing.Point(12, 50);
      this.imgCancelarEusOFF.Name = "imgCancelarEusOFF";
      this.imgCancelarEusOFF.Size = new System.Drawing.Size(113, 31);
      this.imgCancelarEusOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgCancelarEusOFF.TabIndex = 69;
      this.imgCancelarEusOFF.TabStop = false;
      this.imgCancelarEusOFF.Visible = false;
      // 
      // imgCancelarCasOVER
      // 
      this.imgCancelarCasOVER.Image = global::HAPF00.Presentacion.Properties.Resources.CancelarC_OVER;
      this.imgCancelarCasOVER.Location = new System.Drawing.Point(12, 50);
      this.imgCancelarCasOVER.Name = "imgCancelarCasOVER";
      this.imgCancelarCasOVER.Size = new System.Drawing.Size(113, 31);
      this.imgCancelarCasOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgCancelarCasOVER.TabIndex = 68;
      this.imgCancelarCasOVER.TabStop = false;
      this.imgCancelarCasOVER.Visible = false;
      // 
      // imgCancelarCasON
      // 
      this.imgCancelarCasON.Image = global::HAPF00.Presentacion.Properties.Resources.CancelarC_ON;
      this.imgCancelarCasON.Location = new System.Drawing.Point(12, 50);
      this.imgCancelarCasON.Name = "imgCancelarCasON";
      this.imgCancelarCasON.Size = new System.Drawing.Size(113, 31);
      this.imgCancelarCasON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgCancelarCasON.TabIndex = 67;
      this.imgCancelarCasON.TabStop = false;
      this.imgCancelarCasON.Visible = false;
      // 
      // imgCancelarCasOFF
      // 
      this.imgCancelarCasOFF.Image = global::HAPF00.Presentacion.Properties.Resources.CancelarC_OFF;
      this.imgCancelarCasOFF.Location = new System.Drawing.Point(12, 50);
      this.imgCancelarCasOFF.Name = "imgCancelarCasOFF";
      this.imgCancelarCasOFF.Size = new System.Drawing.Size(113, 31);
      this.imgCancelarCasOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgCancelarCasOFF.TabIndex = 66;
      this.imgCancelarCasOFF.TabStop = false;
      this.imgCancelarCasOFF.Visible = false;
      // 
      // imgOtroMomentoEusOVER
      // 
      this.imgOtroMomentoEusOVER.Image = global::HAPF00.Presentacion.Properties.Resources.OtroMomentoE_OVER;
      this.imgOtroMomentoEusOVER.Location = new System.Drawing.Point(12, 124);
      this.imgOtroMomentoEusOVER.Name = "imgOtroMomentoEusOVER";
      this.imgOtroMomentoEusOVER.Size = new System.Drawing.Size(113, 31);
      this.imgOtroMomentoEusOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgOtroMomentoEusOVER.TabIndex = 65;
      this.imgOtroMomentoEusOVER.TabStop = false;
      this.imgOtroMomentoEusOVER.Visible = false;
      // 
      // imgOtroMomentoEusON
      // 
      this.imgOtroMomentoEusON.Image = global::HAPF00.Presentacion.Properties.Resources.OtroMomentoE_ON;
      this.imgOtroMomentoEusON.Location = new System.Drawing.Point(12, 124);
      this.imgOtroMomentoEusON.Name = "imgOtroMomentoEusON";
      this.imgOtroMomentoEusON.Size = new System.Drawing.Size(113, 31);
      this.imgOtroMomentoEusON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgOtroMomentoEusON.TabIndex = 64;
      this.imgOtroMomentoEusON.TabStop = false;
      this.imgOtroMomentoEusON.Visible = false;
      // 
      // imgOtroMomentoEusOFF
      // 
      this.imgOtroMomentoEusOFF.Image = global::HAPF00.Presentacion.Properties.Resources.OtroMomentoE_OFF;
      this.imgOtroMomentoEusOFF.Location = new System.Drawing.Point(12, 124);
      this.imgOtroMomentoEusOFF.Name = "imgOtroMomentoEusOFF";
      this.imgOtroMomentoEusOFF.Size = new System.Drawing.Size(113, 31);
      this.imgOtroMomentoEusOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgOtroMomentoEusOFF.TabIndex = 63;
      this.imgOtroMomentoEusOFF.TabStop = false;
      this.imgOtroMomentoEusOFF.Visible = false;
      // 
      // imgOtroMomentoCasOVER
      // 
      this.imgOtroMomentoCasOVER.Image = global::HAPF00.Presentacion.Properties.Resources.OtroMomentoC_OVER;
      this.imgOtroMomentoCasOVER.Location = new System.Drawing.Point(12, 124);
      this.imgOtroMomentoCasOVER.Name = "imgOtroMomentoCasOVER";
      this.imgOtroMomentoCasOVER.Size = new System.Drawing.Size(113, 31);
      this.imgOtroMomentoCasOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgOtroMomentoCasOVER.TabIndex = 62;
      this.imgOtroMomentoCasOVER.TabStop = false;
      this.imgOtroMomentoCasOVER.Visible = false;
      // 
      // imgOtroMomentoCasON
      // 
      this.imgOtroMomentoCasON.Image = global::HAPF00.Presentacion.Properties.Resources.OtroMomentoC_ON;
      this.imgOtroMomentoCasON.Location = new System.Drawing.Point(12, 124);
      this.imgOtroMomentoCasON.Name = "imgOtroMomentoCasON";
      this.imgOtroMomentoCasON.Size = new System.Drawing.Size(113, 31);
      this.imgOtroMomentoCasON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgOtroMomentoCasON.TabIndex = 61;
      this.imgOtroMomentoCasON.TabStop = false;
      this.imgOtroMomentoCasON.Visible = false;
      // 
      // imgOtroMomentoCasOFF
      // 
      this.imgOtroMomentoCasOFF.Image = global::HAPF00.Presentacion.Properties.Resources.OtroMomentoC_OFF;
      this.imgOtroMomentoCasOFF.Location = new System.Drawing.Point(12, 124);
      this.imgOtroMomentoCasOFF.Name = "imgOtroMomentoCasOFF";
      this.imgOtroMomentoCasOFF.Size = new System.Drawing.Size(113, 31);
      this.imgOtroMomentoCasOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgOtroMomentoCasOFF.TabIndex = 60;
      this.imgOtroMomentoCasOFF.TabStop = false;
      this.imgOtroMomentoCasOFF.Visible = false;
      // 
      // imgEnviarEusOVER
      // 
      this.imgEnviarEusOVER.Image = global::HAPF00.Presentacion.Properties.Resources.EnviarPagarAhoraE_OVER;
      this.imgEnviarEusOVER.Location = new System.Drawing.Point(12, 124);
      this.imgEnviarEusOVER.Name = "imgEnviarEusOVER";
      this.imgEnviarEusOVER.Size = new System.Drawing.Size(113, 31);
      this.imgEnviarEusOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgEnviarEusOVER.TabIndex = 59;
      this.imgEnviarEusOVER.TabStop = false;
      this.imgEnviarEusOVER.Visible = false;
      // 
      // imgEnviarEusON
      // 
      this.imgEnviarEusON.Image = global::HAPF00.Presentacion.Properties.Resources.EnviarPagarAhoraE_ON;
      this.imgEnviarEusON.Location = new System.Drawing.Point(12, 161);
      this.imgEnviarEusON.Name = "imgEnviarEusON";
      this.imgEnviarEusON.Size = new System.Drawing.Size(113, 31);
      this.imgEnviarEusON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgEnviarEusON.TabIndex = 58;
      this.imgEnviarEusON.TabStop = false;
      this.imgEnviarEusON.Visible = false;
      // 
      // imgEnviarEusOFF
      // 
      this.imgEnviarEusOFF.Image = global::HAPF00.Presentacion.Properties.Resources.EnviarPagarAhoraE_OFF;
      this.imgEnviarEusOFF.Location = new System.Drawing.Point(12, 161);
      this.imgEnviarEusOFF.Name = "imgEnviarEusOFF";
      this.imgEnviarEusOFF.Size = new System.Drawing.Size(113, 31);
      this.imgEnviarEusOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgEnviarEusOFF.TabIndex = 57;
      this.imgEnviarEusOFF.TabStop = false;
      this.imgEnviarEusOFF.Visible = false;
      // 
      // imgEnviarCasOVER
      // 
      this.imgEnviarCasOVER.Image = global::HAPF00.Presentacion.Properties.Resources.EnviarPagarAhoraC_OVER;
      this.imgEnviarCasOVER.Location = new System.Drawing.Point(12, 161);
      this.imgEnviarCasOVER.Name = "imgEnviarCasOVER";
      this.imgEnviarCasOVER.Size = new System.Drawing.Size(113, 31);
      this.imgEnviarCasOVER.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgEnviarCasOVER.TabIndex = 56;
      this.imgEnviarCasOVER.TabStop = false;
      this.imgEnviarCasOVER.Visible = false;
      // 
      // imgEnviarCasON
      // 
      this.imgEnviarCasON.Image = global::HAPF00.Presentacion.Properties.Resources.EnviarPagarAhoraC_ON;
      this.imgEnviarCasON.Location = new System.Drawing.Point(12, 161);
      this.imgEnviarCasON.Name = "imgEnviarCasON";
      this.imgEnviarCasON.Size = new System.Drawing.Size(113, 31);
      this.imgEnviarCasON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgEnviarCasON.TabIndex = 55;
      this.imgEnviarCasON.TabStop = false;
      this.imgEnviarCasON.Visible = false;
      // 
      // imgEnviarCasOFF
      // 
      this.imgEnviarCasOFF.Image = global::HAPF00.Presentacion.Properties.Resources.EnviarPagarAhoraC_OFF;
      this.imgEnviarCasOFF.Location = new System.Drawing.Point(12, 161);
      this.imgEnviarCasOFF.Name = "imgEnviarCasOFF";
      this.imgEnviarCasOFF.Size = new System.Drawing.Size(113, 31);
      this.imgEnviarCasOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgEnviarCasOFF.TabIndex = 54;
      this.imgEnviarCasOFF.TabStop = false;
      this.imgEnviarCasOFF.Visible = false;
      // 
      // imgAyudaEusOVER
      // 
      this.imgAyudaEusOVER.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blancoE_OVER;
      this.imgAyudaEusOVER.Location = new System.Drawing.Point(12, 198);
      this.imgAyudaEusOVER.Name = "imgAyudaEusOVER";
      this.imgAyudaEusOVER.Size = new System.Drawing.Size(87, 25);
      this.imgAyudaEusOVER.TabIndex = 53;
      this.imgAyudaEusOVER.TabStop = false;
      this.imgAyudaEusOVER.Visible = false;
      // 
      // imgAyudaEusON
      // 
      this.imgAyudaEusON.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blancoE_ON;
      this.imgAyudaEusON.Location = new System.Drawing.Point(12, 198);
      this.imgAyudaEusON.Name = "imgAyudaEusON";
      this.imgAyudaEusON.Size = new System.Drawing.Size(87, 25);
      this.imgAyudaEusON.TabIndex = 52;
      this.imgAyudaEusON.TabStop = false;
      this.imgAyudaEusON.Visible = false;
      // 
      // imgAyudaEusOFF
      // 
      this.imgAyudaEusOFF.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blancoE_OFF;
      this.imgAyudaEusOFF.Location = new System.Drawing.Point(12, 198);
      this.imgAyudaEusOFF.Name = "imgAyudaEusOFF";
      this.imgAyudaEusOFF.Size = new System.Drawing.Size(87, 25);
      this.imgAyudaEusOFF.TabIndex = 51;
      this.imgAyudaEusOFF.TabStop = false;
      this.imgAyudaEusOFF.Visible = false;
      // 
      // imgAyudaCasOVER
      // 
      this.imgAyudaCasOVER.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blancoC_OVER;
      this.imgAyudaCasOVER.Location = new System.Drawing.Point(12, 198);
      this.imgAyudaCasOVER.Name = "imgAyudaCasOVER";
      this.imgAyudaCasOVER.Size = new System.Drawing.Size(87, 25);
      this.imgAyudaCasOVER.TabIndex = 50;
      this.imgAyudaCasOVER.TabStop = false;
      this.imgAyudaCasOVER.Visible = false;
      // 
      // imgAyudaCasON
      // 
      this.imgAyudaCasON.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blancoC_ON;
      this.imgAyudaCasON.Location = new System.Drawing.Point(12, 198);
      this.imgAyudaCasON.Name = "imgAyudaCasON";
      this.imgAyudaCasON.Size = new System.Drawing.Size(87, 25);
      this.imgAyudaCasON.TabIndex = 49;
      this.imgAyudaCasON.TabStop = false;
      this.imgAyudaCasON.Visible = false;
      // 
      // imgAyudaCasOFF
      // 
      this.imgAyudaCasOFF.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blancoC_OFF;
      this.imgAyudaCasOFF.Location = new System.Drawing.Point(12, 198);
      this.imgAyudaCasOFF.Name = "imgAyudaCasOFF";
      this.imgAyudaCasOFF.Size = new System.Drawing.Size(87, 25);
      this.imgAyudaCasOFF.TabIndex = 48;
      this.imgAyudaCasOFF.TabStop = false;
      this.imgAyudaCasOFF.Visible = false;
      // 
      // imgAyuda
      // 
      this.imgAyuda.Location = new System.Drawing.Point(556, 232);
      this.imgAyuda.Name = "imgAyuda";
      this.imgAyuda.Size = new System.Drawing.Size(113, 31);
      this.imgAyuda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgAyuda.TabIndex = 14;
      this.imgAyuda.TabStop = false;
      this.imgAyuda.Click += new System.EventHandler(this.imgAyuda_Click);
      this.imgAyuda.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgAyuda_MouseDown);
      this.imgAyuda.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgAyuda_MouseMove);
      // 
      // lblProceso
      // 
      this.lblProceso.BackColor = System.Drawing.Color.Transparent;
      this.lblProceso.Euskera = "Nahi izanez gero, laguntza kontsultatu dezakezu informazio gehiago eskuratzeko.";
      this.lblProceso.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblProceso.Location = new System.Drawing.Point(157, 436);
      this.lblProceso.Name = "lblProceso";
      this.lblProceso.Size = new System.Drawing.Size(285, 33);
      this.lblProceso.TabIndex = 19;
      this.lblProceso.Text = "... proceso ...";
      this.lblProceso.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.lblProceso.Visible = false;
      this.lblProceso.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InicializarBotones_MouseMove);
      // 
      // imgContinuar
      // 
      this.imgContinuar.Location = new System.Drawing.Point(564, 428);
      this.imgContinuar.Name = "imgContinuar";
      this.imgContinuar.Size = new System.Drawing.Size(115, 34);
      this.imgContinuar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgContinuar.TabIndex = 18;
      this.imgContinuar.TabStop = false;
      this.imgContinuar.Click += new System.EventHandler(this.imgContinuar_Click);
      this.imgContinuar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgContinuar_MouseDown);
      this.imgContinuar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgContinuar_MouseMove);
      // 
      // imgCancelar
      // 
      this.imgCancelar.Location = new System.Drawing.Point(446, 428);
      this.imgCancelar.Name = "imgCancelar";
      this.imgCancelar.Size = new System.Drawing.Size(115, 34);
      this.imgCancelar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgCancelar.TabIndex = 17;
      this.imgCancelar.TabStop = false;
      this.imgCancelar.Click += new System.EventHandler(this.imgCancelar_Click);
      this.imgCancelar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgCancelar_MouseDown);
      this.imgCancelar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgCancelar_MouseMove);
      // 
      // lblParrafo_1
      // 
      this.lblParrafo_1.BackColor = System.Drawing.Color.Transparent;
      this.lblParrafo_1.Euskera = "lblParrafo_1";
      this.lblParrafo_1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblParrafo_1.Location = new System.Drawing.Point(166, 236);
      this.lblParrafo_1.Name = "lblParrafo_1";
      this.lblParrafo_1.Size = new System.Drawing.Size(377, 60);
      this.lblParrafo_1.TabIndex = 86;
      this.lblParrafo_1.Text = "lblParrafo_1";
      this.lblParrafo_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InicializarBotones_MouseMove);
      // 
      // lblParrafo_3
      // 
      this.lblParrafo_3.BackColor = System.Drawing.Color.Transparent;
      this.lblParrafo_3.Euskera = "lblParrafo_3";
      this.lblParrafo_3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblParrafo_3.Location = new System.Drawing.Point(166, 168);
      this.lblParrafo_3.Name = "lblParrafo_3";
      this.lblParrafo_3.Size = new System.Drawing.Size(503, 54);
      this.lblParrafo_3.TabIndex = 88;
      this.lblParrafo_3.Text = "lblParrafo_3";
      this.lblParrafo_3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InicializarBotones_MouseMove);
      // 
      // lblParrafo_4
      // 
      this.lblParrafo_4.BackColor = System.Drawing.Color.Transparent;
      this.lblParrafo_4.Euskera = "lblParrafo_4";
      this.lblParrafo_4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblParrafo_4.Location = new System.Drawing.Point(166, 202);
      this.lblParrafo_4.Name = "lblParrafo_4";
      this.lblParrafo_4.Size = new System.Drawing.Size(497, 34);
      this.lblParrafo_4.TabIndex = 89;
      this.lblParrafo_4.Text = "lblParrafo_4";
      this.lblParrafo_4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InicializarBotones_MouseMove);
      // 
      // lblParrafo_5
      // 
      this.lblParrafo_5.BackColor = System.Drawing.Color.Transparent;
      this.lblParrafo_5.Euskera = "lblParrafo_5";
      this.lblParrafo_5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblParrafo_5.Location = new System.Drawing.Point(200, 144);
      this.lblParrafo_5.Name = "lblParrafo_5";
      this.lblParrafo_5.Size = new System.Drawing.Size(482, 29);
      this.lblParrafo_5.TabIndex = 90;
      this.lblParrafo_5.Text = "lblParrafo_5";
      this.lblParrafo_5.Visible = false;
      this.lblParrafo_5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InicializarBotones_MouseMove);
      // 
      // lblDniRv
      // 
      this.lblDniRv.BackColor = System.Drawing.Color.Transparent;
      this.lblDniRv.Euskera = "lblDniRv";
      this.lblDniRv.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDniRv.Location = new System.Drawing.Point(166, 184);
      this.lblDniRv.Name = "lblDniRv";
      this.lblDniRv.Size = new System.Drawing.Size(373, 13);
      this.lblDniRv.TabIndex = 91;
      this.lblDniRv.Text = "lblDniRv";
      this.lblDniRv.Visible = false;
      this.lblDniRv.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InicializarBotones_MouseMove);
      // 
      // txt0Nif
      // 
      this.txt0Nif.BackColor = System.Drawing.SystemColors.Window;
      this.txt0Nif.Decimals = 2;
      this.txt0Nif.DecSeparator = ',';
      this.txt0Nif.Error = "";
      this.txt0Nif.Format = HAPF00.Presentacion.TBFormats.Normal;
      this.txt0Nif.Location = new System.Drawing.Point(556, 181);
      this.txt0Nif.MaxLength = 9;
      this.txt0Nif.MoveNext = true;
      this.txt0Nif.Name = "txt0Nif";
      this.txt0Nif.Obligatorio = false;
      this.txt0Nif.Size = new System.Drawing.Size(85, 20);
      this.txt0Nif.TabIndex = 92;
      this.txt0Nif.UserValues = "";
      this.txt0Nif.Visible = false;
      // 
      // HAPFFrm31EnvioDeclaracionCertificado
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.ClientSize = new System.Drawing.Size(698, 488);
      this.ControlBox = false;
      this.Controls.Add(this.txt0Nif);
      this.Controls.Add(this.lblDirWeb);
      this.Controls.Add(this.imgAyuda);
      this.Controls.Add(this.lblDniRv);
      this.Controls.Add(this.lblParrafo_5);
      this.Controls.Add(this.lblParrafo_4);
      this.Controls.Add(this.lblParrafo_1);
      this.Controls.Add(this.lblProceso);
      this.Controls.Add(this.imgContinuar);
      this.Controls.Add(this.imgCancelar);
      this.Controls.Add(this.imgCertificadosEusOVER);
      this.Controls.Add(this.imgCertificadosEusON);
      this.Controls.Add(this.imgCertificadosEusOFF);
      this.Controls.Add(this.imgCertificadosCasOVER);
      this.Controls.Add(this.imgCertificadosCasON);
      this.Controls.Add(this.imgCertificadosCasOFF);
      this.Controls.Add(this.imgAyudaCasOFF);
      this.Controls.Add(this.imgAyudaCasON);
      this.Controls.Add(this.imgContinuarEusOVER);
      this.Controls.Add(this.imgAyudaCasOVER);
      this.Controls.Add(this.imgContinuarEusON);
      this.Controls.Add(this.imgAyudaEusOFF);
      this.Controls.Add(this.imgContinuarEusOFF);
      this.Controls.Add(this.imgAyudaEusON);
      this.Controls.Add(this.imgContinuarCasOVER);
      this.Controls.Add(this.imgAyudaEusOVER);
      this.Controls.Add(this.imgContinuarCasON);
      this.Controls.Add(this.imgEnviarCasOFF);
      this.Controls.Add(this.imgContinuarCasOFF);
      this.Controls.Add(this.imgEnviarCasON);
      this.Controls.Add(this.imgCancelarEusOVER);
      this.Controls.Add(this.imgEnviarCasOVER);
      this.Controls.Add(this.imgCancelarEusON);
      this.Controls.Add(this.imgEnviarEusOFF);
      this.Controls.Add(this.imgCancelarEusOFF);
      this.Controls.Add(this.imgEnviarEusON);
      this.Controls.Add(this.imgCancelarCasOVER);
      this.Controls.Add(this.imgEnviarEusOVER);
      this.Controls.Add(this.imgCancelarCasON);
      this.Controls.Add(this.imgOtroMomentoCasOFF);
      this.Controls.Add(this.imgCancelarCasOFF);
      this.Controls.Add(this.imgOtroMomentoCasON);
      this.Controls.Add(this.imgOtroMomentoEusOVER);
      this.Controls.Add(this.imgOtroMomentoCasOVER);
      this.Controls.Add(this.imgOtroMomentoEusON);
      this.Controls.Add(this.imgOtroMomentoEusOFF);
      this.Controls.Add(this.lblParrafo_3);
      this.Controls.Add(this.lblParrafo_0);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "HAPFFrm31EnvioDelaracionCertificado";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Tag = "1";
      this.Text = "Envío de declaración con certificado";
      this.Load += new System.EventHandler(this.HAPFFrm31EnvioDeclaracionCertificadoLoad);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InicializarBotones_MouseMove);
      ((System.ComponentModel.ISupportInitialize)(this.imgCertificadosEusOVER)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCertificadosEusON)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCertificadosEusOFF)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCertificadosCasOVER)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCertificadosCasON)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCertificadosCasOFF)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgContinuarEusOVER)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgContinuarEusON)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgContinuarEusOFF)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgContinuarCasOVER)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgContinuarCasON)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgContinuarCasOFF)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCancelarEusOVER)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCancelarEusON)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCancelarEusOFF)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCancelarCasOVER)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCancelarCasON)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCancelarCasOFF)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoEusOVER)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoEusON)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoEusOFF)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoCasOVER)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoCasON)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgOtroMomentoCasOFF)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgEnviarEusOVER)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgEnviarEusON)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgEnviarEusOFF)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgEnviarCasOVER)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgEnviarCasON)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgEnviarCasOFF)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusOVER)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusON)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgAyudaEusOFF)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasOVER)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasON)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgAyudaCasOFF)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgContinuar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgCancelar)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.PictureBox imgContinuar;
    private System.Windows.Forms.PictureBox imgCancelar;
    private LabelConFormato lblParrafo_0;
    private System.Windows.Forms.PictureBox imgAyuda;
    private LabelConFormato lblDirWeb;
    /// <summary>
    /// Each name in this group is base name, then Eus or Cas, then OFF, ON or OVER. That is the
    /// same pattern PonerImagen builds its lookup key from.
    /// </summary>
    private System.Windows.Forms.PictureBox imgContinuarEusOVER;
    private System.Windows.Forms.PictureBox imgContinuarEusON;
    private System.Windows.Forms.PictureBox imgContinuarEusOFF;
    private System.Windows.Forms.PictureBox imgContinuarCasOVER;
    private System.Windows.Forms.PictureBox imgContinuarCasON;
    private System.Windows.Forms.PictureBox imgContinuarCasOFF;
    private System.Windows.Forms.PictureBox imgCancelarEusOVER;
    private System.Windows.Forms.PictureBox imgCancelarEusON;
    private System.Windows.Forms.PictureBox imgCancelarEusOFF;
    private System.Windows.Forms.PictureBox imgCancelarCasOVER;
    private System.Windows.Forms.PictureBox imgCancelarCasON;
    private System.Windows.Forms.PictureBox imgCancelarCasOFF;
    private System.Windows.Forms.PictureBox imgOtroMomentoEusOVER;
    private System.Windows.Forms.PictureBox imgOtroMomentoEusON;
    private System.Windows.Forms.PictureBox imgOtroMomentoEusOFF;
    private System.Windows.Forms.PictureBox imgOtroMomentoCasOVER;
    private System.Windows.Forms.PictureBox imgOtroMomentoCasON;
    private System.Windows.Forms.PictureBox imgOtroMomentoCasOFF;
    private System.Windows.Forms.PictureBox imgEnviarEusOVER;
    private System.Windows.Forms.PictureBox imgEnviarEusON;
    private System.Windows.Forms.PictureBox imgEnviarEusOFF;
    private System.Windows.Forms.PictureBox imgEnviarCasOVER;
    private System.Windows.Forms.PictureBox imgEnviarCasON;
    private System.Windows.Forms.PictureBox imgEnviarCasOFF;
    private System.Windows.Forms.PictureBox imgAyudaEusOVER;
    private System.Windows.Forms.PictureBox imgAyudaEusON;
    private System.Windows.Forms.PictureBox imgAyudaEusOFF;
    private System.Windows.Forms.PictureBox imgAyudaCasOVER;
    private System.Windows.Forms.PictureBox imgAyudaCasON;
    private System.Windows.Forms.PictureBox imgAyudaCasOFF;
    private System.Windows.Forms.PictureBox imgCertificadosEusOVER;
    private System.Windows.Forms.PictureBox imgCertificadosEusON;
    private System.Windows.Forms.PictureBox imgCertificadosEusOFF;
    private System.Windows.Forms.PictureBox imgCertificadosCasOVER;
    private System.Windows.Forms.PictureBox imgCertificadosCasON;
    private System.Windows.Forms.PictureBox imgCertificadosCasOFF;
    private LabelConFormato lblProceso;
    private LabelConFormato lblParrafo_1;
    private LabelConFormato lblParrafo_3;
    private LabelConFormato lblParrafo_4;
    private LabelConFormato lblParrafo_5;
    private LabelConFormato lblDniRv;
    /// <summary>
    /// The designer limits this field to nine characters and keeps it hidden until PreparaPantalla
    /// finds voluntary representation. Its contents are trimmed before they are passed to
    /// GestionEnvios.
    /// </summary>
    private TextBoxConFormato txt0Nif;
  }
}
