/*
 * Windows Forms screen that shows read-only amounts from the shared declaration folder for the
 * active person: a total and four per-year values for the individual declaration, plus a second
 * column read only when a joint declaration exists. On load it links the contributor tab control
 * to the panel and the error provider, sets the folder state (table THAPF0CO, active person),
 * fills the contributor tabs, loads the screen and selects a contributor. The calculated values
 * are read again when the fields are initialized and on every tab change. RellenarDatosCalculados
 * overwrites the shared folder state for its reads and puts it back afterwards. Guardar,
 * CalcularRenta and the Volver button all save through GuardarCancelarRenta with the same
 * arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using HAPF00.Logica;
using FensaFen.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
	/// <summary>
	/// Descripción breve de Hapfi4100CompensacionAhorroNegativaAnterior.
	/// </summary>
	public class Hapfi4100CompensacionAhorroNegativaAnterior : PantallaMarco
	{
		/// <summary>
		/// Gestión de los errores producidos en la validación en linea de los campos consultados en las propiedades auxiliares.
		/// </summary>
		private ErrorProviderConFormato epResultadoError;
		/// <summary>
		/// Control de los datos generales de las pantallas cuyas declaraciones no son conjuntas.
		/// </summary>
		private TabControlContribuyentes tabControlContribuyentes;
		/// <summary>
		/// El panel principal de la pantalla.
		/// </summary>
		private Panel panel1;
		private TableLayoutPanel tableLayoutPanel1;
		/// <summary>
		/// Editable amount boxes, one per year row, labelled &lt;EJER-4&gt; to &lt;EJER-1&gt;; none
		/// of the methods here write to them.
		/// </summary>
		private TextBoxConFormato txt1RIRA95;
		private TextBoxConFormato txt1RIRA96;
		private TextBoxConFormato txt1RIRA97;
		private TextBoxConFormato txt1RIRA98;
		/// <summary>
		/// Read-only total box, filled from the RIRACO key of the individual record only.
		/// </summary>
		private TextBoxConFormato txt0RIRACO;
		private LabelConFormato lbl0EjerIndex1;
		private LabelConFormato lbl0EjerIndex2;
		private LabelConFormato lbl0EjerIndex3;
		private LabelConFormato lbl0EjerIndex4;
		private LabelConFormato lblEjercicio;
		private LabelConFormato lblTotal;
		private LabelConFormato lblCompensar;
		private LabelConFormato lblCompensada;
		private LabelConFormato lblCompensadaConjunta;
		private LabelConFormato lblIndividual;
		private LabelConFormato lblConjunta;
		/// <summary>
		/// Individual column: read-only boxes filled from the record read with numDec set to the
		/// active person.
		/// </summary>
		private TextBoxConFormato txt0RIRC4Index0;
		private TextBoxConFormato txt0RIRC3Index0;
		private TextBoxConFormato txt0RIRC2Index0;
		private TextBoxConFormato txt0RIRC1Index0;
		private TextBoxConFormato txt0RIRCOMIndex0;
		/// <summary>
		/// Joint column: written only when ExisteConjunta is true; otherwise the values already in
		/// these boxes stay as they are.
		/// </summary>
		private TextBoxConFormato txt0RIRC4Index1;
		private TextBoxConFormato txt0RIRC3Index1;
		private TextBoxConFormato txt0RIRC2Index1;
		private TextBoxConFormato txt0RIRC1Index1;
		private TextBoxConFormato txt0RIRCOMIndex1;
		private BotonConFormato btnVolver;
		private IContainer components;

		public Hapfi4100CompensacionAhorroNegativaAnterior()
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

		/// <summary>
		/// Metodo que se ejecuta cuando se carga la pantalla.
		/// </summary>
		private void Hapfi4100CompensacionAhorroNegativaAnteriorLoad(object sender, EventArgs e)
		{
			try
			{
				// Attached here, not in the designer, so every tab change reads the calculated
				// values again through RellenarDatosCalculados.
				tabControlContribuyentes.SelectedIndexChanged += TabContribuyenteSelectedIndexChanged;
				tabControlContribuyentes.EpResultadoError = epResultadoError;
				tabControlContribuyentes.EstablecerPanelDatos(panel1);

				// Runs first, so the folder state is already set when the tab, load and setup
				// calls that follow run.
				RellenarDatosCarga();
				Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);
				Hapf00UtilFunciones.CargarPantalla(this, false);
				PreparaPantalla();
				Hapf00UtilFunciones.Inicializar(this);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Metodo para preparar la pantalla al cargarla.
		/// </summary>
		private void PreparaPantalla()
		{
			try
			{
				tabControlContribuyentes.SeleccionarContribuyente();
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Metodo  para cargar datos de las tablas DAO y la declaracion.
		/// </summary>
		private static void RellenarDatosCarga()
		{
			try
			{
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CO";
				Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Metodo que rellena los datos calculados de la pantalla.
		/// </summary>
		public void RellenarDatosCalculados()
		{
			// Snapshot of the shared folder state, which the finally block copies back however the
			// method exits.
			Estado estadoGuardado = new Estado();
			try
			{
				//Preparar la carpeta y las tablas necesarias para recuperar la información de los datos calculados.
				Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoGuardado);
				// Clears the state and sets only numDec, so the table reads below are driven by
				// the declaration number alone.
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Funciones.DameNumPerActivo();

				//Recuperar los datos calculados
				Dictionary<string, object> datosTabla;

				datosTabla = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);
				// A key missing from the dictionary raises KeyNotFoundException, and that
				// exception goes to the caller.
				txt0RIRACO.Text = datosTabla["RIRACO"].ToString();
				txt0RIRCOMIndex0.Text = datosTabla["RIRCOM"].ToString();
				txt0RIRC4Index0.Text = datosTabla["RIRC4"].ToString();
				txt0RIRC3Index0.Text = datosTabla["RIRC3"].ToString();
				txt0RIRC2Index0.Text = datosTabla["RIRC2"].ToString();
				txt0RIRC1Index0.Text = datosTabla["RIRC1"].ToString();

				if (Hapf00Puente.ExisteConjunta())
				{
					// numDec 99 selects the joint record; RIRACO is not read from it.
					Hapf00Declaraciones.Carpeta00.estado.numDec = 99;
					datosTabla = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);
					txt0RIRCOMIndex1.Text = datosTabla["RIRCOM"].ToString();
					txt0RIRC4Index1.Text = datosTabla["RIRC4"].ToString();
					txt0RIRC3Index1.Text = datosTabla["RIRC3"].ToString();
					txt0RIRC2Index1.Text = datosTabla["RIRC2"].ToString();
					txt0RIRC1Index1.Text = datosTabla["RIRC1"].ToString();
				}
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				// Colocar el estado guardado en la carpeta.
				estadoGuardado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}

		/// <summary>
		/// Calcula la pantalla y muestra los mensajes correspondientes.
		/// </summary>
		public override bool CalculaPantalla()
		{
			try
			{
				//Declara las variables
				AvisoError aviso = new AvisoError();
				Collection<AvisoError> erroresCalculo = new Collection<AvisoError>();

				// Lamada al metodo que realiza el calculo
				bool r = Hapf00Puente.CalculaI4000(ref aviso, ref erroresCalculo);

				//En el caso que del calculo salga un error devuelto por la dll CanalClienteGenerico lo controlamos
				if (aviso.Codigo != 0)
				{
					// A code on aviso takes precedence, so the list of calculation errors is shown
					// only when aviso.Codigo is 0.
					Hapf00UtilFunciones.MsgError(aviso.Codigo);
				}
				else if (erroresCalculo.Count > 0)
				{
					foreach (AvisoError ae in erroresCalculo)
						Hapf00UtilFunciones.MsgError(ae.Codigo);
				}
                // Returns the calculation result even when error messages were shown.
                return r;
			}
			catch (LogicaException ex)
			{
				// Only LogicaException is handled here, and it yields false; any other exception
				// goes to the caller.
				HAPF00UtilErrores.TratamientoError(ex);
				return false;
			}
		}

		/// <summary>
		/// Calcular pantalla por Renta.
		/// </summary>
		public override bool CalcularRenta()
		{
			try
			{
				return Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void InicializarCamposPantalla(bool pRegistroCargado)
		{
			base.InicializarCamposPantalla(pRegistroCargado);
			// Runs after the base initialization, so the calculated boxes show the folder values
			// as they are at that point.
			RellenarDatosCalculados();
		}

		/// <summary>
		/// Guardar.
		/// </summary>
		public override bool Guardar()
		{
			var resultado = false;
			try
			{
				Hapf00UtilFunciones.CursorEspera();

				if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
					resultado = true;
			}
			catch (Exception)
			{
				throw;
			}
            
	        // Stays false when GuardarCancelarRenta returns false.
	        return resultado;
        }

		/// <summary>
		/// Metodo que se ejecuta cuando se cambia de tabpage. (Contribuyentes)
		/// </summary>
		private void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
		{
			RellenarDatosCalculados();
		}

		private void BtnVolverClick(object sender, EventArgs e)
		{
			try
			{
				// Returns to the calling form with 1 only if the save succeeds; otherwise the
				// screen stays open.
				if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
					Hapf00UtilFunciones.CargarMarco(FormLlamante, 1);
			}
			catch (PresentacionException)
			{
				throw;
			}
			catch (Exception ex)
			{
				// Any exception other than PresentacionException is reported with its message plus
				// a location text, then rethrown.
				HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HAPFI2100CompensacionNegativaAnterior.BtnVolverClick");
				throw;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components can be null when disposing is true, so it is checked before Dispose is
			// called on it.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lbl0EjerIndex1 = new HAPF00.Presentacion.LabelConFormato();
			this.txt1RIRA95 = new HAPF00.Presentacion.TextBoxConFormato();
			this.lbl0EjerIndex2 = new HAPF00.Presentacion.LabelConFormato();
			this.txt1RIRA96 = new HAPF00.Presentacion.TextBoxConFormato();
			this.lbl0EjerIndex3 = new HAPF00.Presentacion.LabelConFormato();
			this.txt1RIRA97 = new HAPF00.Presentacion.TextBoxConFormato();
			this.lbl0EjerIndex4 = new HAPF00.Presentacion.LabelConFormato();
			this.txt1RIRA98 = new HAPF00.Presentacion.TextBoxConFormato();
			this.lblTotal = new HAPF00.Presentacion.LabelConFormato();
			this.txt0RIRACO = new HAPF00.Presentacion.TextBoxConFormato();
			this.lblCompensar = new HAPF00.Presentacion.LabelConFormato();
			this.lblEjercicio = new HAPF00.Presentacion.LabelConFormato();
			this.lblCompensada = new HAPF00.Presentacion.LabelConFormato();
			this.lblIndividual = new HAPF00.Presentacion.LabelConFormato();
			this.txt0RIRC4Index0 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0RIRC3Index0 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0RIRC2Index0 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0RIRC1Index0 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0RIRCOMIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
			this.lblCompensadaConjunta = new HAPF00.Presentacion.LabelConFormato();
			this.lblConjunta = new HAPF00.Presentacion.LabelConFormato();
			this.txt0RIRC4Index1 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0RIRC3Index1 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0RIRC2Index1 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0RIRC1Index1 = new HAPF00.Presentacion.TextBoxConFormato();
			this.txt0RIRCOMIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
			this.btnVolver = new HAPF00.Presentacion.BotonConFormato();
			this.tabControlContribuyentes = new HAPF00.Presentacion.TabControlContribuyentes();
			this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
			this.panel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.AutoScroll = true;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.tableLayoutPanel1);
			this.panel1.Location = new System.Drawing.Point(20, 55);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(953, 654);
			this.panel1.TabIndex = 3;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.87F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.06F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.4F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.4F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.4F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.87F));
			this.tableLayoutPanel1.Controls.Add(this.lbl0EjerIndex1, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.txt1RIRA95, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.lbl0EjerIndex2, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.txt1RIRA96, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.lbl0EjerIndex3, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.txt1RIRA97, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.lbl0EjerIndex4, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.txt1RIRA98, 2, 6);
			this.tableLayoutPanel1.Controls.Add(this.lblTotal, 1, 7);
			this.tableLayoutPanel1.Controls.Add(this.txt0RIRACO, 2, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblCompensar, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblEjercicio, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblCompensada, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblIndividual, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.txt0RIRC4Index0, 3, 3);
			this.tableLayoutPanel1.Controls.Add(this.txt0RIRC3Index0, 3, 4);
			this.tableLayoutPanel1.Controls.Add(this.txt0RIRC2Index0, 3, 5);
			this.tableLayoutPanel1.Controls.Add(this.txt0RIRC1Index0, 3, 6);
			this.tableLayoutPanel1.Controls.Add(this.txt0RIRCOMIndex0, 3, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblCompensadaConjunta, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblConjunta, 4, 2);
			this.tableLayoutPanel1.Controls.Add(this.txt0RIRC4Index1, 4, 3);
			this.tableLayoutPanel1.Controls.Add(this.txt0RIRC3Index1, 4, 4);
			this.tableLayoutPanel1.Controls.Add(this.txt0RIRC2Index1, 4, 5);
			this.tableLayoutPanel1.Controls.Add(this.txt0RIRC1Index1, 4, 6);
			this.tableLayoutPanel1.Controls.Add(this.txt0RIRCOMIndex1, 4, 7);
			this.tableLayoutPanel1.Controls.Add(this.btnVolver, 4, 9);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 10;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(951, 652);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// lbl0EjerIndex1
			// 
			this.lbl0EjerIndex1.Bloqueado = false;
			this.lbl0EjerIndex1.Euskera = "<EJER-4>";
			this.lbl0EjerIndex1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl0EjerIndex1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lbl0EjerIndex1.Location = new System.Drawing.Point(144, 185);
			this.lbl0EjerIndex1.Name = "lbl0EjerIndex1";
			this.lbl0EjerIndex1.Obligatorio = false;
			this.lbl0EjerIndex1.Size = new System.Drawing.Size(132, 23);
			this.lbl0EjerIndex1.TabIndex = 6;
			this.lbl0EjerIndex1.Text = "<EJER-4>";
			// 
			// txt1RIRA95
			// 
			this.txt1RIRA95.BackColor = System.Drawing.SystemColors.Window;
			this.txt1RIRA95.Decimals = 2;
			this.txt1RIRA95.DecSeparator = ',';
			this.txt1RIRA95.Error = "";
			this.txt1RIRA95.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt1RIRA95.ForeColor = System.Drawing.Color.Black;
			this.txt1RIRA95.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt1RIRA95.Location = new System.Drawing.Point(287, 188);
			this.txt1RIRA95.MaxLength = 21;
			this.txt1RIRA95.MoveNext = true;
			this.txt1RIRA95.Name = "txt1RIRA95";
			this.txt1RIRA95.Obligatorio = false;
			this.txt1RIRA95.Size = new System.Drawing.Size(163, 24);
			this.txt1RIRA95.TabIndex = 7;
			this.txt1RIRA95.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1RIRA95.UserValues = "";
			// 
			// lbl0EjerIndex2
			// 
			this.lbl0EjerIndex2.Bloqueado = false;
			this.lbl0EjerIndex2.Euskera = "<EJER-3>";
			this.lbl0EjerIndex2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl0EjerIndex2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lbl0EjerIndex2.Location = new System.Drawing.Point(144, 215);
			this.lbl0EjerIndex2.Name = "lbl0EjerIndex2";
			this.lbl0EjerIndex2.Obligatorio = false;
			this.lbl0EjerIndex2.Size = new System.Drawing.Size(132, 23);
			this.lbl0EjerIndex2.TabIndex = 10;
			this.lbl0EjerIndex2.Text = "<EJER-3>";
			// 
			// txt1RIRA96
			// 
			this.txt1RIRA96.BackColor = System.Drawing.SystemColors.Window;
			this.txt1RIRA96.Decimals = 2;
			this.txt1RIRA96.DecSeparator = ',';
			this.txt1RIRA96.Error = "";
			this.txt1RIRA96.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt1RIRA96.ForeColor = System.Drawing.Color.Black;
			this.txt1RIRA96.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt1RIRA96.Location = new System.Drawing.Point(287, 218);
			this.txt1RIRA96.MaxLength = 21;
			this.txt1RIRA96.MoveNext = true;
			this.txt1RIRA96.Name = "txt1RIRA96";
			this.txt1RIRA96.Obligatorio = false;
			this.txt1RIRA96.Size = new System.Drawing.Size(163, 24);
			this.txt1RIRA96.TabIndex = 11;
			this.txt1RIRA96.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1RIRA96.UserValues = "";
			// 
			// lbl0EjerIndex3
			// 
			this.lbl0EjerIndex3.Bloqueado = false;
			this.lbl0EjerIndex3.Euskera = "<EJER-2>";
			this.lbl0EjerIndex3.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl0EjerIndex3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lbl0EjerIndex3.Location = new System.Drawing.Point(144, 245);
			this.lbl0EjerIndex3.Name = "lbl0EjerIndex3";
			this.lbl0EjerIndex3.Obligatorio = false;
			this.lbl0EjerIndex3.Size = new System.Drawing.Size(132, 23);
			this.lbl0EjerIndex3.TabIndex = 14;
			this.lbl0EjerIndex3.Text = "<EJER-2>";
			// 
			// txt1RIRA97
			// 
			this.txt1RIRA97.BackColor = System.Drawing.SystemColors.Window;
			this.txt1RIRA97.Decimals = 2;
			this.txt1RIRA97.DecSeparator = ',';
			this.txt1RIRA97.Error = "";
			this.txt1RIRA97.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt1RIRA97.ForeColor = System.Drawing.Color.Black;
			this.txt1RIRA97.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt1RIRA97.Location = new System.Drawing.Point(287, 248);
			this.txt1RIRA97.MaxLength = 21;
			this.txt1RIRA97.MoveNext = true;
			this.txt1RIRA97.Name = "txt1RIRA97";
			this.txt1RIRA97.Obligatorio = false;
			this.txt1RIRA97.Size = new System.Drawing.Size(163, 24);
			this.txt1RIRA97.TabIndex = 15;
			this.txt1RIRA97.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1RIRA97.UserValues = "";
			// 
			// lbl0EjerIndex4
			// 
			this.lbl0EjerIndex4.Bloqueado = false;
			this.lbl0EjerIndex4.Euskera = "<EJER-1>";
			this.lbl0EjerIndex4.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl0EjerIndex4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lbl0EjerIndex4.Location = new System.Drawing.Point(144, 275);
			this.lbl0EjerIndex4.Name = "lbl0EjerIndex4";
			this.lbl0EjerIndex4.Obligatorio = false;
			this.lbl0EjerIndex4.Size = new System.Drawing.Size(132, 23);
			this.lbl0EjerIndex4.TabIndex = 18;
			this.lbl0EjerIndex4.Text = "<EJER-1>";
			// 
			// txt1RIRA98
			// 
			this.txt1RIRA98.BackColor = System.Drawing.SystemColors.Window;
			this.txt1RIRA98.Decimals = 2;
			this.txt1RIRA98.DecSeparator = ',';
			this.txt1RIRA98.Error = "";
			this.txt1RIRA98.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt1RIRA98.ForeColor = System.Drawing.Color.Black;
			this.txt1RIRA98.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt1RIRA98.Location = new System.Drawing.Point(287, 278);
			this.txt1RIRA98.MaxLength = 21;
			this.txt1RIRA98.MoveNext = true;
			this.txt1RIRA98.Name = "txt1RIRA98";
			this.txt1RIRA98.Obligatorio = false;
			this.txt1RIRA98.Size = new System.Drawing.Size(163, 24);
			this.txt1RIRA98.TabIndex = 19;
			this.txt1RIRA98.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1RIRA98.UserValues = "";
			// 
			// lblTotal
			// 
			this.lblTotal.Bloqueado = false;
			this.lblTotal.Euskera = "GUZTIRA";
			this.lblTotal.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblTotal.Location = new System.Drawing.Point(144, 305);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Obligatorio = false;
			this.lblTotal.Size = new System.Drawing.Size(132, 23);
			this.lblTotal.TabIndex = 22;
			this.lblTotal.Text = "TOTAL";
			// 
			// txt0RIRACO
			// 
			this.txt0RIRACO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txt0RIRACO.Decimals = 2;
			this.txt0RIRACO.DecSeparator = ',';
			this.txt0RIRACO.Error = "";
			this.txt0RIRACO.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0RIRACO.ForeColor = System.Drawing.Color.Black;
			this.txt0RIRACO.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0RIRACO.Location = new System.Drawing.Point(287, 308);
			this.txt0RIRACO.MaxLength = 21;
			this.txt0RIRACO.MoveNext = true;
			this.txt0RIRACO.Name = "txt0RIRACO";
			this.txt0RIRACO.Obligatorio = false;
			this.txt0RIRACO.ReadOnly = true;
			this.txt0RIRACO.Size = new System.Drawing.Size(163, 24);
			this.txt0RIRACO.TabIndex = 23;
			this.txt0RIRACO.TabStop = false;
			this.txt0RIRACO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0RIRACO.UserValues = "";
			// 
			// lblCompensar
			// 
			this.lblCompensar.Bloqueado = false;
			this.lblCompensar.Euskera = "<EJER-4> urtetik <EJER-1> urtera AZOren etekin negatiboak, konpentsatuko direnak.";
			this.lblCompensar.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCompensar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblCompensar.Location = new System.Drawing.Point(287, 105);
			this.lblCompensar.Name = "lblCompensar";
			this.lblCompensar.Obligatorio = false;
			this.tableLayoutPanel1.SetRowSpan(this.lblCompensar, 2);
			this.lblCompensar.Size = new System.Drawing.Size(163, 80);
			this.lblCompensar.TabIndex = 1;
			this.lblCompensar.Text = "Rendimientos negativos de la BIA <EJER-4> a <EJER-1> a compensar";
			this.lblCompensar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblEjercicio
			// 
			this.lblEjercicio.Bloqueado = false;
			this.lblEjercicio.Euskera = "Ekitaldia";
			this.lblEjercicio.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEjercicio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblEjercicio.Location = new System.Drawing.Point(144, 105);
			this.lblEjercicio.Name = "lblEjercicio";
			this.lblEjercicio.Obligatorio = false;
			this.tableLayoutPanel1.SetRowSpan(this.lblEjercicio, 2);
			this.lblEjercicio.Size = new System.Drawing.Size(132, 80);
			this.lblEjercicio.TabIndex = 0;
			this.lblEjercicio.Text = "Ejercicio";
			this.lblEjercicio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCompensada
			// 
			this.lblCompensada.Bloqueado = false;
			this.lblCompensada.Euskera = "AZOren etekin negatiboak, konpentsatu direnak";
			this.lblCompensada.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCompensada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblCompensada.Location = new System.Drawing.Point(461, 105);
			this.lblCompensada.Name = "lblCompensada";
			this.lblCompensada.Obligatorio = false;
			this.lblCompensada.Size = new System.Drawing.Size(168, 60);
			this.lblCompensada.TabIndex = 2;
			this.lblCompensada.Text = "Rendimientos negativos de la BIA que se compensan";
			this.lblCompensada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblIndividual
			// 
			this.lblIndividual.Bloqueado = false;
			this.lblIndividual.Euskera = "BANAKO ZERGA-ORD";
			this.lblIndividual.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIndividual.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblIndividual.Location = new System.Drawing.Point(461, 165);
			this.lblIndividual.Name = "lblIndividual";
			this.lblIndividual.Obligatorio = false;
			this.lblIndividual.Size = new System.Drawing.Size(168, 20);
			this.lblIndividual.TabIndex = 4;
			this.lblIndividual.Text = "T. INDIVIDUAL";
			this.lblIndividual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt0RIRC4Index0
			// 
			this.txt0RIRC4Index0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txt0RIRC4Index0.Decimals = 2;
			this.txt0RIRC4Index0.DecSeparator = ',';
			this.txt0RIRC4Index0.Error = "";
			this.txt0RIRC4Index0.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0RIRC4Index0.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0RIRC4Index0.Location = new System.Drawing.Point(461, 188);
			this.txt0RIRC4Index0.MaxLength = 21;
			this.txt0RIRC4Index0.MoveNext = true;
			this.txt0RIRC4Index0.Name = "txt0RIRC4Index0";
			this.txt0RIRC4Index0.Obligatorio = false;
			this.txt0RIRC4Index0.ReadOnly = true;
			this.txt0RIRC4Index0.Size = new System.Drawing.Size(163, 24);
			this.txt0RIRC4Index0.TabIndex = 8;
			this.txt0RIRC4Index0.TabStop = false;
			this.txt0RIRC4Index0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0RIRC4Index0.UserValues = "";
			// 
			// txt0RIRC3Index0
			// 
			this.txt0RIRC3Index0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txt0RIRC3Index0.Decimals = 2;
			this.txt0RIRC3Index0.DecSeparator = ',';
			this.txt0RIRC3Index0.Error = "";
			this.txt0RIRC3Index0.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0RIRC3Index0.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0RIRC3Index0.Location = new System.Drawing.Point(461, 218);
			this.txt0RIRC3Index0.MaxLength = 21;
			this.txt0RIRC3Index0.MoveNext = true;
			this.txt0RIRC3Index0.Name = "txt0RIRC3Index0";
			this.txt0RIRC3Index0.Obligatorio = false;
			this.txt0RIRC3Index0.ReadOnly = true;
			this.txt0RIRC3Index0.Size = new System.Drawing.Size(163, 24);
			this.txt0RIRC3Index0.TabIndex = 12;
			this.txt0RIRC3Index0.TabStop = false;
			this.txt0RIRC3Index0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0RIRC3Index0.UserValues = "";
			// 
			// txt0RIRC2Index0
			// 
			this.txt0RIRC2Index0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txt0RIRC2Index0.Decimals = 2;
			this.txt0RIRC2Index0.DecSeparator = ',';
			this.txt0RIRC2Index0.Error = "";
			this.txt0RIRC2Index0.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0RIRC2Index0.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0RIRC2Index0.Location = new System.Drawing.Point(461, 248);
			this.txt0RIRC2Index0.MaxLength = 21;
			this.txt0RIRC2Index0.MoveNext = true;
			this.txt0RIRC2Index0.Name = "txt0RIRC2Index0";
			this.txt0RIRC2Index0.Obligatorio = false;
			this.txt0RIRC2Index0.ReadOnly = true;
			this.txt0RIRC2Index0.Size = new System.Drawing.Size(163, 24);
			this.txt0RIRC2Index0.TabIndex = 16;
			this.txt0RIRC2Index0.TabStop = false;
			this.txt0RIRC2Index0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0RIRC2Index0.UserValues = "";
			// 
			// txt0RIRC1Index0
			// 
			this.txt0RIRC1Index0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txt0RIRC1Index0.Decimals = 2;
			this.txt0RIRC1Index0.DecSeparator = ',';
			this.txt0RIRC1Index0.Error = "";
			this.txt0RIRC1Index0.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0RIRC1Index0.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0RIRC1Index0.Location = new System.Drawing.Point(461, 278);
			this.txt0RIRC1Index0.MaxLength = 21;
			this.txt0RIRC1Index0.MoveNext = true;
			this.txt0RIRC1Index0.Name = "txt0RIRC1Index0";
			this.txt0RIRC1Index0.Obligatorio = false;
			this.txt0RIRC1Index0.ReadOnly = true;
			this.txt0RIRC1Index0.Size = new System.Drawing.Size(163, 24);
			this.txt0RIRC1Index0.TabIndex = 20;
			this.txt0RIRC1Index0.TabStop = false;
			this.txt0RIRC1Index0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0RIRC1Index0.UserValues = "";
			// 
			// txt0RIRCOMIndex0
			// 
			this.txt0RIRCOMIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txt0RIRCOMIndex0.Decimals = 2;
			this.txt0RIRCOMIndex0.DecSeparator = ',';
			this.txt0RIRCOMIndex0.Error = "";
			this.txt0RIRCOMIndex0.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0RIRCOMIndex0.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0RIRCOMIndex0.Location = new System.Drawing.Point(461, 308);
			this.txt0RIRCOMIndex0.MaxLength = 21;
			this.txt0RIRCOMIndex0.MoveNext = true;
			this.txt0RIRCOMIndex0.Name = "txt0RIRCOMIndex0";
			this.txt0RIRCOMIndex0.Obligatorio = false;
			this.txt0RIRCOMIndex0.ReadOnly = true;
			this.txt0RIRCOMIndex0.Size = new System.Drawing.Size(163, 24);
			this.txt0RIRCOMIndex0.TabIndex = 24;
			this.txt0RIRCOMIndex0.TabStop = false;
			this.txt0RIRCOMIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0RIRCOMIndex0.UserValues = "";
			// 
			// lblCompensadaConjunta
			// 
			this.lblCompensadaConjunta.Bloqueado = false;
			this.lblCompensadaConjunta.Euskera = "AZOren etekin negatiboak, konpentsatu direnak";
			this.lblCompensadaConjunta.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCompensadaConjunta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblCompensadaConjunta.Location = new System.Drawing.Point(635, 105);
			this.lblCompensadaConjunta.Name = "lblCompensadaConjunta";
			this.lblCompensadaConjunta.Obligatorio = false;
			this.lblCompensadaConjunta.Size = new System.Drawing.Size(168, 60);
			this.lblCompensadaConjunta.TabIndex = 3;
			this.lblCompensadaConjunta.Text = "Rendimientos negativos de la BIA que se compensan";
			this.lblCompensadaConjunta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblConjunta
			// 
			this.lblConjunta.Bloqueado = false;
			this.lblConjunta.Euskera = "BATERAKO ZERGA-ORD.";
			this.lblConjunta.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblConjunta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblConjunta.Location = new System.Drawing.Point(635, 165);
			this.lblConjunta.Name = "lblConjunta";
			this.lblConjunta.Obligatorio = false;
			this.lblConjunta.Size = new System.Drawing.Size(168, 20);
			this.lblConjunta.TabIndex = 5;
			this.lblConjunta.Text = "T. CONJUNTA";
			this.lblConjunta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt0RIRC4Index1
			// 
			this.txt0RIRC4Index1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txt0RIRC4Index1.Decimals = 2;
			this.txt0RIRC4Index1.DecSeparator = ',';
			this.txt0RIRC4Index1.Error = "";
			this.txt0RIRC4Index1.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0RIRC4Index1.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0RIRC4Index1.Location = new System.Drawing.Point(635, 188);
			this.txt0RIRC4Index1.MaxLength = 21;
			this.txt0RIRC4Index1.MoveNext = true;
			this.txt0RIRC4Index1.Name = "txt0RIRC4Index1";
			this.txt0RIRC4Index1.Obligatorio = false;
			this.txt0RIRC4Index1.ReadOnly = true;
			this.txt0RIRC4Index1.Size = new System.Drawing.Size(163, 24);
			this.txt0RIRC4Index1.TabIndex = 9;
			this.txt0RIRC4Index1.TabStop = false;
			this.txt0RIRC4Index1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0RIRC4Index1.UserValues = "";
			// 
			// txt0RIRC3Index1
			// 
			this.txt0RIRC3Index1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txt0RIRC3Index1.Decimals = 2;
			this.txt0RIRC3Index1.DecSeparator = ',';
			this.txt0RIRC3Index1.Error = "";
			this.txt0RIRC3Index1.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0RIRC3Index1.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0RIRC3Index1.Location = new System.Drawing.Point(635, 218);
			this.txt0RIRC3Index1.MaxLength = 21;
			this.txt0RIRC3Index1.MoveNext = true;
			this.txt0RIRC3Index1.Name = "txt0RIRC3Index1";
			this.txt0RIRC3Index1.Obligatorio = false;
			this.txt0RIRC3Index1.ReadOnly = true;
			this.txt0RIRC3Index1.Size = new System.Drawing.Size(163, 24);
			this.txt0RIRC3Index1.TabIndex = 13;
			this.txt0RIRC3Index1.TabStop = false;
			this.txt0RIRC3Index1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0RIRC3Index1.UserValues = "";
			// 
			// txt0RIRC2Index1
			// 
			this.txt0RIRC2Index1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txt0RIRC2Index1.Decimals = 2;
			this.txt0RIRC2Index1.DecSeparator = ',';
			this.txt0RIRC2Index1.Error = "";
			this.txt0RIRC2Index1.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0RIRC2Index1.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0RIRC2Index1.Location = new System.Drawing.Point(635, 248);
			this.txt0RIRC2Index1.MaxLength = 21;
			this.txt0RIRC2Index1.MoveNext = true;
			this.txt0RIRC2Index1.Name = "txt0RIRC2Index1";
			this.txt0RIRC2Index1.Obligatorio = false;
			this.txt0RIRC2Index1.ReadOnly = true;
			this.txt0RIRC2Index1.Size = new System.Drawing.Size(163, 24);
			this.txt0RIRC2Index1.TabIndex = 17;
			this.txt0RIRC2Index1.TabStop = false;
			this.txt0RIRC2Index1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0RIRC2Index1.UserValues = "";
			// 
			// txt0RIRC1Index1
			// 
			this.txt0RIRC1Index1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txt0RIRC1Index1.Decimals = 2;
			this.txt0RIRC1Index1.DecSeparator = ',';
			this.txt0RIRC1Index1.Error = "";
			this.txt0RIRC1Index1.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0RIRC1Index1.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0RIRC1Index1.Location = new System.Drawing.Point(635, 278);
			this.txt0RIRC1Index1.MaxLength = 21;
			this.txt0RIRC1Index1.MoveNext = true;
			this.txt0RIRC1Index1.Name = "txt0RIRC1Index1";
			this.txt0RIRC1Index1.Obligatorio = false;
			this.txt0RIRC1Index1.ReadOnly = true;
			this.txt0RIRC1Index1.Size = new System.Drawing.Size(163, 24);
			this.txt0RIRC1Index1.TabIndex = 21;
			this.txt0RIRC1Index1.TabStop = false;
			this.txt0RIRC1Index1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0RIRC1Index1.UserValues = "";
			// 
			// txt0RIRCOMIndex1
			// 
			this.txt0RIRCOMIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txt0RIRCOMIndex1.Decimals = 2;
			this.txt0RIRCOMIndex1.DecSeparator = ',';
			this.txt0RIRCOMIndex1.Error = "";
			this.txt0RIRCOMIndex1.Font = new System.Drawing.Font("Roboto", 10F);
			this.txt0RIRCOMIndex1.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
			this.txt0RIRCOMIndex1.Location = new System.Drawing.Point(635, 308);
			this.txt0RIRCOMIndex1.MaxLength = 21;
			this.txt0RIRCOMIndex1.MoveNext = true;
			this.txt0RIRCOMIndex1.Name = "txt0RIRCOMIndex1";
			this.txt0RIRCOMIndex1.Obligatorio = false;
			this.txt0RIRCOMIndex1.ReadOnly = true;
			this.txt0RIRCOMIndex1.Size = new System.Drawing.Size(163, 24);
			this.txt0RIRCOMIndex1.TabIndex = 25;
			this.txt0RIRCOMIndex1.TabStop = false;
			this.txt0RIRCOMIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt0RIRCOMIndex1.UserValues = "";
			// 
			// btnVolver
			// 
			this.btnVolver.AutoTeclaRapida = true;
			this.btnVolver.Euskera = "&Itzuli";
			this.btnVolver.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnVolver.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
			this.btnVolver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnVolver.Location = new System.Drawing.Point(635, 549);
			this.btnVolver.Name = "btnVolver";
			this.btnVolver.Size = new System.Drawing.Size(135, 40);
			this.btnVolver.TabIndex = 33;
			this.btnVolver.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
			this.btnVolver.Text = "&Volver";
			this.btnVolver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnVolver.UseVisualStyleBackColor = true;
			this.btnVolver.Click += new System.EventHandler(this.BtnVolverClick);
			// 
			// tabControlContribuyentes
			// 
			this.tabControlContribuyentes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControlContribuyentes.Campo = "";
			this.tabControlContribuyentes.Location = new System.Drawing.Point(0, 0);
			this.tabControlContribuyentes.Name = "tabControlContribuyentes";
			this.tabControlContribuyentes.Size = new System.Drawing.Size(984, 730);
			this.tabControlContribuyentes.TabIndex = 4;
			// 
			// epResultadoError
			// 
			this.epResultadoError.ContainerControl = this;
			// 
			// Hapfi4100CompensacionAhorroNegativaAnterior
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 730);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.tabControlContribuyentes);
			this.Name = "Hapfi4100CompensacionAhorroNegativaAnterior";
			this.Load += new System.EventHandler(this.Hapfi4100CompensacionAhorroNegativaAnteriorLoad);
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
