/*
 * Shows a modal dialog with six notes and two image buttons, then tells the caller through a ref
 * bool whether the previous button was the one clicked. The constructor builds the controls,
 * blocks in ShowDialog, and only after the dialog closes copies the anterior flag out. Each button
 * swaps its image among off, over and on copies kept in hidden picture boxes, using the Cas set
 * when Hapf00Declaraciones.ESEuskera is false and the Eus set when it is true. The bolAnterior and
 * bolSiguiente flags mark a held button so that hovering does not replace its pressed image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HAPF00.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;

namespace HAPF00.Presentacion {
	/// <summary>
	/// Descripción breve de HapfFrm39PrevioAntecedentes.
	/// </summary>
	public class HapfFrm39PrevioAntecedentes : FormBase {

		#region Código generado por el Diseñador de Windows Forms

		#region Atributos

		/// <summary>
		/// Dialog result: ImgAnteriorClick sets it to true, while the constructor and
		/// ImgSiguienteClick set it to false; it is read once, after ShowDialog returns.
		/// </summary>
		private bool anterior;
		/// <summary>
		/// True from MouseDown to MouseUp on imgAnterior; bolSiguiente does the same for
		/// imgSiguiente.
		/// </summary>
		private bool	bolAnterior;
		private bool	bolSiguiente;
		private System.Windows.Forms.PictureBox imgAnterior;
		private System.Windows.Forms.PictureBox imgSiguiente;
		/// <summary>
		/// Hidden, never-shown image sources; only their Image values are copied onto imgAnterior
		/// and imgSiguiente.
		/// </summary>
		private System.Windows.Forms.PictureBox ImgAnteriorCasOff;
		private System.Windows.Forms.PictureBox ImgAnteriorCasOver;
		private System.Windows.Forms.PictureBox ImgAnteriorCasOn;
		private System.Windows.Forms.PictureBox ImgAnteriorEusOff;
		private System.Windows.Forms.PictureBox ImgAnteriorEusOver;
		private System.Windows.Forms.PictureBox ImgAnteriorEusOn;
		private System.Windows.Forms.PictureBox ImgSiguienteEusOn;
		private System.Windows.Forms.PictureBox ImgSiguienteEusOver;
		private System.Windows.Forms.PictureBox ImgSiguienteEusOff;
		private System.Windows.Forms.PictureBox ImgSiguienteCasOn;
		private System.Windows.Forms.PictureBox ImgSiguienteCasOver;
		private System.Windows.Forms.PictureBox ImgSiguienteCasOff;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private LabelConFormato lblNota1;
		private LabelConFormato lblNota2;
		private LabelConFormato lblNota3;
		private LabelConFormato lblNota4;
		private LabelConFormato lblNota5;
		private LabelConFormato lblNota6;
		#endregion

		/// <summary> 
		/// Variable del diseñador requerida
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// ShowDialog blocks until Close, so pAnterior gets the final choice; if an exception
		/// reaches the catch, pAnterior keeps the value the caller passed in.
		/// </summary>
		public HapfFrm39PrevioAntecedentes(HAPFFrmVentanaMarco mdi, ref bool pAnterior) {
			try {
				anterior = false;
				InitializeComponent();
				ShowDialog(mdi);
				pAnterior = anterior;
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}

		private void HapfFrm39PrevioAntecedentesLoad(object sender, EventArgs e){
			try {
				// Clears any pressed state before the buttons receive their first images.
				bolAnterior = false;
				bolSiguiente = false;
				Hapf00UtilFunciones.CursorEspera();
				CentrarPantalla();
				Hapf00UtilFunciones.Inicializar(this);
				PreparaPantalla();
				Botones();
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			} finally {
				// Runs even when a step above throws, so the wait cursor is always put back.
				Hapf00UtilFunciones.CursorDefecto();
			}
		}


		private void PreparaPantalla() {
			try {
				// Texts come from the literal table by key, replacing the designer placeholders.
				lblNota1.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM39_t01");
				lblNota2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM39_t02");
				lblNota3.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM39_t03");
				lblNota4.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM39_t04");
				lblNota5.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM39_t05");
				lblNota6.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM39_t06");
				Botones();
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}

		/// <summary>
		/// Shows the off image on both buttons in the current language; it runs at load and on
		/// every form MouseMove, which clears a hover image once the pointer leaves a button.
		/// </summary>
		private void Botones() {

			if (!Hapf00Declaraciones.ESEuskera) {
				imgAnterior.Image = ImgAnteriorCasOff.Image;
				imgSiguiente.Image = ImgSiguienteCasOff.Image;
			} else {
				imgAnterior.Image = ImgAnteriorEusOff.Image;
				imgSiguiente.Image = ImgSiguienteEusOff.Image;
			}
		}

		private void ImgAnteriorMouseDown(object sender, MouseEventArgs e){
			try {
				if (!Hapf00Declaraciones.ESEuskera) {
					imgAnterior.Image = ImgAnteriorCasOn.Image;
				} else {
					imgAnterior.Image = ImgAnteriorEusOn.Image;
				}
				bolAnterior = true;
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}

		private void ImgAnteriorMouseMove(object sender, MouseEventArgs e){
			try {
				// While the button is held, leave the on image in place rather than the hover
				// image.
				if (bolAnterior) return;
				if (!Hapf00Declaraciones.ESEuskera) {
					imgAnterior.Image = ImgAnteriorCasOver.Image;
				} else {
					imgAnterior.Image = ImgAnteriorEusOver.Image;
				}
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}

		private void ImgAnteriorMouseUp(object sender, MouseEventArgs e){
			try {
				if (!Hapf00Declaraciones.ESEuskera) {
					imgAnterior.Image = ImgAnteriorCasOff.Image;
				} else {
					imgAnterior.Image = ImgAnteriorEusOff.Image;
				}
				// Releasing the button lets MouseMove show the hover image again.
				bolAnterior = false;
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}

		private void ImgAnteriorClick(object sender, EventArgs e){
			try {
				Hapf00UtilFunciones.CursorEspera();
				// Close ends ShowDialog, after which the constructor copies this true to the
				// caller.
				anterior = true;
				Close();
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			} finally {
				Hapf00UtilFunciones.CursorDefecto();
			}
		}

		private void ImgSiguienteMouseDown(object sender, MouseEventArgs e){
			try {
				if (!Hapf00Declaraciones.ESEuskera) {
					imgSiguiente.Image = ImgSiguienteCasOn.Image;
				} else {
					imgSiguiente.Image = ImgSiguienteEusOn.Image;
				}
				bolSiguiente = true;
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		
		private void ImgSiguienteMouseMove(object sender, MouseEventArgs e){
			try {
				if (bolSiguiente) return;

				if (!Hapf00Declaraciones.ESEuskera) {
					imgSiguiente.Image = ImgSiguienteCasOver.Image;
				} else {
					imgSiguiente.Image = ImgSiguienteEusOver.Image;
				}
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}

		private void ImgSiguienteMouseUp(object sender, MouseEventArgs e){
			try {
				if (!Hapf00Declaraciones.ESEuskera) {
					imgSiguiente.Image = ImgSiguienteCasOff.Image;
				} else {
					imgSiguiente.Image = ImgSiguienteEusOff.Image;
				}
				bolSiguiente = false;
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}

		private void ImgSiguienteClick(object sender, EventArgs e){
			try {
				Hapf00UtilFunciones.CursorEspera();
				// Set explicitly so the caller receives false for this choice.
				anterior = false;
				Close();
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			} finally {
				Hapf00UtilFunciones.CursorDefecto();
			}
		}

		/// <summary>
		/// The form gets MouseMove only over its own surface, not over child controls, so this
		/// fires when the pointer is off both buttons; the pressed flags are left unchanged.
		/// </summary>
		private void HapfFrm39PrevioAntecedentesMouseMove(object sender, MouseEventArgs e){
			try {
				Botones();
			} catch (Exception ex) {
				HAPF00UtilErrores.TratamientoError(ex);
			}
		}
		

		#region Dispose

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Only managed components are released on an explicit dispose; the base class handles
			// the rest.
			if(disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// The twelve state images all sit invisibly at (12,12) or (12,49); the two visible buttons
		/// get no image here and stay blank until Botones runs at Load.
		/// </summary>
		private void InitializeComponent() {
			this.ImgSiguienteEusOn = new System.Windows.Forms.PictureBox();
			this.ImgSiguienteEusOver = new System.Windows.Forms.PictureBox();
			this.ImgSiguienteEusOff = new System.Windows.Forms.PictureBox();
			this.ImgSiguienteCasOn = new System.Windows.Forms.PictureBox();
			this.ImgSiguienteCasOver = new System.Windows.Forms.PictureBox();
			this.ImgSiguienteCasOff = new System.Windows.Forms.PictureBox();
			this.ImgAnteriorEusOn = new System.Windows.Forms.PictureBox();
			this.ImgAnteriorEusOver = new System.Windows.Forms.PictureBox();
			this.ImgAnteriorEusOff = new System.Windows.Forms.PictureBox();
			this.ImgAnteriorCasOn = new System.Windows.Forms.PictureBox();
			this.ImgAnteriorCasOver = new System.Windows.Forms.PictureBox();
			this.ImgAnteriorCasOff = new System.Windows.Forms.PictureBox();
			this.imgSiguiente = new System.Windows.Forms.PictureBox();
			this.imgAnterior = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.lblNota1 = new LabelConFormato();
			this.lblNota2 = new LabelConFormato();
			this.lblNota3 = new LabelConFormato();
			this.lblNota4 = new LabelConFormato();
			this.lblNota5 = new LabelConFormato();
			this.lblNota6 = new LabelConFormato();
			((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOver)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOver)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOver)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOver)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSiguiente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgAnterior)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.SuspendLayout();
			// 
			// ImgSiguienteEusOn
			// 
			this.ImgSiguienteEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoE_ON;
			this.ImgSiguienteEusOn.Location = new System.Drawing.Point(12, 49);
			this.ImgSiguienteEusOn.Name = "ImgSiguienteEusOn";
			this.ImgSiguienteEusOn.Size = new System.Drawing.Size(113, 31);
			this.ImgSiguienteEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.ImgSiguienteEusOn.TabIndex = 79;
			this.ImgSiguienteEusOn.TabStop = false;
			this.ImgSiguienteEusOn.Visible = false;
			// 
			// ImgSiguienteEusOver
			// 
			this.ImgSiguienteEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoE_OVER;
			this.ImgSiguienteEusOver.Location = new System.Drawing.Point(12, 49);
			this.ImgSiguienteEusOver.Name = "ImgSiguienteEusOver";
			this.ImgSiguienteEusOver.Size = new System.Drawing.Size(113, 31);
			this.ImgSiguienteEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.ImgSiguienteEusOver.TabIndex = 78;
			this.ImgSiguienteEusOver.TabStop = false;
			this.ImgSiguienteEusOver.Visible = false;
			// 
			// ImgSiguienteEusOff
			// 
			this.ImgSiguienteEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoE_OFF;
			this.ImgSiguienteEusOff.Location = new System.Drawing.Point(12, 49);
			this.ImgSiguienteEusOff.Name = "ImgSiguienteEusOff";
			this.ImgSiguienteEusOff.Size = new System.Drawing.Size(113, 31);
			this.ImgSiguienteEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.ImgSiguienteEusOff.TabIndex = 77;
			this.ImgSiguienteEusOff.TabStop = false;
			this.ImgSiguienteEusOff.Visible = false;
			// 
			// ImgSiguienteCasOn
			// 
			this.ImgSiguienteCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoC_ON;
			this.ImgSiguienteCasOn.Location = new System.Drawing.Point(12, 49);
			this.ImgSiguienteCasOn.Name = "ImgSiguienteCasOn";
			this.ImgSiguienteCasOn.Size = new System.Drawing.Size(113, 31);
			this.ImgSiguienteCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.ImgSiguienteCasOn.TabIndex = 76;
			this.ImgSiguienteCasOn.TabStop = false;
			this.ImgSiguienteCasOn.Visible = false;
			// 
			// ImgSiguienteCasOver
			// 
			this.ImgSiguienteCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoC_OVER;
			this.ImgSiguienteCasOver.Location = new System.Drawing.Point(12, 49);
			this.ImgSiguienteCasOver.Name = "ImgSiguienteCasOver";
			this.ImgSiguienteCasOver.Size = new System.Drawing.Size(113, 31);
			this.ImgSiguienteCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.ImgSiguienteCasOver.TabIndex = 75;
			this.ImgSiguienteCasOver.TabStop = false;
			this.ImgSiguienteCasOver.Visible = false;
			// 
			// ImgSiguienteCasOff
			// 
			this.ImgSiguienteCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoC_OFF;
			this.ImgSiguienteCasOff.Location = new System.Drawing.Point(12, 49);
			this.ImgSiguienteCasOff.Name = "ImgSiguienteCasOff";
			this.ImgSiguienteCasOff.Size = new System.Drawing.Size(113, 31);
			this.ImgSiguienteCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.ImgSiguienteCasOff.TabIndex = 74;
			this.ImgSiguienteCasOff.TabStop = false;
			this.ImgSiguienteCasOff.Visible = false;
			// 
			// ImgAnteriorEusOn
			// 
			this.ImgAnteriorEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoE_ON;
			this.ImgAnteriorEusOn.Location = new System.Drawing.Point(12, 12);
			this.ImgAnteriorEusOn.Name = "ImgAnteriorEusOn";
			this.ImgAnteriorEusOn.Size = new System.Drawing.Size(113, 31);
			this.ImgAnteriorEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.ImgAnteriorEusOn.TabIndex = 67;
			this.ImgAnteriorEusOn.TabStop = false;
			this.ImgAnteriorEusOn.Visible = false;
			// 
			// ImgAnteriorEusOver
			// 
			this.ImgAnteriorEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoE_OVER;
			this.ImgAnteriorEusOver.Location = new System.Drawing.Point(12, 12);
			this.ImgAnteriorEusOver.Name = "ImgAnteriorEusOver";
			this.ImgAnteriorEusOver.Size = new System.Drawing.Size(113, 31);
			this.ImgAnteriorEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.ImgAnteriorEusOver.TabIndex = 66;
			this.ImgAnteriorEusOver.TabStop = false;
			this.ImgAnteriorEusOver.Visible = false;
			// 
			// ImgAnteriorEusOff
			// 
			this.ImgAnteriorEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoE_OFF;
			this.ImgAnteriorEusOff.Location = new System.Drawing.Point(12, 12);
			this.ImgAnteriorEusOff.Name = "ImgAnteriorEusOff";
			this.ImgAnteriorEusOff.Size = new System.Drawing.Size(113, 31);
			this.ImgAnteriorEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.ImgAnteriorEusOff.TabIndex = 65;
			this.ImgAnteriorEusOff.TabStop = false;
			this.ImgAnteriorEusOff.Visible = false;
			// 
			// ImgAnteriorCasOn
			// 
			this.ImgAnteriorCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoC_ON;
			this.ImgAnteriorCasOn.Location = new System.Drawing.Point(12, 12);
			this.ImgAnteriorCasOn.Name = "ImgAnteriorCasOn";
			this.ImgAnteriorCasOn.Size = new System.Drawing.Size(113, 31);
			this.ImgAnteriorCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.ImgAnteriorCasOn.TabIndex = 64;
			this.ImgAnteriorCasOn.TabStop = false;
			this.ImgAnteriorCasOn.Visible = false;
			// 
			// ImgAnteriorCasOver
			// 
			this.ImgAnteriorCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoC_OVER;
			this.ImgAnteriorCasOver.Location = new System.Drawing.Point(12, 12);
			this.ImgAnteriorCasOver.Name = "ImgAnteriorCasOver";
			this.ImgAnteriorCasOver.Size = new System.Drawing.Size(113, 31);
			this.ImgAnteriorCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.ImgAnteriorCasOver.TabIndex = 63;
			this.ImgAnteriorCasOver.TabStop = false;
			this.ImgAnteriorCasOver.Visible = false;
			// 
			// ImgAnteriorCasOff
			// 
			this.ImgAnteriorCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoC_OFF;
			this.ImgAnteriorCasOff.Location = new System.Drawing.Point(12, 12);
			this.ImgAnteriorCasOff.Name = "ImgAnteriorCasOff";
			this.ImgAnteriorCasOff.Size = new System.Drawing.Size(113, 31);
			this.ImgAnteriorCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.ImgAnteriorCasOff.TabIndex = 62;
			this.ImgAnteriorCasOff.TabStop = false;
			this.ImgAnteriorCasOff.Visible = false;
			// 
			// imgSiguiente
			// 
			this.imgSiguiente.Location = new System.Drawing.Point(442, 434);
			this.imgSiguiente.Name = "imgSiguiente";
			this.imgSiguiente.Size = new System.Drawing.Size(113, 31);
			this.imgSiguiente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.imgSiguiente.TabIndex = 61;
			this.imgSiguiente.TabStop = false;
			this.imgSiguiente.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgSiguienteMouseMove);
			this.imgSiguiente.Click += new System.EventHandler(this.ImgSiguienteClick);
			this.imgSiguiente.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgSiguienteMouseDown);
			this.imgSiguiente.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgSiguienteMouseUp);
			// 
			// imgAnterior
			// 
			this.imgAnterior.Location = new System.Drawing.Point(280, 434);
			this.imgAnterior.Name = "imgAnterior";
			this.imgAnterior.Size = new System.Drawing.Size(113, 31);
			this.imgAnterior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.imgAnterior.TabIndex = 59;
			this.imgAnterior.TabStop = false;
			this.imgAnterior.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgAnteriorMouseMove);
			this.imgAnterior.Click += new System.EventHandler(this.ImgAnteriorClick);
			this.imgAnterior.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgAnteriorMouseDown);
			this.imgAnterior.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgAnteriorMouseUp);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::HAPF00.Presentacion.Properties.Resources.ico_bolsa;
			this.pictureBox1.Location = new System.Drawing.Point(191, 238);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(22, 22);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 90;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::HAPF00.Presentacion.Properties.Resources.ico_menu;
			this.pictureBox2.Location = new System.Drawing.Point(191, 92);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(22, 22);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 91;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::HAPF00.Presentacion.Properties.Resources.ico_pareja;
			this.pictureBox3.Location = new System.Drawing.Point(191, 340);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(22, 22);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 92;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = global::HAPF00.Presentacion.Properties.Resources.ico_sel;
			this.pictureBox4.Location = new System.Drawing.Point(191, 179);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(22, 22);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox4.TabIndex = 93;
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = global::HAPF00.Presentacion.Properties.Resources.ico_titular;
			this.pictureBox5.Location = new System.Drawing.Point(191, 12);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(22, 22);
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox5.TabIndex = 94;
			this.pictureBox5.TabStop = false;
			// 
			// pictureBox6
			// 
			this.pictureBox6.Image = global::HAPF00.Presentacion.Properties.Resources.ico_verde;
			this.pictureBox6.Location = new System.Drawing.Point(191, 52);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(20, 20);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox6.TabIndex = 95;
			this.pictureBox6.TabStop = false;
			// 
			// lblNota1
			// 
			this.lblNota1.BackColor = System.Drawing.Color.Transparent;
			this.lblNota1.Euskera = "lblNota1";
			this.lblNota1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNota1.Location = new System.Drawing.Point(224, 12);
			this.lblNota1.Name = "lblNota1";
			this.lblNota1.Size = new System.Drawing.Size(456, 33);
			this.lblNota1.TabIndex = 96;
			this.lblNota1.Text = "lblNota1";
			// 
			// lblNota2
			// 
			this.lblNota2.BackColor = System.Drawing.Color.Transparent;
			this.lblNota2.Euskera = "lblNota1";
			this.lblNota2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNota2.Location = new System.Drawing.Point(224, 52);
			this.lblNota2.Name = "lblNota2";
			this.lblNota2.Size = new System.Drawing.Size(456, 33);
			this.lblNota2.TabIndex = 97;
			this.lblNota2.Text = "lblNota2";
			// 
			// lblNota3
			// 
			this.lblNota3.BackColor = System.Drawing.Color.Transparent;
			this.lblNota3.Euskera = "lblNota1";
			this.lblNota3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNota3.Location = new System.Drawing.Point(224, 92);
			this.lblNota3.Name = "lblNota3";
			this.lblNota3.Size = new System.Drawing.Size(456, 81);
			this.lblNota3.TabIndex = 98;
			this.lblNota3.Text = "lblNota3";
			// 
			// lblNota4
			// 
			this.lblNota4.BackColor = System.Drawing.Color.Transparent;
			this.lblNota4.Euskera = "lblNota1";
			this.lblNota4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNota4.Location = new System.Drawing.Point(224, 179);
			this.lblNota4.Name = "lblNota4";
			this.lblNota4.Size = new System.Drawing.Size(456, 57);
			this.lblNota4.TabIndex = 99;
			this.lblNota4.Text = "lblNota4";
			// 
			// lblNota5
			// 
			this.lblNota5.BackColor = System.Drawing.Color.Transparent;
			this.lblNota5.Euskera = "lblNota1";
			this.lblNota5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNota5.Location = new System.Drawing.Point(224, 238);
			this.lblNota5.Name = "lblNota5";
			this.lblNota5.Size = new System.Drawing.Size(456, 97);
			this.lblNota5.TabIndex = 100;
			this.lblNota5.Text = "lblNota5";
			// 
			// lblNota6
			// 
			this.lblNota6.BackColor = System.Drawing.Color.Transparent;
			this.lblNota6.Euskera = "lblNota1";
			this.lblNota6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNota6.Location = new System.Drawing.Point(224, 340);
			this.lblNota6.Name = "lblNota6";
			this.lblNota6.Size = new System.Drawing.Size(456, 64);
			this.lblNota6.TabIndex = 101;
			this.lblNota6.Text = "lblNota6";
			// 
			// HapfFrm39PrevioAntecedentes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::HAPF00.Presentacion.Properties.Resources.FondoBase710;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(712, 480);
			this.ControlBox = false;
			this.Controls.Add(this.lblNota6);
			this.Controls.Add(this.lblNota5);
			this.Controls.Add(this.lblNota4);
			this.Controls.Add(this.lblNota3);
			this.Controls.Add(this.lblNota2);
			this.Controls.Add(this.lblNota1);
			this.Controls.Add(this.pictureBox6);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.ImgSiguienteEusOn);
			this.Controls.Add(this.ImgSiguienteEusOver);
			this.Controls.Add(this.ImgSiguienteEusOff);
			this.Controls.Add(this.ImgSiguienteCasOn);
			this.Controls.Add(this.ImgSiguienteCasOver);
			this.Controls.Add(this.ImgSiguienteCasOff);
			this.Controls.Add(this.ImgAnteriorEusOn);
			this.Controls.Add(this.ImgAnteriorEusOver);
			this.Controls.Add(this.ImgAnteriorEusOff);
			this.Controls.Add(this.ImgAnteriorCasOn);
			this.Controls.Add(this.ImgAnteriorCasOver);
			this.Controls.Add(this.ImgAnteriorCasOff);
			this.Controls.Add(this.imgSiguiente);
			this.Controls.Add(this.imgAnterior);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HapfFrm39PrevioAntecedentes";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "1";
			this.Text = "Informacion";
			this.Load += new System.EventHandler(this.HapfFrm39PrevioAntecedentesLoad);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HapfFrm39PrevioAntecedentesMouseMove);
			((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOver)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOver)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOver)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOver)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSiguiente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgAnterior)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
