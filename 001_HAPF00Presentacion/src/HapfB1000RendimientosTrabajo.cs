/*
 * A Windows Forms screen, built on PantallaMarco, for entering work income: cash and in-kind pay
 * with their valuation, retentions and gross yields, lump-sum capital benefits, employer
 * contributions to social welfare bodies and group insurance, and deductible expenses. On load it
 * links the tab control to the screen's error provider, resets the shared load state for table
 * THAPF0TR, fills the declarant tabs, loads the screen and selects the taxpayer. Field events then
 * keep the required (Obligatorio) marks of related fields in step as the user types. The benefit
 * combo and the hidden txt1RETMI2 box mirror each other's code in both directions. Saving,
 * calculating and summaries are passed on to Hapf00UtilPuente and Hapf00Puente.
 */
using System;
using System.Globalization;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using HAPF00.Negocio;
using HAPF00.Logica;
using HAPF00.Utilidades;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using CorpPanAccesoSede;
using NHibernate.Util;


namespace HAPF00.Presentacion
{
	public  class

    HapfB1000RendimientosTrabajo : PantallaMarco
	{

		#region Constructores

		public HapfB1000RendimientosTrabajo()
		{
			try
			{
				InitializeComponent ();
			}
			catch(Exception ex)
			{
		         // The bare throw rethrows the same exception with its stack trace; the catch adds
		         // no handling, and the other methods follow the same pattern.
		         throw;
			}
		}

		#endregion

		#region Eventos

		private void HapfB1000RendimientosTrabajoLoad (object sender, EventArgs e)
		{
			try
			{
				// The tab control is given the error provider before its data panel is set, and
				// the load state is filled before the declarant tabs and the screen are loaded.
				tabControlPaneles1.EpResultadoError = epResultadoError;
				
				tabControlPaneles1.EstablecerPanelDatos(panel1);
				
				RellenarDatosCarga();
				
				Hapf00UtilFunciones.RellenarTabDeclarantes (this, tabControlPaneles1);
				
				Hapf00UtilFunciones.CargarPantalla (this,false);
				
				PreparaPantalla();
				
				Hapf00UtilFunciones.Inicializar (this);
			}
			catch(Exception ex)
			{
		         throw;
			}
		}
		
		/// <summary>
		/// Prepara Pantalla
		/// </summary>
		private void PreparaPantalla()
		{
			try
			{
				// The shared flag PreprandoPantalla is raised just for the taxpayer selection and
				// lowered afterwards on the normal path.
				Hapf00Declaraciones.PreprandoPantalla=true;
				tabControlPaneles1.SeleccionarContribuyente();
				Hapf00Declaraciones.PreprandoPantalla=false;
			}
			catch(Exception ex)
			{
		         throw		;
			}
		}
		
		
		/// <summary>
		/// Prepara la carpeta de carga
		/// </summary>
		private static void RellenarDatosCarga ()
		{
			try
			{
				// Carpeta00 is shared static state, so it is cleared first; then the table name,
				// sequence 1 and the active period are set so the rest of the loading reads this
				// screen's data.
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla="THAPF0TR";
				Hapf00Declaraciones.Carpeta00.estado.numSec=1;
				Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
			}
			catch(Exception ex)
			{
		         throw		;
			}
		}
		
		private void RellenarComboPrestacion()
		{
			try
			{
				cbo0RETMI2.Inicializar();
				
				// The first item is blank with code "0"; items with codes "1" to "6" take their
				// texts from the literal keys HAPFB1000_t1 to HAPFB1000_t6.
				cbo0RETMI2.CargarDato(string.Empty, "0");
				cbo0RETMI2.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFB1000_t1"), "1");
				cbo0RETMI2.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFB1000_t2"), "2");
				cbo0RETMI2.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFB1000_t3"), "3");
				cbo0RETMI2.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFB1000_t4"), "4");
				cbo0RETMI2.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFB1000_t5"), "5");
				cbo0RETMI2.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFB1000_t6"), "6");
				
				// After a refill, the combo is moved back to the code held in the hidden box,
				// unless that code is zero or empty.
				if (HAPFUtilFunciones.Val(txt1RETMI2.Text)!=0) PosicionarPrestacion();
			}
			catch(Exception ex)
			{
		         throw		;
			}
		}
		
		
		private void PosicionarPrestacion()
		{
			try
			{
			   // The code is parsed to a number and written back with the invariant culture, so a
			   // stored "3" becomes 3 and then "3", matching the combo code "3".
			   cbo0RETMI2.PosicionarEN(Convert.ToString(HAPFUtilFunciones.Val(txt1RETMI2.Text),CultureInfo.InvariantCulture));
			}
			catch(Exception ex)
			{
		         throw		;
			}
		}
		
		void Cbo0RETMI2SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// The hidden box takes the code of the new selection, and the required marks are
				// checked again.
				txt1RETMI2.Text = cbo0RETMI2.TextBD();
				
				TxtChange(cbo0RETMI2,txt1RETCAP,txt1TOTMI2,txt1RINCAP);
			}
			catch(Exception ex)
			{
		         throw		;
			}
		}
		
		/// <summary>
		/// Marca como obligatorios la prestación y el rendimiento íntegro cuando
		/// hay algún dato de prestaciones en forma de capital
		/// </summary>
		private void TxtChange(
		    ComboBoxConFormato pCboRETMI2, TextBoxConFormato pTxtRETCAP, TextBoxConFormato pTxtTOTMI2, TextBoxConFormato pTxtRINCAP
		    )
		{
			try
			{
				// Nothing changes while the combo is disabled; the previous marks and error icons
				// stay.
				if(pCboRETMI2.Enabled)
				{
					// The fields are required when the combo has a selection, the retention or
					// total is nonzero, or the gross yield is nonzero. The blank item has empty
					// Text, so it counts as no selection. Example: no selection and 0, 0, 0 gives
					// not required, while a total of 1000 makes all four marked.
					if (!((string.IsNullOrEmpty(pCboRETMI2.TextBD()) || string.IsNullOrEmpty(pCboRETMI2.Text)) &&
					    HAPFUtilFunciones.Val(pTxtRETCAP.Text)==0 &&
					    HAPFUtilFunciones.Val(pTxtTOTMI2.Text)==0) ||
					    HAPFUtilFunciones.Val(pTxtRINCAP.Text)!=0)
					{
					   pCboRETMI2.Obligatorio=true;
					   lblPrestacionesCapital.Obligatorio=true;
					   pTxtRINCAP.Obligatorio=true;
					   lblRendimientoCapital.Obligatorio=true;					
					}else
					{
					   pCboRETMI2.Obligatorio=false;
					   lblPrestacionesCapital.Obligatorio=false;
					   lblRendimientoCapital.Obligatorio=false;
					   pTxtRINCAP.Obligatorio=false;
					   
					   // Error icons left from an earlier validation are removed once the fields
					   // are optional again.
					   epResultadoError.SetError(pTxtRINCAP,string.Empty);
					   epResultadoError.SetError(pCboRETMI2,string.Empty);
					}
				}
				
			}
			catch(Exception ex)
			{
		         throw		;
			}
		}
		
		/// <summary>
		/// Guarda los datos de la pantalla en el carpetón
		/// </summary>
		public override bool Guardar ()
		{
			bool lRet = false;
			try
			{
				Hapf00UtilFunciones.CursorEspera();
				// The result is true only when GuardarCancelarRenta reports success with this
				// screen, an empty string, false and the error provider.
				if(Hapf00UtilPuente.GuardarCancelarRenta(this,string.Empty,false,epResultadoError)) lRet=true;
			}
			catch(Exception ex)
			{
		         throw		;
			}
			return lRet;
		}
		
		private void ValoraObligatorio()
		{
			// The valuation is required only while an in-kind retention is entered and the
			// valuation is zero. Example: retention 150 and valuation 0 marks it, and entering any
			// valuation clears the mark.
			if (HAPFUtilFunciones.Val(txt1RETESP.Text)!=0 && HAPFUtilFunciones.Val(txt1VALORA.Text)==0)
			{
				txt1VALORA.Obligatorio=true;
				lblRetribucionEspecie.Obligatorio=true;
			}else
			{
				txt1VALORA.Obligatorio=false;
				lblRetribucionEspecie.Obligatorio=false;
			}
		}
		
		/// <summary>
		/// Llama a calcula individual
		/// </summary>
		public override bool CalculaResumenIndividual ()
		{
			return  Hapf00UtilPuente.CalculaResumenIndividualB();
		}
		
		/// <summary>
		/// Llama al calcula conjunta
		/// </summary>
		public override bool CalculaResumenConjunta ()
		{
			return  Hapf00UtilPuente.CalculaResumenConjuntaB();
		}
		
		/// <summary>
		/// Valida el DNI del pagador y llama al cálculo
		/// </summary>
		public override bool CalculaPantalla ()
		{
			bool lRet=false;

			try
			{
				AvisoError lAviso = new AvisoError();
				Collection<AvisoError> lAvisos = new Collection<AvisoError>();
			    Hapf00SalidaProcAlma lSalida = new Hapf00SalidaProcAlma();
			    // The payer's DNI is checked first, and the B1000 calculation runs only if it
			    // passes; otherwise its error code is shown and the result stays false.
			    if (Hapf00Funciones.ValidarDniFicticio(txt1DNIPAG.Text, true, lSalida))
			    {
				    lRet = Hapf00Puente.CalculaB1000(ref lAviso, ref lAvisos);
			    }
			    else
			    {
			        Hapf00UtilFunciones.MsgError(lSalida.CodigoMensajeError);
			    }
				
				// A single warning code takes precedence; the list of warnings is shown, one
				// message each, only when that code is zero.
				if (lAviso.Codigo!=0)
				{
				    Hapf00UtilFunciones.MsgError(lAviso.Codigo);
				}else if (lAvisos.Count>0)
				{
					foreach (AvisoError lAviso2 in lAvisos)
					{
					    Hapf00UtilFunciones.MsgError(lAviso2.Codigo);
					}
				}
			}
			catch (PresentacionException ex)
			{
				throw;
			}
			catch(Exception ex)
			{
			      throw		;
			}
			return lRet;
		}


		/// <summary>
		/// Calcula los resultados de la Declaración
		/// </summary>
		public override bool CalcularRenta()
		{
			bool lRet = false;
			try
			{
				lRet = Hapf00UtilPuente.GuardarCancelarRenta(this,string.Empty,false,epResultadoError);
			}
			catch(Exception ex)
			{
				throw ;
			}
			return lRet;
		}
		
		/// <summary>
		/// Inicializa los campos de la pantalla
		/// </summary>
		/// <param name="pRegistroCargado"></param>
		public override void InicializarCamposPantalla(bool pRegistroCargado)
		{
			// The hidden code is read before the combo is refilled and cleared. Setting
			// SelectedIndex to -1 fires the change handler, which overwrites txt1RETMI2 with the
			// code of no selection.
			base.InicializarCamposPantalla(pRegistroCargado);
			double lRetmi2;
			
			lRetmi2 = HAPFUtilFunciones.Val(txt1RETMI2.Text);
			
			
			RellenarComboPrestacion();
			
			cbo0RETMI2.SelectedIndex=-1;
			
			// A saved nonzero code is written back and the combo is moved to it; with zero the
			// combo stays unselected.
			if (HAPFUtilFunciones.Val(lRetmi2)!=0)
			{
				txt1RETMI2.Text = lRetmi2.ToString(CultureInfo.InvariantCulture);
				PosicionarPrestacion();
			}
			
	   }
		
	
		#region Eventos de campos
		/// <summary>
		/// Verifica el DNI/NIF
		/// </summary>
		void Txt1DNIPAGValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				string codError = string.Empty;
				string tipo = string.Empty;
				string descError = string.Empty;
				string nif = string.Empty;
				
				// An empty field is not validated, so the NIF may be left blank.
				if (txt1DNIPAG.Text.Length <= 0) return;
				
				if (!Hapf00UtilFunciones.ValidarDni(txt1DNIPAG, ref codError, ref tipo, ref descError, ref nif))
				{
					// Cancelling the Validating event keeps focus on the field until a valid NIF
					// is entered.
					e.Cancel = true;
				}
				else
				{
					// A valid entry is replaced with the NIF form returned by the check, and any
					// error icon is cleared.
					txt1DNIPAG.Text = nif;
					epResultadoError.SetError(txt1DNIPAG, string.Empty);
				
				}
			}
			catch(Exception ex)
			{
		         throw		;
			}
		}

		
		void BtnInfoIndexClick(object sender, System.EventArgs e)
		{
			try
			{
				string lNombreControl = string.Empty;
				int lPosicion = 0;
				
				// The position is taken from the clicked button's name, so btnInfoIndex0 to
				// btnInfoIndex4 show messages 219 to 223; other positions show nothing.
				Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato) sender).Name, ref lNombreControl, ref lPosicion);
				
				switch (lPosicion)
				{
					case 0:
						Hapf00UtilFunciones.MsgError(219);
						break;
						
					case 1:
						Hapf00UtilFunciones.MsgError(220);
						break;
						
					case 2:
						Hapf00UtilFunciones.MsgError(221);
						break;
						
					case 3:
						Hapf00UtilFunciones.MsgError(222);
						break;
						
					case 4:
						Hapf00UtilFunciones.MsgError(223);
						break;
				}
			}
			catch(Exception ex)
			{
		         throw		;
			}	
		}

		/// <summary>
		/// Verifica el DNI/NIF
		/// </summary>
		void Txt1DNIENTValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				string codError = string.Empty;
				string tipo = string.Empty;
				string descError = string.Empty;
				string nif = string.Empty;
				
				if (txt1DNIENT.Text.Length <= 0) return;
				
				if (!Hapf00UtilFunciones.ValidarDni(txt1DNIENT, ref codError, ref tipo, ref descError, ref nif))
				{
					e.Cancel = true;
				}
				else
				{
					txt1DNIENT.Text = nif;
					epResultadoError.SetError(txt1DNIENT, string.Empty);
				
				}
			}
			catch(Exception ex)
			{
		         throw		;
			}
		}
		
		/// <summary>
		/// Verifica el DNI/NIF
		/// </summary>
		void Txt1DNISEGValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				string codError = string.Empty;
				string tipo = string.Empty;
				string descError = string.Empty;
				string nif = string.Empty;
				
				if (txt1DNISEG.Text.Length <= 0) return;
				
				if (!Hapf00UtilFunciones.ValidarDni(txt1DNISEG, ref codError, ref tipo, ref descError, ref nif))
				{
					e.Cancel = true;
				}
				else
				{
					txt1DNISEG.Text = nif;
					epResultadoError.SetError(txt1DNISEG, string.Empty);
				
				}
			}
			catch(Exception ex)
			{
		         throw		;
			}
		}
		
		
		void Txt1VALORAValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ValoraObligatorio();
		}
		void Txt1RETESPValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ValoraObligatorio();
		}
		void Txt1EntidadContribucionLeave(object sender, EventArgs e)
		{
			// The entity NIF is required whenever the entity contribution has text. The insurance
			// NIF is required only while it is still empty and the insurance contribution has
			// text.
			txt1DNIENT.Obligatorio = !string.IsNullOrEmpty(txt1EPSEMP.Text);
			lblContriEmpEnt.Obligatorio = !string.IsNullOrEmpty(txt1EPSEMP.Text);
			
			txt1DNISEG.Obligatorio = string.IsNullOrEmpty(txt1DNISEG.Text) && !string.IsNullOrEmpty(txt1SEGEMP.Text);
	        lblContriEmpSeg.Obligatorio = string.IsNullOrEmpty(txt1DNISEG.Text) && !string.IsNullOrEmpty(txt1SEGEMP.Text);
		}
		
		#endregion

        #region Eventos de la TLP
		
		void TxtPrestacionesCapitalChanged(object sender, EventArgs e)
		{
			// This is wired to TextChanged on the total, retention and gross yield of capital
			// benefits, so each keystroke checks the required marks again.
			TxtChange(cbo0RETMI2,txt1RETCAP,txt1TOTMI2,txt1RINCAP);
		}
		#endregion
		
		#region Tratamiento de disposed
		protected override void Dispose( bool disposing )
		{
		   	if( disposing )
		   	{
		   	    // The components container holds the error provider and is disposed before the
		   	    // base control.
		   	    if(components != null)
		     	    components.Dispose();
		   	}
		   	base.Dispose(disposing);
		}
		#endregion
		#endregion
		

	#region Campos
		private Panel panel1;
		private ErrorProviderConFormato epResultadoError;
		private TabControlPaneles tabControlPaneles1;
		private TableLayoutPanel tableLayoutPanel1;
		private ComboBoxConFormato cbo0RETMI2;
		private LabelConFormato lblPrestacionesCapital;
		private LabelConFormato lblRetribucionEspecie;
		private LabelConFormato labelConFormato1;
		private TableLayoutPanel tlpPrestaciones;
		private TextBoxConFormato txt1DNIPAG;
		private LabelConFormato lblNIF;
		private LabelConFormato labelConFormato12;
		private LabelConFormato labelConFormato13;
		private LabelConFormato labelConFormato14;
		private TextBoxConFormato txt1RETDIN;
		private TextBoxConFormato txt1RINDIN;
		private TextBoxConFormato txt1VALORA;
		private TextBoxConFormato txt1RETESP;
		private TextBoxConFormato txt1RINESP;
		private LabelConFormato labelConFormato17;
		private LabelConFormato labelConFormato18;
		private LabelConFormato lblRendimientoCapital;
		private TextBoxConFormato txt1TOTMI2;
		private TextBoxConFormato txt1RETCAP;
		private TextBoxConFormato txt1RINCAP;
		private BotonConFormato btnInfoIndex1;
		private BotonConFormato btnInfoIndex0;
		/// <summary>
		/// Hidden, not a tab stop, and marked Guardar; it holds the numeric code of the selected
		/// capital benefit that the combo handlers read and write.
		/// </summary>
		private TextBoxConFormato txt1RETMI2;
		private Panel pnlContriEmpresarial;
		private Panel pnlPrestaciones;
		private TableLayoutPanel tlpContriEmpresarial;
        private LabelConFormato labelConFormato21;
        private LabelConFormato lblContriEmpSeg;
        private TextBoxConFormato txt1EPSEMP;
        private TextBoxConFormato txt1SEGEMP;
        private TextBoxConFormato txt1DNIENT;
        private TextBoxConFormato txt1DNISEG;
        private LabelConFormato lblContriEmpEnt;
        private LabelConFormato labelConFormato20;
		private BotonConFormato btnInfoIndex2;
		private LabelDesplegable lblContriEmpresarial;
		private LabelDesplegable lblPrestaciones;
		private LabelDesplegable lblGastos;
		private Panel pnlGastos;
		private TableLayoutPanel tlpGastos;
		private LabelConFormato labelConFormato7;
		private BotonConFormato btnInfoIndex4;
		private TextBoxConFormato txt1ORGPOL;
		private BotonConFormato btnInfoIndex3;
		private TextBoxConFormato txt1MUTUAL;
		private TextBoxConFormato txt1DEFJUR;
		private LabelConFormato labelConFormato16;
		private TextBoxConFormato txt1SEGSOC;
		private LabelConFormato labelConFormato8;
		private LabelConFormato labelConFormato10;
		private LabelConFormato labelConFormato11;
		
		#endregion
		
		#region Designer
		/// <summary>
		/// Created first in InitializeComponent and passed to the error provider's constructor;
		/// Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HapfB1000RendimientosTrabajo));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNIF = new HAPF00.Presentacion.LabelConFormato();
            this.txt1DNIPAG = new HAPF00.Presentacion.TextBoxConFormato();
            this.labelConFormato12 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato13 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato14 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato1 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1RETDIN = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RINDIN = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblRetribucionEspecie = new HAPF00.Presentacion.LabelConFormato();
            this.txt1VALORA = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RETESP = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RINESP = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnInfoIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.lblPrestaciones = new HAPF00.Presentacion.LabelDesplegable();
            this.pnlPrestaciones = new System.Windows.Forms.Panel();
            this.tlpPrestaciones = new System.Windows.Forms.TableLayoutPanel();
            this.lblPrestacionesCapital = new HAPF00.Presentacion.LabelConFormato();
            this.btnInfoIndex1 = new HAPF00.Presentacion.BotonConFormato();
            this.labelConFormato17 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato18 = new HAPF00.Presentacion.LabelConFormato();
            this.lblRendimientoCapital = new HAPF00.Presentacion.LabelConFormato();
            this.cbo0RETMI2 = new HAPF00.Presentacion.ComboBoxConFormato();
            this.txt1RETMI2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1TOTMI2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RETCAP = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RINCAP = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblContriEmpresarial = new HAPF00.Presentacion.LabelDesplegable();
            this.pnlContriEmpresarial = new System.Windows.Forms.Panel();
            this.tlpContriEmpresarial = new System.Windows.Forms.TableLayoutPanel();
            this.labelConFormato20 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato21 = new HAPF00.Presentacion.LabelConFormato();
            this.btnInfoIndex2 = new HAPF00.Presentacion.BotonConFormato();
            this.lblContriEmpEnt = new HAPF00.Presentacion.LabelConFormato();
            this.txt1DNIENT = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1EPSEMP = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblContriEmpSeg = new HAPF00.Presentacion.LabelConFormato();
            this.txt1DNISEG = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1SEGEMP = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblGastos = new HAPF00.Presentacion.LabelDesplegable();
            this.pnlGastos = new System.Windows.Forms.Panel();
            this.tlpGastos = new System.Windows.Forms.TableLayoutPanel();
            this.labelConFormato7 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1MUTUAL = new HAPF00.Presentacion.TextBoxConFormato();
            this.labelConFormato16 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1SEGSOC = new HAPF00.Presentacion.TextBoxConFormato();
            this.labelConFormato8 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato10 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato11 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1ORGPOL = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnInfoIndex3 = new HAPF00.Presentacion.BotonConFormato();
            this.txt1DEFJUR = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnInfoIndex4 = new HAPF00.Presentacion.BotonConFormato();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.tabControlPaneles1 = new HAPF00.Presentacion.TabControlPaneles();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlPrestaciones.SuspendLayout();
            this.tlpPrestaciones.SuspendLayout();
            this.pnlContriEmpresarial.SuspendLayout();
            this.tlpContriEmpresarial.SuspendLayout();
            this.pnlGastos.SuspendLayout();
            this.tlpGastos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(19, 109);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 530);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.164416F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.73767F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.34003F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.73996F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.416404F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.24921F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.154574F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.09043F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.10305F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.35226F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.470031F));
            this.tableLayoutPanel1.Controls.Add(this.lblNIF, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt1DNIPAG, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato12, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato13, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato14, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelConFormato1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt1RETDIN, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt1RINDIN, 9, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblRetribucionEspecie, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1VALORA, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1RETESP, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1RINESP, 9, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnInfoIndex0, 10, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPrestaciones, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlPrestaciones, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblContriEmpresarial, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlContriEmpresarial, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblGastos, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlGastos, 1, 9);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 114F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 157F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(951, 528);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblNIF
            // 
            this.lblNIF.Bloqueado = false;
            this.lblNIF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNIF.Euskera = "Ordaintzailearen NAN /IFZ";
            this.lblNIF.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNIF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNIF.Location = new System.Drawing.Point(23, 0);
            this.lblNIF.Name = "lblNIF";
            this.lblNIF.Obligatorio = true;
            this.lblNIF.Size = new System.Drawing.Size(153, 30);
            this.lblNIF.TabIndex = 18;
            this.lblNIF.Text = "DNI/NIF Pagador";
            this.lblNIF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1DNIPAG
            // 
            this.txt1DNIPAG.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIPAG.Decimals = 6;
            this.txt1DNIPAG.DecSeparator = ',';
            this.txt1DNIPAG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DNIPAG.Error = "";
            this.txt1DNIPAG.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1DNIPAG.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNIPAG.Guardar = true;
            this.txt1DNIPAG.Location = new System.Drawing.Point(182, 3);
            this.txt1DNIPAG.MaxLength = 9;
            this.txt1DNIPAG.MoveNext = true;
            this.txt1DNIPAG.Name = "txt1DNIPAG";
            this.txt1DNIPAG.Obligatorio = true;
            this.txt1DNIPAG.Size = new System.Drawing.Size(102, 23);
            this.txt1DNIPAG.TabIndex = 0;
            this.txt1DNIPAG.UserValues = "";
            this.txt1DNIPAG.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPAGValidating);
            // 
            // labelConFormato12
            // 
            this.labelConFormato12.AutoSize = true;
            this.labelConFormato12.Bloqueado = false;
            this.labelConFormato12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato12.Euskera = "BALORAZIOA";
            this.labelConFormato12.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato12.Location = new System.Drawing.Point(462, 0);
            this.labelConFormato12.Name = "labelConFormato12";
            this.labelConFormato12.Obligatorio = false;
            this.tableLayoutPanel1.SetRowSpan(this.labelConFormato12, 2);
            this.labelConFormato12.Size = new System.Drawing.Size(120, 38);
            this.labelConFormato12.TabIndex = 60;
            this.labelConFormato12.Text = "VALORACIÓN";
            this.labelConFormato12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConFormato13
            // 
            this.labelConFormato13.Bloqueado = false;
            this.labelConFormato13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato13.Euskera = "ATXIKIPENAK ETA KONTURAKO SARRERAK";
            this.labelConFormato13.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato13.Location = new System.Drawing.Point(618, 0);
            this.labelConFormato13.Name = "labelConFormato13";
            this.labelConFormato13.Obligatorio = false;
            this.tableLayoutPanel1.SetRowSpan(this.labelConFormato13, 2);
            this.labelConFormato13.Size = new System.Drawing.Size(128, 38);
            this.labelConFormato13.TabIndex = 61;
            this.labelConFormato13.Text = "RETENCIONES e INGRESOS CTA.";
            this.labelConFormato13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConFormato14
            // 
            this.labelConFormato14.Bloqueado = false;
            this.labelConFormato14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato14.Euskera = "ETEKIN OSOAK";
            this.labelConFormato14.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato14.Location = new System.Drawing.Point(772, 0);
            this.labelConFormato14.Name = "labelConFormato14";
            this.labelConFormato14.Obligatorio = false;
            this.tableLayoutPanel1.SetRowSpan(this.labelConFormato14, 2);
            this.labelConFormato14.Size = new System.Drawing.Size(140, 38);
            this.labelConFormato14.TabIndex = 62;
            this.labelConFormato14.Text = "RENDIMIENTOS ÍNTEGROS";
            this.labelConFormato14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.Bloqueado = false;
            this.labelConFormato1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato1.Euskera = "Diruzko lansaria";
            this.labelConFormato1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato1.Location = new System.Drawing.Point(23, 38);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Obligatorio = false;
            this.labelConFormato1.Size = new System.Drawing.Size(153, 27);
            this.labelConFormato1.TabIndex = 19;
            this.labelConFormato1.Text = "Retribución dineraria";
            this.labelConFormato1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RETDIN
            // 
            this.txt1RETDIN.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RETDIN.Decimals = 2;
            this.txt1RETDIN.DecSeparator = ',';
            this.txt1RETDIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RETDIN.Error = "";
            this.txt1RETDIN.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1RETDIN.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RETDIN.Guardar = true;
            this.txt1RETDIN.Location = new System.Drawing.Point(618, 41);
            this.txt1RETDIN.MaxLength = 21;
            this.txt1RETDIN.MoveNext = true;
            this.txt1RETDIN.Name = "txt1RETDIN";
            this.txt1RETDIN.Obligatorio = false;
            this.txt1RETDIN.Size = new System.Drawing.Size(128, 23);
            this.txt1RETDIN.TabIndex = 1;
            this.txt1RETDIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RETDIN.UserValues = "";
            // 
            // txt1RINDIN
            // 
            this.txt1RINDIN.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RINDIN.Decimals = 2;
            this.txt1RINDIN.DecSeparator = ',';
            this.txt1RINDIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RINDIN.Error = "";
            this.txt1RINDIN.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1RINDIN.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RINDIN.Guardar = true;
            this.txt1RINDIN.Location = new System.Drawing.Point(772, 41);
            this.txt1RINDIN.MaxLength = 21;
            this.txt1RINDIN.MoveNext = true;
            this.txt1RINDIN.Name = "txt1RINDIN";
            this.txt1RINDIN.Obligatorio = false;
            this.txt1RINDIN.Size = new System.Drawing.Size(140, 23);
            this.txt1RINDIN.TabIndex = 2;
            this.txt1RINDIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RINDIN.UserValues = "";
            // 
            // lblRetribucionEspecie
            // 
            this.lblRetribucionEspecie.Bloqueado = false;
            this.lblRetribucionEspecie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRetribucionEspecie.Euskera = "Gauzazko lansaria";
            this.lblRetribucionEspecie.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetribucionEspecie.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRetribucionEspecie.Location = new System.Drawing.Point(23, 65);
            this.lblRetribucionEspecie.Name = "lblRetribucionEspecie";
            this.lblRetribucionEspecie.Obligatorio = false;
            this.lblRetribucionEspecie.Size = new System.Drawing.Size(153, 27);
            this.lblRetribucionEspecie.TabIndex = 20;
            this.lblRetribucionEspecie.Text = "Retribución en especie";
            this.lblRetribucionEspecie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1VALORA
            // 
            this.txt1VALORA.BackColor = System.Drawing.SystemColors.Window;
            this.txt1VALORA.Decimals = 2;
            this.txt1VALORA.DecSeparator = ',';
            this.txt1VALORA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1VALORA.Error = "";
            this.txt1VALORA.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1VALORA.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1VALORA.Guardar = true;
            this.txt1VALORA.Location = new System.Drawing.Point(462, 68);
            this.txt1VALORA.MaxLength = 21;
            this.txt1VALORA.MoveNext = true;
            this.txt1VALORA.Name = "txt1VALORA";
            this.txt1VALORA.Obligatorio = false;
            this.txt1VALORA.Size = new System.Drawing.Size(120, 23);
            this.txt1VALORA.TabIndex = 3;
            this.txt1VALORA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VALORA.UserValues = "";
            this.txt1VALORA.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1VALORAValidating);
            // 
            // txt1RETESP
            // 
            this.txt1RETESP.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RETESP.Decimals = 2;
            this.txt1RETESP.DecSeparator = ',';
            this.txt1RETESP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RETESP.Error = "";
            this.txt1RETESP.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1RETESP.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RETESP.Guardar = true;
            this.txt1RETESP.Location = new System.Drawing.Point(618, 68);
            this.txt1RETESP.MaxLength = 21;
            this.txt1RETESP.MoveNext = true;
            this.txt1RETESP.Name = "txt1RETESP";
            this.txt1RETESP.Obligatorio = false;
            this.txt1RETESP.Size = new System.Drawing.Size(128, 23);
            this.txt1RETESP.TabIndex = 4;
            this.txt1RETESP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RETESP.UserValues = "";
            this.txt1RETESP.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1RETESPValidating);
            // 
            // txt1RINESP
            // 
            this.txt1RINESP.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RINESP.Decimals = 2;
            this.txt1RINESP.DecSeparator = ',';
            this.txt1RINESP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RINESP.Enabled = false;
            this.txt1RINESP.Error = "";
            this.txt1RINESP.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1RINESP.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RINESP.Guardar = true;
            this.txt1RINESP.Location = new System.Drawing.Point(772, 68);
            this.txt1RINESP.MaxLength = 21;
            this.txt1RINESP.MoveNext = true;
            this.txt1RINESP.Name = "txt1RINESP";
            this.txt1RINESP.Obligatorio = false;
            this.txt1RINESP.Size = new System.Drawing.Size(140, 23);
            this.txt1RINESP.TabIndex = 5;
            this.txt1RINESP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RINESP.UserValues = "";
            // 
            // btnInfoIndex0
            // 
            this.btnInfoIndex0.AutoTeclaRapida = true;
            this.btnInfoIndex0.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.Euskera = "";
            this.btnInfoIndex0.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex0.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex0.Image")));
            this.btnInfoIndex0.Location = new System.Drawing.Point(918, 68);
            this.btnInfoIndex0.Name = "btnInfoIndex0";
            this.btnInfoIndex0.Size = new System.Drawing.Size(20, 20);
            this.btnInfoIndex0.TabIndex = 4;
            this.btnInfoIndex0.TabStop = false;
            this.btnInfoIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex0.UseVisualStyleBackColor = true;
            this.btnInfoIndex0.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // lblPrestaciones
            // 
            this.lblPrestaciones.AltoTlp = 68F;
            this.tableLayoutPanel1.SetColumnSpan(this.lblPrestaciones, 10);
            this.lblPrestaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrestaciones.Euskera = "Kapital prestazioak";
            this.lblPrestaciones.Expandida = true;
            this.lblPrestaciones.FilaTlp = 5;
            this.lblPrestaciones.Location = new System.Drawing.Point(23, 95);
            this.lblPrestaciones.Name = "lblPrestaciones";
            this.lblPrestaciones.PanelAsociado = this.pnlPrestaciones;
            this.lblPrestaciones.Size = new System.Drawing.Size(925, 24);
            this.lblPrestaciones.TabIndex = 2;
            this.lblPrestaciones.TabStop = false;
            this.lblPrestaciones.Texto = "Prestaciones en forma de capital";
            this.lblPrestaciones.TlpContenedor = this.tableLayoutPanel1;
            // 
            // pnlPrestaciones
            // 
            this.pnlPrestaciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlPrestaciones, 10);
            this.pnlPrestaciones.Controls.Add(this.tlpPrestaciones);
            this.pnlPrestaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrestaciones.Location = new System.Drawing.Point(23, 125);
            this.pnlPrestaciones.Name = "pnlPrestaciones";
            this.pnlPrestaciones.Size = new System.Drawing.Size(925, 64);
            this.pnlPrestaciones.TabIndex = 6;
            // 
            // tlpPrestaciones
            // 
            this.tlpPrestaciones.AutoSize = true;
            this.tlpPrestaciones.ColumnCount = 8;
            this.tlpPrestaciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.55363F));
            this.tlpPrestaciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.466956F));
            this.tlpPrestaciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.65114F));
            this.tlpPrestaciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.466956F));
            this.tlpPrestaciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.19285F));
            this.tlpPrestaciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.166847F));
            this.tlpPrestaciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.03467F));
            this.tlpPrestaciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.250271F));
            this.tlpPrestaciones.Controls.Add(this.lblPrestacionesCapital, 0, 0);
            this.tlpPrestaciones.Controls.Add(this.btnInfoIndex1, 1, 0);
            this.tlpPrestaciones.Controls.Add(this.labelConFormato17, 2, 0);
            this.tlpPrestaciones.Controls.Add(this.labelConFormato18, 4, 0);
            this.tlpPrestaciones.Controls.Add(this.lblRendimientoCapital, 6, 0);
            this.tlpPrestaciones.Controls.Add(this.cbo0RETMI2, 0, 1);
            this.tlpPrestaciones.Controls.Add(this.txt1RETMI2, 1, 1);
            this.tlpPrestaciones.Controls.Add(this.txt1TOTMI2, 2, 1);
            this.tlpPrestaciones.Controls.Add(this.txt1RETCAP, 4, 1);
            this.tlpPrestaciones.Controls.Add(this.txt1RINCAP, 6, 1);
            this.tlpPrestaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrestaciones.Location = new System.Drawing.Point(0, 0);
            this.tlpPrestaciones.Name = "tlpPrestaciones";
            this.tlpPrestaciones.RowCount = 2;
            this.tlpPrestaciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpPrestaciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tlpPrestaciones.Size = new System.Drawing.Size(923, 62);
            this.tlpPrestaciones.TabIndex = 0;
            // 
            // lblPrestacionesCapital
            // 
            this.lblPrestacionesCapital.Bloqueado = false;
            this.lblPrestacionesCapital.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrestacionesCapital.Euskera = "";
            this.lblPrestacionesCapital.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrestacionesCapital.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPrestacionesCapital.Location = new System.Drawing.Point(3, 0);
            this.lblPrestacionesCapital.Name = "lblPrestacionesCapital";
            this.lblPrestacionesCapital.Obligatorio = false;
            this.lblPrestacionesCapital.Size = new System.Drawing.Size(30, 34);
            this.lblPrestacionesCapital.TabIndex = 0;
            this.lblPrestacionesCapital.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnInfoIndex1
            // 
            this.btnInfoIndex1.AutoTeclaRapida = true;
            this.btnInfoIndex1.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex1.Euskera = "";
            this.btnInfoIndex1.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex1.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex1.Image")));
            this.btnInfoIndex1.Location = new System.Drawing.Point(405, 3);
            this.btnInfoIndex1.Name = "btnInfoIndex1";
            this.btnInfoIndex1.Size = new System.Drawing.Size(20, 20);
            this.btnInfoIndex1.TabIndex = 7;
            this.btnInfoIndex1.TabStop = false;
            this.btnInfoIndex1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex1.UseVisualStyleBackColor = true;
            this.btnInfoIndex1.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // labelConFormato17
            // 
            this.labelConFormato17.AutoSize = true;
            this.labelConFormato17.Bloqueado = false;
            this.labelConFormato17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato17.Euskera = "Etekina guztira";
            this.labelConFormato17.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato17.Location = new System.Drawing.Point(437, 0);
            this.labelConFormato17.Name = "labelConFormato17";
            this.labelConFormato17.Obligatorio = false;
            this.labelConFormato17.Size = new System.Drawing.Size(120, 34);
            this.labelConFormato17.TabIndex = 69;
            this.labelConFormato17.Text = "Rendimiento Total";
            this.labelConFormato17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelConFormato18
            // 
            this.labelConFormato18.AutoSize = true;
            this.labelConFormato18.Bloqueado = false;
            this.labelConFormato18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato18.Euskera = "Atxikipena";
            this.labelConFormato18.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato18.Location = new System.Drawing.Point(595, 0);
            this.labelConFormato18.Name = "labelConFormato18";
            this.labelConFormato18.Obligatorio = false;
            this.labelConFormato18.Size = new System.Drawing.Size(125, 34);
            this.labelConFormato18.TabIndex = 70;
            this.labelConFormato18.Text = "Retención";
            this.labelConFormato18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRendimientoCapital
            // 
            this.lblRendimientoCapital.AutoSize = true;
            this.lblRendimientoCapital.Bloqueado = false;
            this.lblRendimientoCapital.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRendimientoCapital.Euskera = "Etekin osoa";
            this.lblRendimientoCapital.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRendimientoCapital.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRendimientoCapital.Location = new System.Drawing.Point(746, 0);
            this.lblRendimientoCapital.Name = "lblRendimientoCapital";
            this.lblRendimientoCapital.Obligatorio = false;
            this.lblRendimientoCapital.Size = new System.Drawing.Size(142, 34);
            this.lblRendimientoCapital.TabIndex = 71;
            this.lblRendimientoCapital.Text = "Rendimiento íntegro";
            this.lblRendimientoCapital.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbo0RETMI2
            // 
            this.cbo0RETMI2.BackColor = System.Drawing.SystemColors.Window;
            this.cbo0RETMI2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo0RETMI2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo0RETMI2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0RETMI2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo0RETMI2.FormattingEnabled = true;
            this.cbo0RETMI2.Location = new System.Drawing.Point(3, 37);
            this.cbo0RETMI2.Name = "cbo0RETMI2";
            this.cbo0RETMI2.Obligatorio = false;
            this.cbo0RETMI2.Size = new System.Drawing.Size(396, 24);
            this.cbo0RETMI2.TabIndex = 1;
            this.cbo0RETMI2.SelectedIndexChanged += new System.EventHandler(this.Cbo0RETMI2SelectedIndexChanged);
            // 
            // txt1RETMI2
            // 
            this.txt1RETMI2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RETMI2.Decimals = 2;
            this.txt1RETMI2.DecSeparator = ',';
            this.txt1RETMI2.Error = "";
            this.txt1RETMI2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1RETMI2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1RETMI2.Guardar = true;
            this.txt1RETMI2.Location = new System.Drawing.Point(405, 37);
            this.txt1RETMI2.MoveNext = true;
            this.txt1RETMI2.Name = "txt1RETMI2";
            this.txt1RETMI2.Obligatorio = false;
            this.txt1RETMI2.Size = new System.Drawing.Size(21, 23);
            this.txt1RETMI2.TabIndex = 2;
            this.txt1RETMI2.TabStop = false;
            this.txt1RETMI2.UserValues = "";
            this.txt1RETMI2.Visible = false;
            // 
            // txt1TOTMI2
            // 
            this.txt1TOTMI2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1TOTMI2.Decimals = 2;
            this.txt1TOTMI2.DecSeparator = ',';
            this.txt1TOTMI2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1TOTMI2.Error = "";
            this.txt1TOTMI2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1TOTMI2.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1TOTMI2.Guardar = true;
            this.txt1TOTMI2.Location = new System.Drawing.Point(437, 37);
            this.txt1TOTMI2.MaxLength = 21;
            this.txt1TOTMI2.MoveNext = true;
            this.txt1TOTMI2.Name = "txt1TOTMI2";
            this.txt1TOTMI2.Obligatorio = false;
            this.txt1TOTMI2.Size = new System.Drawing.Size(120, 23);
            this.txt1TOTMI2.TabIndex = 3;
            this.txt1TOTMI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1TOTMI2.UserValues = "";
            this.txt1TOTMI2.TextChanged += new System.EventHandler(this.TxtPrestacionesCapitalChanged);
            // 
            // txt1RETCAP
            // 
            this.txt1RETCAP.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RETCAP.Decimals = 2;
            this.txt1RETCAP.DecSeparator = ',';
            this.txt1RETCAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RETCAP.Error = "";
            this.txt1RETCAP.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1RETCAP.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RETCAP.Guardar = true;
            this.txt1RETCAP.Location = new System.Drawing.Point(595, 37);
            this.txt1RETCAP.MaxLength = 21;
            this.txt1RETCAP.MoveNext = true;
            this.txt1RETCAP.Name = "txt1RETCAP";
            this.txt1RETCAP.Obligatorio = false;
            this.txt1RETCAP.Size = new System.Drawing.Size(125, 23);
            this.txt1RETCAP.TabIndex = 4;
            this.txt1RETCAP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RETCAP.UserValues = "";
            this.txt1RETCAP.TextChanged += new System.EventHandler(this.TxtPrestacionesCapitalChanged);
            // 
            // txt1RINCAP
            // 
            this.txt1RINCAP.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RINCAP.Decimals = 2;
            this.txt1RINCAP.DecSeparator = ',';
            this.txt1RINCAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RINCAP.Error = "";
            this.txt1RINCAP.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1RINCAP.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RINCAP.Guardar = true;
            this.txt1RINCAP.Location = new System.Drawing.Point(746, 37);
            this.txt1RINCAP.MaxLength = 21;
            this.txt1RINCAP.MoveNext = true;
            this.txt1RINCAP.Name = "txt1RINCAP";
            this.txt1RINCAP.Obligatorio = false;
            this.txt1RINCAP.Size = new System.Drawing.Size(142, 23);
            this.txt1RINCAP.TabIndex = 5;
            this.txt1RINCAP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RINCAP.UserValues = "";
            this.txt1RINCAP.TextChanged += new System.EventHandler(this.TxtPrestacionesCapitalChanged);
            // 
            // lblContriEmpresarial
            // 
            this.lblContriEmpresarial.AltoTlp = 114F;
            this.tableLayoutPanel1.SetColumnSpan(this.lblContriEmpresarial, 10);
            this.lblContriEmpresarial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContriEmpresarial.Euskera = "Enpresen ekarpenak";
            this.lblContriEmpresarial.Expandida = true;
            this.lblContriEmpresarial.FilaTlp = 7;
            this.lblContriEmpresarial.Location = new System.Drawing.Point(23, 195);
            this.lblContriEmpresarial.Name = "lblContriEmpresarial";
            this.lblContriEmpresarial.PanelAsociado = this.pnlContriEmpresarial;
            this.lblContriEmpresarial.Size = new System.Drawing.Size(925, 24);
            this.lblContriEmpresarial.TabIndex = 2;
            this.lblContriEmpresarial.TabStop = false;
            this.lblContriEmpresarial.Texto = "Contribuciones empresariales";
            this.lblContriEmpresarial.TlpContenedor = this.tableLayoutPanel1;
            // 
            // pnlContriEmpresarial
            // 
            this.pnlContriEmpresarial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlContriEmpresarial, 10);
            this.pnlContriEmpresarial.Controls.Add(this.tlpContriEmpresarial);
            this.pnlContriEmpresarial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContriEmpresarial.Location = new System.Drawing.Point(23, 225);
            this.pnlContriEmpresarial.Name = "pnlContriEmpresarial";
            this.pnlContriEmpresarial.Size = new System.Drawing.Size(925, 108);
            this.pnlContriEmpresarial.TabIndex = 7;
            // 
            // tlpContriEmpresarial
            // 
            this.tlpContriEmpresarial.ColumnCount = 8;
            this.tlpContriEmpresarial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.13088F));
            this.tlpContriEmpresarial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.8296149F));
            this.tlpContriEmpresarial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.933911F));
            this.tlpContriEmpresarial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.250271F));
            this.tlpContriEmpresarial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.40953F));
            this.tlpContriEmpresarial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.27519F));
            this.tlpContriEmpresarial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.81798F));
            this.tlpContriEmpresarial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.250271F));
            this.tlpContriEmpresarial.Controls.Add(this.labelConFormato20, 4, 1);
            this.tlpContriEmpresarial.Controls.Add(this.labelConFormato21, 6, 1);
            this.tlpContriEmpresarial.Controls.Add(this.btnInfoIndex2, 7, 1);
            this.tlpContriEmpresarial.Controls.Add(this.lblContriEmpEnt, 0, 2);
            this.tlpContriEmpresarial.Controls.Add(this.txt1DNIENT, 4, 2);
            this.tlpContriEmpresarial.Controls.Add(this.txt1EPSEMP, 6, 2);
            this.tlpContriEmpresarial.Controls.Add(this.lblContriEmpSeg, 0, 3);
            this.tlpContriEmpresarial.Controls.Add(this.txt1DNISEG, 4, 3);
            this.tlpContriEmpresarial.Controls.Add(this.txt1SEGEMP, 6, 3);
            this.tlpContriEmpresarial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContriEmpresarial.Location = new System.Drawing.Point(0, 0);
            this.tlpContriEmpresarial.Name = "tlpContriEmpresarial";
            this.tlpContriEmpresarial.RowCount = 4;
            this.tlpContriEmpresarial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContriEmpresarial.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpContriEmpresarial.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpContriEmpresarial.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpContriEmpresarial.Size = new System.Drawing.Size(923, 106);
            this.tlpContriEmpresarial.TabIndex = 0;
            // 
            // labelConFormato20
            // 
            this.labelConFormato20.AutoSize = true;
            this.labelConFormato20.Bloqueado = false;
            this.labelConFormato20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato20.Euskera = "Entitatearen IFZ";
            this.labelConFormato20.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato20.Location = new System.Drawing.Point(594, 5);
            this.labelConFormato20.Name = "labelConFormato20";
            this.labelConFormato20.Obligatorio = false;
            this.labelConFormato20.Size = new System.Drawing.Size(127, 40);
            this.labelConFormato20.TabIndex = 75;
            this.labelConFormato20.Text = "N.I.F. Entidad";
            this.labelConFormato20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelConFormato21
            // 
            this.labelConFormato21.Bloqueado = false;
            this.labelConFormato21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato21.Euskera = "Enpresen kontribuzioa";
            this.labelConFormato21.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato21.Location = new System.Drawing.Point(748, 5);
            this.labelConFormato21.Name = "labelConFormato21";
            this.labelConFormato21.Obligatorio = false;
            this.labelConFormato21.Size = new System.Drawing.Size(140, 40);
            this.labelConFormato21.TabIndex = 76;
            this.labelConFormato21.Text = "Contribución empresarial";
            this.labelConFormato21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnInfoIndex2
            // 
            this.btnInfoIndex2.AutoTeclaRapida = true;
            this.btnInfoIndex2.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex2.Euskera = "";
            this.btnInfoIndex2.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex2.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex2.Image")));
            this.btnInfoIndex2.Location = new System.Drawing.Point(894, 8);
            this.btnInfoIndex2.Name = "btnInfoIndex2";
            this.btnInfoIndex2.Size = new System.Drawing.Size(20, 20);
            this.btnInfoIndex2.TabIndex = 0;
            this.btnInfoIndex2.TabStop = false;
            this.btnInfoIndex2.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex2.UseVisualStyleBackColor = true;
            this.btnInfoIndex2.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // lblContriEmpEnt
            // 
            this.lblContriEmpEnt.Bloqueado = false;
            this.lblContriEmpEnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContriEmpEnt.Euskera = "Enpresa kontribuzioa gizarte erakundeetarako";
            this.lblContriEmpEnt.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContriEmpEnt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblContriEmpEnt.Location = new System.Drawing.Point(3, 45);
            this.lblContriEmpEnt.Name = "lblContriEmpEnt";
            this.lblContriEmpEnt.Obligatorio = false;
            this.lblContriEmpEnt.Size = new System.Drawing.Size(484, 29);
            this.lblContriEmpEnt.TabIndex = 24;
            this.lblContriEmpEnt.Text = "Contribución empresarial a entidades de previsión social";
            this.lblContriEmpEnt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1DNIENT
            // 
            this.txt1DNIENT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIENT.Decimals = 6;
            this.txt1DNIENT.DecSeparator = ',';
            this.txt1DNIENT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DNIENT.Error = "";
            this.txt1DNIENT.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1DNIENT.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNIENT.Guardar = true;
            this.txt1DNIENT.Location = new System.Drawing.Point(594, 48);
            this.txt1DNIENT.MaxLength = 9;
            this.txt1DNIENT.MoveNext = true;
            this.txt1DNIENT.Name = "txt1DNIENT";
            this.txt1DNIENT.Obligatorio = false;
            this.txt1DNIENT.Size = new System.Drawing.Size(127, 23);
            this.txt1DNIENT.TabIndex = 1;
            this.txt1DNIENT.UserValues = "";
            this.txt1DNIENT.Leave += new System.EventHandler(this.Txt1EntidadContribucionLeave);
            this.txt1DNIENT.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIENTValidating);
            // 
            // txt1EPSEMP
            // 
            this.txt1EPSEMP.BackColor = System.Drawing.SystemColors.Window;
            this.txt1EPSEMP.Decimals = 2;
            this.txt1EPSEMP.DecSeparator = ',';
            this.txt1EPSEMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1EPSEMP.Error = "";
            this.txt1EPSEMP.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1EPSEMP.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1EPSEMP.Guardar = true;
            this.txt1EPSEMP.Location = new System.Drawing.Point(748, 48);
            this.txt1EPSEMP.MaxLength = 21;
            this.txt1EPSEMP.MoveNext = true;
            this.txt1EPSEMP.Name = "txt1EPSEMP";
            this.txt1EPSEMP.Obligatorio = false;
            this.txt1EPSEMP.Size = new System.Drawing.Size(140, 23);
            this.txt1EPSEMP.TabIndex = 2;
            this.txt1EPSEMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1EPSEMP.UserValues = "";
            this.txt1EPSEMP.Leave += new System.EventHandler(this.Txt1EntidadContribucionLeave);
            // 
            // lblContriEmpSeg
            // 
            this.lblContriEmpSeg.Bloqueado = false;
            this.lblContriEmpSeg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContriEmpSeg.Euskera = "Enpresa kontribuzioa talde aseguruetarako";
            this.lblContriEmpSeg.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContriEmpSeg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblContriEmpSeg.Location = new System.Drawing.Point(3, 74);
            this.lblContriEmpSeg.Name = "lblContriEmpSeg";
            this.lblContriEmpSeg.Obligatorio = false;
            this.lblContriEmpSeg.Size = new System.Drawing.Size(484, 32);
            this.lblContriEmpSeg.TabIndex = 25;
            this.lblContriEmpSeg.Text = "Contribución empresarial a Seguros Colectivos";
            this.lblContriEmpSeg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1DNISEG
            // 
            this.txt1DNISEG.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNISEG.Decimals = 6;
            this.txt1DNISEG.DecSeparator = ',';
            this.txt1DNISEG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DNISEG.Error = "";
            this.txt1DNISEG.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1DNISEG.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNISEG.Guardar = true;
            this.txt1DNISEG.Location = new System.Drawing.Point(594, 77);
            this.txt1DNISEG.MaxLength = 9;
            this.txt1DNISEG.MoveNext = true;
            this.txt1DNISEG.Name = "txt1DNISEG";
            this.txt1DNISEG.Obligatorio = false;
            this.txt1DNISEG.Size = new System.Drawing.Size(127, 23);
            this.txt1DNISEG.TabIndex = 3;
            this.txt1DNISEG.UserValues = "";
            this.txt1DNISEG.Leave += new System.EventHandler(this.Txt1EntidadContribucionLeave);
            this.txt1DNISEG.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNISEGValidating);
            // 
            // txt1SEGEMP
            // 
            this.txt1SEGEMP.BackColor = System.Drawing.SystemColors.Window;
            this.txt1SEGEMP.Decimals = 2;
            this.txt1SEGEMP.DecSeparator = ',';
            this.txt1SEGEMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SEGEMP.Error = "";
            this.txt1SEGEMP.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1SEGEMP.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1SEGEMP.Guardar = true;
            this.txt1SEGEMP.Location = new System.Drawing.Point(748, 77);
            this.txt1SEGEMP.MaxLength = 21;
            this.txt1SEGEMP.MoveNext = true;
            this.txt1SEGEMP.Name = "txt1SEGEMP";
            this.txt1SEGEMP.Obligatorio = false;
            this.txt1SEGEMP.Size = new System.Drawing.Size(140, 23);
            this.txt1SEGEMP.TabIndex = 4;
            this.txt1SEGEMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1SEGEMP.UserValues = "";
            this.txt1SEGEMP.Leave += new System.EventHandler(this.Txt1EntidadContribucionLeave);
            // 
            // lblGastos
            // 
            this.lblGastos.AltoTlp = 157F;
            this.tableLayoutPanel1.SetColumnSpan(this.lblGastos, 10);
            this.lblGastos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGastos.Euskera = "Gastuak";
            this.lblGastos.Expandida = true;
            this.lblGastos.FilaTlp = 9;
            this.lblGastos.Location = new System.Drawing.Point(23, 339);
            this.lblGastos.Name = "lblGastos";
            this.lblGastos.PanelAsociado = this.pnlGastos;
            this.lblGastos.Size = new System.Drawing.Size(925, 24);
            this.lblGastos.TabIndex = 0;
            this.lblGastos.TabStop = false;
            this.lblGastos.Texto = "Gastos";
            this.lblGastos.TlpContenedor = this.tableLayoutPanel1;
            // 
            // pnlGastos
            // 
            this.pnlGastos.AutoScroll = true;
            this.pnlGastos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlGastos, 10);
            this.pnlGastos.Controls.Add(this.tlpGastos);
            this.pnlGastos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGastos.Location = new System.Drawing.Point(23, 369);
            this.pnlGastos.Name = "pnlGastos";
            this.pnlGastos.Size = new System.Drawing.Size(925, 151);
            this.pnlGastos.TabIndex = 8;
            // 
            // tlpGastos
            // 
            this.tlpGastos.ColumnCount = 8;
            this.tlpGastos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.02035F));
            this.tlpGastos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.51501F));
            this.tlpGastos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.30253F));
            this.tlpGastos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.120361F));
            this.tlpGastos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.64247F));
            this.tlpGastos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.27519F));
            this.tlpGastos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.81798F));
            this.tlpGastos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.141928F));
            this.tlpGastos.Controls.Add(this.labelConFormato7, 0, 1);
            this.tlpGastos.Controls.Add(this.txt1MUTUAL, 6, 2);
            this.tlpGastos.Controls.Add(this.labelConFormato16, 6, 0);
            this.tlpGastos.Controls.Add(this.txt1SEGSOC, 6, 1);
            this.tlpGastos.Controls.Add(this.labelConFormato8, 0, 2);
            this.tlpGastos.Controls.Add(this.labelConFormato10, 0, 3);
            this.tlpGastos.Controls.Add(this.labelConFormato11, 0, 4);
            this.tlpGastos.Controls.Add(this.txt1ORGPOL, 6, 3);
            this.tlpGastos.Controls.Add(this.btnInfoIndex3, 7, 3);
            this.tlpGastos.Controls.Add(this.txt1DEFJUR, 6, 4);
            this.tlpGastos.Controls.Add(this.btnInfoIndex4, 7, 4);
            this.tlpGastos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGastos.Location = new System.Drawing.Point(0, 0);
            this.tlpGastos.Name = "tlpGastos";
            this.tlpGastos.RowCount = 5;
            this.tlpGastos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpGastos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpGastos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpGastos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpGastos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpGastos.Size = new System.Drawing.Size(923, 149);
            this.tlpGastos.TabIndex = 88;
            // 
            // labelConFormato7
            // 
            this.labelConFormato7.AutoSize = true;
            this.labelConFormato7.Bloqueado = false;
            this.labelConFormato7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelConFormato7.Euskera = "Gizarte Segurantza eta eskubide pasiboak ";
            this.labelConFormato7.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato7.Location = new System.Drawing.Point(3, 30);
            this.labelConFormato7.Name = "labelConFormato7";
            this.labelConFormato7.Obligatorio = false;
            this.labelConFormato7.Size = new System.Drawing.Size(217, 30);
            this.labelConFormato7.TabIndex = 86;
            this.labelConFormato7.Text = "Seguridad Social y Derechos Pasivos";
            // 
            // txt1MUTUAL
            // 
            this.txt1MUTUAL.BackColor = System.Drawing.SystemColors.Window;
            this.txt1MUTUAL.Decimals = 2;
            this.txt1MUTUAL.DecSeparator = ',';
            this.txt1MUTUAL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1MUTUAL.Error = "";
            this.txt1MUTUAL.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1MUTUAL.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1MUTUAL.Guardar = true;
            this.txt1MUTUAL.Location = new System.Drawing.Point(748, 63);
            this.txt1MUTUAL.MaxLength = 21;
            this.txt1MUTUAL.MoveNext = true;
            this.txt1MUTUAL.Name = "txt1MUTUAL";
            this.txt1MUTUAL.Obligatorio = false;
            this.txt1MUTUAL.Size = new System.Drawing.Size(140, 23);
            this.txt1MUTUAL.TabIndex = 1;
            this.txt1MUTUAL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1MUTUAL.UserValues = "";
            // 
            // labelConFormato16
            // 
            this.labelConFormato16.AutoSize = true;
            this.labelConFormato16.Bloqueado = false;
            this.labelConFormato16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato16.Euskera = "GASTUAK";
            this.labelConFormato16.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato16.Location = new System.Drawing.Point(748, 0);
            this.labelConFormato16.Name = "labelConFormato16";
            this.labelConFormato16.Obligatorio = false;
            this.labelConFormato16.Size = new System.Drawing.Size(140, 30);
            this.labelConFormato16.TabIndex = 81;
            this.labelConFormato16.Text = "GASTOS";
            this.labelConFormato16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txt1SEGSOC
            // 
            this.txt1SEGSOC.BackColor = System.Drawing.SystemColors.Window;
            this.txt1SEGSOC.Decimals = 2;
            this.txt1SEGSOC.DecSeparator = ',';
            this.txt1SEGSOC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SEGSOC.Error = "";
            this.txt1SEGSOC.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1SEGSOC.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1SEGSOC.Guardar = true;
            this.txt1SEGSOC.Location = new System.Drawing.Point(748, 33);
            this.txt1SEGSOC.MaxLength = 21;
            this.txt1SEGSOC.MoveNext = true;
            this.txt1SEGSOC.Name = "txt1SEGSOC";
            this.txt1SEGSOC.Obligatorio = false;
            this.txt1SEGSOC.Size = new System.Drawing.Size(140, 23);
            this.txt1SEGSOC.TabIndex = 0;
            this.txt1SEGSOC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1SEGSOC.UserValues = "";
            // 
            // labelConFormato8
            // 
            this.labelConFormato8.AutoSize = true;
            this.labelConFormato8.Bloqueado = false;
            this.labelConFormato8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelConFormato8.Euskera = "Funtzionarioen nahitaezko mutualitateak - umezurtzen erakundeak";
            this.labelConFormato8.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato8.Location = new System.Drawing.Point(3, 60);
            this.labelConFormato8.Name = "labelConFormato8";
            this.labelConFormato8.Obligatorio = false;
            this.labelConFormato8.Size = new System.Drawing.Size(359, 30);
            this.labelConFormato8.TabIndex = 27;
            this.labelConFormato8.Text = "Mutualidades obligatorias funcionario - colegios de huérfanos.";
            // 
            // labelConFormato10
            // 
            this.labelConFormato10.AutoSize = true;
            this.labelConFormato10.Bloqueado = false;
            this.labelConFormato10.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelConFormato10.Euskera = "Antolakunde politiko bati nahitaez emandako kopuruak";
            this.labelConFormato10.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato10.Location = new System.Drawing.Point(3, 90);
            this.labelConFormato10.Name = "labelConFormato10";
            this.labelConFormato10.Obligatorio = false;
            this.labelConFormato10.Size = new System.Drawing.Size(382, 30);
            this.labelConFormato10.TabIndex = 29;
            this.labelConFormato10.Text = "Cantidades aportadas obligatoriamente a organizaciones políticas.";
            // 
            // labelConFormato11
            // 
            this.labelConFormato11.AutoSize = true;
            this.labelConFormato11.Bloqueado = false;
            this.labelConFormato11.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelConFormato11.Euskera = "Alderdi politikoen afiliazio kuotak edota haiei nork bere borondatez egindako ek" +
                "arpenak";
            this.labelConFormato11.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConFormato11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato11.Location = new System.Drawing.Point(3, 120);
            this.labelConFormato11.Name = "labelConFormato11";
            this.labelConFormato11.Obligatorio = false;
            this.labelConFormato11.Size = new System.Drawing.Size(391, 30);
            this.labelConFormato11.TabIndex = 30;
            this.labelConFormato11.Text = "Cuotas de afiliación y/o aportaciones voluntarias a partidos políticos";
            // 
            // txt1ORGPOL
            // 
            this.txt1ORGPOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt1ORGPOL.Decimals = 2;
            this.txt1ORGPOL.DecSeparator = ',';
            this.txt1ORGPOL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1ORGPOL.Error = "";
            this.txt1ORGPOL.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1ORGPOL.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1ORGPOL.Guardar = true;
            this.txt1ORGPOL.Location = new System.Drawing.Point(748, 93);
            this.txt1ORGPOL.MaxLength = 21;
            this.txt1ORGPOL.MoveNext = true;
            this.txt1ORGPOL.Name = "txt1ORGPOL";
            this.txt1ORGPOL.Obligatorio = false;
            this.txt1ORGPOL.Size = new System.Drawing.Size(140, 23);
            this.txt1ORGPOL.TabIndex = 2;
            this.txt1ORGPOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1ORGPOL.UserValues = "";
            // 
            // btnInfoIndex3
            // 
            this.btnInfoIndex3.AutoTeclaRapida = true;
            this.btnInfoIndex3.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInfoIndex3.Euskera = "";
            this.btnInfoIndex3.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex3.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex3.Image")));
            this.btnInfoIndex3.Location = new System.Drawing.Point(894, 93);
            this.btnInfoIndex3.Name = "btnInfoIndex3";
            this.btnInfoIndex3.Size = new System.Drawing.Size(26, 24);
            this.btnInfoIndex3.TabIndex = 22;
            this.btnInfoIndex3.TabStop = false;
            this.btnInfoIndex3.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex3.UseVisualStyleBackColor = true;
            this.btnInfoIndex3.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // txt1DEFJUR
            // 
            this.txt1DEFJUR.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DEFJUR.Decimals = 2;
            this.txt1DEFJUR.DecSeparator = ',';
            this.txt1DEFJUR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DEFJUR.Error = "";
            this.txt1DEFJUR.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1DEFJUR.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1DEFJUR.Guardar = true;
            this.txt1DEFJUR.Location = new System.Drawing.Point(748, 123);
            this.txt1DEFJUR.MaxLength = 21;
            this.txt1DEFJUR.MoveNext = true;
            this.txt1DEFJUR.Name = "txt1DEFJUR";
            this.txt1DEFJUR.Obligatorio = false;
            this.txt1DEFJUR.Size = new System.Drawing.Size(140, 23);
            this.txt1DEFJUR.TabIndex = 3;
            this.txt1DEFJUR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1DEFJUR.UserValues = "";
            // 
            // btnInfoIndex4
            // 
            this.btnInfoIndex4.AutoTeclaRapida = true;
            this.btnInfoIndex4.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInfoIndex4.Euskera = "";
            this.btnInfoIndex4.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex4.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex4.Image")));
            this.btnInfoIndex4.Location = new System.Drawing.Point(894, 123);
            this.btnInfoIndex4.Name = "btnInfoIndex4";
            this.btnInfoIndex4.Size = new System.Drawing.Size(26, 24);
            this.btnInfoIndex4.TabIndex = 24;
            this.btnInfoIndex4.TabStop = false;
            this.btnInfoIndex4.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex4.UseVisualStyleBackColor = true;
            this.btnInfoIndex4.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // tabControlPaneles1
            // 
            this.tabControlPaneles1.Campo = "";
            this.tabControlPaneles1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPaneles1.EpResultadoError = null;
            this.tabControlPaneles1.Location = new System.Drawing.Point(0, 0);
            this.tabControlPaneles1.MaxNumSec = 6;
            this.tabControlPaneles1.Name = "tabControlPaneles1";
            this.tabControlPaneles1.PaginasConAutoScroll = false;
            this.tabControlPaneles1.Size = new System.Drawing.Size(984, 642);
            this.tabControlPaneles1.TabIndex = 0;
            // 
            // HapfB1000RendimientosTrabajo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlPaneles1);
            this.Name = "HapfB1000RendimientosTrabajo";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.HapfB1000RendimientosTrabajoLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlPrestaciones.ResumeLayout(false);
            this.pnlPrestaciones.PerformLayout();
            this.tlpPrestaciones.ResumeLayout(false);
            this.tlpPrestaciones.PerformLayout();
            this.pnlContriEmpresarial.ResumeLayout(false);
            this.tlpContriEmpresarial.ResumeLayout(false);
            this.tlpContriEmpresarial.PerformLayout();
            this.pnlGastos.ResumeLayout(false);
            this.tlpGastos.ResumeLayout(false);
            this.tlpGastos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
	
}
