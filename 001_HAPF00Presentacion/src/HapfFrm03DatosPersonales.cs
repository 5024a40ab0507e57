/*
 * Drives the declarant's personal-data screen, loading name, address, phone, mobile and email from
 * the shared declaration tables, and writing them back on save or cancel. Every table read and
 * write goes through the shared key object Hapf00Declaraciones.Carpeta00.estado; each helper saves
 * a copy of it, rewrites it for its own table and restores the copy in finally, so callers keep
 * their key. For a new declaration the NIF is entered by hand or read from a 21-character barcode
 * into a hidden box, and either route can import extra data, which is held in fields until save.
 * Load runs combos, table key, generic screen load, preparation and initialization, in that order.
 */
namespace HAPF00.Presentacion {
	using System;
	using System.Collections.ObjectModel;
	using System.Windows.Forms;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Resources;
	using System.Globalization;

	using HAPF00.Utilidades;
	using HAPF00.Negocio;
	using FensaFen.Utilidades;
	using FensaFen.Negocio;
	using HAPF00.Logica;

	public class HapfFrm03DatosPersonales : PantallaMarco {
		#region Declaración de Variables
		
		/// <summary>
		/// True when the screen opens a declaration being created; it gates NIF validation, scanner
		/// mode and where Cancel navigates.
		/// </summary>
		private bool nuevaDeclaracion = false;
		/// <summary>
		/// When true, a valid NIF triggers the web-service import; the scanner path clears it after
		/// one import so a second scan does not import again.
		/// </summary>
		private bool comprobarImportacion;
		
		/// <summary>
		/// Set by ImportarATablasPantalla through ref; when true, GuardaImportados runs after a
		/// successful save.
		/// </summary>
		private bool importado = false;
		/// <summary>
		/// Imported values for THFPT0DE and THFPTPER, filled by the import call and read key by key
		/// in GuardaImportados.
		/// </summary>
		private Dictionary<string, string> datosImportados;
		/// <summary>
		/// True while the screen is in scanner mode: fields locked, save disabled and focus kept on
		/// txt0Pistola by MoverFoco.
		/// </summary>
		private bool pistola = false;

		/// <summary>
		/// These three collections receive imported rows by ref and are written, one table row per
		/// element, in GuardaImportados.
		/// </summary>
		private Collection<Hapf00Wbi> datosBIE = new Collection<Hapf00Wbi>();
		private Collection<Hapf00Wva> datosVAL = new Collection<Hapf00Wva>();
		private Collection<Hapf00Wtl> datos0TL = new Collection<Hapf00Wtl>();
		#endregion

		#region Controles del formulario
		private Panel panel1;
		private TextBoxConFormato txt0DNI;
		private TextBoxConFormato txt0NOMBRE;
		private TextBoxConFormato txt0APELL2;
		private TextBoxConFormato txt0APELL1;
		private ComboBoxConFormato cbo1SEXO;
		private TextBoxConFormato txt0PROVIN;
		private TextBoxConFormato txt0MUNICIPIO;
		private TextBoxConFormato txt0CALLE;
		private TextBoxConFormato txt0ESCALERA;
		private TextBoxConFormato txt0PISO;
		private TextBoxConFormato txt0MANO;
		private TextBoxConFormato txt0PORTAL;
		private TextBoxConFormato txt0LETRA;
		private TextBoxConFormato txt0CPOS;
		private TextBoxConFormato txt0TELEFONO;
		private LabelConFormato labelConFormato41;
		private LabelConFormato labelConFormato19;
		private LabelConFormato labelConFormato18;
		private LabelConFormato labelConFormato17;
		private LabelConFormato labelConFormato16;
		private LabelConFormato labelConFormato15;
		private LabelConFormato labelConFormato14;
		private LabelConFormato labelConFormato13;
		private LabelConFormato labelConFormato12;
		private LabelConFormato labelConFormato10;
		private LabelConFormato labelConFormato9;
		private LabelConFormato labelConFormato4;
		private LabelConFormato labelConFormato3;
		private LabelConFormato labelConFormato2;
		private LabelConFormato labelConFormato1;
		private LabelConFormato labelConFormato6;
		private LabelConFormato labelConFormato5;
		private Panel panel2;
		private TextBoxConFormato txt0MOVIL;
		private LabelConFormato labelConFormato21;
		private LabelConFormato labelConFormato32;
		private Panel panel3;
		private TextBoxConFormato txt0DNIR;
		private TextBoxConFormato txt1NOMBRER;
		private TextBoxConFormato txt1APELL2R;
		private TextBoxConFormato txt1APELL1R;
		private TextBoxConFormato txt1PROVINR;
		private TextBoxConFormato txt1ENTIDADR;
		private TextBoxConFormato txt1CALLER;
		private TextBoxConFormato txt1ESCALR;
		private TextBoxConFormato txt1PISOR;
		private TextBoxConFormato txt1MANOR;
		private TextBoxConFormato txt1PORTALR;
		private TextBoxConFormato txt1LETRAR;
		private TextBoxConFormato txt1CODPOSR;
		private TextBoxConFormato txt1NUMTELR;
		private LabelConFormato labelConFormato34;
		private LabelConFormato labelConFormato35;
		private LabelConFormato labelConFormato36;
		private LabelConFormato labelConFormato37;
		private LabelConFormato labelConFormato38;
		private LabelConFormato labelConFormato39;
		private LabelConFormato labelConFormato40;
		private LabelConFormato labelConFormato42;
		private LabelConFormato labelConFormato43;
		private LabelConFormato labelConFormato44;
		private LabelConFormato labelConFormato45;
		private LabelConFormato labelConFormato46;
		private LabelConFormato labelConFormato47;
		private LabelConFormato labelConFormato48;
		private Panel panel4;
		private BotonConFormato btnGuardarCancelarIndex1;
		private BotonConFormato btnGuardarCancelarIndex0;
		private TextBoxConFormato txt1LETNIF;
		private TextBoxConFormato txt1CODDNI;
		private TextBoxConFormato txt1CODCTR;
		private LabelConFormato lblEmail;
		private TextBoxConFormato txt1LETNIFR;
		private TextBoxConFormato txt1CODDNIR;
		private TextBoxConFormato txt1CODCTRR;
		private TextBoxConFormato txt0EMAIL;
		private TextBoxConFormato txt0Pistola;
		private Timer timLector;
		private LabelConFormato lblPistoleo;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructores y Destructores
		/// <summary>
		/// pNuevaDeclaracion and pComprobarImportacion only set the flags; no data is read until
		/// the Load event.
		/// </summary>
		public HapfFrm03DatosPersonales(bool pNuevaDeclaracion,bool pComprobarImportacion) {
			try {	
				InitializeComponent();
				
				nuevaDeclaracion = pNuevaDeclaracion;
				comprobarImportacion = pComprobarImportacion;
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}

		/// <summary>
		/// Disposes the designer container, which owns the timLector timer, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Métodos de eventos del formulario
		/// <summary>
		/// The order matters: the sex combo must be filled before data is placed in it, and
		/// PreparaPantalla sets ReadOnly and focus after the generic load.
		/// </summary>
		private void HapfFrm03DatosPersonalesLoad(object sender, EventArgs e) {
		    try {
		    	// Rellenamos los combos
		        RellenarCombos();
		        
		        // Rellenamos los datos de la carga
		        RellenarDatosCarga();
		        
		        // Cargamos la pantalla
		        Hapf00UtilFunciones.CargarPantalla(this, true);
		        
		        // Preparamos la pantalla
		        PreparaPantalla();
		        
		        // Inicializamos la pantalla
		        Hapf00UtilFunciones.Inicializar(this);
		        // In consultation mode focus goes to the Save button.
		        if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta) btnGuardarCancelarIndex0.Focus();
		        // Tag is reset to "0" after loading; the sex combo handler sets it to "1" on any
		        // selection change, including changes made while loading.
		        this.Tag = "0";
		        
		        // Ponemos en la declaración que vamos por la pantalla 0
				Hapf00Declaraciones.SubPantalla = 0;
		    }
		    catch(Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
		    }
		}
		#endregion
		#region Métodos de carga de combo
		
