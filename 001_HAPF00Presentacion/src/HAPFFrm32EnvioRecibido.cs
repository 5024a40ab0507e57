/*
 * A modal result screen that picks one of six message layouts from the flags in
 * Hapf00Declaraciones.EnvioInternet and fills its labels with literals from
 * Hapf00Puente.ObtenerLiteral. The Load handler runs Hapf00UtilFunciones.Inicializar and then
 * PreparaPantalla. PreparaPantalla sets button visibility, calls one Pantalla* method and finally
 * sets the link text. The Imprimir, Adjuntar and Salir buttons act on that state. The two pdfSAS
 * flags link the pieces: PantallaRecibidoSAS sets the warning flag, Imprimir records whether
 * printing succeeded, and BtnSalirClick checks both before letting the form close.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using System.Globalization;

namespace HAPF00.Presentacion
{
    /// <summary>
	/// Descripción breve de HAPFFrm32EnvioRecibido.
	/// </summary>
	public class HAPFFrm32EnvioRecibido : FormBase
    {
        /// <summary>
        /// Holds the return value of the last ImprimirInformeRenta call made from Imprimir. A
        /// Cancel in Imprimir leaves it unchanged, and a print that returns false sets it back to
        /// false.
        /// </summary>
        private bool pdfSASImpreso;
        /// <summary>
        /// Set to true only by PantallaRecibidoSAS and reset to false by PreparaPantalla. While it
        /// is true and nothing has been printed, BtnSalirClick asks for confirmation before
        /// closing.
        /// </summary>
        private bool pdfSASAviso;
        private System.Windows.Forms.Panel panel2;
        private BotonConFormato btnAdjuntar;
        private BotonConFormato btnImprimir;
        private BotonConFormato btnSalir;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private LabelConFormato lblGrande;
        private LabelConFormato lblURL;
        private LabelConFormato lblTexto1;
        private LabelConFormato lblNegrita;
        private LabelConFormato lblTexto2;
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Constructores
		/// <summary>
		/// Any exception from InitializeComponent is passed to TratamientoError and not rethrown,
		/// so the constructor can return a form whose controls are only partly built.
		/// </summary>
		public HAPFFrm32EnvioRecibido()
		{
			//
			// Required for Windows Form Designer support
			//
			try
			{
				InitializeComponent();
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}

		/// <summary>
		/// Stores the caller so BtnAdjuntarClick can pass it to the attachment dialog. The
		/// parameterless constructor leaves FormLlamante unset.
		/// </summary>
		public HAPFFrm32EnvioRecibido(HAPFFrmVentanaMarco formLlamante)
			: this()
		{
			FormLlamante = formLlamante;
		}
		#endregion

		private void HAPFFrm32EnvioRecibidoLoad(object sender, System.EventArgs e)
		{
			try
			{
				// Runs the shared form initialisation first, so PreparaPantalla's label positions
				// and texts are applied after it and are not overwritten by it.
				Hapf00UtilFunciones.Inicializar(this);
				PreparaPantalla();
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}

        private void BtnAdjuntarClick(object sender, System.EventArgs e)
		{
			try
			{
                // The attachment dialog receives this form's caller, not this form. It is still
                // shown modally with this form as its owner.
                HAPF00032AdjuntarDoc lAdjuntarDocumentacion = new HAPF00032AdjuntarDoc(this.FormLlamante);
                lAdjuntarDocumentacion.ShowDialog(this);
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}

		private void BtnImprimirClick(object sender, System.EventArgs e)
		{
			try
			{
				Imprimir();
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}

		private void BtnSalirClick(object sender, System.EventArgs e)
		{
			try
			{
				// The check applies only after the SAS screen has been shown and nothing printed
				// successfully. OK falls through to Close, and Cancel keeps the form open so the
				// user can still print.
				if (pdfSASAviso && !pdfSASImpreso)
				{
					// Debe imprimir el pdf de SAS.
					DialogResult ventanaResultado;
					ventanaResultado = MessageBox.Show(Hapf00Puente.ObtenerLiteral("msg_0507"), Hapf00Puente.ObtenerLiteral("litSelec"),
				    	MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0);
				    if (ventanaResultado == DialogResult.Cancel) return;
				}
                Close();
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}

		private void LblURLClick(object sender, System.EventArgs e)
		{
			try
			{
				// In file mode, or when the web service is used but sending was deferred, the
				// LinkDDEnvDel address opens. Only a web-service send that was not deferred opens
				// LinkDDEnviado.
				if (!Hapf00Declaraciones.EnvioInternet.UsarServicioWeb)
					Process.Start(HAPFParametros.LinkDDEnvDel);
                else
                    if (!Hapf00Declaraciones.EnvioInternet.EnviarENOtroMomento)
					    Process.Start(HAPFParametros.LinkDDEnviado);
				    else
					    Process.Start(HAPFParametros.LinkDDEnvDel);
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}

		private void LblURLMouseLeave(object sender, System.EventArgs e)
		{
			try
			{
				// Restores the link colour that InitializeComponent sets, undoing the magenta
				// hover colour from LblURLMouseMove.
				lblURL.ForeColor = Color.Blue;
				Hapf00UtilFunciones.CursorDefecto();
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}

		private void LblURLMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				lblURL.ForeColor = Color.Magenta;
				// Cursor.Current is set on every mouse move because it does not persist on its
				// own. LblURLMouseLeave puts the default cursor back.
				Cursor.Current = Cursors.Hand;
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}

		private void Imprimir()
		{
			// For tax code "PT" nothing is shown or printed, and pdfSASImpreso keeps its previous
			// value.
			if (Hapf00Declaraciones.ImpuestoActual == "PT") return;
			DialogResult ventanaResultado;
			ventanaResultado = MessageBox.Show(Hapf00Puente.ObtenerLiteral("HAPF00030_t04"),
					Hapf00Puente.ObtenerLiteral("litSelec"),
					MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0);
			// Only OK prints. The result of ImprimirInformeRenta, called with 'C', the listing
			// language and 0, becomes the new pdfSASImpreso.
			if (ventanaResultado == DialogResult.OK)
				pdfSASImpreso = Hapf00UtilFunciones.ImprimirInformeRenta('C', Hapf00Listados.IdiomaListados, 0);
		}

		/// <summary>
		/// Builds a run of line breaks for the label texts. For example, Salto(3) loops three times
		/// and returns three Environment.NewLine values, while zero or a negative count returns an
		/// empty string.
		/// </summary>
		private string Salto(int numLineas)
		{
			string retorno = string.Empty;
			while (numLineas > 0)
			{
				retorno += Environment.NewLine;
				numLineas--;
			}
			return retorno;
		}

		#region PreparaPantalla
		private void PreparaPantalla()
		{
			try
			{
				CentrarPantalla();
				// Inicializarlas variables para el listado de SoporteSustitutivoElectronico.
				pdfSASAviso = false;
				// Presentación
				btnImprimir.Visible = !Hapf00Declaraciones.EnvioInternet.PagarENOtroMomento &&
					!Hapf00Declaraciones.EnvioInternet.EnviarENOtroMomento;
				// This reads btnImprimir.Visible, so it must stay after the line that sets it.
				// Attaching is offered only when printing is offered and the web service is used
				// without the Juego de Barcos or Sin Acceso mode, and never for "PT".
				btnAdjuntar.Visible = Hapf00Declaraciones.ImpuestoActual != "PT" &&
					btnImprimir.Visible && Hapf00Declaraciones.EnvioInternet.UsarServicioWeb &&
					!Hapf00Declaraciones.EnvioInternet.UsarJuegoBarcos && !Hapf00Declaraciones.EnvioInternet.UsarSinAcceso;
                // The order of the tests sets priority. File mode wins first, then deferred
                // payment, deferred sending, Juego de Barcos and Sin Acceso. PantallaRecibido is
                // the fallback when none of the flags is set.
                if (!Hapf00Declaraciones.EnvioInternet.UsarServicioWeb)
					PantallaFichero();
				else
					if (Hapf00Declaraciones.EnvioInternet.PagarENOtroMomento)
						PantallaPagarOtroMomento();
					else if (Hapf00Declaraciones.EnvioInternet.EnviarENOtroMomento)
						PantallaNoRecibido();
					else if (Hapf00Declaraciones.EnvioInternet.UsarJuegoBarcos)
						PantallaJuegoDeBarcos();
					else if (Hapf00Declaraciones.EnvioInternet.UsarSinAcceso)
						PantallaRecibidoSAS();
					else PantallaRecibido();
				// Runs after every branch, including the ones that hide lblURL, so the link text
				// is always the TexAlavanet parameter.
				lblURL.Text = HAPFParametros.TexAlavanet;
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}

		private void PantallaJuegoDeBarcos()
		{
			try
			{
				// Each Pantalla* method moves lblURL to sit below its own amount of text. This
				// layout places it at 213.
				lblURL.Top = 213;
				Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_h13");
				lblGrande.Text = Text;
				lblTexto1.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_h02");
				lblNegrita.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_h03");
				lblTexto2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_h04") + Salto(3);
				// Voluntary representation changes the middle paragraph pair, h15 with h12 instead
				// of h14 with h06. The surrounding text stays the same.
				if (Hapf00Declaraciones.RepresentacionVoluntaria)
				{
					lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_h15") + Salto(3) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_h12");
				}
				else
				{
					lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_h14") + Salto(3) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_h06");
				}
                // The "<TEXTO>" placeholder is replaced with the first generated file name, so
                // NombresFichero needs at least one entry here and in PantallaFichero.
                lblTexto2.Text += Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_h07").Replace("<TEXTO>", Hapf00Declaraciones.EnvioInternet.NombresFichero[0])
					+ Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_h08")
					+ Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_h09")
					+ Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_h10");
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}

		private void PantallaFichero()
		{
			try
			{
				// File mode hides lblTexto1 and moves lblNegrita and lblTexto2 up to close the gap
				// it leaves.
				lblURL.Top = 188;
				Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_a01");
				lblGrande.Text = Text;
				lblNegrita.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_a02");
				lblNegrita.Top = 86;
				lblTexto1.Visible = false;
				lblTexto2.Top = 122;
				lblTexto2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_a03") + Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_a04") + " " + Hapf00Puente.ObtenerLiteral("HAPFFRM32_a05")
					+ Salto(3) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_a06") + Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_a11")
					+ Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_a07").Replace("<TEXTO>", Hapf00Declaraciones.EnvioInternet.NombresFichero[0])
					+ Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_a08")
					+ Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_a09")
					+ Salto(3) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_a10");
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}

		private void PantallaRecibido()
		{
			try
			{
                // When OrigenUsuario adds the extra f09 paragraph, lblURL moves down from 201 to
                // 248 to stay below the longer text.
                lblURL.Top = Hapf00Declaraciones.OrigenUsuario ? 248 : 201;
				Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_f01");
				lblGrande.Text = Text;
				string envios = Hapf00Puente.ObtenerLiteral("HAPFFRM32_f02") + " ";
				// Builds a comma-separated list of send references, looping over NumEnvio.Count,
				// so AnnoEnvio needs at least as many entries. For example, year 7 with number 42
				// becomes "0007/000042", and a second send adds ", " before its own reference.
				for (int i = 0; i < Hapf00Declaraciones.EnvioInternet.NumEnvio.Count; i++)
				{
					if (i != 0) envios += ", ";
                    envios += Hapf00Declaraciones.EnvioInternet.AnnoEnvio[i].ToString("0000", CultureInfo.CurrentCulture) + "/" +
                              Hapf00Declaraciones.EnvioInternet.NumEnvio[i].ToString("000000", CultureInfo.CurrentCulture);
				}
				lblNegrita.Top = 77;
				lblNegrita.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_t06") + Salto(1) + envios;
				lblTexto1.Visible = false;
				lblTexto2.Top = 129;
                lblTexto2.Text = string.Empty;
                if (Hapf00Declaraciones.OrigenUsuario)
                    lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_f09") + Salto(2);
				lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_f10") + Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_f04") + Salto(4);
                if (Hapf00Declaraciones.OrigenUsuario)
                    lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_f05") + Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_f08");
				else
					lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_f11");
				lblTexto2.Text += Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_f06") + Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_f07");
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}

		/// <summary>
		/// The link is hidden, the header turns red and sits at 69, and the print button is widened
		/// and relabelled.
		/// </summary>
		private void PantallaRecibidoSAS()
		{
			try
			{
				lblURL.Visible = false;
				Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_t01");
				// Cabecera
				lblGrande.Top = 69;
				lblGrande.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_t02");
				lblGrande.ForeColor = Color.Red;
				string envios = Hapf00Puente.ObtenerLiteral("HAPFFRM32_f02") + " ";
				for (int i = 0; i < Hapf00Declaraciones.EnvioInternet.NumEnvio.Count; i++)
				{
					if (i != 0) envios += ", ";
                    envios += Hapf00Declaraciones.EnvioInternet.AnnoEnvio[i].ToString("0000", CultureInfo.CurrentCulture) + "/" +
                              Hapf00Declaraciones.EnvioInternet.NumEnvio[i].ToString("000000", CultureInfo.CurrentCulture);
				}
				// Negrita
				lblNegrita.Top = 24;
				lblNegrita.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_t06") + Salto(1) + envios;
				// Texto 1
				lblTexto1.Visible = false;
				// Texto 2
				lblTexto2.Top = 129;
				lblTexto2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_t03") + Salto(2) +
					Hapf00Puente.ObtenerLiteral("HAPFFRM32_t04");
				// Botones
				btnImprimir.Tamanio = BotonConFormato.TipoTamanio.LibreR;
				btnImprimir.Width = 230;
				btnImprimir.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_t05");
				// The warning flag is set before Imprimir runs. If the user cancels this first
				// prompt, BtnSalirClick will still ask again on exit.
				pdfSASAviso = true;
				// Message 493 appears before the print prompt. Both dialogs run from Load, before
				// the form is first shown.
				Hapf00UtilFunciones.MsgError(493);
				Imprimir();
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}

		private void PantallaNoRecibido()
		{
			try
			{
				lblURL.Visible = false;
				Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_e01");
				lblGrande.Text = Text;
				lblTexto1.Visible = false;
				lblNegrita.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_e02");
				lblNegrita.Top = 86;
				lblTexto2.Top = 122;
				lblTexto2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_e03");
				// The extra Sin Acceso paragraph is added here even though a deferred send takes
				// priority over UsarSinAcceso in PreparaPantalla's screen choice.
				if (Hapf00Declaraciones.EnvioInternet.UsarSinAcceso)
					lblTexto2.Text += Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_sas");
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}

		private void PantallaPagarOtroMomento()
		{
			try
			{
				lblURL.Visible = false;
				Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_b01");
				lblGrande.Text = Text;
				lblNegrita.Top = 89;
				lblNegrita.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM32_b02");
				lblTexto1.Visible = false;
				lblTexto2.Top = 123;
				lblTexto2.Text = string.Empty;
				// Modalidad "P" picks b03 for "PT" or b03Renta otherwise. Any other modality uses
				// b13 regardless of the tax code.
				if (Hapf00Declaraciones.EnvioInternet.Modalidad == "P")
				{
					if (Hapf00Declaraciones.ImpuestoActual == "PT")
						lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_b03");
					else lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_b03Renta");
				}
				else lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_b13");
				lblTexto2.Text += Salto(2);
				
				// The deadline sentence and its date appear only when STCamp is "S".
				if (Hapf00Declaraciones.Fechas.STCamp == "S")
				{
					if (Hapf00Declaraciones.EnvioInternet.Modalidad == "P")
					{
						if (Hapf00Declaraciones.ImpuestoActual == "PT")
							lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_b04");
						else lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_b04Renta");
					}
					else lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_b11");
                    // CalculoFechaFinCampanya's result is parsed with the current culture, so its
                    // text must match that culture's date format.
                    DateTime lFechaDate = Convert.ToDateTime(Hapf00UtilFunciones.CalculoFechaFinCampanya(), CultureInfo.CurrentCulture);
					// The invariant culture keeps "/" as a literal separator. The field order
					// depends on ESEuskera: year first when it is set, day first otherwise.
					string lFechaReferencia = lFechaDate.ToString(Hapf00Declaraciones.ESEuskera ? "yyyy/MM/dd" : "dd/MM/yyyy", CultureInfo.InvariantCulture);
					lblTexto2.Text += " (" + lFechaReferencia + ")" + Salto(2);
				}
				// The closing paragraphs differ by tax code. "PT" uses b05 and b08 with a separate
				// b10 line, while other codes use the Renta variants and end with b10Renta or
				// b14Renta depending on Modalidad.
				if (Hapf00Declaraciones.ImpuestoActual == "PT")
				{
					lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_b05") + Salto(2) +
						Hapf00Puente.ObtenerLiteral("HAPFFRM32_b06") + Salto(2) +
						Hapf00Puente.ObtenerLiteral("HAPFFRM32_b07") + Salto(2) +
						Hapf00Puente.ObtenerLiteral("HAPFFRM32_b08") + Salto(2);
					if (Hapf00Declaraciones.EnvioInternet.Modalidad == "P")
						lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_b09");
					else lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_b12");
					lblTexto2.Text += Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_b10");
				}
				else
				{
					lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_b05Renta") + Salto(2) +
						Hapf00Puente.ObtenerLiteral("HAPFFRM32_b06") + Salto(2) +
						Hapf00Puente.ObtenerLiteral("HAPFFRM32_b07") + Salto(2) +
						Hapf00Puente.ObtenerLiteral("HAPFFRM32_b08Renta") + Salto(2);
					if (Hapf00Declaraciones.EnvioInternet.Modalidad == "P")
						lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_b09") + Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_b10Renta");
					else lblTexto2.Text += Hapf00Puente.ObtenerLiteral("HAPFFRM32_b12") + Salto(2) + Hapf00Puente.ObtenerLiteral("HAPFFRM32_b14Renta");
				}
			}
			catch (Exception unError)
			{
				HAPF00UtilErrores.TratamientoError(unError);
			}
		}
		#endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, not when the finalizer
            // calls this, and then lets the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAdjuntar = new HAPF00.Presentacion.BotonConFormato();
            this.btnSalir = new HAPF00.Presentacion.BotonConFormato();
            this.btnImprimir = new HAPF00.Presentacion.BotonConFormato();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblURL = new HAPF00.Presentacion.LabelConFormato();
            this.lblNegrita = new HAPF00.Presentacion.LabelConFormato();
            this.lblTexto1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblGrande = new HAPF00.Presentacion.LabelConFormato();
            this.lblTexto2 = new HAPF00.Presentacion.LabelConFormato();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Location = new System.Drawing.Point(14, 557);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(849, 52);
            this.panel2.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnAdjuntar, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSalir, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnImprimir, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(849, 52);
            this.tableLayoutPanel1.TabIndex = 146;
            // 
            // btnAdjuntar
            // 
            this.btnAdjuntar.AutoTeclaRapida = true;
            this.btnAdjuntar.BackColor = System.Drawing.Color.White;
            this.btnAdjuntar.Euskera = "Erantsi dokumentazioa";
            this.btnAdjuntar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnAdjuntar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnAdjuntar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnAdjuntar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdjuntar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdjuntar.Location = new System.Drawing.Point(187, 4);
            this.btnAdjuntar.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.btnAdjuntar.Name = "btnAdjuntar";
            this.btnAdjuntar.Size = new System.Drawing.Size(182, 43);
            this.btnAdjuntar.TabIndex = 143;
            this.btnAdjuntar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreC;
            this.btnAdjuntar.Text = "Adjuntar documentación";
            this.btnAdjuntar.UseVisualStyleBackColor = true;
            this.btnAdjuntar.Click += new System.EventHandler(this.BtnAdjuntarClick);
            // 
            // btnSalir
            // 
            this.btnSalir.AutoTeclaRapida = true;
            this.btnSalir.BackColor = System.Drawing.Color.White;
            this.btnSalir.Euskera = "Irten";
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnSalir.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnSalir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnSalir.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(543, 4);
            this.btnSalir.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(118, 43);
            this.btnSalir.TabIndex = 145;
            this.btnSalir.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreC;
            this.btnSalir.Text = "Salir";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.BtnSalirClick);
            // 
            // btnImprimir
            // 
            this.btnImprimir.AutoTeclaRapida = true;
            this.btnImprimir.BackColor = System.Drawing.Color.White;
            this.btnImprimir.Euskera = "Inprimatu";
            this.btnImprimir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnImprimir.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnImprimir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnImprimir.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(389, 4);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(134, 43);
            this.btnImprimir.TabIndex = 144;
            this.btnImprimir.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreC;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.BtnImprimirClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblURL);
            this.panel1.Controls.Add(this.lblNegrita);
            this.panel1.Controls.Add(this.lblTexto1);
            this.panel1.Controls.Add(this.lblGrande);
            this.panel1.Controls.Add(this.lblTexto2);
            this.panel1.Location = new System.Drawing.Point(14, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(849, 539);
            this.panel1.TabIndex = 2;
            // 
            // lblURL
            // 
            this.lblURL.AutoSize = true;
            this.lblURL.Bloqueado = false;
            this.lblURL.Euskera = "";
            this.lblURL.Font = new System.Drawing.Font("Roboto", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblURL.ForeColor = System.Drawing.Color.Blue;
            this.lblURL.Location = new System.Drawing.Point(111, 179);
            this.lblURL.Name = "lblURL";
            this.lblURL.Obligatorio = false;
            this.lblURL.Size = new System.Drawing.Size(112, 15);
            this.lblURL.TabIndex = 1;
            this.lblURL.Text = "labelConFormato1";
            this.lblURL.Click += new System.EventHandler(this.LblURLClick);
            this.lblURL.MouseLeave += new System.EventHandler(this.LblURLMouseLeave);
            this.lblURL.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LblURLMouseMove);
            // 
            // lblNegrita
            // 
            this.lblNegrita.Bloqueado = false;
            this.lblNegrita.Euskera = "";
            this.lblNegrita.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNegrita.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNegrita.Location = new System.Drawing.Point(111, 103);
            this.lblNegrita.Name = "lblNegrita";
            this.lblNegrita.Obligatorio = false;
            this.lblNegrita.Size = new System.Drawing.Size(630, 33);
            this.lblNegrita.TabIndex = 3;
            this.lblNegrita.Text = "lblNegrita";
            // 
            // lblTexto1
            // 
            this.lblTexto1.Bloqueado = false;
            this.lblTexto1.Euskera = "";
            this.lblTexto1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTexto1.Location = new System.Drawing.Point(111, 77);
            this.lblTexto1.Name = "lblTexto1";
            this.lblTexto1.Obligatorio = false;
            this.lblTexto1.Size = new System.Drawing.Size(630, 22);
            this.lblTexto1.TabIndex = 2;
            this.lblTexto1.Text = "lblTexto1";
            // 
            // lblGrande
            // 
            this.lblGrande.Bloqueado = false;
            this.lblGrande.Euskera = "";
            this.lblGrande.Font = new System.Drawing.Font("Roboto", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrande.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblGrande.Location = new System.Drawing.Point(111, 24);
            this.lblGrande.Name = "lblGrande";
            this.lblGrande.Obligatorio = false;
            this.lblGrande.Size = new System.Drawing.Size(630, 50);
            this.lblGrande.TabIndex = 0;
            this.lblGrande.Text = "lblGrande";
            this.lblGrande.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTexto2
            // 
            this.lblTexto2.Bloqueado = false;
            this.lblTexto2.Euskera = "";
            this.lblTexto2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTexto2.Location = new System.Drawing.Point(111, 139);
            this.lblTexto2.Name = "lblTexto2";
            this.lblTexto2.Obligatorio = false;
            this.lblTexto2.Size = new System.Drawing.Size(630, 387);
            this.lblTexto2.TabIndex = 4;
            this.lblTexto2.Text = "lblTexto2";
            // 
            // HAPFFrm32EnvioRecibido
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(877, 620);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPFFrm32EnvioRecibido";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Fichero generado correctamente";
            this.Load += new System.EventHandler(this.HAPFFrm32EnvioRecibidoLoad);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }   
}
