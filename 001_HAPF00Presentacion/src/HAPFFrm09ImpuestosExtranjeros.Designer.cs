using System;
using System.Windows.Forms;
using HAPF00;
using HAPF00.Presentacion;
using HAPF00.Utilidades;
using CORPImagenCcasa.Utilidades;
using FensaFen.Utilidades;
using HAPF00.Negocio;
using HAPF00.Logica;

namespace HAPF00.Presentacion
{
	public class HapfFrm09ImpuestosExtranjeros : PantallaMarco
	{
		public HapfFrm09ImpuestosExtranjeros()
		{
			// The InitializeComponent call is required for Windows Forms designer support.
			try {
				InitializeComponent();
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		void HapfFrm09ImpuestosExtrangerosLoad(object sender, System.EventArgs e)
		{
			try {
				PreparaPantalla();
				Hapf00UtilFunciones.CargarPantalla(this,true);
				Hapf00UtilFunciones.Inicializar(this);
				if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta) btnGuardarCancelarIndex1.Focus();
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		void BtnCalcularClick(object sender, System.EventArgs e)
		{
			try {
				Hapf00UtilPuente.GuardarCancelar(this,0,false,"",false,false);
			}  catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		void BtnGuardarCancelarClick(object sender, System.EventArgs e)
		{
			try {
				int index = ((BotonConFormato)sender).Index;
				if (Hapf00UtilPuente.GuardarCancelar(this,index,true,"",true,false)) {
					Hapf00UtilFunciones.BloqMenu(this,false);
					Hapf00UtilFunciones.IraSubPantalla(FormLlamante,this,new HapfFrm04Resumen(),false);
				}
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		void Txt1IMPOR53TextChanged(object sender, System.EventArgs e)
		{
			try {
				ObligarImportes();
			} catch(Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		void Txt1IMPOR55TextChanged(object sender, System.EventArgs e)
		{
			try {
				ObligarImportes();
			} catch(Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		void HapfFrm09ImpuestosExtrangerosKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try {
				if (e.KeyChar == Convert.ToChar(Keys.Enter)) {
					Hapf00UtilPuente.GuardarCancelar(this,0,false,"",false,false);
				}
			}  catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		/// <summary>
		/// Prepara los controles del formulario para la preparación de datos.
		/// </summary>
		private void PreparaPantalla()
		{
			try {
				// Preparo el formulario para trabajar con datos.
				Hapf00UtilFunciones.BloqMenu(this,true);
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		public override bool CalculaPantalla() {
			try {
				CalculaPatrimonio();
				return true;
			}  catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
				return false;
			}
		}
		
		private void CalculaPatrimonio() {
			try {
				string strError = "";
				int intRetorno = 0;
				VelreLor.Presentacion.HAPFPatrimonio objPatrimonio = new VelreLor.Presentacion.HAPFPatrimonio();
				objPatrimonio.CalculaPatrimonio(Hapf00Declaraciones.ParametrosGenerales,Hapf00Declaraciones.Carpeta00,Hapf00Declaraciones.Cuotas,ref Hapf00Declaraciones.TablaActual,ref intRetorno,ref strError);
				if (intRetorno != 0) Hapf00UtilFunciones.MsgError(intRetorno);
			} catch(Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		/// <summary>
		/// Función que sirve para poner los valores por defecto de la pantalla.
		/// </summary>
		public override void InicializarCamposPantalla(bool pRegistroCargado) {
			try {
				txt0IMPOR52.Text = "52";
				txt0IMPOR53.Text = "53";
				txt0IMPOR54.Text = "54";
				txt0IMPOR55.Text = "55";
				txt0IMPOR56.Text = "56";
				txt0IMPOR57.Text = "57";
				Hapf00UtilFunciones.CargarDeclarante(txt0CodNIFD,txt0NombreD);
			} catch(Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		private void ObligarImportes() {
			try {
				if(HAPFUtilFunciones.Val(txt1IMPOR53.Text) == 0 && HAPFUtilFunciones.Val(txt1IMPOR55.Text) == 0) {
					txt1IMPOR53.Obligatorio = false;
					txt1IMPOR55.Obligatorio = false;
				} else {
					txt1IMPOR53.Obligatorio = true;
					txt1IMPOR55.Obligatorio = true;
				}
			} catch(Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnCalcular = new HAPF00.Presentacion.BotonConFormato();
			this.btnGuardarCancelarIndex1 = new HAPF00.Presentacion.BotonConFormato();
			this.btnGuardarCancelarIndex0 = new HAPF00.Presentacion.BotonConFormato();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblIMPOR505 = new HAPF00.Presentacion.LabelConFormato();
			this.lblIMPOR544 = new HAPF00.Presentacion.LabelConFormato();
			this.lblIMPOR542 = new HAPF00.Presentacion.LabelConFormato();
			this.txt0IMPOR57 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0IMPOR56 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0IMPOR55 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0IMPOR54 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0IMPOR53 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0IMPOR52 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt1IMPOR57 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt1IMPOR56 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt1IMPOR55 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt1IMPOR54 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt1IMPOR53 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt1IMPOR52 = new HAPF00.Presentacion.TextBoxConFormato();
			this.lblIMPOR57 = new HAPF00.Presentacion.LabelConFormato();
			this.lblIMPOR56 = new HAPF00.Presentacion.LabelConFormato();
			this.lblIMPOR55 = new HAPF00.Presentacion.LabelConFormato();
			this.lblIMPOR541 = new HAPF00.Presentacion.LabelConFormato();
			this.lblIMPOR53 = new HAPF00.Presentacion.LabelConFormato();
			this.lblIMPOR527 = new HAPF00.Presentacion.LabelConFormato();
			this.lblIMPOR395 = new HAPF00.Presentacion.LabelConFormato();
			this.lblIMPOR524 = new HAPF00.Presentacion.LabelConFormato();
			this.lblIMPOR522 = new HAPF00.Presentacion.LabelConFormato();
			this.lblIMPOR521 = new HAPF00.Presentacion.LabelConFormato();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txt0CodNIFD = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0NombreD = new HAPF00.Presentacion.TextBoxConFormato();
			this.lblDeclarante = new HAPF00.Presentacion.LabelConFormato();
			this.panel4.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			//
			// panel4
			//
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.btnCalcular);
			this.panel4.Controls.Add(this.btnGuardarCancelarIndex1);
			this.panel4.Controls.Add(this.btnGuardarCancelarIndex0);
			this.panel4.Location = new System.Drawing.Point(12, 608);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(994, 46);
			this.panel4.TabIndex = 2;
			//
			// btnCalcular
			//
			this.btnCalcular.AutoTeclaRapida = true;
			this.btnCalcular.Euskera = "K&alkulatu";
			this.btnCalcular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCalcular.Image = global::HAPF00.Presentacion.Properties.Resources.Calcular2;
			this.btnCalcular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCalcular.Location = new System.Drawing.Point(3, 3);
			this.btnCalcular.Name = "btnCalcular";
			this.btnCalcular.Size = new System.Drawing.Size(103, 36);
			this.btnCalcular.TabIndex = 0;
			this.btnCalcular.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
			this.btnCalcular.Text = "C&alcular";
			this.btnCalcular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCalcular.UseVisualStyleBackColor = true;
			this.btnCalcular.Click += new System.EventHandler(this.BtnCalcularClick);
			//
			// btnGuardarCancelarIndex1
			//
			this.btnGuardarCancelarIndex1.AutoTeclaRapida = true;
			this.btnGuardarCancelarIndex1.Euskera = "&Kantzelatu";
			this.btnGuardarCancelarIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnGuardarCancelarIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
			this.btnGuardarCancelarIndex1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGuardarCancelarIndex1.Location = new System.Drawing.Point(885, 3);
			this.btnGuardarCancelarIndex1.Name = "btnGuardarCancelarIndex1";
			this.btnGuardarCancelarIndex1.Size = new System.Drawing.Size(103, 36);
			this.btnGuardarCancelarIndex1.TabIndex = 2;
			this.btnGuardarCancelarIndex1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
			this.btnGuardarCancelarIndex1.Text = "&Cancelar";
			this.btnGuardarCancelarIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnGuardarCancelarIndex1.UseVisualStyleBackColor = true;
			this.btnGuardarCancelarIndex1.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
			//
			// btnGuardarCancelarIndex0
			//
			this.btnGuardarCancelarIndex0.AutoTeclaRapida = true;
			this.btnGuardarCancelarIndex0.Euskera = "&Gorde";
			this.btnGuardarCancelarIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnGuardarCancelarIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.aceptar;
			this.btnGuardarCancelarIndex0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGuardarCancelarIndex0.Location = new System.Drawing.Point(776, 3);
			this.btnGuardarCancelarIndex0.Name = "btnGuardarCancelarIndex0";
			this.btnGuardarCancelarIndex0.Size = new System.Drawing.Size(103, 36);
			this.btnGuardarCancelarIndex0.TabIndex = 1;
			this.btnGuardarCancelarIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.Normal;
			this.btnGuardarCancelarIndex0.Text = "&Guardar";
			this.btnGuardarCancelarIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnGuardarCancelarIndex0.UseVisualStyleBackColor = true;
			this.btnGuardarCancelarIndex0.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
			//
			// panel2
			//
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.lblIMPOR505);
			this.panel2.Controls.Add(this.lblIMPOR544);
			this.panel2.Controls.Add(this.lblIMPOR542);
			this.panel2.Controls.Add(this.txt0IMPOR57);
			this.panel2.Controls.Add(this.txt0IMPOR56);
			this.panel2.Controls.Add(this.txt0IMPOR55);
			this.panel2.Controls.Add(this.txt0IMPOR54);
			this.panel2.Controls.Add(this.txt0IMPOR53);
			this.panel2.Controls.Add(this.txt0IMPOR52);
			this.panel2.Controls.Add(this.txt1IMPOR57);
			this.panel2.Controls.Add(this.txt1IMPOR56);
			this.panel2.Controls.Add(this.txt1IMPOR55);
			this.panel2.Controls.Add(this.txt1IMPOR54);
			this.panel2.Controls.Add(this.txt1IMPOR53);
			this.panel2.Controls.Add(this.txt1IMPOR52);
			this.panel2.Controls.Add(this.lblIMPOR57);
			this.panel2.Controls.Add(this.lblIMPOR56);
			this.panel2.Controls.Add(this.lblIMPOR55);
			this.panel2.Controls.Add(this.lblIMPOR541);
			this.panel2.Controls.Add(this.lblIMPOR53);
			this.panel2.Controls.Add(this.lblIMPOR527);
			this.panel2.Controls.Add(this.lblIMPOR395);
			this.panel2.Controls.Add(this.lblIMPOR524);
			this.panel2.Controls.Add(this.lblIMPOR522);
			this.panel2.Controls.Add(this.lblIMPOR521);
			this.panel2.Location = new System.Drawing.Point(12, 68);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(994, 534);
			this.panel2.TabIndex = 1;
			//
			// lblIMPOR505
			//
			this.lblIMPOR505.AutoSize = true;
			this.lblIMPOR505.Euskera = "(54) x (52)";
			this.lblIMPOR505.Location = new System.Drawing.Point(530, 320);
			this.lblIMPOR505.Name = "lblIMPOR505";
			this.lblIMPOR505.Size = new System.Drawing.Size(54, 13);
			this.lblIMPOR505.TabIndex = 20;
			this.lblIMPOR505.Text = "(54) x (52)";
			//
			// lblIMPOR544
			//
			this.lblIMPOR544.AutoSize = true;
			this.lblIMPOR544.Euskera = "Zerga oinarria (26)";
			this.lblIMPOR544.Location = new System.Drawing.Point(453, 248);
			this.lblIMPOR544.Name = "lblIMPOR544";
			this.lblIMPOR544.Size = new System.Drawing.Size(100, 13);
			this.lblIMPOR544.TabIndex = 13;
			this.lblIMPOR544.Text = "Base Imponible (26)";
			//
			// lblIMPOR542
			//
			this.lblIMPOR542.AutoSize = true;
			this.lblIMPOR542.Euskera = "(53) x Likidazio oinarria (28)";
			this.lblIMPOR542.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIMPOR542.Location = new System.Drawing.Point(439, 234);
			this.lblIMPOR542.Name = "lblIMPOR542";
			this.lblIMPOR542.Size = new System.Drawing.Size(128, 13);
			this.lblIMPOR542.TabIndex = 12;
			this.lblIMPOR542.Text = "(53) x Base liquidable (28)";
			//
			// txt0IMPOR57
			//
			this.txt0IMPOR57.BackColor = System.Drawing.Color.LightGray;
			this.txt0IMPOR57.Decimals = 2;
			this.txt0IMPOR57.DecSeparator = ',';
			this.txt0IMPOR57.Error = "";
			this.txt0IMPOR57.ForeColor = System.Drawing.Color.Blue;
			this.txt0IMPOR57.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
			this.txt0IMPOR57.Location = new System.Drawing.Point(786, 355);
			this.txt0IMPOR57.MaxLength = 9;
			this.txt0IMPOR57.MoveNext = true;
			this.txt0IMPOR57.Name = "txt0IMPOR57";
			this.txt0IMPOR57.Obligatorio = false;
			this.txt0IMPOR57.ReadOnly = true;
			this.txt0IMPOR57.Size = new System.Drawing.Size(31, 20);
			this.txt0IMPOR57.TabIndex = 25;
			this.txt0IMPOR57.TabStop = false;
			this.txt0IMPOR57.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0IMPOR57.UserValues = "";
			//
			// txt0IMPOR56
			//
			this.txt0IMPOR56.BackColor = System.Drawing.Color.LightGray;
			this.txt0IMPOR56.Decimals = 2;
			this.txt0IMPOR56.DecSeparator = ',';
			this.txt0IMPOR56.Error = "";
			this.txt0IMPOR56.ForeColor = System.Drawing.Color.Blue;
			this.txt0IMPOR56.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
			this.txt0IMPOR56.Location = new System.Drawing.Point(786, 317);
			this.txt0IMPOR56.MaxLength = 9;
			this.txt0IMPOR56.MoveNext = true;
			this.txt0IMPOR56.Name = "txt0IMPOR56";
			this.txt0IMPOR56.Obligatorio = false;
			this.txt0IMPOR56.ReadOnly = true;
			this.txt0IMPOR56.Size = new System.Drawing.Size(31, 20);
			this.txt0IMPOR56.TabIndex = 22;
			this.txt0IMPOR56.TabStop = false;
			this.txt0IMPOR56.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0IMPOR56.UserValues = "";
			//
			// txt0IMPOR55
			//
			this.txt0IMPOR55.BackColor = System.Drawing.Color.LightGray;
			this.txt0IMPOR55.Decimals = 2;
			this.txt0IMPOR55.DecSeparator = ',';
			this.txt0IMPOR55.Error = "";
			this.txt0IMPOR55.ForeColor = System.Drawing.Color.Blue;
			this.txt0IMPOR55.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
			this.txt0IMPOR55.Location = new System.Drawing.Point(786, 279);
			this.txt0IMPOR55.MaxLength = 9;
			this.txt0IMPOR55.MoveNext = true;
			this.txt0IMPOR55.Name = "txt0IMPOR55";
			this.txt0IMPOR55.Obligatorio = false;
			this.txt0IMPOR55.ReadOnly = true;
			this.txt0IMPOR55.Size = new System.Drawing.Size(31, 20);
			this.txt0IMPOR55.TabIndex = 18;
			this.txt0IMPOR55.TabStop = false;
			this.txt0IMPOR55.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0IMPOR55.UserValues = "";
			//
			// txt0IMPOR54
			//
			this.txt0IMPOR54.BackColor = System.Drawing.Color.LightGray;
			this.txt0IMPOR54.Decimals = 2;
			this.txt0IMPOR54.DecSeparator = ',';
			this.txt0IMPOR54.Error = "";
			this.txt0IMPOR54.ForeColor = System.Drawing.Color.Blue;
			this.txt0IMPOR54.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
			this.txt0IMPOR54.Location = new System.Drawing.Point(786, 237);
			this.txt0IMPOR54.MaxLength = 9;
			this.txt0IMPOR54.MoveNext = true;
			this.txt0IMPOR54.Name = "txt0IMPOR54";
			this.txt0IMPOR54.Obligatorio = false;
			this.txt0IMPOR54.ReadOnly = true;
			this.txt0IMPOR54.Size = new System.Drawing.Size(31, 20);
			this.txt0IMPOR54.TabIndex = 15;
			this.txt0IMPOR54.TabStop = false;
			this.txt0IMPOR54.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0IMPOR54.UserValues = "";
			//
			// txt0IMPOR53
			//
			this.txt0IMPOR53.BackColor = System.Drawing.Color.LightGray;
			this.txt0IMPOR53.Decimals = 2;
			this.txt0IMPOR53.DecSeparator = ',';
			this.txt0IMPOR53.Error = "";
			this.txt0IMPOR53.ForeColor = System.Drawing.Color.Blue;
			this.txt0IMPOR53.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
			this.txt0IMPOR53.Location = new System.Drawing.Point(786, 199);
			this.txt0IMPOR53.MaxLength = 9;
			this.txt0IMPOR53.MoveNext = true;
			this.txt0IMPOR53.Name = "txt0IMPOR53";
			this.txt0IMPOR53.Obligatorio = false;
			this.txt0IMPOR53.ReadOnly = true;
			this.txt0IMPOR53.Size = new System.Drawing.Size(31, 20);
			this.txt0IMPOR53.TabIndex = 10;
			this.txt0IMPOR53.TabStop = false;
			this.txt0IMPOR53.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0IMPOR53.UserValues = "";
			//
			// txt0IMPOR52
			//
			this.txt0IMPOR52.BackColor = System.Drawing.Color.LightGray;
			this.txt0IMPOR52.Decimals = 2;
			this.txt0IMPOR52.DecSeparator = ',';
			this.txt0IMPOR52.Error = "";
			this.txt0IMPOR52.ForeColor = System.Drawing.Color.Blue;
			this.txt0IMPOR52.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
			this.txt0IMPOR52.Location = new System.Drawing.Point(786, 161);
			this.txt0IMPOR52.MaxLength = 9;
			this.txt0IMPOR52.MoveNext = true;
			this.txt0IMPOR52.Name = "txt0IMPOR52";
			this.txt0IMPOR52.Obligatorio = false;
			this.txt0IMPOR52.ReadOnly = true;
			this.txt0IMPOR52.Size = new System.Drawing.Size(31, 20);
			this.txt0IMPOR52.TabIndex = 7;
			this.txt0IMPOR52.TabStop = false;
			this.txt0IMPOR52.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0IMPOR52.UserValues = "";
			//
			// txt1IMPOR57
			//
			this.txt1IMPOR57.BackColor = System.Drawing.Color.LightGray;
			this.txt1IMPOR57.Decimals = 2;
			this.txt1IMPOR57.DecSeparator = ',';
			this.txt1IMPOR57.Error = "";
			this.txt1IMPOR57.ForeColor = System.Drawing.Color.Blue;
			this.txt1IMPOR57.Format = HAPF00.Presentacion.TBFormats.Importe;
			this.txt1IMPOR57.Location = new System.Drawing.Point(663, 355);
			this.txt1IMPOR57.MaxLength = 15;
			this.txt1IMPOR57.MoveNext = true;
			this.txt1IMPOR57.Name = "txt1IMPOR57";
			this.txt1IMPOR57.Obligatorio = false;
			this.txt1IMPOR57.ReadOnly = true;
			this.txt1IMPOR57.Size = new System.Drawing.Size(117, 20);
			this.txt1IMPOR57.TabIndex = 24;
			this.txt1IMPOR57.TabStop = false;
			this.txt1IMPOR57.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1IMPOR57.UserValues = "";
			//
			// txt1IMPOR56
			//
			this.txt1IMPOR56.BackColor = System.Drawing.Color.LightGray;
			this.txt1IMPOR56.Decimals = 2;
			this.txt1IMPOR56.DecSeparator = ',';
			this.txt1IMPOR56.Error = "";
			this.txt1IMPOR56.ForeColor = System.Drawing.Color.Blue;
			this.txt1IMPOR56.Format = HAPF00.Presentacion.TBFormats.Importe;
			this.txt1IMPOR56.Location = new System.Drawing.Point(663, 317);
			this.txt1IMPOR56.MaxLength = 15;
			this.txt1IMPOR56.MoveNext = true;
			this.txt1IMPOR56.Name = "txt1IMPOR56";
			this.txt1IMPOR56.Obligatorio = false;
			this.txt1IMPOR56.ReadOnly = true;
			this.txt1IMPOR56.Size = new System.Drawing.Size(117, 20);
			this.txt1IMPOR56.TabIndex = 21;
			this.txt1IMPOR56.TabStop = false;
			this.txt1IMPOR56.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1IMPOR56.UserValues = "";
			//
			// txt1IMPOR55
			//
			this.txt1IMPOR55.BackColor = System.Drawing.SystemColors.Window;
			this.txt1IMPOR55.Decimals = 2;
			this.txt1IMPOR55.DecSeparator = ',';
			this.txt1IMPOR55.Error = "";
			this.txt1IMPOR55.ForeColor = System.Drawing.Color.Blue;
			this.txt1IMPOR55.Format = HAPF00.Presentacion.TBFormats.Importe;
			this.txt1IMPOR55.Location = new System.Drawing.Point(663, 279);
			this.txt1IMPOR55.MaxLength = 15;
			this.txt1IMPOR55.MoveNext = true;
			this.txt1IMPOR55.Name = "txt1IMPOR55";
			this.txt1IMPOR55.Obligatorio = false;
			this.txt1IMPOR55.Size = new System.Drawing.Size(117, 20);
			this.txt1IMPOR55.TabIndex = 17;
			this.txt1IMPOR55.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1IMPOR55.UserValues = "";
			this.txt1IMPOR55.TextChanged += new System.EventHandler(this.Txt1IMPOR55TextChanged);
			//
			// txt1IMPOR54
			//
			this.txt1IMPOR54.BackColor = System.Drawing.Color.LightGray;
			this.txt1IMPOR54.Decimals = 2;
			this.txt1IMPOR54.DecSeparator = ',';
			this.txt1IMPOR54.Error = "";
			this.txt1IMPOR54.ForeColor = System.Drawing.Color.Blue;
			this.txt1IMPOR54.Format = HAPF00.Presentacion.TBFormats.Importe;
			this.txt1IMPOR54.Location = new System.Drawing.Point(663, 237);
			this.txt1IMPOR54.MaxLength = 15;
			this.txt1IMPOR54.MoveNext = true;
			this.txt1IMPOR54.Name = "txt1IMPOR54";
			this.txt1IMPOR54.Obligatorio = false;
			this.txt1IMPOR54.ReadOnly = true;
			this.txt1IMPOR54.Size = new System.Drawing.Size(117, 20);
			this.txt1IMPOR54.TabIndex = 14;
			this.txt1IMPOR54.TabStop = false;
			this.txt1IMPOR54.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1IMPOR54.UserValues = "";
			//
			// txt1IMPOR53
			//
			this.txt1IMPOR53.BackColor = System.Drawing.SystemColors.Window;
			this.txt1IMPOR53.Decimals = 2;
			this.txt1IMPOR53.DecSeparator = ',';
			this.txt1IMPOR53.Error = "";
			this.txt1IMPOR53.ForeColor = System.Drawing.Color.Blue;
			this.txt1IMPOR53.Format = HAPF00.Presentacion.TBFormats.Importe;
			this.txt1IMPOR53.Location = new System.Drawing.Point(663, 199);
			this.txt1IMPOR53.MaxLength = 15;
			this.txt1IMPOR53.MoveNext = true;
			this.txt1IMPOR53.Name = "txt1IMPOR53";
			this.txt1IMPOR53.Obligatorio = false;
			this.txt1IMPOR53.Size = new System.Drawing.Size(117, 20);
			this.txt1IMPOR53.TabIndex = 9;
			this.txt1IMPOR53.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1IMPOR53.UserValues = "";
			this.txt1IMPOR53.TextChanged += new System.EventHandler(this.Txt1IMPOR53TextChanged);
			//
			// txt1IMPOR52
			//
			this.txt1IMPOR52.BackColor = System.Drawing.Color.LightGray;
			this.txt1IMPOR52.Decimals = 2;
			this.txt1IMPOR52.DecSeparator = ',';
			this.txt1IMPOR52.Error = "";
			this.txt1IMPOR52.ForeColor = System.Drawing.Color.Blue;
			this.txt1IMPOR52.Format = HAPF00.Presentacion.TBFormats.Importe;
			this.txt1IMPOR52.Location = new System.Drawing.Point(663, 161);
			this.txt1IMPOR52.MaxLength = 15;
			this.txt1IMPOR52.MoveNext = true;
			this.txt1IMPOR52.Name = "txt1IMPOR52";
			this.txt1IMPOR52.Obligatorio = false;
			this.txt1IMPOR52.ReadOnly = true;
			this.txt1IMPOR52.Size = new System.Drawing.Size(117, 20);
			this.txt1IMPOR52.TabIndex = 6;
			this.txt1IMPOR52.TabStop = false;
			this.txt1IMPOR52.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1IMPOR52.UserValues = "";
			//
			// lblIMPOR57
			//
			this.lblIMPOR57.AutoSize = true;
			this.lblIMPOR57.Euskera = "(55) eta (56) kopururik txikiena KENTZEKO";
			this.lblIMPOR57.Location = new System.Drawing.Point(176, 358);
			this.lblIMPOR57.Name = "lblIMPOR57";
			this.lblIMPOR57.Size = new System.Drawing.Size(230, 13);
			this.lblIMPOR57.TabIndex = 23;
			this.lblIMPOR57.Text = "A DEDUCIR la cantidad menor entre (55) y (56)";
			//
			// lblIMPOR56
			//
			this.lblIMPOR56.AutoSize = true;
			this.lblIMPOR56.Euskera = "b) Atzerrian zergapetutako likidazioa oinarriaren zatia x batez besteko benetako " +
				"karga tasa";
			this.lblIMPOR56.Location = new System.Drawing.Point(176, 320);
			this.lblIMPOR56.Name = "lblIMPOR56";
			this.lblIMPOR56.Size = new System.Drawing.Size(340, 13);
			this.lblIMPOR56.TabIndex = 19;
			this.lblIMPOR56.Text = "b) Parte base liquidable gravada en el extranjero  x  tipo medio efectivo";
			//
			// lblIMPOR55
			//
			this.lblIMPOR55.AutoSize = true;
			this.lblIMPOR55.Euskera = "a) Atzerrian ordaindutako zergaren benetako zenbatekoa";
			this.lblIMPOR55.Location = new System.Drawing.Point(176, 282);
			this.lblIMPOR55.Name = "lblIMPOR55";
			this.lblIMPOR55.Size = new System.Drawing.Size(284, 13);
			this.lblIMPOR55.TabIndex = 16;
			this.lblIMPOR55.Text = "a) Importe efectivo del Impuesto satisfecho en el extranjero";
			//
			// lblIMPOR541
			//
			this.lblIMPOR541.AutoSize = true;
			this.lblIMPOR541.Euskera = "Atzerrian zergapetutako likidazioa oinarriaren zatia";
			this.lblIMPOR541.Location = new System.Drawing.Point(176, 240);
			this.lblIMPOR541.Name = "lblIMPOR541";
			this.lblIMPOR541.Size = new System.Drawing.Size(248, 13);
			this.lblIMPOR541.TabIndex = 11;
			this.lblIMPOR541.Text = "Parte de la base liquidable gravada en el extranjero";
			//
			// lblIMPOR53
			//
			this.lblIMPOR53.AutoSize = true;
			this.lblIMPOR53.Euskera = "Atzerrian zergapetutako ondasun eta eskubideen balorazioa";
			this.lblIMPOR53.Location = new System.Drawing.Point(176, 202);
			this.lblIMPOR53.Name = "lblIMPOR53";
			this.lblIMPOR53.Size = new System.Drawing.Size(283, 13);
			this.lblIMPOR53.TabIndex = 8;
			this.lblIMPOR53.Text = "Valoración de bienes y derechos gravados en el extranjero";
			//
			// lblIMPOR527
			//
			this.lblIMPOR527.AutoSize = true;
			this.lblIMPOR527.Euskera = "(28)";
			this.lblIMPOR527.Location = new System.Drawing.Point(530, 173);
			this.lblIMPOR527.Name = "lblIMPOR527";
			this.lblIMPOR527.Size = new System.Drawing.Size(25, 13);
			this.lblIMPOR527.TabIndex = 5;
			this.lblIMPOR527.Text = "(28)";
			//
			// lblIMPOR395
			//
			this.lblIMPOR395.AutoSize = true;
			this.lblIMPOR395.Euskera = "(51) x 100";
			this.lblIMPOR395.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIMPOR395.Location = new System.Drawing.Point(521, 158);
			this.lblIMPOR395.Name = "lblIMPOR395";
			this.lblIMPOR395.Size = new System.Drawing.Size(54, 13);
			this.lblIMPOR395.TabIndex = 4;
			this.lblIMPOR395.Text = "(51) x 100";
			//
			// lblIMPOR524
			//
			this.lblIMPOR524.AutoSize = true;
			this.lblIMPOR524.Euskera = "Likidazio oinarria";
			this.lblIMPOR524.Location = new System.Drawing.Point(391, 173);
			this.lblIMPOR524.Name = "lblIMPOR524";
			this.lblIMPOR524.Size = new System.Drawing.Size(78, 13);
			this.lblIMPOR524.TabIndex = 3;
			this.lblIMPOR524.Text = "Base liquidable";
			//
			// lblIMPOR522
			//
			this.lblIMPOR522.AutoSize = true;
			this.lblIMPOR522.Euskera = "Kuota Osoa Guztira x 100";
			this.lblIMPOR522.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIMPOR522.Location = new System.Drawing.Point(367, 158);
			this.lblIMPOR522.Name = "lblIMPOR522";
			this.lblIMPOR522.Size = new System.Drawing.Size(130, 13);
			this.lblIMPOR522.TabIndex = 2;
			this.lblIMPOR522.Text = "Total Cuota Integra  x 100";
			//
			// lblIMPOR521
			//
			this.lblIMPOR521.AutoSize = true;
			this.lblIMPOR521.Euskera = "Batez besteko benetako karga tasa =";
			this.lblIMPOR521.Location = new System.Drawing.Point(176, 164);
			this.lblIMPOR521.Name = "lblIMPOR521";
			this.lblIMPOR521.Size = new System.Drawing.Size(174, 13);
			this.lblIMPOR521.TabIndex = 1;
			this.lblIMPOR521.Text = "Tipo medio efectivo de gravamen =";
			//
			// panel1
			//
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.txt0CodNIFD);
			this.panel1.Controls.Add(this.txt0NombreD);
			this.panel1.Controls.Add(this.lblDeclarante);
			this.panel1.Location = new System.Drawing.Point(12, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(994, 50);
			this.panel1.TabIndex = 0;
			//
			// txt0CodNIFD
			//
			this.txt0CodNIFD.BackColor = System.Drawing.Color.LightGray;
			this.txt0CodNIFD.Decimals = 2;
			this.txt0CodNIFD.DecSeparator = ',';
			this.txt0CodNIFD.Error = "";
			this.txt0CodNIFD.ForeColor = System.Drawing.Color.Blue;
			this.txt0CodNIFD.Format = HAPF00.Presentacion.TBFormats.Normal;
			this.txt0CodNIFD.Location = new System.Drawing.Point(282, 14);
			this.txt0CodNIFD.MaxLength = 9;
			this.txt0CodNIFD.MoveNext = true;
			this.txt0CodNIFD.Name = "txt0CodNIFD";
			this.txt0CodNIFD.Obligatorio = false;
			this.txt0CodNIFD.ReadOnly = true;
			this.txt0CodNIFD.Size = new System.Drawing.Size(69, 20);
			this.txt0CodNIFD.TabIndex = 2;
			this.txt0CodNIFD.TabStop = false;
			this.txt0CodNIFD.UserValues = "";
			//
			// txt0NombreD
			//
			this.txt0NombreD.BackColor = System.Drawing.Color.LightGray;
			this.txt0NombreD.Decimals = 2;
			this.txt0NombreD.DecSeparator = ',';
			this.txt0NombreD.Error = "";
			this.txt0NombreD.ForeColor = System.Drawing.Color.Blue;
			this.txt0NombreD.Format = HAPF00.Presentacion.TBFormats.Normal;
			this.txt0NombreD.Location = new System.Drawing.Point(357, 14);
			this.txt0NombreD.MaxLength = 19;
			this.txt0NombreD.MoveNext = true;
			this.txt0NombreD.Name = "txt0NombreD";
			this.txt0NombreD.Obligatorio = false;
			this.txt0NombreD.ReadOnly = true;
			this.txt0NombreD.Size = new System.Drawing.Size(417, 20);
			this.txt0NombreD.TabIndex = 0;
			this.txt0NombreD.TabStop = false;
			this.txt0NombreD.UserValues = "";
			//
			// lblDeclarante
			//
			this.lblDeclarante.AutoSize = true;
			this.lblDeclarante.Euskera = "Aitortzailea";
			this.lblDeclarante.Location = new System.Drawing.Point(219, 17);
			this.lblDeclarante.Name = "lblDeclarante";
			this.lblDeclarante.Size = new System.Drawing.Size(59, 13);
			this.lblDeclarante.TabIndex = 1;
			this.lblDeclarante.Text = "Declarante";
			//
			// HapfFrm09ImpuestosExtrangeros
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1018, 661);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel4);
			this.Name = "HapfFrm09ImpuestosExtrangeros";
			this.Tag = "1";
			this.Load += new System.EventHandler(this.HapfFrm09ImpuestosExtrangerosLoad);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HapfFrm09ImpuestosExtrangerosKeyPress);
			this.panel4.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		private HAPF00.Presentacion.TextBoxConFormato txt1IMPOR52;
		private HAPF00.Presentacion.TextBoxConFormato txt1IMPOR57;
		private HAPF00.Presentacion.TextBoxConFormato txt1IMPOR56;
		private HAPF00.Presentacion.TextBoxConFormato txt1IMPOR55;
		private HAPF00.Presentacion.TextBoxConFormato txt1IMPOR54;
		private HAPF00.Presentacion.TextBoxConFormato txt1IMPOR53;
		private HAPF00.Presentacion.LabelConFormato lblIMPOR544;
		private HAPF00.Presentacion.LabelConFormato lblIMPOR542;
		private HAPF00.Presentacion.LabelConFormato lblIMPOR541;
		private HAPF00.Presentacion.LabelConFormato lblIMPOR57;
		private HAPF00.Presentacion.LabelConFormato lblIMPOR56;
		private HAPF00.Presentacion.LabelConFormato lblIMPOR55;
		private HAPF00.Presentacion.LabelConFormato lblIMPOR53;
		private HAPF00.Presentacion.LabelConFormato lblIMPOR527;
		private HAPF00.Presentacion.LabelConFormato lblIMPOR395;
		private HAPF00.Presentacion.LabelConFormato lblIMPOR524;
		private HAPF00.Presentacion.LabelConFormato lblIMPOR522;
		private HAPF00.Presentacion.LabelConFormato lblIMPOR521;
		private HAPF00.Presentacion.TextBoxConFormato txt0CodNIFD;
		private HAPF00.Presentacion.TextBoxConFormato txt0NombreD;
		private HAPF00.Presentacion.LabelConFormato lblDeclarante;
		private System.Windows.Forms.Panel panel1;
		private HAPF00.Presentacion.BotonConFormato btnGuardarCancelarIndex0;
		private HAPF00.Presentacion.BotonConFormato btnGuardarCancelarIndex1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel4;
		private HAPF00.Presentacion.TextBoxConFormato txt0IMPOR52;
		private HAPF00.Presentacion.TextBoxConFormato txt0IMPOR53;
		private HAPF00.Presentacion.TextBoxConFormato txt0IMPOR54;
		private HAPF00.Presentacion.TextBoxConFormato txt0IMPOR55;
		private HAPF00.Presentacion.TextBoxConFormato txt0IMPOR56;
		private HAPF00.Presentacion.TextBoxConFormato txt0IMPOR57;
		private HAPF00.Presentacion.BotonConFormato btnCalcular;
		private HAPF00.Presentacion.LabelConFormato lblIMPOR505;
	}
}