		/// <summary>
		/// The codes "V" and "M" are the values RellenarCampoImportados positions on, so an
		/// imported SEXO must use one of them.
		/// </summary>
		private void RellenarCombos() {
			try {
				//Secso
				cbo1SEXO.Inicializar();
				cbo1SEXO.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM03_t01"), "V");
				cbo1SEXO.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM03_t02"), "M");
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		#endregion

		#region Métodos del formulario
		
		/// <summary>
		/// Leaves the shared key cleared and pointing at THFPT0DE for the generic load that follows
		/// in the Load handler.
		/// </summary>
		private void RellenarDatosCarga() {
			try {
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		/// <summary>
		/// Loads personal data, mobile/email and the composed NIF, then chooses between normal
		/// editing and scanner mode.
		/// </summary>
		private void PreparaPantalla() {
			try {
				importado = false;
				// The email label and box stay hidden whatever CargarMovilEmail loads into them.
				txt0Pistola.Visible = false;
				lblEmail.Visible = false;
				txt0EMAIL.Visible = false;
				
				CargarDatosPersonales();
				CargarMovilEmail();
				CargarDNI();
				
				// An existing declaration cannot change its NIF.
				if (!nuevaDeclaracion) {
					Hapf00UtilFunciones.BloqMenu(this, true);
					txt0DNI.ReadOnly = true;
				}
				pistola = false;
				
				// Scanner mode only starts for a new declaration from the gestoria origin whose
				// NIF is still empty; it locks every box, shows the scanner box and disables Save
				// until a valid scan arrives.
				if ((Hapf00Declaraciones.OrigenGestoria) && nuevaDeclaracion && (txt0DNI.Text.Trim() == "")) {
					lblPistoleo.Visible = true;
					BloquearTodo(true);
					txt0Pistola.Visible = true;
					btnGuardarCancelarIndex0.Enabled = false;
					pistola = true;
					txt0Pistola.Focus();
				}
				else {
					lblPistoleo.Visible = false;
				}
				
				Hapf00UtilFunciones.BloqMenu(this, true);
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		/// <summary>
		/// Reads the THFPTPER row through Hapf00Puente.Tabla and copies thirteen columns into the
		/// boxes; a missing key throws and is handled, leaving later boxes unchanged.
		/// </summary>
		private void CargarDatosPersonales() {
			// Saves the shared key so the finally block can put it back whether or not the read
			// fails.
			Estado DatosEstado = new Estado();
			HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(DatosEstado);
			
			try {
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTPER";
				Dictionary<string, object> datPer = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptPER);
				txt0APELL1.Text = datPer["APELL1"].ToString();
				txt0APELL2.Text = datPer["APELL2"].ToString();
				txt0NOMBRE.Text = datPer["NOMBRE"].ToString();
				txt0PROVIN.Text = datPer["NOMPRO"].ToString();
				txt0CPOS.Text = datPer["CODPOS"].ToString();
				txt0MUNICIPIO.Text = datPer["NOMMUN"].ToString();
				txt0CALLE.Text = datPer["NOMCAL"].ToString();
				txt0PORTAL.Text = datPer["PORTAL"].ToString();
				txt0LETRA.Text = datPer["LETPOR"].ToString();
				txt0ESCALERA.Text = datPer["ESCALE"].ToString();
				txt0PISO.Text = datPer["PISO"].ToString();
				txt0MANO.Text = datPer["MANO"].ToString();
				txt0TELEFONO.Text = datPer["NUMTEL"].ToString();
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
			finally {
				DatosEstado.CopiarEstado(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado);
			}
		}
		
		/// <summary>
		/// Both boxes are blanked first, so with no matching row they stay empty instead of showing
		/// earlier text.
		/// </summary>
		private void CargarMovilEmail() {
			Estado DatosEstado = new Estado();
			HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(DatosEstado);
			
			try {
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

				txt0MOVIL.Text = "";
				txt0EMAIL.Text = "";
				
				// Type 3 rows hold the mobile and type 4 rows the email; numSec is not set, so the
				// select can return several rows and the loop keeps the one with NUMSEC 1.
				Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
				Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
				Dictionary<string, object>[] datTl = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);
				foreach(Dictionary<string, object> HapfTablaConDatos in datTl) {
					// A row with NUMSEC 1 but empty TEXTOC is skipped; if several rows qualify,
					// the last one wins.
					if (Convert.ToInt16(HapfTablaConDatos["NUMSEC"], CultureInfo.CurrentCulture) == 1 && HapfTablaConDatos["TEXTOC"].ToString().Length != 0 ) {
						txt0MOVIL.Text = HapfTablaConDatos["TEXTOC"].ToString();
					}
				}
				
				Hapf00Declaraciones.Carpeta00.estado.tipo = 4;
				Dictionary<string, object>[] datTl2 = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);
				foreach(Dictionary<string, object> HapfTablaConDatos in datTl2) {
					if (Convert.ToInt16(HapfTablaConDatos["NUMSEC"]) == 1 && HapfTablaConDatos["TEXTOC"].ToString().Length != 0 ) {
						txt0EMAIL.Text = HapfTablaConDatos["TEXTOC"].ToString();
					}
				}
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
			finally {
				DatosEstado.CopiarEstado(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado);
			}
		}
		
		/// <summary>
		/// Builds the visible NIF from the three hidden parts only when the code part is non-empty.
		/// </summary>
		private void CargarDNI() {
			try {
				if (txt1CODDNI.Text.Trim().Length > 0) {
					txt0DNI.Text = FensaFen.Utilidades.HAPFUtilFunciones.ComponerDni(txt1LETNIF.Text, txt1CODDNI.Text, txt1CODCTR.Text);
				}
				
				// For the representative NIF the visible box is blanked when there is no code
				// part, unlike the declarant box which is left as it was.
				if (txt1CODDNIR.Text.Trim().Length > 0) {
					txt0DNIR.Text = HAPFUtilFunciones.ComponerDni(txt1LETNIFR.Text, txt1CODDNIR.Text, txt1CODCTRR.Text);
				}
				else
					txt0DNIR.Text = "";
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		#endregion

		#region Modificar Campos Pantalla / Estado de la Pantalla
		
		/// <summary>
		/// Sets ReadOnly on every TextBoxConFormato in the Controles collection, then applies the
		/// exceptions that must not follow the general setting.
		/// </summary>
		private void BloquearTodo(bool pBloquear) {
			try {
				foreach (Control ctr1 in Controles) {
					if (ctr1 is TextBoxConFormato) {
						((TextBoxConFormato)ctr1).ReadOnly = pBloquear;
					}
				}
				
				// The NIF box stays read-only in both directions; only a validated scan or manual
				// validation fills it.
				txt0DNI.ReadOnly = true;
				// The scanner box is the inverse: writable only while everything else is locked.
				txt0Pistola.ReadOnly = !pBloquear;
				
				cbo1SEXO.Enabled = !pBloquear;
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex, FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pBloquear));
			}
		}
		#endregion

		#region Eventos varios
		
		private void Cbo1SEXOSelectedIndexChanged(object sender, EventArgs e) {
			try {
				this.Tag = "1";
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		/// <summary>
		/// Wired to Enter or Click of most inputs; in scanner mode it sends focus back to the
		/// scanner box so keystrokes from the reader are not lost in another field.
		/// </summary>
		private void MoverFoco(object sender, EventArgs e) {
			try {
				if (pistola) {
					try {
	            		txt0Pistola.Focus();
					}
					catch (Exception ex) {
						//Error al mover el foco, pero no hay que informar al usuario porque al cambiar de sección tiene un error
						HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
					}
				}
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		/// <summary>
		/// Asterisk keystrokes in the email box are replaced by the character with code 3 before
		/// the box handles them.
		/// </summary>
		private void Txt0EMAILKeyPress(object sender, KeyPressEventArgs e) {
			try {
				if (e.KeyChar == '*') e.KeyChar = (char)0x03;
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		/// <summary>
		/// Unlike the declarant NIF, this runs for any declaration; a rejected value cancels the
		/// event so focus stays in the box, and an accepted one is split into the three hidden
		/// representative parts.
		/// </summary>
		private void Txt0DNIRValidating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				string letra = "";
				string codigo = "";
				string control = "";
				string dni = "";
				
				if (!Hapf00UtilFunciones.ValidarDni(txt0DNIR, ref letra, ref codigo, ref control, ref dni)) {
					e.Cancel = true;
				}
				else {
					txt1LETNIFR.Text = letra;
					txt1CODDNIR.Text = codigo;
					txt1CODCTRR.Text = control;
				}
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		/// <summary>
		/// Only new declarations validate here; an empty box passes without splitting, and a
		/// non-blank value must be exactly nine characters after trimming.
		/// </summary>
		private void Txt0DNIValidating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				string letra = "";
				string codigo = "";
				string control = "";
				string dni = "";
				
				if (nuevaDeclaracion) {
					if (txt0DNI.Text.Length != 0) {
						if (txt0DNI.Text.Trim().Length != 9) {
							// A wrong length shows message 9 and cancels, so the user cannot leave
							// the box.
							Hapf00UtilFunciones.MsgError(9);
							e.Cancel = true;
							return;
						}
						else {
							if (!Hapf00UtilFunciones.ValidarDni(txt0DNI, ref letra, ref codigo, ref control, ref dni)) {
								e.Cancel = true;
								return;
							}
							else {
								// The split parts go to the hidden boxes that CargarDNI and the
								// save use.
								txt1LETNIF.Text = letra;
								txt1CODDNI.Text = codigo;
								txt1CODCTR.Text = control;
								
								if (comprobarImportacion) {
									Dictionary<string, string> datosPersonales = new Dictionary<string, string>();
									
									//Metodo que consulta a los webservices e importa los datos corespondientes
									Hapf00UtilFunciones.ImportarATablasPantalla(txt0DNI.Text, ref importado, ref datosImportados, ref datosPersonales, ref datosBIE, ref datosVAL, ref datos0TL);
									// datosPersonales is filled by the import call; the fields are
									// only overwritten when it reports success.
									if (importado) RellenarCampoImportados(datosPersonales);
								}
								
								// Once validated, the NIF is locked so the import cannot be run
								// again with another value.
								txt0DNI.ReadOnly = true;
							}
						}
					}
				}
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		/// <summary>
		/// Each key must be present; the first missing one throws and is handled, leaving that box
		/// and later ones, including the sex combo, unchanged.
		/// </summary>
		private void RellenarCampoImportados(Dictionary<string, string> datosPersonales) {
			try {
			
				txt0APELL1.Text = datosPersonales["APELL1"];
				txt0APELL2.Text = datosPersonales["APELL2"];
				txt0NOMBRE.Text = datosPersonales["NOMBRE"];
				txt0PROVIN.Text = datosPersonales["NOMPRO"];
				txt0CPOS.Text = datosPersonales["CODPOS"];
				txt0MUNICIPIO.Text = datosPersonales["NOMMUN"];
				txt0CALLE.Text = datosPersonales["NOMCAL"];
				txt0PORTAL.Text = datosPersonales["PORTAL"];
				txt0LETRA.Text = datosPersonales["LETPOR"];
				txt0ESCALERA.Text = datosPersonales["ESCALE"];
				txt0PISO.Text = datosPersonales["PISO"];
				txt0MANO.Text = datosPersonales["MANO"];
				txt0TELEFONO.Text = datosPersonales["NUMTEL"];
				
				
				cbo1SEXO.PosicionarEN(datosPersonales["SEXO"]);
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		
		}
		
		/// <summary>
		/// Index 0 is Save and index 1 is Cancel; on Save the mandatory fields are checked first
		/// and a failure returns before anything is written.
		/// </summary>
		private void BtnGuardarCancelarClick(object sender, EventArgs e) {
			try {
				Hapf00UtilFunciones.CursorEspera();
				
				int idx = ((BotonConFormato)sender).Index;
				
				if (idx == 0) {
					if (!Hapf00UtilFunciones.ComprobarObligatorios(this, true)) return;
				}
				
				// The boxes are written into the tables on both Save and Cancel, before
				// GuardarCancelar is called.
				GuardarDatosPersonales();
				GuardarMovilEmail();
				
				//Metodo que guarda los datos de la pantalla y realiza la operación de Guardr y Cance
				if (Hapf00UtilPuente.GuardarCancelar(this, idx, true, "", true, false)) {
					// After a successful save, imported data is written, the declarant menu is
					// enabled and the summary screen opens.
					if (idx == 0) {
						if (importado) GuardaImportados();
						
						FormLlamante.ActivarMenuDatosDeclarante(true);
						Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm04Resumen(), false);
					}
					else {
						// Cancelling an existing declaration also goes to the summary; cancelling
						// a new one clears numCar, disables the declarant menu and reloads the
						// frame.
						if (!nuevaDeclaracion) {
							FormLlamante.ActivarMenuDatosDeclarante(true);
							Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm04Resumen(), false);
						}
						else {
							HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
							
							FormLlamante.ActivarMenuDatosDeclarante(false);
							Hapf00UtilFunciones.CargarMarco(FormLlamante, 32767);
						}
					}
					
					Hapf00UtilFunciones.BloqMenu(this, false);
				}
				else {
					// When GuardarCancelar returns false on Cancel in scanner mode, focus returns
					// to the scanner box.
					if (idx == 1 && pistola) MoverFoco(new object(), new EventArgs());
				}
				
				Hapf00UtilFunciones.CursorDefecto();
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		/// <summary>
		/// Fetches the THFPTPER row and writes each box into its column through ModificarCampo,
		/// under a saved and restored shared key.
		/// </summary>
		private void GuardarDatosPersonales() {
			Estado DatosEstado = new Estado();
			HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(DatosEstado);
			
			try {
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTPER";
					
					Dictionary<string, object> datPer = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptPER);
				
				
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "APELL1", txt0APELL1.Text);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "APELL1", txt0APELL1.Text);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "APELL2", txt0APELL2.Text);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "NOMBRE", txt0NOMBRE.Text);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "NOMPRO", txt0PROVIN.Text);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "CODPOS", txt0CPOS.Text);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "NOMMUN", txt0MUNICIPIO.Text);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "NOMCAL", txt0CALLE.Text);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "PORTAL", txt0PORTAL.Text);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "LETPOR", txt0LETRA.Text);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "ESCALE", txt0ESCALERA.Text);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "PISO", txt0PISO.Text);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "MANO", txt0MANO.Text);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "NUMTEL", txt0TELEFONO.Text);
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
			finally {
				DatosEstado.CopiarEstado(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado);
			}
		}
		
		/// <summary>
		/// Deletes the type 3 and type 4 rows for numDec 1 and numSec 1 first, so a box left blank
		/// leaves no row behind.
		/// </summary>
		private void GuardarMovilEmail() {
			Estado DatosEstado = new Estado();
			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(DatosEstado);
			
			try {
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
				
				Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
				Hapf00Declaraciones.Carpeta00.estado.numSec = 1;
				Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
				Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);
				
				Hapf00Declaraciones.Carpeta00.estado.tipo = 4;
				Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);

				
				// Rows are only recreated for boxes with non-blank text; the key is set again in
				// full because the previous step changed tipo.
				if (txt0MOVIL.Text.Trim().Length != 0) {
					Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
					Hapf00Declaraciones.Carpeta00.estado.numSec = 1;
					Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
					Dictionary<string, object> MovilTL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0TL);
					Hapf00Puente.ModificarCampo("THFPT0TL", MovilTL, "TEXTOC", txt0MOVIL.Text);
				}
				
				if (txt0EMAIL.Text.Trim().Length != 0) {
					Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
					Hapf00Declaraciones.Carpeta00.estado.numSec = 1;
					Hapf00Declaraciones.Carpeta00.estado.tipo = 4;
					Dictionary<string, object> EmailTL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0TL);
					Hapf00Puente.ModificarCampo("THFPT0TL", EmailTL, "TEXTOC", txt0EMAIL.Text);
				}
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
			finally {
				DatosEstado.CopiarEstado(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado);
			}
		}
		
		/// <summary>
		/// Writes the held import data: seven THFPT0DE amounts, three THFPTPER fields, then one row
		/// per element of each imported collection.
		/// </summary>
		private void GuardaImportados() {
			Estado DatosEstado = new Estado();
			HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(DatosEstado);
			
			try {
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
				
				Dictionary<string, object> datImpor = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0DE);
				
				Hapf00Puente.ModificarCampo("THFPT0DE", datImpor, "IMPOR40", datosImportados["IMPOR40"]);
				Hapf00Puente.ModificarCampo("THFPT0DE", datImpor, "IMPOR43", datosImportados["IMPOR43"]);
				Hapf00Puente.ModificarCampo("THFPT0DE", datImpor, "IMPOR45", datosImportados["IMPOR45"]);
				Hapf00Puente.ModificarCampo("THFPT0DE", datImpor, "IMPOR47", datosImportados["IMPOR47"]);
				Hapf00Puente.ModificarCampo("THFPT0DE", datImpor, "IMPOR53", datosImportados["IMPOR53"]);
				Hapf00Puente.ModificarCampo("THFPT0DE", datImpor, "IMPOR55", datosImportados["IMPOR55"]);
				Hapf00Puente.ModificarCampo("THFPT0DE", datImpor, "IMPOR58", datosImportados["IMPOR58"]);
	
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTPER";
				Dictionary<string, object> datPer = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptPER);
				
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "NOMENT", datosImportados["NOMENT"]);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "DECINCO", datosImportados["DECINCO"]);
				Hapf00Puente.ModificarCampo("THFPTPER", datPer, "IDIOMA", datosImportados["IDIOMA"]);
				
				// Puts the saved key back before the loops, so each loop starts from the caller's
				// key and changes only the fields it sets.
				DatosEstado.CopiarEstado(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado);
				
				// Each asset sets nomTabla, a fixed numCar, tipo from TipBien and numSec from
				// NumOrd, which select the row Tabla returns.
				foreach (Hapf00Wbi datBIE in datosBIE) {
					HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTBIE";
					Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";
					Hapf00Declaraciones.Carpeta00.estado.tipo = datBIE.TipBien;
					Hapf00Declaraciones.Carpeta00.estado.numSec = datBIE.NumOrd;
					Dictionary<string, object> thfptBIE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptBIE);
					
					Hapf00Puente.ModificarCampo("THFPTBIE", thfptBIE, "DESCRIP", datBIE.Descrip);
					// REFCAT is written for every TipBien except 1, 2, 5, 6 and 9.
					if (datBIE.TipBien != 1 &&
					    datBIE.TipBien != 2 &&
					    datBIE.TipBien != 5 &&
					    datBIE.TipBien != 6 &&
					    datBIE.TipBien != 9) {
						Hapf00Puente.ModificarCampo("THFPTBIE", thfptBIE, "REFCAT", datBIE.RefCat);
					}
					// Numeric values are turned into text with the current culture before being
					// stored.
					Hapf00Puente.ModificarCampo("THFPTBIE", thfptBIE, "PORTIT", datBIE.PorTit.ToString(CultureInfo.CurrentCulture));
					Hapf00Puente.ModificarCampo("THFPTBIE", thfptBIE, "VALPAR", datBIE.ValPar.ToString(CultureInfo.CurrentCulture));
					Hapf00Puente.ModificarCampo("THFPTBIE", thfptBIE, "FECCON", datBIE.FecCon);
				}
				
				foreach (Hapf00Wva datVAL in datosVAL) {
					HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTVAL";
					Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";
					Hapf00Declaraciones.Carpeta00.estado.tipo = datVAL.TipBien;
					Hapf00Declaraciones.Carpeta00.estado.numSec = datVAL.NumOrd;
					Dictionary<string, object> thfptVAL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptVAL);
					
					Hapf00Puente.ModificarCampo("THFPTVAL", thfptVAL, "DESCRIP", datVAL.Descrip);
					Hapf00Puente.ModificarCampo("THFPTVAL", thfptVAL, "NUMCUEN", datVAL.NumCuen.ToString(CultureInfo.CurrentCulture));
					Hapf00Puente.ModificarCampo("THFPTVAL", thfptVAL, "NUMTIT", datVAL.NumTit.ToString(CultureInfo.CurrentCulture));
					Hapf00Puente.ModificarCampo("THFPTVAL", thfptVAL, "VALUNI", datVAL.ValUni.ToString(CultureInfo.CurrentCulture));
					Hapf00Puente.ModificarCampo("THFPTVAL", thfptVAL, "NUMPOL", datVAL.NumPol);
					Hapf00Puente.ModificarCampo("THFPTVAL", thfptVAL, "PORTIT", datVAL.PorTit.ToString(CultureInfo.CurrentCulture));
					Hapf00Puente.ModificarCampo("THFPTVAL", thfptVAL, "VALPAR", datVAL.ValPar.ToString(CultureInfo.CurrentCulture));
				}
				
				// Text rows carry their own numDec, tipo and numSec, so their key comes entirely
				// from the imported element.
				foreach (Hapf00Wtl dat0TL in datos0TL) {
					HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
					Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";
					Hapf00Declaraciones.Carpeta00.estado.numDec = dat0TL.NumDec;
					Hapf00Declaraciones.Carpeta00.estado.tipo = dat0TL.Tipo;
					Hapf00Declaraciones.Carpeta00.estado.numSec = dat0TL.NumSec;
					Dictionary<string, object> thfpt0TL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0TL);
					
					Hapf00Puente.ModificarCampo("THFPT0TL", thfpt0TL, "TEXTOC", dat0TL.Textoc);
					Hapf00Puente.ModificarCampo("THFPT0TL", thfpt0TL, "TEXTOE", dat0TL.Textoe);
				}
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
			finally {
				DatosEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}
		
		/// <summary>
		/// The first character from the reader starts the timer; the rest of the barcode arrives
		/// during the 2000 ms interval and is read in one go on the tick.
		/// </summary>
		private void Txt0PistolaTextChanged(object sender, EventArgs e) {
			try {
				if (txt0Pistola.Text.Length == 1) timLector.Enabled = true;
			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		/// <summary>
		/// Stops the timer, upper-cases the scan and accepts only 21 characters; any other length
		/// is discarded by the final clear.
		/// </summary>
		private void TimLectorTick(object sender, EventArgs e) {
			try {
				string sLetra = "";
				string sCodigo = "";
				string sControl = "";
				string sDni = "";
				
				txt0Pistola.Text= txt0Pistola.Text.ToUpper(CultureInfo.CurrentCulture);
				
				timLector.Enabled = false;
				
				// Layout used: characters 0-8 and 9-17 are two nine-character documents, 18 is a
				// selector and 19-20 are a year; for a four-digit current year, Substring(2, 2)
				// gives its last two digits for the comparison.
				if (txt0Pistola.Text.Length == 21 ) {
					string sAnnio = txt0Pistola.Text.Substring(19, 2);
					// A year mismatch shows message 14, clears both boxes and waits for another
					// scan.
					if (sAnnio != HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture).Substring(2,2)) {
						Hapf00UtilFunciones.MsgError(14);
						txt0Pistola.Text = "";
						txt0DNI.Text = "";
						txt0Pistola.Focus();
						return;
					}

					string docIdentif = "";
					
					// A "T" at position 18 takes the first document, otherwise the second.
					if (txt0Pistola.Text.Substring(18, 1) == "T") docIdentif = txt0Pistola.Text.Substring(0, 9);
					else docIdentif = txt0Pistola.Text.Substring(9, 9);

                    int iRes = HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarDniCif(docIdentif, ref sLetra, ref sCodigo, ref sControl, ref sDni); 
					// Results 1 and 2 reject the document with message 9; any other result is
					// taken as valid, and its parts fill the NIF and hidden boxes.
					if (iRes == 1 || iRes == 2) {
						Hapf00UtilFunciones.MsgError(9);
						txt0Pistola.Text = "";
						txt0DNI.Text = "";
						txt0Pistola.Focus();
						return;
					}
					else {
						txt0DNI.Text = sDni;
						txt1LETNIF.Text = sLetra;
						txt1CODDNI.Text = sCodigo;
						txt1CODCTR.Text = sControl;
						
						btnGuardarCancelarIndex0.Enabled = true;
						
						if (comprobarImportacion) {
							// Cleared before importing so a later scan in the same screen does not
							// import again.
							comprobarImportacion = false;
							Dictionary<string, string> datosPersonales = new Dictionary<string, string>();
							
							//Metodo que consulta a los webservices e importa los datos corespondientes
							Hapf00UtilFunciones.ImportarATablasPantalla(txt0DNI.Text, ref importado, ref datosImportados, ref datosPersonales, ref datosBIE, ref datosVAL, ref datos0TL);
							if (importado) RellenarCampoImportados(datosPersonales);
						}
						
							// Leaves scanner mode: boxes unlock, the label hides, focus moves to
							// the first surname and MoverFoco stops redirecting.
							BloquearTodo(false);
							this.lblPistoleo.Visible = false;
							txt0APELL1.Focus();
							pistola = false;
					}
				}

				txt0Pistola.Text = "";

			}
			catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}

		#endregion

		#region Diseño del formulario
		/// <summary>
		/// Builds the layout and wires the handlers: MoverFoco on Enter or Click of most inputs,
		/// Validating on both NIF boxes, TextChanged on the scanner box and a 2000 ms timer; the
		/// six hidden boxes hold the letter, code and control parts of both NIFs.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.panel1 = new Panel();
			this.txt0DNI = new TextBoxConFormato();
			this.txt0APELL1 = new TextBoxConFormato();
			this.txt0APELL2 = new TextBoxConFormato();
			this.txt0NOMBRE = new TextBoxConFormato();
			this.cbo1SEXO = new ComboBoxConFormato();
			this.txt0CALLE = new TextBoxConFormato();
			this.txt0PORTAL = new TextBoxConFormato();
			this.txt0LETRA = new TextBoxConFormato();
			this.txt0ESCALERA = new TextBoxConFormato();
			this.txt0PISO = new TextBoxConFormato();
			this.txt0MANO = new TextBoxConFormato();
			this.txt0TELEFONO = new TextBoxConFormato();
			this.txt0MUNICIPIO = new TextBoxConFormato();
			this.txt0CPOS = new TextBoxConFormato();
			this.txt0PROVIN = new TextBoxConFormato();
			this.labelConFormato41 = new LabelConFormato();
			this.labelConFormato19 = new LabelConFormato();
			this.labelConFormato18 = new LabelConFormato();
			this.labelConFormato17 = new LabelConFormato();
			this.labelConFormato16 = new LabelConFormato();
			this.labelConFormato15 = new LabelConFormato();
			this.labelConFormato14 = new LabelConFormato();
			this.labelConFormato13 = new LabelConFormato();
			this.labelConFormato12 = new LabelConFormato();
			this.labelConFormato10 = new LabelConFormato();
			this.labelConFormato9 = new LabelConFormato();
			this.labelConFormato4 = new LabelConFormato();
			this.labelConFormato3 = new LabelConFormato();
			this.labelConFormato2 = new LabelConFormato();
			this.labelConFormato1 = new LabelConFormato();
			this.txt0Pistola = new TextBoxConFormato();
			this.labelConFormato6 = new LabelConFormato();
			this.labelConFormato5 = new LabelConFormato();
			this.panel2 = new Panel();
			this.labelConFormato21 = new LabelConFormato();
			this.txt0MOVIL = new TextBoxConFormato();
			this.lblEmail = new LabelConFormato();
			this.txt0EMAIL = new TextBoxConFormato();
			this.labelConFormato32 = new LabelConFormato();
			this.panel3 = new Panel();
			this.txt0DNIR = new TextBoxConFormato();
			this.txt1APELL1R = new TextBoxConFormato();
			this.txt1APELL2R = new TextBoxConFormato();
			this.txt1NOMBRER = new TextBoxConFormato();
			this.txt1CALLER = new TextBoxConFormato();
			this.txt1PORTALR = new TextBoxConFormato();
			this.txt1LETRAR = new TextBoxConFormato();
			this.txt1ESCALR = new TextBoxConFormato();
			this.txt1PISOR = new TextBoxConFormato();
			this.txt1MANOR = new TextBoxConFormato();
			this.txt1NUMTELR = new TextBoxConFormato();
			this.txt1ENTIDADR = new TextBoxConFormato();
			this.txt1CODPOSR = new TextBoxConFormato();
			this.txt1PROVINR = new TextBoxConFormato();
			this.labelConFormato34 = new LabelConFormato();
			this.labelConFormato35 = new LabelConFormato();
			this.labelConFormato36 = new LabelConFormato();
			this.labelConFormato37 = new LabelConFormato();
			this.labelConFormato38 = new LabelConFormato();
			this.labelConFormato39 = new LabelConFormato();
			this.labelConFormato40 = new LabelConFormato();
			this.labelConFormato42 = new LabelConFormato();
			this.labelConFormato43 = new LabelConFormato();
			this.labelConFormato44 = new LabelConFormato();
			this.labelConFormato45 = new LabelConFormato();
			this.labelConFormato46 = new LabelConFormato();
			this.labelConFormato47 = new LabelConFormato();
			this.labelConFormato48 = new LabelConFormato();
			this.panel4 = new Panel();
			this.btnGuardarCancelarIndex0 = new BotonConFormato();
			this.btnGuardarCancelarIndex1 = new BotonConFormato();
			this.txt1LETNIF = new TextBoxConFormato();
			this.txt1CODDNI = new TextBoxConFormato();
			this.txt1CODCTR = new TextBoxConFormato();
			this.txt1LETNIFR = new TextBoxConFormato();
			this.txt1CODDNIR = new TextBoxConFormato();
			this.txt1CODCTRR = new TextBoxConFormato();
			this.timLector = new Timer(this.components);
			this.lblPistoleo = new LabelConFormato();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.txt0DNI);
			this.panel1.Controls.Add(this.txt0APELL1);
			this.panel1.Controls.Add(this.txt0APELL2);
			this.panel1.Controls.Add(this.txt0NOMBRE);
			this.panel1.Controls.Add(this.cbo1SEXO);
			this.panel1.Controls.Add(this.txt0CALLE);
			this.panel1.Controls.Add(this.txt0PORTAL);
			this.panel1.Controls.Add(this.txt0LETRA);
			this.panel1.Controls.Add(this.txt0ESCALERA);
			this.panel1.Controls.Add(this.txt0PISO);
			this.panel1.Controls.Add(this.txt0MANO);
			this.panel1.Controls.Add(this.txt0TELEFONO);
			this.panel1.Controls.Add(this.txt0MUNICIPIO);
			this.panel1.Controls.Add(this.txt0CPOS);
			this.panel1.Controls.Add(this.txt0PROVIN);
			this.panel1.Controls.Add(this.labelConFormato41);
			this.panel1.Controls.Add(this.labelConFormato19);
			this.panel1.Controls.Add(this.labelConFormato18);
			this.panel1.Controls.Add(this.labelConFormato17);
			this.panel1.Controls.Add(this.labelConFormato16);
			this.panel1.Controls.Add(this.labelConFormato15);
			this.panel1.Controls.Add(this.labelConFormato14);
			this.panel1.Controls.Add(this.labelConFormato13);
			this.panel1.Controls.Add(this.labelConFormato12);
			this.panel1.Controls.Add(this.labelConFormato10);
			this.panel1.Controls.Add(this.labelConFormato9);
			this.panel1.Controls.Add(this.labelConFormato4);
			this.panel1.Controls.Add(this.labelConFormato3);
			this.panel1.Controls.Add(this.labelConFormato2);
			this.panel1.Controls.Add(this.labelConFormato1);
			this.panel1.Location = new Point(12, 52);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(994, 232);
			this.panel1.TabIndex = 3;
			// 
			// txt0DNI
			// 
			this.txt0DNI.BackColor = Color.Salmon;
			this.txt0DNI.Decimals = 2;
			this.txt0DNI.DecSeparator = ',';
			this.txt0DNI.Error = "";
			this.txt0DNI.Format = TBFormats.Normal;
			this.txt0DNI.Location = new Point(15, 39);
			this.txt0DNI.MaxLength = 9;
			this.txt0DNI.MoveNext = true;
			this.txt0DNI.Name = "txt0DNI";
			this.txt0DNI.Obligatorio = true;
			this.txt0DNI.Size = new Size(69, 20);
			this.txt0DNI.TabIndex = 1;
			this.txt0DNI.UserValues = "";
			this.txt0DNI.Enter += new EventHandler(this.MoverFoco);
			this.txt0DNI.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0DNIValidating);
			// 
			// txt0APELL1
			// 
			this.txt0APELL1.BackColor = Color.Salmon;
			this.txt0APELL1.Decimals = 2;
			this.txt0APELL1.DecSeparator = ',';
			this.txt0APELL1.Error = "";
			this.txt0APELL1.Format = TBFormats.Normal;
			this.txt0APELL1.Location = new Point(88, 39);
			this.txt0APELL1.MaxLength = 50;
			this.txt0APELL1.MoveNext = true;
			this.txt0APELL1.Name = "txt0APELL1";
			this.txt0APELL1.Obligatorio = true;
			this.txt0APELL1.Size = new Size(200, 20);
			this.txt0APELL1.TabIndex = 3;
			this.txt0APELL1.UserValues = "";
			this.txt0APELL1.Click += new EventHandler(this.MoverFoco);
			// 
			// txt0APELL2
			// 
			this.txt0APELL2.BackColor = Color.Salmon;
			this.txt0APELL2.Decimals = 2;
			this.txt0APELL2.DecSeparator = ',';
			this.txt0APELL2.Error = "";
			this.txt0APELL2.Format = TBFormats.Normal;
			this.txt0APELL2.Location = new Point(292, 39);
			this.txt0APELL2.MaxLength = 50;
			this.txt0APELL2.MoveNext = true;
			this.txt0APELL2.Name = "txt0APELL2";
			this.txt0APELL2.Obligatorio = true;
			this.txt0APELL2.Size = new Size(200, 20);
			this.txt0APELL2.TabIndex = 5;
			this.txt0APELL2.UserValues = "";
			this.txt0APELL2.Click += new EventHandler(this.MoverFoco);
			// 
			// txt0NOMBRE
			// 
			this.txt0NOMBRE.BackColor = Color.Salmon;
			this.txt0NOMBRE.Decimals = 2;
			this.txt0NOMBRE.DecSeparator = ',';
			this.txt0NOMBRE.Error = "";
			this.txt0NOMBRE.Format = TBFormats.Normal;
			this.txt0NOMBRE.Location = new Point(495, 39);
			this.txt0NOMBRE.MaxLength = 50;
			this.txt0NOMBRE.MoveNext = true;
			this.txt0NOMBRE.Name = "txt0NOMBRE";
			this.txt0NOMBRE.Obligatorio = true;
			this.txt0NOMBRE.Size = new Size(170, 20);
			this.txt0NOMBRE.TabIndex = 7;
			this.txt0NOMBRE.UserValues = "";
			this.txt0NOMBRE.Click += new EventHandler(this.MoverFoco);
			// 
			// cbo1SEXO
			// 
			this.cbo1SEXO.BackColor = Color.Salmon;
			this.cbo1SEXO.DrawMode = DrawMode.OwnerDrawFixed;
			this.cbo1SEXO.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbo1SEXO.FormattingEnabled = true;
			this.cbo1SEXO.Location = new Point(668, 39);
			this.cbo1SEXO.Name = "cbo1SEXO";
			this.cbo1SEXO.Obligatorio = true;
			this.cbo1SEXO.Size = new Size(75, 21);
			this.cbo1SEXO.TabIndex = 9;
			this.cbo1SEXO.SelectedIndexChanged += new EventHandler(this.Cbo1SEXOSelectedIndexChanged);
			this.cbo1SEXO.Enter += new EventHandler(this.MoverFoco);
			// 
			// txt0CALLE
			// 
			this.txt0CALLE.BackColor = SystemColors.Window;
			this.txt0CALLE.Decimals = 2;
			this.txt0CALLE.DecSeparator = ',';
			this.txt0CALLE.Error = "";
			this.txt0CALLE.Format = TBFormats.Normal;
			this.txt0CALLE.Location = new Point(16, 100);
			this.txt0CALLE.MaxLength = 20;
			this.txt0CALLE.MoveNext = true;
			this.txt0CALLE.Name = "txt0CALLE";
			this.txt0CALLE.Obligatorio = false;
			this.txt0CALLE.Size = new Size(135, 20);
			this.txt0CALLE.TabIndex = 11;
			this.txt0CALLE.UserValues = "";
			this.txt0CALLE.Click += new EventHandler(this.MoverFoco);
			// 
			// txt0PORTAL
			// 
			this.txt0PORTAL.BackColor = SystemColors.Window;
			this.txt0PORTAL.Decimals = 2;
			this.txt0PORTAL.DecSeparator = ',';
			this.txt0PORTAL.Error = "";
			this.txt0PORTAL.Format = TBFormats.Normal;
			this.txt0PORTAL.Location = new Point(154, 100);
			this.txt0PORTAL.MaxLength = 3;
			this.txt0PORTAL.MoveNext = true;
			this.txt0PORTAL.Name = "txt0PORTAL";
			this.txt0PORTAL.Obligatorio = false;
			this.txt0PORTAL.Size = new Size(40, 20);
			this.txt0PORTAL.TabIndex = 13;
			this.txt0PORTAL.UserValues = "";
			this.txt0PORTAL.Click += new EventHandler(this.MoverFoco);
			// 
			// txt0LETRA
			// 
			this.txt0LETRA.BackColor = SystemColors.Window;
			this.txt0LETRA.Decimals = 2;
			this.txt0LETRA.DecSeparator = ',';
			this.txt0LETRA.Error = "";
			this.txt0LETRA.Format = TBFormats.Normal;
			this.txt0LETRA.Location = new Point(198, 100);
			this.txt0LETRA.MaxLength = 1;
			this.txt0LETRA.MoveNext = true;
			this.txt0LETRA.Name = "txt0LETRA";
			this.txt0LETRA.Obligatorio = false;
			this.txt0LETRA.Size = new Size(40, 20);
			this.txt0LETRA.TabIndex = 15;
			this.txt0LETRA.UserValues = "";
			this.txt0LETRA.Click += new EventHandler(this.MoverFoco);
			// 
			// txt0ESCALERA
			// 
			this.txt0ESCALERA.BackColor = SystemColors.Window;
			this.txt0ESCALERA.Decimals = 2;
			this.txt0ESCALERA.DecSeparator = ',';
			this.txt0ESCALERA.Error = "";
			this.txt0ESCALERA.Format = TBFormats.Normal;
			this.txt0ESCALERA.Location = new Point(241, 100);
			this.txt0ESCALERA.MaxLength = 2;
			this.txt0ESCALERA.MoveNext = true;
			this.txt0ESCALERA.Name = "txt0ESCALERA";
			this.txt0ESCALERA.Obligatorio = false;
			this.txt0ESCALERA.Size = new Size(49, 20);
			this.txt0ESCALERA.TabIndex = 17;
			this.txt0ESCALERA.UserValues = "";
			this.txt0ESCALERA.Click += new EventHandler(this.MoverFoco);
			// 
			// txt0PISO
			// 
			this.txt0PISO.BackColor = SystemColors.Window;
			this.txt0PISO.Decimals = 2;
			this.txt0PISO.DecSeparator = ',';
			this.txt0PISO.Error = "";
			this.txt0PISO.Format = TBFormats.Normal;
			this.txt0PISO.Location = new Point(293, 100);
			this.txt0PISO.MaxLength = 2;
			this.txt0PISO.MoveNext = true;
			this.txt0PISO.Name = "txt0PISO";
			this.txt0PISO.Obligatorio = false;
			this.txt0PISO.Size = new Size(40, 20);
			this.txt0PISO.TabIndex = 19;
			this.txt0PISO.UserValues = "";
			this.txt0PISO.Click += new EventHandler(this.MoverFoco);
			// 
			// txt0MANO
			// 
			this.txt0MANO.BackColor = SystemColors.Window;
			this.txt0MANO.Decimals = 2;
			this.txt0MANO.DecSeparator = ',';
			this.txt0MANO.Error = "";
			this.txt0MANO.Format = TBFormats.Normal;
			this.txt0MANO.Location = new Point(337, 100);
			this.txt0MANO.MaxLength = 3;
			this.txt0MANO.MoveNext = true;
			this.txt0MANO.Name = "txt0MANO";
			this.txt0MANO.Obligatorio = false;
			this.txt0MANO.Size = new Size(40, 20);
			this.txt0MANO.TabIndex = 21;
			this.txt0MANO.UserValues = "";
			this.txt0MANO.Click += new EventHandler(this.MoverFoco);
			// 
			// txt0TELEFONO
			// 
			this.txt0TELEFONO.BackColor = SystemColors.Window;
			this.txt0TELEFONO.Decimals = 2;
			this.txt0TELEFONO.DecSeparator = ',';
			this.txt0TELEFONO.Error = "";
			this.txt0TELEFONO.Format = TBFormats.EnteroSinSigno;
			this.txt0TELEFONO.Location = new Point(381, 100);
			this.txt0TELEFONO.MaxLength = 9;
			this.txt0TELEFONO.MoveNext = true;
			this.txt0TELEFONO.Name = "txt0TELEFONO";
			this.txt0TELEFONO.Obligatorio = false;
			this.txt0TELEFONO.Size = new Size(112, 20);
			this.txt0TELEFONO.TabIndex = 23;
			this.txt0TELEFONO.UserValues = "";
			this.txt0TELEFONO.Click += new EventHandler(this.MoverFoco);
			// 
			// txt0MUNICIPIO
			// 
			this.txt0MUNICIPIO.BackColor = SystemColors.Window;
			this.txt0MUNICIPIO.Decimals = 2;
			this.txt0MUNICIPIO.DecSeparator = ',';
			this.txt0MUNICIPIO.Error = "";
			this.txt0MUNICIPIO.Format = TBFormats.Normal;
			this.txt0MUNICIPIO.Location = new Point(15, 165);
			this.txt0MUNICIPIO.MaxLength = 18;
			this.txt0MUNICIPIO.MoveNext = true;
			this.txt0MUNICIPIO.Name = "txt0MUNICIPIO";
			this.txt0MUNICIPIO.Obligatorio = false;
			this.txt0MUNICIPIO.Size = new Size(135, 20);
			this.txt0MUNICIPIO.TabIndex = 25;
			this.txt0MUNICIPIO.UserValues = "";
			this.txt0MUNICIPIO.Click += new EventHandler(this.MoverFoco);
			// 
			// txt0CPOS
			// 
			this.txt0CPOS.BackColor = SystemColors.Window;
			this.txt0CPOS.Decimals = 2;
			this.txt0CPOS.DecSeparator = ',';
			this.txt0CPOS.Error = "";
			this.txt0CPOS.Format = TBFormats.EnteroSinSigno;
			this.txt0CPOS.Location = new Point(158, 165);
			this.txt0CPOS.MaxLength = 5;
			this.txt0CPOS.MoveNext = true;
			this.txt0CPOS.Name = "txt0CPOS";
			this.txt0CPOS.Obligatorio = false;
			this.txt0CPOS.Size = new Size(41, 20);
			this.txt0CPOS.TabIndex = 27;
			this.txt0CPOS.UserValues = "";
			this.txt0CPOS.Click += new EventHandler(this.MoverFoco);
			// 
			// txt0PROVIN
			// 
			this.txt0PROVIN.BackColor = SystemColors.Window;
			this.txt0PROVIN.Decimals = 2;
			this.txt0PROVIN.DecSeparator = ',';
			this.txt0PROVIN.Error = "";
			this.txt0PROVIN.Format = TBFormats.Normal;
			this.txt0PROVIN.Location = new Point(207, 165);
			this.txt0PROVIN.MaxLength = 12;
			this.txt0PROVIN.MoveNext = true;
			this.txt0PROVIN.Name = "txt0PROVIN";
			this.txt0PROVIN.Obligatorio = false;
			this.txt0PROVIN.Size = new Size(135, 20);
			this.txt0PROVIN.TabIndex = 29;
			this.txt0PROVIN.UserValues = "";
			this.txt0PROVIN.Click += new EventHandler(this.MoverFoco);
			// 
			// labelConFormato41
			// 
			this.labelConFormato41.AutoSize = true;
			this.labelConFormato41.Euskera = "Sexua";
			this.labelConFormato41.Location = new Point(665, 23);
			this.labelConFormato41.Name = "labelConFormato41";
			this.labelConFormato41.Size = new Size(31, 13);
			this.labelConFormato41.TabIndex = 8;
			this.labelConFormato41.Text = "Sexo";
			// 
			// labelConFormato19
			// 
			this.labelConFormato19.AutoSize = true;
			this.labelConFormato19.Euskera = "P.K.";
			this.labelConFormato19.Location = new Point(156, 149);
			this.labelConFormato19.Name = "labelConFormato19";
			this.labelConFormato19.Size = new Size(27, 13);
			this.labelConFormato19.TabIndex = 26;
			this.labelConFormato19.Text = "C.P.";
			// 
			// labelConFormato18
			// 
			this.labelConFormato18.AutoSize = true;
			this.labelConFormato18.Euskera = "Solairua";
			this.labelConFormato18.Location = new Point(290, 84);
			this.labelConFormato18.Name = "labelConFormato18";
			this.labelConFormato18.Size = new Size(27, 13);
			this.labelConFormato18.TabIndex = 18;
			this.labelConFormato18.Text = "Piso";
			// 
			// labelConFormato17
			// 
			this.labelConFormato17.AutoSize = true;
			this.labelConFormato17.Euskera = "Letra";
			this.labelConFormato17.Location = new Point(195, 84);
			this.labelConFormato17.Name = "labelConFormato17";
			this.labelConFormato17.Size = new Size(31, 13);
			this.labelConFormato17.TabIndex = 14;
			this.labelConFormato17.Text = "Letra";
			// 
			// labelConFormato16
			// 
			this.labelConFormato16.AutoSize = true;
			this.labelConFormato16.Euskera = "Telefonoa";
			this.labelConFormato16.Location = new Point(378, 84);
			this.labelConFormato16.Name = "labelConFormato16";
			this.labelConFormato16.Size = new Size(49, 13);
			this.labelConFormato16.TabIndex = 22;
			this.labelConFormato16.Text = "Teléfono";
			// 
			// labelConFormato15
			// 
			this.labelConFormato15.AutoSize = true;
			this.labelConFormato15.Euskera = "Aldea";
			this.labelConFormato15.Location = new Point(334, 84);
			this.labelConFormato15.Name = "labelConFormato15";
			this.labelConFormato15.Size = new Size(34, 13);
			this.labelConFormato15.TabIndex = 20;
			this.labelConFormato15.Text = "Mano";
			// 
			// labelConFormato14
			// 
			this.labelConFormato14.AutoSize = true;
			this.labelConFormato14.Euskera = "Eskailera";
			this.labelConFormato14.Location = new Point(239, 84);
			this.labelConFormato14.Name = "labelConFormato14";
			this.labelConFormato14.Size = new Size(48, 13);
			this.labelConFormato14.TabIndex = 16;
			this.labelConFormato14.Text = "Escalera";
			// 
			// labelConFormato13
			// 
			this.labelConFormato13.AutoSize = true;
			this.labelConFormato13.Euskera = "Zenb.";
			this.labelConFormato13.Location = new Point(151, 84);
			this.labelConFormato13.Name = "labelConFormato13";
			this.labelConFormato13.Size = new Size(34, 13);
			this.labelConFormato13.TabIndex = 12;
			this.labelConFormato13.Text = "Portal";
			// 
			// labelConFormato12
			// 
			this.labelConFormato12.AutoSize = true;
			this.labelConFormato12.Euskera = "Kalea";
			this.labelConFormato12.Location = new Point(12, 84);
			this.labelConFormato12.Name = "labelConFormato12";
			this.labelConFormato12.Size = new Size(30, 13);
			this.labelConFormato12.TabIndex = 10;
			this.labelConFormato12.Text = "Calle";
			// 
			// labelConFormato10
			// 
			this.labelConFormato10.AutoSize = true;
			this.labelConFormato10.Euskera = "Udalerria";
			this.labelConFormato10.Location = new Point(12, 149);
			this.labelConFormato10.Name = "labelConFormato10";
			this.labelConFormato10.Size = new Size(52, 13);
			this.labelConFormato10.TabIndex = 24;
			this.labelConFormato10.Text = "Municipio";
			// 
			// labelConFormato9
			// 
			this.labelConFormato9.AutoSize = true;
			this.labelConFormato9.Euskera = "Probintzia";
			this.labelConFormato9.Location = new Point(204, 149);
			this.labelConFormato9.Name = "labelConFormato9";
			this.labelConFormato9.Size = new Size(51, 13);
			this.labelConFormato9.TabIndex = 28;
			this.labelConFormato9.Text = "Provincia";
			// 
			// labelConFormato4
			// 
			this.labelConFormato4.AutoSize = true;
			this.labelConFormato4.Euskera = "Izena";
			this.labelConFormato4.Location = new Point(493, 23);
			this.labelConFormato4.Name = "labelConFormato4";
			this.labelConFormato4.Size = new Size(44, 13);
			this.labelConFormato4.TabIndex = 6;
			this.labelConFormato4.Text = "Nombre";
			// 
			// labelConFormato3
			// 
			this.labelConFormato3.AutoSize = true;
			this.labelConFormato3.Euskera = "2. Abizena";
			this.labelConFormato3.Location = new Point(290, 23);
			this.labelConFormato3.Name = "labelConFormato3";
			this.labelConFormato3.Size = new Size(57, 13);
			this.labelConFormato3.TabIndex = 4;
			this.labelConFormato3.Text = "Apellido 2º";
			// 
			// labelConFormato2
			// 
			this.labelConFormato2.AutoSize = true;
			this.labelConFormato2.Euskera = "1. Abizena";
			this.labelConFormato2.Location = new Point(85, 23);
			this.labelConFormato2.Name = "labelConFormato2";
			this.labelConFormato2.Size = new Size(57, 13);
			this.labelConFormato2.TabIndex = 2;
			this.labelConFormato2.Text = "Apellido 1º";
			// 
			// labelConFormato1
			// 
			this.labelConFormato1.AutoSize = true;
			this.labelConFormato1.Euskera = "IFZ";
			this.labelConFormato1.Location = new Point(13, 23);
			this.labelConFormato1.Name = "labelConFormato1";
			this.labelConFormato1.Size = new Size(33, 13);
			this.labelConFormato1.TabIndex = 0;
			this.labelConFormato1.Text = "N.I.F.";
			// 
			// txt0Pistola
			// 
			this.txt0Pistola.BackColor = SystemColors.Window;
			this.txt0Pistola.Decimals = 2;
			this.txt0Pistola.DecSeparator = ',';
			this.txt0Pistola.Error = "";
			this.txt0Pistola.Format = TBFormats.Normal;
			this.txt0Pistola.Location = new Point(600, 100);
			this.txt0Pistola.MoveNext = true;
			this.txt0Pistola.Name = "txt0Pistola";
			this.txt0Pistola.Obligatorio = false;
			this.txt0Pistola.Size = new Size(100, 20);
			this.txt0Pistola.TabIndex = 30;
			this.txt0Pistola.UserValues = "";
			this.txt0Pistola.Visible = false;
			this.txt0Pistola.TextChanged += new EventHandler(this.Txt0PistolaTextChanged);
			// 
			// labelConFormato6
			// 
			this.labelConFormato6.AutoSize = true;
			this.labelConFormato6.Euskera = "Aitortzailearen Datuak";
			this.labelConFormato6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.labelConFormato6.Location = new Point(32, 46);
			this.labelConFormato6.Name = "labelConFormato6";
			this.labelConFormato6.Size = new Size(106, 13);
			this.labelConFormato6.TabIndex = 4;
			this.labelConFormato6.Text = "Datos Declarante";
			// 
			// labelConFormato5
			// 
			this.labelConFormato5.AutoSize = true;
			this.labelConFormato5.Euskera = "Harremanetarako datuak";
			this.labelConFormato5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.labelConFormato5.Location = new Point(32, 304);
			this.labelConFormato5.Name = "labelConFormato5";
			this.labelConFormato5.Size = new Size(112, 13);
			this.labelConFormato5.TabIndex = 6;
			this.labelConFormato5.Text = "Datos de contacto";
			this.labelConFormato5.Visible = false;
			// 
			// panel2
			// 
			this.panel2.BorderStyle = BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.labelConFormato21);
			this.panel2.Controls.Add(this.txt0MOVIL);
			this.panel2.Controls.Add(this.lblEmail);
			this.panel2.Controls.Add(this.txt0EMAIL);
			this.panel2.Location = new Point(12, 314);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(994, 74);
			this.panel2.TabIndex = 5;
			this.panel2.Visible = false;
			// 
			// labelConFormato21
			// 
			this.labelConFormato21.AutoSize = true;
			this.labelConFormato21.Euskera = "Mugikorra";
			this.labelConFormato21.Location = new Point(13, 14);
			this.labelConFormato21.Name = "labelConFormato21";
			this.labelConFormato21.Size = new Size(32, 13);
			this.labelConFormato21.TabIndex = 0;
			this.labelConFormato21.Text = "Móvil";
			// 
			// txt0MOVIL
			// 
			this.txt0MOVIL.BackColor = SystemColors.Window;
			this.txt0MOVIL.Decimals = 2;
			this.txt0MOVIL.DecSeparator = ',';
			this.txt0MOVIL.Error = "";
			this.txt0MOVIL.Format = TBFormats.EnteroSinSigno;
			this.txt0MOVIL.Location = new Point(16, 30);
			this.txt0MOVIL.MaxLength = 15;
			this.txt0MOVIL.MoveNext = true;
			this.txt0MOVIL.Name = "txt0MOVIL";
			this.txt0MOVIL.Obligatorio = false;
			this.txt0MOVIL.Size = new Size(112, 20);
			this.txt0MOVIL.TabIndex = 1;
			this.txt0MOVIL.UserValues = "";
			this.txt0MOVIL.Click += new EventHandler(this.MoverFoco);
			// 
			// lblEmail
			// 
			this.lblEmail.AutoSize = true;
			this.lblEmail.Euskera = "Posta elektronikoaren helbidea";
			this.lblEmail.Location = new Point(180, 14);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new Size(155, 13);
			this.lblEmail.TabIndex = 2;
			this.lblEmail.Text = "Dirección de correo electrónico";
			// 
			// txt0EMAIL
			// 
			this.txt0EMAIL.BackColor = SystemColors.Window;
			this.txt0EMAIL.Decimals = 2;
			this.txt0EMAIL.DecSeparator = ',';
			this.txt0EMAIL.Error = "";
			this.txt0EMAIL.Format = TBFormats.Email;
			this.txt0EMAIL.Location = new Point(183, 30);
			this.txt0EMAIL.MaxLength = 60;
			this.txt0EMAIL.MoveNext = true;
			this.txt0EMAIL.Name = "txt0EMAIL";
			this.txt0EMAIL.Obligatorio = false;
			this.txt0EMAIL.Size = new Size(560, 20);
			this.txt0EMAIL.TabIndex = 3;
			this.txt0EMAIL.UserValues = "";
			this.txt0EMAIL.Click += new EventHandler(this.MoverFoco);
			this.txt0EMAIL.KeyPress += new KeyPressEventHandler(this.Txt0EMAILKeyPress);
			// 
			// labelConFormato32
			// 
			this.labelConFormato32.AutoSize = true;
			this.labelConFormato32.Euskera = "Ordezkariaren Datuak";
			this.labelConFormato32.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.labelConFormato32.Location = new Point(32, 306);
			this.labelConFormato32.Name = "labelConFormato32";
			this.labelConFormato32.Size = new Size(127, 13);
			this.labelConFormato32.TabIndex = 8;
			this.labelConFormato32.Text = "Datos Representante";
			// 
			// panel3
			// 
			this.panel3.BorderStyle = BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.txt0DNIR);
			this.panel3.Controls.Add(this.txt1APELL1R);
			this.panel3.Controls.Add(this.txt1APELL2R);
			this.panel3.Controls.Add(this.txt1NOMBRER);
			this.panel3.Controls.Add(this.txt1CALLER);
			this.panel3.Controls.Add(this.txt1PORTALR);
			this.panel3.Controls.Add(this.txt1LETRAR);
			this.panel3.Controls.Add(this.txt1ESCALR);
			this.panel3.Controls.Add(this.txt1PISOR);
			this.panel3.Controls.Add(this.txt1MANOR);
			this.panel3.Controls.Add(this.txt1NUMTELR);
			this.panel3.Controls.Add(this.txt1ENTIDADR);
			this.panel3.Controls.Add(this.txt1CODPOSR);
			this.panel3.Controls.Add(this.txt1PROVINR);
			this.panel3.Controls.Add(this.labelConFormato34);
			this.panel3.Controls.Add(this.labelConFormato35);
			this.panel3.Controls.Add(this.labelConFormato36);
			this.panel3.Controls.Add(this.labelConFormato37);
			this.panel3.Controls.Add(this.labelConFormato38);
			this.panel3.Controls.Add(this.labelConFormato39);
			this.panel3.Controls.Add(this.labelConFormato40);
			this.panel3.Controls.Add(this.labelConFormato42);
			this.panel3.Controls.Add(this.labelConFormato43);
			this.panel3.Controls.Add(this.labelConFormato44);
			this.panel3.Controls.Add(this.labelConFormato45);
			this.panel3.Controls.Add(this.labelConFormato46);
			this.panel3.Controls.Add(this.labelConFormato47);
			this.panel3.Controls.Add(this.labelConFormato48);
			this.panel3.Location = new Point(12, 314);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(994, 232);
			this.panel3.TabIndex = 7;
			// 
			// txt0DNIR
			// 
			this.txt0DNIR.BackColor = SystemColors.Window;
			this.txt0DNIR.Decimals = 2;
			this.txt0DNIR.DecSeparator = ',';
			this.txt0DNIR.Error = "";
			this.txt0DNIR.Format = TBFormats.Normal;
			this.txt0DNIR.Location = new Point(15, 41);
			this.txt0DNIR.MaxLength = 9;
			this.txt0DNIR.MoveNext = true;
			this.txt0DNIR.Name = "txt0DNIR";
			this.txt0DNIR.Obligatorio = false;
			this.txt0DNIR.Size = new Size(69, 20);
			this.txt0DNIR.TabIndex = 1;
			this.txt0DNIR.UserValues = "";
			this.txt0DNIR.Click += new EventHandler(this.MoverFoco);
			this.txt0DNIR.Enter += new EventHandler(this.MoverFoco);
			this.txt0DNIR.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0DNIRValidating);
			// 
			// txt1APELL1R
			// 
			this.txt1APELL1R.BackColor = SystemColors.Window;
			this.txt1APELL1R.Decimals = 2;
			this.txt1APELL1R.DecSeparator = ',';
			this.txt1APELL1R.Error = "";
			this.txt1APELL1R.Format = TBFormats.Normal;
			this.txt1APELL1R.Location = new Point(88, 41);
			this.txt1APELL1R.MaxLength = 25;
			this.txt1APELL1R.MoveNext = true;
			this.txt1APELL1R.Name = "txt1APELL1R";
			this.txt1APELL1R.Obligatorio = false;
			this.txt1APELL1R.Size = new Size(240, 20);
			this.txt1APELL1R.TabIndex = 3;
			this.txt1APELL1R.UserValues = "";
			this.txt1APELL1R.Click += new EventHandler(this.MoverFoco);
			// 
			// txt1APELL2R
			// 
			this.txt1APELL2R.BackColor = SystemColors.Window;
			this.txt1APELL2R.Decimals = 2;
			this.txt1APELL2R.DecSeparator = ',';
			this.txt1APELL2R.Error = "";
			this.txt1APELL2R.Format = TBFormats.Normal;
			this.txt1APELL2R.Location = new Point(332, 41);
			this.txt1APELL2R.MaxLength = 25;
			this.txt1APELL2R.MoveNext = true;
			this.txt1APELL2R.Name = "txt1APELL2R";
			this.txt1APELL2R.Obligatorio = false;
			this.txt1APELL2R.Size = new Size(240, 20);
			this.txt1APELL2R.TabIndex = 5;
			this.txt1APELL2R.UserValues = "";
			this.txt1APELL2R.Click += new EventHandler(this.MoverFoco);
			// 
			// txt1NOMBRER
			// 
			this.txt1NOMBRER.BackColor = SystemColors.Window;
			this.txt1NOMBRER.Decimals = 2;
			this.txt1NOMBRER.DecSeparator = ',';
			this.txt1NOMBRER.Error = "";
			this.txt1NOMBRER.Format = TBFormats.Normal;
			this.txt1NOMBRER.Location = new Point(576, 41);
			this.txt1NOMBRER.MaxLength = 19;
			this.txt1NOMBRER.MoveNext = true;
			this.txt1NOMBRER.Name = "txt1NOMBRER";
			this.txt1NOMBRER.Obligatorio = false;
			this.txt1NOMBRER.Size = new Size(167, 20);
			this.txt1NOMBRER.TabIndex = 7;
			this.txt1NOMBRER.UserValues = "";
			this.txt1NOMBRER.Click += new EventHandler(this.MoverFoco);
			// 
			// txt1CALLER
			// 
			this.txt1CALLER.BackColor = SystemColors.Window;
			this.txt1CALLER.Decimals = 2;
			this.txt1CALLER.DecSeparator = ',';
			this.txt1CALLER.Error = "";
			this.txt1CALLER.Format = TBFormats.Normal;
			this.txt1CALLER.Location = new Point(16, 103);
			this.txt1CALLER.MaxLength = 20;
			this.txt1CALLER.MoveNext = true;
			this.txt1CALLER.Name = "txt1CALLER";
			this.txt1CALLER.Obligatorio = false;
			this.txt1CALLER.Size = new Size(135, 20);
			this.txt1CALLER.TabIndex = 9;
			this.txt1CALLER.UserValues = "";
			this.txt1CALLER.Click += new EventHandler(this.MoverFoco);
			// 
			// txt1PORTALR
			// 
			this.txt1PORTALR.BackColor = SystemColors.Window;
			this.txt1PORTALR.Decimals = 2;
			this.txt1PORTALR.DecSeparator = ',';
			this.txt1PORTALR.Error = "";
			this.txt1PORTALR.Format = TBFormats.EnteroSinSigno;
			this.txt1PORTALR.Location = new Point(154, 103);
			this.txt1PORTALR.MaxLength = 4;
			this.txt1PORTALR.MoveNext = true;
			this.txt1PORTALR.Name = "txt1PORTALR";
			this.txt1PORTALR.Obligatorio = false;
			this.txt1PORTALR.Size = new Size(40, 20);
			this.txt1PORTALR.TabIndex = 11;
			this.txt1PORTALR.UserValues = "";
			this.txt1PORTALR.Click += new EventHandler(this.MoverFoco);
			// 
			// txt1LETRAR
			// 
			this.txt1LETRAR.BackColor = SystemColors.Window;
			this.txt1LETRAR.Decimals = 2;
			this.txt1LETRAR.DecSeparator = ',';
			this.txt1LETRAR.Error = "";
			this.txt1LETRAR.Format = TBFormats.Normal;
			this.txt1LETRAR.Location = new Point(198, 103);
			this.txt1LETRAR.MaxLength = 1;
			this.txt1LETRAR.MoveNext = true;
			this.txt1LETRAR.Name = "txt1LETRAR";
			this.txt1LETRAR.Obligatorio = false;
			this.txt1LETRAR.Size = new Size(40, 20);
			this.txt1LETRAR.TabIndex = 13;
			this.txt1LETRAR.UserValues = "";
			this.txt1LETRAR.Click += new EventHandler(this.MoverFoco);
			// 
			// txt1ESCALR
			// 
			this.txt1ESCALR.BackColor = SystemColors.Window;
			this.txt1ESCALR.Decimals = 2;
			this.txt1ESCALR.DecSeparator = ',';
			this.txt1ESCALR.Error = "";
			this.txt1ESCALR.Format = TBFormats.Normal;
			this.txt1ESCALR.Location = new Point(241, 103);
			this.txt1ESCALR.MaxLength = 1;
			this.txt1ESCALR.MoveNext = true;
			this.txt1ESCALR.Name = "txt1ESCALR";
			this.txt1ESCALR.Obligatorio = false;
			this.txt1ESCALR.Size = new Size(49, 20);
			this.txt1ESCALR.TabIndex = 15;
			this.txt1ESCALR.UserValues = "";
			this.txt1ESCALR.Click += new EventHandler(this.MoverFoco);
			// 
			// txt1PISOR
			// 
			this.txt1PISOR.BackColor = SystemColors.Window;
			this.txt1PISOR.Decimals = 2;
			this.txt1PISOR.DecSeparator = ',';
			this.txt1PISOR.Error = "";
			this.txt1PISOR.Format = TBFormats.Normal;
			this.txt1PISOR.Location = new Point(293, 103);
			this.txt1PISOR.MaxLength = 2;
			this.txt1PISOR.MoveNext = true;
			this.txt1PISOR.Name = "txt1PISOR";
			this.txt1PISOR.Obligatorio = false;
			this.txt1PISOR.Size = new Size(40, 20);
			this.txt1PISOR.TabIndex = 17;
			this.txt1PISOR.UserValues = "";
			this.txt1PISOR.Click += new EventHandler(this.MoverFoco);
			// 
			// txt1MANOR
			// 
			this.txt1MANOR.BackColor = SystemColors.Window;
			this.txt1MANOR.Decimals = 2;
			this.txt1MANOR.DecSeparator = ',';
			this.txt1MANOR.Error = "";
			this.txt1MANOR.Format = TBFormats.Normal;
			this.txt1MANOR.Location = new Point(337, 103);
			this.txt1MANOR.MaxLength = 3;
			this.txt1MANOR.MoveNext = true;
			this.txt1MANOR.Name = "txt1MANOR";
			this.txt1MANOR.Obligatorio = false;
			this.txt1MANOR.Size = new Size(40, 20);
			this.txt1MANOR.TabIndex = 19;
			this.txt1MANOR.UserValues = "";
			this.txt1MANOR.Click += new EventHandler(this.MoverFoco);
			// 
			// txt1NUMTELR
			// 
			this.txt1NUMTELR.BackColor = SystemColors.Window;
			this.txt1NUMTELR.Decimals = 2;
			this.txt1NUMTELR.DecSeparator = ',';
			this.txt1NUMTELR.Error = "";
			this.txt1NUMTELR.Format = TBFormats.EnteroSinSigno;
			this.txt1NUMTELR.Location = new Point(381, 103);
			this.txt1NUMTELR.MaxLength = 9;
			this.txt1NUMTELR.MoveNext = true;
			this.txt1NUMTELR.Name = "txt1NUMTELR";
			this.txt1NUMTELR.Obligatorio = false;
			this.txt1NUMTELR.Size = new Size(112, 20);
			this.txt1NUMTELR.TabIndex = 21;
			this.txt1NUMTELR.UserValues = "";
			this.txt1NUMTELR.Click += new EventHandler(this.MoverFoco);
			// 
			// txt1ENTIDADR
			// 
			this.txt1ENTIDADR.BackColor = SystemColors.Window;
			this.txt1ENTIDADR.Decimals = 2;
			this.txt1ENTIDADR.DecSeparator = ',';
			this.txt1ENTIDADR.Error = "";
			this.txt1ENTIDADR.Format = TBFormats.Normal;
			this.txt1ENTIDADR.Location = new Point(15, 169);
			this.txt1ENTIDADR.MaxLength = 18;
			this.txt1ENTIDADR.MoveNext = true;
			this.txt1ENTIDADR.Name = "txt1ENTIDADR";
			this.txt1ENTIDADR.Obligatorio = false;
			this.txt1ENTIDADR.Size = new Size(135, 20);
			this.txt1ENTIDADR.TabIndex = 23;
			this.txt1ENTIDADR.UserValues = "";
			this.txt1ENTIDADR.Click += new EventHandler(this.MoverFoco);
			// 
			// txt1CODPOSR
			// 
			this.txt1CODPOSR.BackColor = SystemColors.Window;
			this.txt1CODPOSR.Decimals = 2;
			this.txt1CODPOSR.DecSeparator = ',';
			this.txt1CODPOSR.Error = "";
			this.txt1CODPOSR.Format = TBFormats.EnteroSinSigno;
			this.txt1CODPOSR.Location = new Point(158, 169);
			this.txt1CODPOSR.MaxLength = 5;
			this.txt1CODPOSR.MoveNext = true;
			this.txt1CODPOSR.Name = "txt1CODPOSR";
			this.txt1CODPOSR.Obligatorio = false;
			this.txt1CODPOSR.Size = new Size(41, 20);
			this.txt1CODPOSR.TabIndex = 25;
			this.txt1CODPOSR.UserValues = "";
			this.txt1CODPOSR.Click += new EventHandler(this.MoverFoco);
			// 
			// txt1PROVINR
			// 
			this.txt1PROVINR.BackColor = SystemColors.Window;
			this.txt1PROVINR.Decimals = 2;
			this.txt1PROVINR.DecSeparator = ',';
			this.txt1PROVINR.Error = "";
			this.txt1PROVINR.Format = TBFormats.Normal;
			this.txt1PROVINR.Location = new Point(207, 169);
			this.txt1PROVINR.MaxLength = 12;
			this.txt1PROVINR.MoveNext = true;
			this.txt1PROVINR.Name = "txt1PROVINR";
			this.txt1PROVINR.Obligatorio = false;
			this.txt1PROVINR.Size = new Size(135, 20);
			this.txt1PROVINR.TabIndex = 27;
			this.txt1PROVINR.UserValues = "";
			this.txt1PROVINR.Click += new EventHandler(this.MoverFoco);
			// 
			// labelConFormato34
			// 
			this.labelConFormato34.AutoSize = true;
			this.labelConFormato34.Euskera = "P.K.";
			this.labelConFormato34.Location = new Point(156, 153);
			this.labelConFormato34.Name = "labelConFormato34";
			this.labelConFormato34.Size = new Size(27, 13);
			this.labelConFormato34.TabIndex = 24;
			this.labelConFormato34.Text = "C.P.";
			// 
			// labelConFormato35
			// 
			this.labelConFormato35.AutoSize = true;
			this.labelConFormato35.Euskera = "Solairua";
			this.labelConFormato35.Location = new Point(291, 87);
			this.labelConFormato35.Name = "labelConFormato35";
			this.labelConFormato35.Size = new Size(27, 13);
			this.labelConFormato35.TabIndex = 16;
			this.labelConFormato35.Text = "Piso";
			// 
			// labelConFormato36
			// 
			this.labelConFormato36.AutoSize = true;
			this.labelConFormato36.Euskera = "Letra";
			this.labelConFormato36.Location = new Point(197, 87);
			this.labelConFormato36.Name = "labelConFormato36";
			this.labelConFormato36.Size = new Size(31, 13);
			this.labelConFormato36.TabIndex = 12;
			this.labelConFormato36.Text = "Letra";
			// 
			// labelConFormato37
			// 
			this.labelConFormato37.AutoSize = true;
			this.labelConFormato37.Euskera = "Telefonoa";
			this.labelConFormato37.Location = new Point(378, 87);
			this.labelConFormato37.Name = "labelConFormato37";
			this.labelConFormato37.Size = new Size(49, 13);
			this.labelConFormato37.TabIndex = 20;
			this.labelConFormato37.Text = "Teléfono";
			// 
			// labelConFormato38
			// 
			this.labelConFormato38.AutoSize = true;
			this.labelConFormato38.Euskera = "Aldea";
			this.labelConFormato38.Location = new Point(334, 87);
			this.labelConFormato38.Name = "labelConFormato38";
			this.labelConFormato38.Size = new Size(34, 13);
			this.labelConFormato38.TabIndex = 18;
			this.labelConFormato38.Text = "Mano";
			// 
			// labelConFormato39
			// 
			this.labelConFormato39.AutoSize = true;
			this.labelConFormato39.Euskera = "Eskailera";
			this.labelConFormato39.Location = new Point(239, 87);
			this.labelConFormato39.Name = "labelConFormato39";
			this.labelConFormato39.Size = new Size(48, 13);
			this.labelConFormato39.TabIndex = 14;
			this.labelConFormato39.Text = "Escalera";
			// 
			// labelConFormato40
			// 
			this.labelConFormato40.AutoSize = true;
			this.labelConFormato40.Euskera = "Zenb.";
			this.labelConFormato40.Location = new Point(155, 87);
			this.labelConFormato40.Name = "labelConFormato40";
			this.labelConFormato40.Size = new Size(34, 13);
			this.labelConFormato40.TabIndex = 10;
			this.labelConFormato40.Text = "Portal";
			// 
			// labelConFormato42
			// 
			this.labelConFormato42.AutoSize = true;
			this.labelConFormato42.Euskera = "Kalea";
			this.labelConFormato42.Location = new Point(16, 87);
			this.labelConFormato42.Name = "labelConFormato42";
			this.labelConFormato42.Size = new Size(30, 13);
			this.labelConFormato42.TabIndex = 8;
			this.labelConFormato42.Text = "Calle";
			// 
			// labelConFormato43
			// 
			this.labelConFormato43.AutoSize = true;
			this.labelConFormato43.Euskera = "Udalerria";
			this.labelConFormato43.Location = new Point(16, 153);
			this.labelConFormato43.Name = "labelConFormato43";
			this.labelConFormato43.Size = new Size(52, 13);
			this.labelConFormato43.TabIndex = 22;
			this.labelConFormato43.Text = "Municipio";
			// 
			// labelConFormato44
			// 
			this.labelConFormato44.AutoSize = true;
			this.labelConFormato44.Euskera = "Probintzia";
			this.labelConFormato44.Location = new Point(204, 153);
			this.labelConFormato44.Name = "labelConFormato44";
			this.labelConFormato44.Size = new Size(51, 13);
			this.labelConFormato44.TabIndex = 26;
			this.labelConFormato44.Text = "Provincia";
			// 
			// labelConFormato45
			// 
			this.labelConFormato45.AutoSize = true;
			this.labelConFormato45.Euskera = "Izena";
			this.labelConFormato45.Location = new Point(574, 25);
			this.labelConFormato45.Name = "labelConFormato45";
			this.labelConFormato45.Size = new Size(44, 13);
			this.labelConFormato45.TabIndex = 6;
			this.labelConFormato45.Text = "Nombre";
			// 
			// labelConFormato46
			// 
			this.labelConFormato46.AutoSize = true;
			this.labelConFormato46.Euskera = "2. Abizena";
			this.labelConFormato46.Location = new Point(332, 25);
			this.labelConFormato46.Name = "labelConFormato46";
			this.labelConFormato46.Size = new Size(57, 13);
			this.labelConFormato46.TabIndex = 4;
			this.labelConFormato46.Text = "Apellido 2º";
			// 
			// labelConFormato47
			// 
			this.labelConFormato47.AutoSize = true;
			this.labelConFormato47.Euskera = "1. Abizena";
			this.labelConFormato47.Location = new Point(89, 25);
			this.labelConFormato47.Name = "labelConFormato47";
			this.labelConFormato47.Size = new Size(57, 13);
			this.labelConFormato47.TabIndex = 2;
			this.labelConFormato47.Text = "Apellido 1º";
			// 
			// labelConFormato48
			// 
			this.labelConFormato48.AutoSize = true;
			this.labelConFormato48.Euskera = "IFZ";
			this.labelConFormato48.Location = new Point(13, 25);
			this.labelConFormato48.Name = "labelConFormato48";
			this.labelConFormato48.Size = new Size(33, 13);
			this.labelConFormato48.TabIndex = 0;
			this.labelConFormato48.Text = "N.I.F.";
			// 
			// panel4
			// 
			this.panel4.BorderStyle = BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.btnGuardarCancelarIndex0);
			this.panel4.Controls.Add(this.btnGuardarCancelarIndex1);
			this.panel4.Location = new Point(12, 608);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(994, 46);
			this.panel4.TabIndex = 12;
			// 
			// btnGuardarCancelarIndex0
			// 
			this.btnGuardarCancelarIndex0.AutoTeclaRapida = true;
			this.btnGuardarCancelarIndex0.Euskera = "&Gorde";
			this.btnGuardarCancelarIndex0.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnGuardarCancelarIndex0.Image = HAPF00.Presentacion.Properties.Resources.aceptar;
			this.btnGuardarCancelarIndex0.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnGuardarCancelarIndex0.Location = new Point(390, 3);
			this.btnGuardarCancelarIndex0.Name = "btnGuardarCancelarIndex0";
			this.btnGuardarCancelarIndex0.Size = new Size(103, 36);
			this.btnGuardarCancelarIndex0.TabIndex = 0;
			this.btnGuardarCancelarIndex0.Tamanio = BotonConFormato.TipoTamanio.Normal;
			this.btnGuardarCancelarIndex0.Text = "&Guardar";
			this.btnGuardarCancelarIndex0.TextAlign = ContentAlignment.MiddleRight;
			this.btnGuardarCancelarIndex0.UseVisualStyleBackColor = true;
			this.btnGuardarCancelarIndex0.Click += new EventHandler(this.BtnGuardarCancelarClick);
			// 
			// btnGuardarCancelarIndex1
			// 
			this.btnGuardarCancelarIndex1.AutoTeclaRapida = true;
			this.btnGuardarCancelarIndex1.Euskera = "&Kantzelatu";
			this.btnGuardarCancelarIndex1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnGuardarCancelarIndex1.Image = HAPF00.Presentacion.Properties.Resources.cancelar;
			this.btnGuardarCancelarIndex1.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnGuardarCancelarIndex1.Location = new Point(499, 3);
			this.btnGuardarCancelarIndex1.Name = "btnGuardarCancelarIndex1";
			this.btnGuardarCancelarIndex1.Size = new Size(103, 36);
			this.btnGuardarCancelarIndex1.TabIndex = 1;
			this.btnGuardarCancelarIndex1.Tamanio = BotonConFormato.TipoTamanio.Normal;
			this.btnGuardarCancelarIndex1.Text = "&Cancelar";
			this.btnGuardarCancelarIndex1.TextAlign = ContentAlignment.MiddleRight;
			this.btnGuardarCancelarIndex1.UseVisualStyleBackColor = true;
			this.btnGuardarCancelarIndex1.Click += new EventHandler(this.BtnGuardarCancelarClick);
			// 
			// txt1LETNIF
			// 
			this.txt1LETNIF.BackColor = SystemColors.Window;
			this.txt1LETNIF.Decimals = 2;
			this.txt1LETNIF.DecSeparator = ',';
			this.txt1LETNIF.Error = "";
			this.txt1LETNIF.Format = TBFormats.Normal;
			this.txt1LETNIF.Location = new Point(212, 42);
			this.txt1LETNIF.MaxLength = 0;
			this.txt1LETNIF.MoveNext = true;
			this.txt1LETNIF.Name = "txt1LETNIF";
			this.txt1LETNIF.Obligatorio = false;
			this.txt1LETNIF.Size = new Size(24, 20);
			this.txt1LETNIF.TabIndex = 0;
			this.txt1LETNIF.UserValues = "";
			this.txt1LETNIF.Visible = false;
			// 
			// txt1CODDNI
			// 
			this.txt1CODDNI.BackColor = SystemColors.Window;
			this.txt1CODDNI.Decimals = 2;
			this.txt1CODDNI.DecSeparator = ',';
			this.txt1CODDNI.Error = "";
			this.txt1CODDNI.Format = TBFormats.Normal;
			this.txt1CODDNI.Location = new Point(242, 42);
			this.txt1CODDNI.MaxLength = 0;
			this.txt1CODDNI.MoveNext = true;
			this.txt1CODDNI.Name = "txt1CODDNI";
			this.txt1CODDNI.Obligatorio = false;
			this.txt1CODDNI.Size = new Size(72, 20);
			this.txt1CODDNI.TabIndex = 1;
			this.txt1CODDNI.UserValues = "";
			this.txt1CODDNI.Visible = false;
			// 
			// txt1CODCTR
			// 
			this.txt1CODCTR.BackColor = SystemColors.Window;
			this.txt1CODCTR.Decimals = 2;
			this.txt1CODCTR.DecSeparator = ',';
			this.txt1CODCTR.Error = "";
			this.txt1CODCTR.Format = TBFormats.Normal;
			this.txt1CODCTR.Location = new Point(320, 42);
			this.txt1CODCTR.MaxLength = 0;
			this.txt1CODCTR.MoveNext = true;
			this.txt1CODCTR.Name = "txt1CODCTR";
			this.txt1CODCTR.Obligatorio = false;
			this.txt1CODCTR.Size = new Size(24, 20);
			this.txt1CODCTR.TabIndex = 2;
			this.txt1CODCTR.UserValues = "";
			this.txt1CODCTR.Visible = false;
			// 
			// txt1LETNIFR
			// 
			this.txt1LETNIFR.BackColor = SystemColors.Window;
			this.txt1LETNIFR.Decimals = 2;
			this.txt1LETNIFR.DecSeparator = ',';
			this.txt1LETNIFR.Error = "";
			this.txt1LETNIFR.Format = TBFormats.Normal;
			this.txt1LETNIFR.Location = new Point(212, 305);
			this.txt1LETNIFR.MaxLength = 0;
			this.txt1LETNIFR.MoveNext = true;
			this.txt1LETNIFR.Name = "txt1LETNIFR";
			this.txt1LETNIFR.Obligatorio = false;
			this.txt1LETNIFR.Size = new Size(24, 20);
			this.txt1LETNIFR.TabIndex = 9;
			this.txt1LETNIFR.UserValues = "";
			this.txt1LETNIFR.Visible = false;
			// 
			// txt1CODDNIR
			// 
			this.txt1CODDNIR.BackColor = SystemColors.Window;
			this.txt1CODDNIR.Decimals = 2;
			this.txt1CODDNIR.DecSeparator = ',';
			this.txt1CODDNIR.Error = "";
			this.txt1CODDNIR.Format = TBFormats.Normal;
			this.txt1CODDNIR.Location = new Point(242, 304);
			this.txt1CODDNIR.MaxLength = 0;
			this.txt1CODDNIR.MoveNext = true;
			this.txt1CODDNIR.Name = "txt1CODDNIR";
			this.txt1CODDNIR.Obligatorio = false;
			this.txt1CODDNIR.Size = new Size(72, 20);
			this.txt1CODDNIR.TabIndex = 10;
			this.txt1CODDNIR.UserValues = "";
			this.txt1CODDNIR.Visible = false;
			// 
			// txt1CODCTRR
			// 
			this.txt1CODCTRR.BackColor = SystemColors.Window;
			this.txt1CODCTRR.Decimals = 2;
			this.txt1CODCTRR.DecSeparator = ',';
			this.txt1CODCTRR.Error = "";
			this.txt1CODCTRR.Format = TBFormats.Normal;
			this.txt1CODCTRR.Location = new Point(320, 304);
			this.txt1CODCTRR.MaxLength = 0;
			this.txt1CODCTRR.MoveNext = true;
			this.txt1CODCTRR.Name = "txt1CODCTRR";
			this.txt1CODCTRR.Obligatorio = false;
			this.txt1CODCTRR.Size = new Size(24, 20);
			this.txt1CODCTRR.TabIndex = 11;
			this.txt1CODCTRR.UserValues = "";
			this.txt1CODCTRR.Visible = false;
			// 
			// timLector
			// 
			this.timLector.Interval = 2000;
			this.timLector.Tick += new EventHandler(this.TimLectorTick);
			// 
			// lblPistoleo
			// 
			this.lblPistoleo.AutoSize = true;
			this.lblPistoleo.Euskera = "BARRA-KODEKO ETIKETAREN IRAKURKETA";
			this.lblPistoleo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblPistoleo.ForeColor = Color.Blue;
			this.lblPistoleo.Location = new Point(369, 19);
			this.lblPistoleo.Name = "lblPistoleo";
			this.lblPistoleo.Size = new Size(325, 13);
			this.lblPistoleo.TabIndex = 31;
			this.lblPistoleo.Text = "LECTURA DE LA ETIQUETA DEL CODIGO DE BARRAS";
			// 
			// HapfFrm03DatosPersonales
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1018, 661);
			this.Controls.Add(this.lblPistoleo);
			this.Controls.Add(this.txt1LETNIFR);
			this.Controls.Add(this.txt1CODDNIR);
			this.Controls.Add(this.txt1CODCTRR);
			this.Controls.Add(this.txt1LETNIF);
			this.Controls.Add(this.txt1CODDNI);
			this.Controls.Add(this.txt1CODCTR);
			this.Controls.Add(this.labelConFormato6);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.labelConFormato32);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.txt0Pistola);
			this.Controls.Add(this.labelConFormato5);
			this.Controls.Add(this.panel2);
			this.Name = "HapfFrm03DatosPersonales";
			this.Tag = "1";
			this.Load += new EventHandler(this.HapfFrm03DatosPersonalesLoad);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
