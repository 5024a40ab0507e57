/*
 * A Windows Forms screen for the housing deduction: it shows one dwelling record (table THAPF0VH)
 * for the active taxpayer and its loans (THAPF0VD), with one tab per loan. Loan identifiers such
 * as a bank account or another ID are kept in THAPF0TL under type numEle + 12. Every data access
 * goes through the shared cursor Hapf00Declaraciones.Carpeta00.estado. Each helper copies that
 * cursor into a new Estado, repoints it at a table, person, element and sequence, and restores it
 * in its finally block, so callers get their position back even when a helper throws. A loan tab
 * at index i maps to NUMSEC i + 1. A trailing "+" tab, shown outside read-only mode, stands for a
 * loan not yet entered.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;

using System.Windows.Forms;

using HAPF00.Logica;
using HAPF00.Negocio;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
	public partial class Hapfj1400DeduccionVivienda : PantallaMarco
	{
		#region Atributos

		/// <summary>
		/// Filled at the end of the load handler with txt1VALCAT's text, so it holds the value as
		/// the screen first showed it.
		/// </summary>
		private string valcatInicial = string.Empty;
		/// <summary>
		/// Filled at load time with txt0FREHA1's text, alongside valcatInicial.
		/// </summary>
		private string freha1Inicial = string.Empty;

		/// <summary>
		/// Holds every control inside panelPrestamosYPagos, collected in the constructor.
		/// LimpiarPantalla and the error-clearing loop in LimpiarDatosPrestamo work on this list,
		/// so any loan control added elsewhere is not cleared.
		/// </summary>
		Collection<Control> controlesPrestamos;

		/// <summary>
		/// Set to false in the constructor.
		/// </summary>
		bool cambiandoTabs;
		/// <summary>
		/// Starts at -1, a value that matches no tab index.
		/// </summary>
		int tabOrigen;
		#endregion

		#region Constructor
		/// <summary>
		/// The loan controls exist only after InitializeComponent has run, so it has to come before
		/// AnadirControles. The delete button's validation goes to ValidarBorrarClick. The first,
		/// previous, next and last navigation buttons all share ValidarCambiarNumEleClick.
		/// </summary>
		public Hapfj1400DeduccionVivienda()
		{
			try
			{
				InitializeComponent();
                               
				cambiandoTabs = false;
				tabOrigen = -1;

				controlesPrestamos = new Collection<Control>();
				// Collects recursively or not according to Hapf00UtilFunciones. The collection is
				// built once here and reused for the life of the form.
				Hapf00UtilFunciones.AnadirControles(panelPrestamosYPagos.Controls, controlesPrestamos);

                // TabControlPaneles raises these Validate events before it acts, so the handlers
                // can check the current element before it is deleted or left.
                tabControlPaneles.ValidateBorrarClick += new TabControlPaneles.ValidaClickHandler(ValidarBorrarClick);
                tabControlPaneles.ValidatePrimeroClick += new TabControlPaneles.ValidaClickHandler(ValidarCambiarNumEleClick);
                tabControlPaneles.ValidateAnteriorClick += new TabControlPaneles.ValidaClickHandler(ValidarCambiarNumEleClick);
                tabControlPaneles.ValidateSiguienteClick += new TabControlPaneles.ValidaClickHandler(ValidarCambiarNumEleClick);
                tabControlPaneles.ValidateUltimoClick += new TabControlPaneles.ValidaClickHandler(ValidarCambiarNumEleClick);
           } 
			catch (Exception) 
			{   
				throw;
			}
        }
      
          
                   
        #endregion

        #region Eventos
        
        
		/// <summary>
		/// The order of steps here matters. The panel and error provider are attached first, the
		/// combos filled, the cursor positioned, the declarant tabs built, the screen loaded, and
		/// visibility adjusted last. The initial values are read only after loading, so they
		/// reflect stored data rather than empty controls.
		/// </summary>
		void HAPFJ1400DeduccionViviendaLoad(object sender, EventArgs e)
		{
			try
			{
	            // Shares this form's error provider with the tab control, so its validation marks
	            // appear on the same fields.
	            tabControlPaneles.EpResultadoError = epResultadoError;
                tabControlPaneles.EstablecerPanelDatos(panel1);             
                RellenarCombos();//para que primero rellene los combos y luego cargue los datos de la pantalla
                // Leaves the shared cursor on THAPF0VH for the active person, element 1, before
                // anything below reads data.
                RellenarDatosCarga();
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlPaneles);
                Hapf00UtilFunciones.CargarPantalla(this, false);
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                // The title label repeats the form caption in upper case, using the current UI
                // culture.
                lblTituloVentana1.Text = Text.ToUpper(CultureInfo.CurrentCulture);
                valcatInicial = txt1VALCAT.Text;
				freha1Inicial = txt0FREHA1.Text;
			} 
			catch (Exception) 
			{   
				throw;
			}
		}
        /// <summary>
        /// Fills the destination combo with two localized entries whose codes are "A" and "B".
        /// CargarDatosPrestamo later selects an entry by the stored DESTIN code, so those codes
        /// must match the stored values.
        /// </summary>
        private void RellenarCombos()
        {
            cbo0DESTIN.Inicializar();
            cbo0DESTIN.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFJ1400_t1"), "A");
            cbo0DESTIN.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFJ1400_t2"), "B");
        }
        /// <summary>
        /// Adjusts visibility after the data is loaded. PreprandoPantalla is raised for the
        /// duration, so code that checks the flag can tell these changes apart from user edits.
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                Hapf00Declaraciones.PreprandoPantalla = true;
                
                // The cadastral value, calculation date, available base and loans button are shown
                // only when the data came from the VALVATOR origin.
                lblBase.Visible = Hapf00Declaraciones.OrigenValvator;
                txt1VALCAT.Visible = Hapf00Declaraciones.OrigenValvator;
                lblFechaCalculo.Visible = Hapf00Declaraciones.OrigenValvator;
                txt0FREHA1.Visible = Hapf00Declaraciones.OrigenValvator;
                btnInfoIndex0.Visible = Hapf00Declaraciones.OrigenValvator;
                lblBaseDisponible.Visible = Hapf00Declaraciones.OrigenValvator;
                txt1IBINET.Visible = Hapf00Declaraciones.OrigenValvator;

                // The properties button has a second condition: it also appears when
                // Hapf00Precreacion.SeHaPrecreadoNoDifa() returns true, even without the VALVATOR
                // origin.
                btnInmuebles.Visible = (Hapf00Declaraciones.OrigenValvator || 
                                       Hapf00Precreacion.SeHaPrecreadoNoDifa());
                btnPrestamos.Visible = Hapf00Declaraciones.OrigenValvator;

                lblCargandoVivi.Visible = false;
                lblObteniendoVivi.Visible = false;
                tabControlPaneles.SeleccionarContribuyente();                

                // In read-only mode the delete button is hidden and the trailing "+" tab is
                // removed. Tabs "Loan 1", "Loan 2", "+" become "Loan 1", "Loan 2", so no new loan
                // can be started.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    btnBorrarPrestamo.Visible = false;
                    if (tabPrestamos.TabPages.Count > 0 && tabPrestamos.TabPages[tabPrestamos.TabPages.Count - 1].Text == "+")
                        tabPrestamos.TabPages.Remove(tabPrestamos.TabPages[tabPrestamos.TabPages.Count - 1]);
                }

                // Matches the loan tab layout background to the main panel, because the tab pages
                // themselves are transparent.
                tlpTabPage.BackColor = panel1.BackColor;
                Hapf00Declaraciones.PreprandoPantalla = false;
            }
            catch (Exception) 
            {   
                throw;
            }
        }

		/// <summary>
		/// Resets the shared cursor and deliberately does not restore it. The later load steps rely
		/// on it pointing at THAPF0VH, the active person and element 1.
		/// </summary>
		static void RellenarDatosCarga()
		{
			try
			{
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VH";
				Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
				Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
			} 
			catch (Exception) 
			{   
				throw;
			}
		}
		#endregion

		#region Propiedades
		/// <summary>
		/// Scans ListaContribuyentes and returns the first taxpayer whose NumPer equals
		/// NumPerActivo. It returns null when there is no match or the list is empty.
		/// </summary>
		static Contribuyente Contribuyente
		{
			get
			{
				Contribuyente contribuyente = null;
                foreach (Contribuyente contribuyenteAux in Hapf00Declaraciones.ListaContribuyentes)
				{
					if (contribuyenteAux.NumPer == Hapf00Declaraciones.NumPerActivo)
					{
						contribuyente = contribuyenteAux;
						break;
					}
				}
				return contribuyente;
			}
		}
		/// <summary>
		/// True as soon as any loan identification field or amount is filled. Numbers count as
		/// filled only when Val gives a non-zero value, so "0" counts as empty. PORADM is tested on
		/// its own: with every other field empty and PORADM at 50, the result is still true.
		/// </summary>
		bool HayPrestamo
		{
			get
			{
				return (!(string.IsNullOrEmpty(txt0FECCON.Text) &&
					string.IsNullOrEmpty(txt0CCCENT.Text) &&
					string.IsNullOrEmpty(txt0CCCSUC.Text) &&
					string.IsNullOrEmpty(txt0CCCDIG.Text) &&
					string.IsNullOrEmpty(txt0CCCCTA.Text) &&
					string.IsNullOrEmpty(txt0DNI.Text) &&
					string.IsNullOrEmpty(txt0IDEN.Text) &&
					HAPFUtilFunciones.Val(txt0IMPPRI.Text) == 0 &&
					HAPFUtilFunciones.Val(txt0PORTIT.Text) == 0 &&
					HAPFUtilFunciones.Val(txt0AMORTI.Text) == 0 &&
					HAPFUtilFunciones.Val(txt0INTERE.Text) == 0))
				||
					!(HAPFUtilFunciones.Val(txt0PORADM.Text) == 0);
			}
		}
		/// <summary>
		/// Put another way, this is true when HayPrestamo is true, when the other-payments amount
		/// IMPPAG is non-zero, or when its percentage PORCEN is non-zero.
		/// </summary>
		bool HayPrestamoOPago
		{
			get
			{
				return !(!HayPrestamo && HAPFUtilFunciones.Val(txt0IMPPAG.Text) == 0)
					||
					!(HAPFUtilFunciones.Val(txt0PORCEN.Text) == 0);
			}
		}
		#endregion

		#region Métodos privados
		/// <summary>
		/// Reads numPer1 before clearing the cursor. When it is 0, nothing is loaded and the cursor
		/// is simply restored. Otherwise it reads the THAPF0TL type 32 record for that declarant
		/// and shows its TEXTOC parsed by Val and divided by 100. When there is no record, txt0IBI
		/// is left as it was.
		/// </summary>
		private void CargarCreditoFiscal()
		{
			Estado estadoAntesFuncion = new Estado();
			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAntesFuncion);

			try
			{
				Int16 numPer = Hapf00Declaraciones.Carpeta00.estado.numPer1;
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				if (numPer != 0)
				{
					Hapf00Declaraciones.Carpeta00.estado.numDec = numPer;
					Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
					Hapf00Declaraciones.Carpeta00.estado.tipo = 32;
					if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0TL) > 0)
					{
						Dictionary<string, object> THAPF0TL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);
						txt0IBI.Text = (HAPFUtilFunciones.Val(THAPF0TL["TEXTOC"].ToString()) / 100).ToString(CultureInfo.CurrentCulture);
					}					
				}
			}
			catch (Exception) 
			{   
				throw;
			}
			finally 
			{
				estadoAntesFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}

		/// <summary>
		/// Deletes the THAPF0TL identification of one loan: the current person, type numEle + 12
		/// (element 1 gives type 13) and sequence numSec. OrdenarRegistros then runs, so the
		/// remaining records are renumbered.
		/// </summary>
		static void BorrarCuentaIdentificacionNIF(Int16 numSec)
		{
			Estado estadoAntesFuncion = new Estado();
			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAntesFuncion);

			try
			{
				//*** THAPF0TL ***
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
				Hapf00Declaraciones.Carpeta00.estado.numDec = estadoAntesFuncion.numPer1;
				Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(estadoAntesFuncion.numEle + 12);
				Hapf00Declaraciones.Carpeta00.estado.numSec = numSec;
				Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);

				Hapf00Funciones.OrdenarRegistros();
			} 
			catch (Exception) 
			{   
				throw;
			}
			finally 
			{
				estadoAntesFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}

		/// <summary>
		/// Finds the THAPF0TL identification for the selected loan tab; when several rows share
		/// that NUMSEC, the last one wins. Text longer than 19 characters is split 4/4/2/10 into
		/// entity, branch, check digits and account. The four fields are filled only when all parts
		/// are numeric and ValidarDigCtrlEeff returns 0. Characters after the twentieth are
		/// ignored.
		/// </summary>
		void CargarCuentaIdentificacionNIF()
		{
			Estado estadoAntesFuncion = new Estado();
			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAntesFuncion);

			try
			{
				//*** THAPF0TL ***
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
				Hapf00Declaraciones.Carpeta00.estado.numDec = estadoAntesFuncion.numPer1;
				Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(estadoAntesFuncion.numEle + 12);

				string TEXTOC = string.Empty;
				Dictionary<string, object>[] TABLA = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
				foreach (Dictionary<string, object> THAPF0TL in TABLA)
				{
					if (Convert.ToInt16(THAPF0TL["NUMSEC"], CultureInfo.InvariantCulture) == Convert.ToInt16(tabPrestamos.SelectedIndex + 1, CultureInfo.InvariantCulture))
					{
						TEXTOC = THAPF0TL["TEXTOC"].ToString().Trim();
					}
				}

				if (!string.IsNullOrEmpty(TEXTOC))
				{
					if (TEXTOC.Length > 19)
					{
						string CCCENT = TEXTOC.Substring(0, 4);
						string CCCSUC = TEXTOC.Substring(4, 4);
						string CCCDIG = TEXTOC.Substring(8, 2);
						string CCCCTA = TEXTOC.Substring(10, 10);
						if (HAPFUtilFunciones.IsNumeric(CCCENT) &&
							HAPFUtilFunciones.IsNumeric(CCCSUC) &&
							HAPFUtilFunciones.IsNumeric(CCCDIG) &&
							HAPFUtilFunciones.IsNumeric(CCCCTA))
						{
							int resultado = Hapf00UtilFunciones.ValidarDigCtrlEeff(CCCENT, CCCSUC, CCCDIG, CCCCTA);
							if (resultado==0)
							{
								//cuenta correcta
								txt0CCCENT.Text = CCCENT;
								txt0CCCSUC.Text = CCCSUC;
								txt0CCCDIG.Text = CCCDIG;
								txt0CCCCTA.Text = CCCCTA;
							}
						}
					}
					// This test relies on the caller having cleared the loan fields first. Text
					// such as "ABC123", or a 20-digit number whose check digits fail, leaves the
					// account empty and is shown whole as another identifier.
					if (string.IsNullOrEmpty(txt0CCCCTA.Text))
					{
						//el número de identificación no es una cuenta, la mostramos en el campo para -Otros identificativos-
						txt0IDEN.Text = TEXTOC;
					}
				}
			} 
			catch (Exception) 
			{   
				throw;
			}
			finally 
			{
				estadoAntesFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}

		/// <summary>
		/// A transparent page, so the surrounding layout colour set in PreparaPantalla shows
		/// through.
		/// </summary>
		static TabPage CrearTabPrestamo(string text)
		{
			TabPage page = new TabPage(text);
			page.BackColor = Color.Transparent;
			page.UseVisualStyleBackColor = true;
			return page;
		}

		/// <summary>
		/// Counts the THAPF0VD rows of the current person whose NUMELE equals the current element,
		/// with at least one so an empty dwelling still gets a tab. The tabs are kept when there
		/// are fewer than four in total and the loan tabs, excluding "+", already match that count.
		/// Otherwise they are rebuilt: two loans give "Loan 1", "Loan 2", "+", and three loans give
		/// three tabs with no "+".
		/// </summary>
		void CrearTabsPrestamo()
		{
			Estado estadoAntesFuncion = new Estado();
			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAntesFuncion);

			try
			{				
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VD";
				Hapf00Declaraciones.Carpeta00.estado.numPer1 = estadoAntesFuncion.numPer1;

				Dictionary<string, object>[] TABLA = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0VD);
				int maxNumSec = 0;				
				foreach (Dictionary<string, object> THAPF0VD in TABLA)
				{
					if (Convert.ToInt16(THAPF0VD["NUMELE"].ToString(), CultureInfo.InvariantCulture) == estadoAntesFuncion.numEle)
						maxNumSec++;
				}
				if (maxNumSec == 0)
					maxNumSec = 1;

				int cantTabsAntes = tabPrestamos.TabPages.Count;
				// The "+" tab is not a loan, so it is left out of the comparison with the stored
				// loan count.
				if (cantTabsAntes > 0 && tabPrestamos.TabPages[cantTabsAntes - 1].Text == "+")
					cantTabsAntes--;

                bool debeCrear = !(tabPrestamos.TabPages.Count < 4 && maxNumSec == cantTabsAntes);
				if (debeCrear)
				{
					tabPrestamos.TabPages.Clear();
					for (int i = 0; i <= maxNumSec - 1; i++)
					{
                        tabPrestamos.TabPages.Add(CrearTabPrestamo(string.Format(CultureInfo.InvariantCulture, "{0} {1}",Hapf00Puente.ObtenerLiteral("HAPFJ1400_t3"), i + 1)));
					}
					// The "+" tab is added only while fewer than three loan tabs exist and the
					// screen is editable, which caps the user at three loans.
					if (tabPrestamos.TabPages.Count < 3 && !Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
						tabPrestamos.TabPages.Add(CrearTabPrestamo("+"));
				}
			} 
			catch (Exception) 
			{   
				throw;
			}
			finally 
			{
				// The cursor is restored before the tab handler is called below, so the handler
				// sees the caller's position and not THAPF0VD.
				estadoAntesFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
			//Manual para que no se ejecute el evento SelectedIndexChange
			TabPrestamosSelectedIndexChanged(tabPrestamos, EventArgs.Empty);
		}

		/// <summary>
		/// LimpiarPantalla empties the values. The loop then removes the error mark from each
		/// formatted input control, and Clear drops any mark left on other controls.
		/// </summary>
		void LimpiarDatosPrestamo()
		{
			Hapf00UtilFunciones.LimpiarPantalla(controlesPrestamos);
            foreach (Control item in controlesPrestamos)
            {
                if (item is TextBoxConFormato || item is ControlFecha || item is ComboBoxConFormato
                    || item is CheckBoxConFormato || item is RadioButtonConFormato)
                {
					epResultadoError.SetError(item, string.Empty);
                }
            }
            epResultadoError.Clear();
		}

		/// <summary>
		/// The order of steps is: clear the screen, delete the loan's identification from THAPF0TL,
		/// then delete its THAPF0VD rows for the person, element and numSec, renumber them, and
		/// recompute both loan and other-payment totals. BorrarCuentaIdentificacionNIF restores the
		/// cursor itself, so the copy taken next still holds the caller's position.
		/// </summary>
		void BorrarDatosPrestamo(Int16 numSec)
		{
			LimpiarDatosPrestamo();
			BorrarCuentaIdentificacionNIF(numSec);

			Estado estadoAntesFuncion = new Estado();
			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAntesFuncion);

			try
			{
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VD";
				Hapf00Declaraciones.Carpeta00.estado.numPer1 = estadoAntesFuncion.numPer1;
				Hapf00Declaraciones.Carpeta00.estado.numEle = estadoAntesFuncion.numEle;
				Hapf00Declaraciones.Carpeta00.estado.numSec = numSec;
				Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0VD);

				Hapf00Funciones.OrdenarRegistros();
				PrestamosModificados();
				OtrosPagosModificados();
			}
			catch (Exception) 
			{   
				throw;
			}
			finally 
			{
				estadoAntesFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}

		/// <summary>
		/// The loan fields are cleared first, so the account and other-ID fields hold only this
		/// loan's data. The empty-field tests in CargarCuentaIdentificacionNIF and in the NIF
		/// branch below depend on that. The "+" tab has no matching NUMSEC row, so selecting it
		/// leaves every field empty.
		/// </summary>
		void CargarDatosPrestamo()
		{
			Hapf00UtilFunciones.LimpiarPantalla(controlesPrestamos);

			CargarCuentaIdentificacionNIF();

			Estado estadoAntesFuncion = new Estado();
			Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAntesFuncion);

			try
			{
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VD";
				Hapf00Declaraciones.Carpeta00.estado.numPer1 = estadoAntesFuncion.numPer1;
				
				Dictionary<string, object>[] TABLA = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0VD);
				foreach (Dictionary<string, object> THAPF0VD in TABLA)
				{
					if (Convert.ToInt16(THAPF0VD["NUMELE"].ToString(), CultureInfo.InvariantCulture) == estadoAntesFuncion.numEle
                        && Convert.ToInt16(THAPF0VD["NUMSEC"].ToString(), CultureInfo.InvariantCulture) == Convert.ToInt16((tabPrestamos.SelectedIndex + 1), CultureInfo.InvariantCulture))
					{
						// The lender NIF is built only when the loan has neither a bank account
						// nor another identifier and a check character is stored. LETNIF empty,
						// CODDNI "12345678" and CODCTR "Z" give "12345678Z".
						if (string.IsNullOrEmpty(txt0CCCCTA.Text)
							&& string.IsNullOrEmpty(txt0IDEN.Text)
							&& !string.IsNullOrEmpty(THAPF0VD["CODCTR"].ToString()))
						{
							this.txt0DNI.Text = (string.IsNullOrEmpty(THAPF0VD["LETNIF"].ToString().Trim()) ? "" : THAPF0VD["LETNIF"].ToString().Trim())
								+ THAPF0VD["CODDNI"].ToString().Trim()
								+ THAPF0VD["CODCTR"].ToString().Trim();
						}
						this.txt0IMPPRI.Text = THAPF0VD["IMPPRI"].ToString();
						this.txt0PORTIT.Text = THAPF0VD["PORTIT"].ToString();
						if (!string.IsNullOrEmpty(THAPF0VD["FECCON"].ToString()))
						{
							// The stored date is parsed and written back with the current culture,
							// so its display follows the user's regional settings.
							this.txt0FECCON.Text = Convert.ToDateTime(THAPF0VD["FECCON"].ToString(), CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
						}
						this.txt0AMORTI.Text = THAPF0VD["AMORTI"].ToString();
						this.txt0INTERE.Text = THAPF0VD["INTERE"].ToString();
						this.txt0PORADM.Text = THAPF0VD["PORADM"].ToString();
						this.txt0DEDAMO.Text = THAPF0VD["DEDAMO"].ToString();
						this.txt0DEDINT.Text = THAPF0VD["DEDINT"].ToString();

						this.txt0IMPPAG.Text = THAPF0VD["IMPPAG"].ToString();
						this.txt0PORCEN.Text = THAPF0VD["PORCEN"].ToString();
						this.txt0OTRPAG.Text = THAPF0VD["OTRPAG"].ToString();

						// Selects the combo entry whose code ("A" or "B") equals the stored
						// DESTIN.
						this.cbo0DESTIN.PosicionarEN(THAPF0VD["DESTIN"].ToString());
					}
				}

				// Recomputes totals even when no row matched, so an empty tab also refreshes them.
				PrestamosModificados();
				OtrosPagosModificados();
			}
			catch (Exception) 
			{   
				throw;
			}
			finally 
			{
				estadoAntesFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
		}

        /// <summary>
        /// Clears the cursor before selecting, so every THAPF0VD row of every person and element is
        /// checked. For each loan with a grant date it reads the dwelling record for that row's
        /// NUMPER and NUMELE. When all five cadastral reference parts are empty or zero, it shows
        /// message 344 and returns false at the first such dwelling.
        /// </summary>
        static bool ComprobarRefCatastral()
        {
            Estado estadoAntesFuncion = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAntesFuncion);

            try
            {
                bool acierto = true;
                //si hay un prestamo introducido, es obligatoria la RefCatastral.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VD";
                Dictionary<string, object>[] TABLA = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0VD);
                foreach (Dictionary<string, object> THAPF0VD in TABLA)
                {
                    if (!string.IsNullOrEmpty(THAPF0VD["FECCON"].ToString()))
                    {
                        //*** THAPF0VH ***
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VH";
                        Hapf00Declaraciones.Carpeta00.estado.numEle = Convert.ToInt16(THAPF0VD["NUMELE"], CultureInfo.InvariantCulture);
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(THAPF0VD["NUMPER"], CultureInfo.InvariantCulture);
                        Dictionary<string, object> THAPF0VH = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0VH);

                        if (string.IsNullOrEmpty(THAPF0VH["REFCAT1"].ToString())
                            && HAPFUtilFunciones.Val(THAPF0VH["REFCAT2"]) == 0
                            && string.IsNullOrEmpty(THAPF0VH["REFCAT3"].ToString())
                            && HAPFUtilFunciones.Val(THAPF0VH["REFCAT4"]) == 0
                            && HAPFUtilFunciones.Val(THAPF0VH["REFCAT5"]) == 0)
                        {
                            Hapf00UtilFunciones.MsgError(344);
                            return false;
                        }
                    }
                }
                return acierto;
            }
            catch (Exception) 
            {   
                throw;
            }
            finally 
            {
                estadoAntesFuncion.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        #endregion

        #region Codigo generado por el Diseñador de Windows Forms

        /// <summary>
        /// Passed to tabControlPaneles as its data panel on load. Its BackColor is also copied to
        /// the loan tab layout.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelVivienda;
        private System.Windows.Forms.TableLayoutPanel tlpVivienda;
        private LabelConFormato lblDireccion;
        private TextBoxConFormato txt1DIRECC;
        private LabelConFormato lblReferenciaCatastral;
        private TextBoxConFormato txt1REFCAT1;
        private TextBoxConFormato txt0REFCAT2;
        private TextBoxConFormato txt1REFCAT3;
        private TextBoxConFormato txt0REFCAT4;
        private TextBoxConFormato txt0REFCAT5;
        private LabelConFormato lblFechaAdquisicion;
        private ControlFecha txt1FADQU1;
        private ControlFecha txt1FADQU2;
        private LabelConFormato lblPorcentajeTituralidad;
        private TextBoxConFormato txt1PORANT;
        private LabelConFormato lblCredito;
        private TextBoxConFormato txt0IBI;
		private LabelConFormato lblBase;
		/// <summary>
		/// Shown only for the VALVATOR origin. Its loaded text is captured in valcatInicial.
		/// </summary>
		private TextBoxConFormato txt1VALCAT;
		private ControlFecha txt1FREHA1;
		private LabelConFormato lblFechaCalculo;
		/// <summary>
		/// Shown only for the VALVATOR origin. Its loaded text is captured in freha1Inicial.
		/// </summary>
		private TextBoxConFormato txt0FREHA1;
		private BotonConFormato btnInfoIndex0;
		private LabelConFormato lblBaseDisponible;
		private TextBoxConFormato txt1IBINET;
		private BotonConFormato btnPrestamos;
		private LabelConFormato lblPrestamo;
		private LabelConFormato lblIdentificacionPrestamo;
		private BotonConFormato btnInfoIndex1;
		private LabelConFormato lblBanco;
		private LabelConFormato lblSucursal;
		private LabelConFormato lblCuenta;
		private LabelConFormato lblCCC;
		private TextBoxConFormato txt0CCCENT;
		private TextBoxConFormato txt0CCCSUC;
		private TextBoxConFormato txt0CCCCTA;
		private LabelConFormato lblIdentificacion;
		/// <summary>
		/// Receives the whole stored identifier when it does not parse as a valid 20-digit account.
		/// </summary>
		private TextBoxConFormato txt0IDEN;
		private LabelConFormato lblNifPrestamista;
		/// <summary>
		/// Filled from LETNIF, CODDNI and CODCTR only when the loan has no account or other
		/// identifier.
		/// </summary>
		private TextBoxConFormato txt0DNI;
		private LabelConFormato lblPrincipal;
		private TextBoxConFormato txt0IMPPRI;
		private LabelConFormato lblPorcentajeTituralidadPrestamo;
		private TextBoxConFormato txt0PORTIT;
		private LabelConFormato lblFechaConcesion;
		private ControlFecha txt0FECCON;
		private LabelConFormato lblImportesPagados;
		private LabelConFormato lblAmortizacionPagada;
		private TextBoxConFormato txt0AMORTI;
		private LabelConFormato lblInteresesPagados;
		private TextBoxConFormato txt0INTERE;
		private LabelConFormato lblPorcentajeAdmisible;
		private TextBoxConFormato txt0PORADM;
		private LabelConFormato lblImportesDeducibles;
		private LabelConFormato lblAmortizacionDeducible;
		private TextBoxConFormato txt0DEDAMO;
		private LabelConFormato lblInteresesDeducibles;
		private TextBoxConFormato txt0DEDINT;
		private LabelConFormato lblOtros;
		private LabelConFormato lblOtrosImportesPagados;
		private TextBoxConFormato txt0IMPPAG;
		private LabelConFormato lblPorcentajeTituralidadOtros;
		private TextBoxConFormato txt0PORCEN;
		private LabelConFormato lblOtrosDeducibles;
		private TextBoxConFormato txt0OTRPAG;
		private LabelConFormato lblCargandoVivi;
		private LabelConFormato lblObteniendoVivi;
		/// <summary>
		/// Holds the two destination codes, "A" and "B", filled in RellenarCombos.
		/// </summary>
		private ComboBoxConFormato cbo0DESTIN;
		private LabelConFormato lblDestino;
		private BotonConFormato btnBorrarPrestamo;
		private LabelConFormato lblVivienda;
		/// <summary>
		/// Every control inside it is gathered into controlesPrestamos when the form is built.
		/// </summary>
		private System.Windows.Forms.Panel panelPrestamosYPagos;
		private System.Windows.Forms.TableLayoutPanel tlpTabPage;
		/// <summary>
		/// Tab index i stands for loan NUMSEC i + 1. A final "+" tab may follow the loan tabs.
		/// </summary>
		private System.Windows.Forms.TabControl tabPrestamos;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Panel panelPrestamos;
		private System.Windows.Forms.TableLayoutPanel tlpPrestamos;
		private System.Windows.Forms.Panel panelIdentificacionPrestamo;
		private System.Windows.Forms.TableLayoutPanel tlpIdentificacionPrestamo;
		private System.Windows.Forms.Panel panelImportePagadoPrestamo;
		private System.Windows.Forms.TableLayoutPanel tlpImportePagadoPrestamo;
		private System.Windows.Forms.Panel panelImporteDeduciblePrestamo;
		private System.Windows.Forms.TableLayoutPanel tlpImporteDeduciblePrestamo;
		private System.Windows.Forms.Panel panelOtros;
		private System.Windows.Forms.TableLayoutPanel tlpOtros;
		private BotonConFormato btnInmuebles;
		private TextBoxConFormato txt1REFCAT2;
		private TextBoxConFormato txt1REFCAT4;
		private TextBoxConFormato txt1REFCAT5;
		private LabelConFormato lblDC;
		private TextBoxConFormato txt0CCCDIG;
        /// <summary>
        /// Also assigned to tabControlPaneles on load, so both report errors through it.
        /// </summary>
        private ErrorProviderConFormato epResultadoError;
        private TabControlPaneles tabControlPaneles;
        private BotonConFormato btn0ResumenDeducciones;
        private LabelConFormato lblTituloVentana1;
		#endregion

	}
}
